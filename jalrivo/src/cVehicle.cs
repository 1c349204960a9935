/*
 * Reads, saves and imports vehicle rows in tblVehicle, each tying a VehicleID to base vehicle,
 * submodel, body, engine and region IDs, and adds matching tblVIN rows. GetVehicle and
 * GetVehicleArrayExport map reader rows into the Vehicle struct through GetVehicleDataSet, while
 * SaveVehicle fills a DataSet through PopVehicleDataSet and writes it back with a command builder.
 * ImportVehicle reads a joined query from a second connection, writes each row into tblVehicle,
 * and calls CheckVINRecordExist and then UpdateVIN to add a tblVIN row when needed. Each database
 * method opens cnn through pub.sdr_sql.OpenCnn and closes it in finally, passing any exception to
 * pub.sr.TrapError, which receives err by reference. PopVehicleDGV builds a display query for a
 * grid filtered by year and make.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;

namespace jalrivo.dll
{
    public class cVehicle
    {
        private const string DB_TABLE = "tblVehicle";

        /// <summary>
        /// Only the ID field of each nested struct (baseVeh, submodel, body, engine) is set by this
        /// class; their other members keep their default values.
        /// </summary>
        public struct Vehicle
        {
            public int ID;
            public int VehicleID;
            public cBaseVehicle.BaseVehicle baseVeh;
            public cSubmodel.Submodels submodel;
            public cBody.Bodies body;
            public cEngine.Engines engine;
            public int RegionID;
        }

        /// <summary>
        /// Copies the reader's current row into vehicle; ref is needed because Vehicle is a struct,
        /// so the writes reach the caller's variable or array element instead of a copy. A DBNull
        /// in any of these columns makes Convert.ToInt32 throw, which the calling method's catch
        /// then traps.
        /// </summary>
        private void GetVehicleDataSet(ref Vehicle vehicle, OleDbDataReader dr)
        {
            vehicle.ID = Convert.ToInt32(dr["ID"]);
            vehicle.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            vehicle.baseVeh.BaseVehicleID = Convert.ToInt32(dr["BaseVehicleID"]);
            vehicle.submodel.SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
            vehicle.body.BodyID = Convert.ToInt32(dr["BodyID"]);
            vehicle.engine.EngineID = Convert.ToInt32(dr["EngineID"]);
            vehicle.RegionID = Convert.ToInt32(dr["RegionID"]);
        }

        /// <summary>
        /// Writes the struct into row 0 of the filled table. When the select matched nothing, a new
        /// row is added and only then is ID set, so an existing row keeps its stored ID and only
        /// the other six columns change.
        /// </summary>
        private void PopVehicleDataSet(ref DataSet ds, Vehicle vehicle)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["ID"] = vehicle.ID;
            }

            ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = vehicle.VehicleID;
            ds.Tables[DB_TABLE].Rows[0]["BaseVehicleID"] = vehicle.baseVeh.BaseVehicleID;
            ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = vehicle.submodel.SubmodelID;
            ds.Tables[DB_TABLE].Rows[0]["BodyID"] = vehicle.body.BodyID;
            ds.Tables[DB_TABLE].Rows[0]["EngineID"] = vehicle.engine.EngineID;
            ds.Tables[DB_TABLE].Rows[0]["RegionID"] = vehicle.RegionID;
        }

        /// <summary>
        /// Returns true as soon as one tblVIN row has the given AAIAVehID. It returns false both
        /// when none exists and when the query throws, so callers can only tell these apart through
        /// err.
        /// </summary>
        public bool CheckVINRecordExist(int AAIAVehID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool recordExist = false;
            bool status = false;
            string qry = string.Concat("SELECT VINID FROM tblVIN WHERE AAIAVehID = ", AAIAVehID);

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);
                OleDbCommand cmd = new OleDbCommand(qry, cnn) { CommandTimeout = cJalriVo.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break stops after the first row, so the loop only tests whether any row
                // exists.
                while (dr.Read())
                {
                    recordExist = true;
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return recordExist;
        }

        /// <summary>
        /// Only the first row with this VehicleID is mapped. With no match or an error, the caller
        /// gets a default Vehicle whose IDs are all zero.
        /// </summary>
        public Vehicle GetVehicle(int VehicleID, OleDbConnection cnn, bool Web, ref string err)
        {
            Vehicle vehicle = new Vehicle();
            bool status = false;
            string qry = "SELECT * FROM tblVehicle WHERE VehicleID = " + VehicleID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);
                OleDbCommand cmd = new OleDbCommand(qry, cnn) { CommandTimeout = cJalriVo.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // populate vehicle
                    GetVehicleDataSet(ref vehicle, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return vehicle;
        }

        /// <summary>
        /// Returns null when tblVehicle is empty or when an error occurs before the array is
        /// created; otherwise one element per row, in VehicleID order.
        /// </summary>
        public Vehicle[] GetVehicleArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Vehicle[] vehicle = null;
            bool status = false;
            string qry = "SELECT * FROM tblVehicle ORDER BY VehicleID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);
                OleDbCommand cmd = new OleDbCommand(qry, cnn) { CommandTimeout = cJalriVo.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count is taken on a first execution and the rows are read from a second
                // ExecuteReader below, so the array length comes from the first pass.
                int count = pub.sdr_sql.GetDataReaderCount(dr);

                if (count != 0)
                {
                    vehicle = new Vehicle[count];

                    // show the AAIA read progress stat form
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    // The progress bar maximum equals the array length; with 250 rows, the status
                    // after the third row reads "Reading Vehicles (3 of 250)".
                    pub.fAAIAReadStat.pbCurrent.Maximum = vehicle.Length;

                    count = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // populate vehicle
                        GetVehicleDataSet(ref vehicle[count], dr);

                        // update progress bars
                        count = count + 1;
                        pub.fAAIAReadStat.pbCurrent.Value = count;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Vehicles (" + count.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";

                        // Lets the progress form repaint and respond while the loop keeps the UI
                        // thread busy.
                        Application.DoEvents();
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // close the AAIA read progress stat form
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return vehicle;
        }

        /// <summary>
        /// The source query runs on cnnAAIA, which this method never opens, so that connection must
        /// already be open; only cnn, the destination, goes through OpenCnn. Returns true after the
        /// loop finishes, even when the source yields no rows, and false only after an exception.
        /// </summary>
        public bool ImportVehicle(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
        {
            bool status = false;
            // DISTINCT removes duplicate combinations only; a vehicle joined to two body configs
            // or two engine configs still gives separate rows with the same VehicleID. Rows are
            // limited to MakeID below 100 or one of the three listed MakeIDs.
            string qry = "SELECT DISTINCT Vehicle.VehicleID AS VehicleID, BaseVehicle.BaseVehicleID, SubModel.SubModelID, BodyStyleConfig.BodyStyleConfigID AS BodyID, EngineConfig.EngineConfigID AS EngineID, RegionID FROM EngineConfig INNER JOIN (((Model INNER JOIN ([Year] INNER JOIN (Make INNER JOIN (SubModel INNER JOIN (BaseVehicle INNER JOIN Vehicle ON BaseVehicle.BaseVehicleID = Vehicle.BaseVehicleID) ON SubModel.SubModelID = Vehicle.SubModelID) ON Make.MakeID = BaseVehicle.MakeID) ON Year.YearID = BaseVehicle.YearID) ON Model.ModelID = BaseVehicle.ModelID) INNER JOIN (BodyStyleConfig INNER JOIN VehicleToBodyStyleConfig ON BodyStyleConfig.BodyStyleConfigID = VehicleToBodyStyleConfig.BodyStyleConfigID) ON Vehicle.VehicleID = VehicleToBodyStyleConfig.VehicleID) INNER JOIN VehicleToEngineConfig ON Vehicle.VehicleID = VehicleToEngineConfig.VehicleID) ON EngineConfig.EngineConfigID = VehicleToEngineConfig.EngineConfigID WHERE (BaseVehicle.MakeID < 100 OR BaseVehicle.MakeID = 484 OR BaseVehicle.MakeID = 1164 OR BaseVehicle.MakeID = 1168)";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);
                OleDbCommand cmd = new OleDbCommand(qry, cnnAAIA) { CommandTimeout = cJalriVo.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);

                if (count != 0)
                {
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = count;

                    count = 0;
                    // As in the export, the query is run again after counting so the rows can be
                    // read.
                    dr = cmd.ExecuteReader();

                    // Each source row is stored under an ID equal to its zero-based position in
                    // this reader, so the third row gets ID 2. If tblVehicle already holds ID 2,
                    // that row's columns are overwritten; otherwise a new row is added. From here
                    // on qry holds this select, so an error trapped later reports it rather than
                    // the source query.
                    while (dr.Read())
                    {
                        // create a dataset
                        qry = "SELECT * FROM tblVehicle WHERE ID = " + count;

                        // set the adapter
                        OleDbDataAdapter adp = new OleDbDataAdapter(qry, cnn);

                        // build the command structure
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(adp);

                        DataSet ds = new DataSet();
                        adp.Fill(ds, DB_TABLE);

                        if (ds.Tables[DB_TABLE].Rows.Count == 0)
                        {
                            DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(newRow);
                        }
                        // ID is set on both paths, unlike PopVehicleDataSet, because the row is
                        // looked up by ID rather than VehicleID.
                        ds.Tables[DB_TABLE].Rows[0]["ID"] = count;
                        ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = dr["VehicleID"];
                        ds.Tables[DB_TABLE].Rows[0]["BaseVehicleID"] = dr["BaseVehicleID"];
                        ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = dr["SubmodelID"];
                        ds.Tables[DB_TABLE].Rows[0]["BodyID"] = dr["BodyID"];
                        ds.Tables[DB_TABLE].Rows[0]["EngineID"] = dr["EngineID"];
                        ds.Tables[DB_TABLE].Rows[0]["RegionID"] = dr["RegionID"];

                        // The command builder supplies the INSERT or UPDATE that Update sends for
                        // the added or changed row.
                        adp.Update(ds, DB_TABLE);

                        //if a record with the same AAIAVehID is not present, insert one 
                        if (!CheckVINRecordExist(Convert.ToInt32(dr["VehicleID"]), cnn, Web, ref err))
                        {
                            // AAIANo is passed as 0 and AAIAVehID as the source VehicleID.
                            // UpdateVIN runs a second check, skipping the insert when a tblVIN row
                            // already has the same five IDs, so a row is added only when both
                            // lookups find nothing.
                            UpdateVIN(Convert.ToInt32(dr["BaseVehicleID"]), Convert.ToInt32(dr["SubmodelID"]), Convert.ToInt32(dr["BodyID"]), Convert.ToInt32(dr["EngineID"]), Convert.ToInt32(dr["RegionID"]), 0, Convert.ToInt32(dr["VehicleID"]), cnn, Web, ref err);
                        }
                        
                        pub.sdr_sql.CloseSave(adp, cb, ds);

                        count = count + 1;

                        // update progress bars
                        pub.fImportAAIA.pbCurrent.Value = pub.fImportAAIA.pbCurrent.Value + 1;
                        // The bar rises by one per source row, reaching the maximum set from the
                        // count pass.
                        pub.fImportAAIA.tbStatus.Text = "Importing Vehicles (" + count.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";

                        Application.DoEvents();
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return false;
        }

        /// <summary>
        /// The row is looked up by VehicleID, not ID. When one exists, row 0 is updated and keeps
        /// its stored ID; otherwise a new row is inserted with veh.ID. If several rows share the
        /// VehicleID, only the first returned is changed.
        /// </summary>
        public bool SaveVehicle(ref Vehicle veh, OleDbConnection cnn, bool Web, ref string err)
        {
            string qry = null;
            bool status = false;

            try
            {
                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);

                // create qry
                qry = "SELECT * FROM tblVehicle WHERE VehicleID = " + veh.VehicleID;

                // set the adapter
                OleDbDataAdapter adp = new OleDbDataAdapter(qry, cnn);

                // build the command structure
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adp);

                DataSet ds = new DataSet();
                adp.Fill(ds, DB_TABLE);

                // have to populate every single field since this create a whole row
                PopVehicleDataSet(ref ds, veh);

                // save the data
                adp.Update(ds, DB_TABLE);
                // Returns true only when the fill, the mapping and the update all run without
                // throwing.
                pub.sdr_sql.CloseSave(adp, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return false;
        }

        /// <summary>
        /// Only ever inserts: when tblVIN already has a row with these five IDs, nothing is
        /// written. It returns true whether or not a row was inserted, and false only when an
        /// exception reaches the catch.
        /// </summary>
        public bool UpdateVIN(int BaseVehicleID, int SubmodelID, int BodyID, int EngineID, int RegionID, int AAIANo, int AAIAVehID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool status = false;
            string qry = "SELECT * FROM tblVIN WHERE BaseVehicleID = " + BaseVehicleID + " AND SubmodelID = " + SubmodelID + " AND BodyID = " + BodyID + " AND EngineID = " + EngineID + " AND RegionID = " + RegionID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref status, Web);
                OleDbCommand cmd = new OleDbCommand(qry, cnn) { CommandTimeout = cJalriVo.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                bool recordexist = false;

                // Stops at the first matching row; only its existence matters.
                while (dr.Read())
                {
                    recordexist = true;
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                if (!recordexist)
                {
                    // get the next id
                    int nextID = pub.sdr_sql.GetMaxID("tblVIN", "VINID", 0, 0, cnn, Web, ref err) + 1;

                    // All values are ints, so they are concatenated into the statement without
                    // quoting.
                    qry = "INSERT INTO tblVIN (VINID, BaseVehicleID, SubmodelID, BodyID, EngineID, RegionID, AAIANo, AAIAVehID) VALUES (" + nextID + "," + BaseVehicleID + "," + SubmodelID + "," + BodyID + "," + EngineID + "," + RegionID + "," + AAIANo + "," + AAIAVehID + ")";
                    pub.sdr_sql.ExecuteQuery(qry, cnn, false, Web, ref err);
                }


                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, qry, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref status, Web);
            }

            return false;
        }

        /// <summary>
        /// Returns the result of pub.sdr_sql.PopDGV for a query of vehicles matching the given year
        /// and make, newest ID first. Null year or make becomes an empty string and each single
        /// quote is doubled, so a make containing an apostrophe stays one SQL literal. Body joins
        /// Doors, "D " and Body, so Doors 4 and Body Sedan read "4D Sedan"; Engine is built the
        /// same way from liters, block, cylinders, aspiration, fuel and the engine VIN in brackets.
        /// </summary>
        public bool PopVehicleDGV(string year, string make, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string qry = null;

            qry = "SELECT ID, tblModelYear.YearID, Make, Model, Submodel, ([Doors]+'D '+[Body]) AS Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine " +
                                "FROM tblBaseVehicle " +
                                "INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID " +
                                "INNER JOIN tblModelYear ON tblBaseVehicle.YearID = tblModelYear.YearID " +
                                "INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID " +
                                "INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID " +
                                "INNER JOIN tblBody ON tblVehicle.BodyID = tblBody.BodyID " +
                                "INNER JOIN tblSubmodel ON tblVehicle.SubmodelID = tblSubmodel.SubmodelID " +
                                "INNER JOIN tblEngine ON tblVehicle.EngineID = tblEngine.EngineID " +
                                "INNER JOIN tblFuel ON tblEngine.FuelID = tblFuel.FuelID " +
                                "INNER JOIN tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                                "WHERE tblModelYear.YearID = '" + (year ?? "").Replace("'", "''") + "' AND Make = '" + (make ?? "").Replace("'", "''") + "' " +
                                "ORDER BY ID DESC";

            // This method has no try block and does not open cnn itself, so errors and connection
            // handling are left to PopDGV or the caller.
            return (pub.sdr_sql.PopDGV(qry, ref ds, ref dv, cnn));
        }
    }
}
