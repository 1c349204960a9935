/*
 * Reads, saves, imports and formats engine records held in tblEngine and its lookup tables over
 * OleDb, passing them around as Engines structs. Most readers follow one pattern. They open the
 * connection through OpenCnn with a bOpenedCnn flag and run a command. They size an array from
 * GetDataReaderCount, then execute the command again to fill it, and in finally hand the same flag
 * to CloseCnn. Exceptions go to TrapError with the SQL text and the ref err string, and the method
 * then returns whatever it had built. The finders, combo, drop-down and XML helpers work on arrays
 * these readers return, and a remote path posts an XML request and decodes the reply into Engines.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using jalrivo.dll.Properties;
using System.IO;
using System.Xml;

namespace jalrivo.dll {
    public class cEngine {
        /// <summary>
        /// DB_TABLE names the DataTable inside each DataSet that is filled and updated here; the
        /// SQL text spells tblEngine out directly, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tblEngine";

        /// <summary>
        /// One engine as this class passes it around. Being a struct, a new array of it starts with
        /// every field at default (ints 0, strings null). Readers fill elements in place through
        /// arr[i] or ref, and every lookup returns a copy, so changing a returned value leaves the
        /// source array untouched. Which fields get set depends on the reader: GetEngineDataSet
        /// fills IDs, while the filtered GetEngineArray fills display names and VehicleID.
        /// </summary>
        public struct Engines {
            public int EngineID;
            public int EngineBaseID;
            public string Liters;
            public string CC;
            public string CID;
            public string Cylinders;
            public string BlockType;
            public cAspiration.Aspiration asp;
            public string EngineString;
            public string EngDesg;
            public string EngVIN;
            public string FuelDel;
            public string FuelDelSub;
            public cIgnition.IgnitionSystem ignition;
            public cFuel.FuelType fuel;
            public cMfr.Manufacturer mfg;
            public string Caption;
            public int VehicleID;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null comes back as null, and string concatenation then turns it into an empty
        /// literal ''.
        /// </summary>
        private string EscapeSql(string s) {
            if (s == null) {
                return s;
            }
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Copies one tblEngine row into engine, by ref so the caller's variable or array element
        /// is written directly. String columns use ToString, so a database NULL becomes "". The ID
        /// columns go through Convert.ToInt32, which throws on DBNull, so those columns must hold
        /// values. EngineString, EngineBaseID, VehicleID and Caption are left as they were; callers
        /// compute EngineString after this call.
        /// </summary>
        private void GetEngineDataSet(ref Engines engine, OleDbDataReader dr) {
            engine.EngineID = Convert.ToInt32(dr["EngineID"]);
            engine.Liters = dr["Liters"].ToString();
            engine.CC = dr["CC"].ToString();
            engine.CID = dr["CID"].ToString();
            engine.Cylinders = dr["Cylinders"].ToString();
            engine.BlockType = dr["Block"].ToString();
            engine.asp.AspirationID = Convert.ToInt32(dr["AspirationID"]);
            engine.EngDesg = dr["EngDesg"].ToString();
            engine.EngVIN = dr["EngVIN"].ToString();
            engine.FuelDel = dr["FuelDel"].ToString();
            engine.FuelDelSub = dr["FuelDelSub"].ToString();
            engine.ignition.IgnitionID = Convert.ToInt32(dr["IgnitionID"]);
            engine.fuel.FuelID = Convert.ToInt32(dr["FuelID"]);
            engine.mfg.MfrID = Convert.ToInt32(dr["MfrID"]);
        }

        /// <summary>
        /// Writes the struct into the first row of the DataSet's engine table, adding a blank row
        /// first when the fill found none. The DataSet must already hold a table named DB_TABLE
        /// with the tblEngine columns, as SaveEngine's Fill provides. Only row 0 is touched;
        /// whether that row is new or fetched decides if the later Update inserts or updates it.
        /// </summary>
        private void PopEngineDataSet(ref DataSet ds, Engines engine) {
            if (ds.Tables[DB_TABLE].Rows.Count == 0) {
                DataRow r = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(r);
                ds.Tables[DB_TABLE].Rows[0]["EngineID"] = engine.EngineID;
            }
            ds.Tables[DB_TABLE].Rows[0]["EngineID"] = engine.EngineID;
            ds.Tables[DB_TABLE].Rows[0]["Liters"] = engine.Liters;
            ds.Tables[DB_TABLE].Rows[0]["CC"] = engine.CC;
            ds.Tables[DB_TABLE].Rows[0]["CID"] = engine.CID;
            ds.Tables[DB_TABLE].Rows[0]["Cylinders"] = engine.Cylinders;
            ds.Tables[DB_TABLE].Rows[0]["Block"] = engine.BlockType;
            ds.Tables[DB_TABLE].Rows[0]["AspirationID"] = engine.asp.AspirationID;
            ds.Tables[DB_TABLE].Rows[0]["EngDesg"] = engine.EngDesg;
            ds.Tables[DB_TABLE].Rows[0]["EngVIN"] = engine.EngVIN;
            ds.Tables[DB_TABLE].Rows[0]["FuelDel"] = engine.FuelDel;
            ds.Tables[DB_TABLE].Rows[0]["FuelDelSub"] = engine.FuelDelSub;
            ds.Tables[DB_TABLE].Rows[0]["IgnitionID"] = engine.ignition.IgnitionID;
            ds.Tables[DB_TABLE].Rows[0]["FuelID"] = engine.fuel.FuelID;
            ds.Tables[DB_TABLE].Rows[0]["MfrID"] = engine.mfg.MfrID;
        }

        /// <summary>
        /// Reads the engine with the given EngineID; only the first row is used before the loop
        /// breaks. When no row matches, the result is a default struct with EngineID 0 and null
        /// strings. bOpenedCnn is passed by ref to both OpenCnn and CloseCnn, so the close step
        /// sees what the open step recorded about this connection.
        /// </summary>
        public Engines GetEngine(int EngineID, OleDbConnection cnn, bool Web, ref string err) {
            Engines r = new Engines();
            bool bOpenedCnn = false;
            string sSQL = "SELECT * FROM tblEngine WHERE EngineID = " + EngineID;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    GetEngineDataSet(ref r, dr);
                    r.EngineString = GetEngineString(r);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc) {
                // TrapError receives the SQL text and err by ref; whatever r holds at this point,
                // default or partly filled, is still returned.
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return r;
        }

        /// <summary>
        /// Returns every tblEngine row ordered by EngineID, each with EngineString built by
        /// GetEngineString, or null when the table is empty or an error is trapped.
        /// </summary>
        public Engines[] GetEngineArray(OleDbConnection cnn, bool Web, ref string err) {
            Engines[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = "SELECT * FROM tblEngine ORDER BY EngineID";

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The count from the first reader sizes the array, and the rows come from a second
                // ExecuteReader of the same command. The second read must yield no more rows than
                // that count for arr[i] to stay in range.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new Engines[i];
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        GetEngineDataSet(ref arr[i], dr);
                        arr[i].EngineString = GetEngineString(arr[i]);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }

        /// <summary>
        /// Lists engines fitted to vehicles of a year, make, model and optional submodel and body
        /// in one region, joining tblEngine through tblVehicle and tblBaseVehicle to the lookup
        /// tables. Rows carry lookup names (Aspiration, Ignition, Fuel, Mfr) rather than their IDs,
        /// plus VehicleID. Because VehicleID is in the DISTINCT list, one engine can come back once
        /// per matching vehicle.
        /// </summary>
        public Engines[] GetEngineArray(string Year, string make, string model, string submodel, string body, int RegionID, OleDbConnection cnn, bool Web, ref string err) {
            Engines[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = null, sWhere = null;
            int iYear = 0;

            // A body that starts with a door count is split into a Doors filter and the rest of
            // the name. For "4D Sedan" the length 8 is over 3 and Substring(1, 2) is "D ", so
            // sWhere becomes " AND Doors = '4'" and body becomes "Sedan". "4D " alone is only 3
            // long and is left unchanged.
            if (body != null && body != "") {
                if (body.Length > 3 && body.Substring(1, 2) == "D ") {
                    sWhere = sWhere + " AND Doors = '" + EscapeSql(body.Substring(0, 1)) + "'";
                    body = body.Substring(3, body.Length - 3);
                }
            }

            // A Year that is not a whole number becomes 0, which then goes into the YearID filter
            // instead of raising an error.
            try {
                iYear = Convert.ToInt32(Year);
            }
            catch {
                iYear = 0;
            }

            try {
                // The branch depends on submodel. A null submodel adds neither a Submodel nor a
                // Body filter, and an empty string adds a Body filter only. Any other value
                // filters on both Submodel and Body. The optional Doors condition in sWhere is
                // appended in all three.
                if (submodel == null && arr == null) {
                    sSQL = "SELECT DISTINCT tblEngine.EngineID, VehicleID, Liters, CC, CID, Cylinders, Block, Aspiration, EngDesg, EngVIN, " +
                        "FuelDel, FuelDelSub, Ignition, Fuel, Mfr " +
                        "FROM tblSubmodel INNER JOIN " +
                        "((tblMfr INNER JOIN (tblIgnition INNER JOIN (tblFuel INNER JOIN (tblAspiration INNER JOIN tblEngine ON " +
                        "tblAspiration.AspirationID = tblEngine.AspirationID) ON tblFuel.FuelID = tblEngine.FuelID) ON tblIgnition.IgnitionID = " +
                        "tblEngine.IgnitionID) ON tblMfr.MfrID = tblEngine.MfrID) INNER JOIN (tblBody INNER JOIN ((tblModelYear INNER JOIN " +
                        "(tblModel INNER JOIN (tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) ON " +
                        "tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblBody.BodyID = tblVehicle.BodyID) ON " +
                        "tblEngine.EngineID = tblVehicle.EngineID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID " +
                        "WHERE tblModelYear.YearID = " + iYear + " AND Make = '" + EscapeSql(make) + "' " +
                        "AND Model = '" + EscapeSql(model) + "' AND RegionID = " + RegionID + sWhere +
                        " ORDER BY Liters";
                }
                else if (submodel == null || submodel == "") {
                    sSQL = "SELECT DISTINCT tblEngine.EngineID, VehicleID, Liters, CC, CID, Cylinders, Block, Aspiration, EngDesg, EngVIN, " +
                        "FuelDel, FuelDelSub, Ignition, Fuel, Mfr " +
                        "FROM tblSubmodel INNER JOIN " +
                        "((tblMfr INNER JOIN (tblIgnition INNER JOIN (tblFuel INNER JOIN (tblAspiration INNER JOIN tblEngine ON " +
                        "tblAspiration.AspirationID = tblEngine.AspirationID) ON tblFuel.FuelID = tblEngine.FuelID) ON tblIgnition.IgnitionID = " +
                        "tblEngine.IgnitionID) ON tblMfr.MfrID = tblEngine.MfrID) INNER JOIN (tblBody INNER JOIN ((tblModelYear INNER JOIN " +
                        "(tblModel INNER JOIN (tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) ON " +
                        "tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblBody.BodyID = tblVehicle.BodyID) ON " +
                        "tblEngine.EngineID = tblVehicle.EngineID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID " +
                        "WHERE tblModelYear.YearID = " + iYear + " AND Make = '" + EscapeSql(make) + "' " +
                        "AND Model = '" + EscapeSql(model) + "' AND Body = '" + EscapeSql(body) + "' AND RegionID = " + RegionID + sWhere +
                        " ORDER BY Liters";
                }
                else {
                    sSQL = "SELECT DISTINCT tblEngine.EngineID, VehicleID, Liters, CC, CID, Cylinders, Block, Aspiration, EngDesg, EngVIN, " +
                        "FuelDel, FuelDelSub, Ignition, Fuel, Mfr " +
                        "FROM tblSubmodel INNER JOIN " +
                        "((tblMfr INNER JOIN (tblIgnition INNER JOIN (tblFuel INNER JOIN (tblAspiration INNER JOIN tblEngine ON " +
                        "tblAspiration.AspirationID = tblEngine.AspirationID) ON tblFuel.FuelID = tblEngine.FuelID) ON tblIgnition.IgnitionID = " +
                        "tblEngine.IgnitionID) ON tblMfr.MfrID = tblEngine.MfrID) INNER JOIN (tblBody INNER JOIN ((tblModelYear INNER JOIN " +
                        "(tblModel INNER JOIN (tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) ON " +
                        "tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblBody.BodyID = tblVehicle.BodyID) ON " +
                        "tblEngine.EngineID = tblVehicle.EngineID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID " +
                        "WHERE tblModelYear.YearID = " + iYear + " AND Make = '" + EscapeSql(make) + "' " +
                        "AND Model = '" + EscapeSql(model) + "' AND Submodel = '" + EscapeSql(submodel) + "' AND Body = '" + EscapeSql(body) + "' AND RegionID = " + RegionID + sWhere +
                        " ORDER BY Liters";
                }

                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // This uses the same two-pass read as the unfiltered GetEngineArray. Here each row
                // is mapped by hand because the result columns hold lookup names, not the IDs that
                // GetEngineDataSet expects.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new Engines[i];
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        arr[i].EngineID = Convert.ToInt32(dr["EngineID"]);
                        // Each text column passes through DashToEmpty, so a stored "-" reaches the
                        // struct as "".
                        arr[i].Liters = DashToEmpty(dr["Liters"].ToString());
                        arr[i].CC = DashToEmpty(dr["CC"].ToString());
                        arr[i].CID = DashToEmpty(dr["CID"].ToString());
                        arr[i].Cylinders = DashToEmpty(dr["Cylinders"].ToString());
                        arr[i].BlockType = DashToEmpty(dr["Block"].ToString());
                        arr[i].asp.Asp = DashToEmpty(dr["Aspiration"].ToString());
                        arr[i].EngDesg = DashToEmpty(dr["EngDesg"].ToString());
                        arr[i].EngVIN = DashToEmpty(dr["EngVIN"].ToString());
                        // FuelDel is mapped from the raw codes: "CARB" becomes Resources.sCarb and
                        // "FI" becomes Resources.sFI. Any other code leaves FuelDel at its default
                        // null for this element.
                        if (dr["FuelDel"].ToString() == "CARB") {
                            arr[i].FuelDel = Properties.Resources.sCarb;
                        }
                        if (dr["FuelDel"].ToString() == "FI") {
                            arr[i].FuelDel = Properties.Resources.sFI;
                        }
                        arr[i].FuelDelSub = DashToEmpty(dr["FuelDelSub"].ToString());
                        arr[i].ignition.Ignition = DashToEmpty(dr["Ignition"].ToString());
                        arr[i].fuel.Fuel = DashToEmpty(dr["Fuel"].ToString());
                        arr[i].mfg.Mfr = DashToEmpty(dr["Mfr"].ToString());
                        arr[i].VehicleID = Convert.ToInt32(dr["VehicleID"]);

                        // Both branches follow pub.UpperCaseVehicle, giving the same casing that
                        // GetEngineString produces on its own.
                        if (pub.UpperCaseVehicle) {
                            if (arr[i].Liters == "-") {
                                arr[i].EngineString = Properties.Resources.sElectric.ToUpper();
                            }
                            else {
                                arr[i].EngineString = GetEngineString(arr[i]).ToUpper();
                            }
                        }
                        else {
                            if (arr[i].Liters == "-") {
                                arr[i].EngineString = Properties.Resources.sElectric;
                            }
                            else {
                                arr[i].EngineString = GetEngineString(arr[i]);
                            }
                        }
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads all of tblEngine like the unfiltered GetEngineArray, but without building
        /// EngineString, while showing progress in a new pub.fAAIAReadStat form.
        /// Application.DoEvents after each row lets the form repaint during the loop. The form is
        /// created only when rows exist, and the null check before closing covers the empty case.
        /// </summary>
        public Engines[] GetEngineArrayExport(OleDbConnection cnn, bool Web, ref string err) {
            Engines[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = "SELECT * FROM tblEngine ORDER BY EngineID";

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new Engines[i];

                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    // Maximum equals the row count and Value is set to i after each increment, so
                    // for 250 rows the bar moves 1, 2, … 250 and the status reads "Reading Engines
                    // (250 of 250)" at the end.
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        GetEngineDataSet(ref arr[i], dr);

                        i++;
                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Engines (" + i.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);

                if (pub.fAAIAReadStat != null) {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            } catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }

        /// <summary>
        /// Finds the EngineID of an engine for one year, make, model, submodel and body. It
        /// compares each candidate's Liters + sLiterS + Block + Cylinders against the free-text
        /// Engine. Commas are removed from Engine first and the test is a substring search, so
        /// surrounding text such as a VIN suffix still matches. The first matching row wins; 0
        /// means no match or a trapped error.
        /// </summary>
        public int GetEngineIDImport(int YearID, int MakeID, int ModelID, int SubmodelID, int BodyID, string Engine, OleDbConnection cnn, bool Web, ref string err) {
            int i = 0;
            bool bOpenedCnn = false;
            string sSQL = "SELECT DISTINCT tblEngine.EngineID, Liters, Block, Cylinders " +
                        "FROM tblVehicle INNER JOIN tblSubmodel ON tblVehicle.SubmodelID = tblSubmodel.SubmodelID " +
                        "INNER JOIN tblEngine ON tblVehicle.EngineID = tblEngine.EngineID " +
                        "INNER JOIN tblBaseVehicle ON tblVehicle.BaseVehicleID = tblBaseVehicle.BaseVehicleID " +
                        "INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID " +
                        "INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID " +
                        "INNER JOIN tblModelYear ON tblBaseVehicle.YearID = tblModelYear.YearID " +
                        "INNER JOIN tblBody ON tblVehicle.BodyID = tblBody.BodyID " +
                        "WHERE tblModelYear.YearID = " + YearID + " AND tblMake.MakeID = " + MakeID + " AND tblModel.ModelID = " + ModelID + " AND tblSubmodel.SubmodelID = ? AND tblBody.BodyID = ?";

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // OleDb binds ? placeholders by position, not by name, so these two AddWithValue
                // calls must stay in the same order as the SubmodelID and BodyID markers in the
                // SQL.
                cmd.Parameters.AddWithValue("@SubmodelID", SubmodelID);
                cmd.Parameters.AddWithValue("@BodyID", BodyID);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read()) { 
                    string sEngString = dr["Liters"].ToString() + Resources.sLiterS + dr["Block"].ToString() + dr["Cylinders"].ToString();
                    // When at least one row comes back, a null Engine makes Replace throw; that
                    // exception is trapped and 0 is returned.
                    Engine = Engine.Replace(",", "");
                    if (Engine.IndexOf(sEngString) != -1) {
                        i = Convert.ToInt32(dr["EngineID"]);
                        break;
                    }
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return i;
        }

        /// <summary>
        /// Copies every engine configuration from cnnAAIA into tblEngine on cnn one row at a time,
        /// using the source EngineConfigID as EngineID. Only cnn is opened and closed here, and the
        /// source command runs on cnnAAIA as given, so that connection must already be open.
        /// Progress goes to pub.fImportAAIA, which must exist before the call. The method returns
        /// true when the whole loop completes and false after a trapped error.
        /// </summary>
        public bool ImportEngine(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err) {
            bool bOpenedCnn = false;
            // Columns are aliased to tblEngine's names (EngineID, Liters, Block, AspirationID and
            // so on) so each value can be copied by the same name onto the target row below; the
            // source query trims the text columns.
            string sSQL = "SELECT EngineConfig.EngineConfigID AS EngineID, TRIM(EngineBase.Liter) AS Liters, TRIM(EngineBase.CC) AS CC, " +
                "TRIM(EngineBase.CID) AS CID, TRIM(EngineBase.Cylinders) AS Cylinders, TRIM(EngineBase.BlockType) AS Block, " +
                "EngineConfig.AspirationID, TRIM(EngineConfig.EngineDesignationID) AS EngDesg, TRIM(EngineVIN.EngineVINName) AS EngVIN, " +
                "TRIM(FuelDeliveryType.FuelDeliveryTypeName) AS FuelDel, TRIM(FuelDeliverySubType.FuelDeliverySubTypeName) AS FuelDelSub, " +
                "EngineConfig.IgnitionSystemTypeID AS IgnitionID, EngineConfig.FuelTypeID AS FuelID, EngineConfig.EngineMfrID AS MfrID " +
                "FROM FuelDeliveryType INNER JOIN ((FuelDeliverySubType " +
                "INNER JOIN FuelDeliveryConfig ON FuelDeliverySubType.FuelDeliverySubTypeID = FuelDeliveryConfig.FuelDeliverySubTypeID) " +
                "INNER JOIN (EngineVIN " +
                "INNER JOIN (EngineBase INNER JOIN EngineConfig ON EngineBase.EngineBaseID = EngineConfig.EngineBaseID) " +
                "ON EngineVIN.EngineVINID = EngineConfig.EngineVINID) " +
                "ON FuelDeliveryConfig.FuelDeliveryConfigID = EngineConfig.FuelDeliveryConfigID) " +
                "ON FuelDeliveryType.FuelDeliveryTypeID = FuelDeliveryConfig.FuelDeliveryTypeID";

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnnAAIA);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = i;
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        // Each source row is looked up in the target by EngineID. sSQL is reused
                        // here, so an error trapped inside the loop is reported with the per-row
                        // SELECT rather than the source query.
                        sSQL = "SELECT * FROM tblEngine WHERE EngineID = " + Convert.ToInt32(dr["EngineID"]);

                        // OleDbCommandBuilder derives INSERT and UPDATE commands from this SELECT.
                        // Update therefore inserts the row added below when none existed and
                        // updates the fetched row otherwise, so running the import again
                        // overwrites engines already present with the source values.
                        OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                        OleDbCommandBuilder ocb = new OleDbCommandBuilder(da);

                        DataSet ds = new DataSet();
                        da.Fill(ds, DB_TABLE);
                        // A fresh row is added only when no row has this EngineID; it is written
                        // through Update with the source EngineConfigID as its EngineID.
                        if (ds.Tables[DB_TABLE].Rows.Count == 0) {
                            DataRow r = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(r);
                        }
                        ds.Tables[DB_TABLE].Rows[0]["EngineID"] = dr["EngineID"];
                        ds.Tables[DB_TABLE].Rows[0]["Liters"] = dr["Liters"];
                        ds.Tables[DB_TABLE].Rows[0]["CC"] = dr["CC"];
                        ds.Tables[DB_TABLE].Rows[0]["CID"] = dr["CID"];
                        ds.Tables[DB_TABLE].Rows[0]["Cylinders"] = dr["Cylinders"];
                        ds.Tables[DB_TABLE].Rows[0]["Block"] = dr["Block"];
                        ds.Tables[DB_TABLE].Rows[0]["AspirationID"] = dr["AspirationID"];
                        ds.Tables[DB_TABLE].Rows[0]["EngDesg"] = dr["EngDesg"];
                        ds.Tables[DB_TABLE].Rows[0]["EngVIN"] = dr["EngVIN"];
                        ds.Tables[DB_TABLE].Rows[0]["FuelDel"] = dr["FuelDel"];
                        ds.Tables[DB_TABLE].Rows[0]["FuelDelSub"] = dr["FuelDelSub"];
                        ds.Tables[DB_TABLE].Rows[0]["IgnitionID"] = dr["IgnitionID"];
                        ds.Tables[DB_TABLE].Rows[0]["FuelID"] = dr["FuelID"];
                        ds.Tables[DB_TABLE].Rows[0]["MfrID"] = dr["MfrID"];
                        da.Update(ds, DB_TABLE);
                        pub.sdr_sql.CloseSave(da, ocb, ds);

                        i++;
                        // Value rises by one per row against a Maximum equal to the source row
                        // count. With 1200 source rows, the status runs from "Importing Engines (1
                        // of 1200)" to "(1200 of 1200)".
                        pub.fImportAAIA.pbCurrent.Value += 1;
                        pub.fImportAAIA.tbStatus.Text = "Importing Engines (" + i.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // true is returned from inside try, so the finally block's CloseCnn still runs
                // before the caller receives it.
                return true;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Inserts or updates one engine. The SELECT by EngineID fills zero or one row, and
        /// PopEngineDataSet writes the struct into it, adding a row if none was found. Update then
        /// writes it back through the command builder's commands. EngineID is copied into the row,
        /// so a new engine is stored under whatever ID the caller set. The struct is passed by ref
        /// but is not changed here.
        /// </summary>
        public bool SaveEngine(ref Engines enigne, OleDbConnection cnn, bool Web, ref string err) {
            string sSQL = null;
            bool bOpenedCnn = false;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);

                sSQL = "SELECT * FROM tblEngine WHERE EngineID = " + enigne.EngineID;
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                OleDbCommandBuilder ocb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopEngineDataSet(ref ds, enigne);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, ocb, ds);
                return true;
            } catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Turns the single placeholder "-" into "". Any other value, including null or text that
        /// merely contains a dash, is returned unchanged.
        /// </summary>
        public string DashToEmpty(string s) {
            if (s == "-") {
                s = "";
            }
            return s;
        }

        /// <summary>
        /// Returns the first engine whose Liters + sLiterS + BlockType + Cylinders equals Engine
        /// exactly. Unlike GetEngineIDImport there is no comma removal, no substring match and no
        /// VIN part, so Engine must be in exactly that form. A null array or no match gives a
        /// default struct with EngineID 0.
        /// </summary>
        public Engines GetEngineAttr(Engines[] arrEngine, string Engine) {
            Engines r = new Engines();
            if (arrEngine != null) {
                for (int i = 0; i <= arrEngine.Length - 1; i++) {
                    string s = arrEngine[i].Liters + Resources.sLiterS + arrEngine[i].BlockType + arrEngine[i].Cylinders;
                    if (Engine == s) {
                        r = arrEngine[i];
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Finds the entry for a decoded engine. An equal EngineID wins at once; otherwise
        /// engine.Liters is stripped of "L" and spaces and compared along with the block and
        /// cylinder text. The block test accepts two shapes: a decoded BlockType holding the joined
        /// text, as "V6" equals "V" + "6", or BlockType and Cylinders given separately. engine is a
        /// copy, so the stripping does not reach the caller.
        /// </summary>
        public Engines GetEngineFromDecode(Engines[] arrEngine, Engines engine) {
            Engines r = new Engines();
            if (arrEngine != null) {
                for (int i = 0; i <= arrEngine.Length - 1; i++) {
                    if (arrEngine[i].EngineID == engine.EngineID) {
                        r = arrEngine[i];
                        break;
                    }
                    else { 
                        // This runs for every element whose ID differs, so engine.Liters must not
                        // be null unless the first element already matches by ID. For "3.5 L", the
                        // two replaces give "3.5".
                        engine.Liters = engine.Liters.Replace("L", "");
                        engine.Liters = engine.Liters.Replace(" ", "");
                        if (arrEngine[i].Liters == engine.Liters && arrEngine[i].BlockType + arrEngine[i].Cylinders == engine.BlockType) {
                            r = arrEngine[i];
                            break;
                        } else if (arrEngine[i].Liters == engine.Liters && arrEngine[i].BlockType == engine.BlockType && arrEngine[i].Cylinders == engine.Cylinders) {
                            r = arrEngine[i];
                            break;
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Returns the first element with the given EngineBaseID, or a default struct when the
        /// array is null or nothing matches.
        /// </summary>
        public Engines GetEngineFromEngineBaseID(Engines[] arrEngine, int EngineBaseID) {
            Engines r = new Engines();
            if (arrEngine != null) {
                for (int i = 0; i <= arrEngine.Length - 1; i++) {
                    if (arrEngine[i].EngineBaseID == EngineBaseID) {
                        r = arrEngine[i];
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// This is the same linear search keyed on EngineID. A miss returns EngineID 0, so a miss
        /// and a stored EngineID of 0 look alike to the caller.
        /// </summary>
        public Engines GetEngineFromID(Engines[] arrEngine, int EngineID) {
            Engines r = new Engines();
            if (arrEngine != null) {
                for (int i = 0; i <= arrEngine.Length - 1; i++) {
                    if (arrEngine[i].EngineID == EngineID) {
                        r = arrEngine[i];
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Matches on the exact, case-sensitive EngineString, so the search text must be built with
        /// the same pub.UpperCaseVehicle setting as the array entries.
        /// </summary>
        public Engines GetEngineFromEngineString(Engines[] arrEngine, string EngineString) {
            Engines r = new Engines();
            if (arrEngine != null) {
                for (int i = 0; i <= arrEngine.Length - 1; i++) {
                    if (arrEngine[i].EngineString == EngineString) {
                        r = arrEngine[i];
                        break;
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Builds the display text Liters + sLiterS + BlockType + Cylinders, followed by " (VIN)"
        /// when EngVIN is non-empty and not "-". For Liters "5.7", BlockType "V", Cylinders "8" and
        /// EngVIN "G", it gives "5.7" + sLiterS + "V8 (G)". When Liters is "-", the text is
        /// Resources.sElectric alone and the VIN part is dropped. The result is uppercased when
        /// pub.UpperCaseVehicle is set.
        /// </summary>
        public string GetEngineString(Engines engine) {
            string s = "";

            if (engine.EngVIN != null && engine.EngVIN != "" && engine.EngVIN != "-") {
                s = " (" + engine.EngVIN + ")";
            }
            if (engine.Liters == "-") {
                s = Resources.sElectric;
            }
            else {
                s = engine.Liters + Resources.sLiterS + engine.BlockType + engine.Cylinders + s;
            }
            if (pub.UpperCaseVehicle) {
                s = s.ToUpper();
            }
            return s;
        }

        /// <summary>
        /// Fills a WinForms ComboBox with one item per engine, so item index i corresponds to
        /// engine[i]. With UseEngineString, the stored EngineString is shown. Otherwise the text is
        /// rebuilt like GetEngineString, except that the VIN suffix is added for any non-empty
        /// EngVIN, "-" included. A null array leaves the combo empty.
        /// </summary>
        public void PopEngineCombo(ComboBox combo, Engines[] engine, bool UseEngineString) {
            string sEngVIN = null;
            combo.Items.Clear();
            if (engine != null) {
                for (int i = 0; i <= engine.Length - 1; i++) {
                    if (UseEngineString) {
                        combo.Items.Add(engine[i].EngineString);
                    }
                    else {    
                        // sEngVIN is reset for each engine so a VIN from the previous entry is not
                        // carried into one without a VIN; a null suffix adds nothing when
                        // concatenated.
                        sEngVIN = null;
                        if (engine[i].EngVIN != null && engine[i].EngVIN != "") {
                            sEngVIN = " (" + engine[i].EngVIN + ")";
                        }
                        if (pub.UpperCaseVehicle) {
                            if (engine[i].Liters == "-") {
                                combo.Items.Add(Resources.sElectric.ToUpper());
                            }
                            else {
                                combo.Items.Add((engine[i].Liters + Resources.sLiterS + engine[i].BlockType + engine[i].Cylinders + sEngVIN).ToUpper());
                            }
                        }
                        else {
                            if (engine[i].Liters == "-") {
                                combo.Items.Add(Resources.sElectric);
                            }
                            else {
                                combo.Items.Add(engine[i].Liters + Resources.sLiterS + engine[i].BlockType + engine[i].Cylinders + sEngVIN);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the Web Forms counterpart of PopEngineCombo. The blank first item shifts indexes
        /// by one, so item i + 1 corresponds to engine[i] and index 0 means nothing is chosen.
        /// </summary>
        public void PopEngineDropDown(DropDownList ddl, Engines[] engine, bool UseEngineString) {
            ddl.Items.Clear();
            ddl.Items.Add("");

            string sEngVIN = null;
            if (engine != null) {
                for (int i = 0; i <= engine.Length - 1; i++) {
                    if (UseEngineString) {
                        ddl.Items.Add(engine[i].EngineString);
                    }
                    else {
                        sEngVIN = null;
                        if (engine[i].EngVIN != null && engine[i].EngVIN != "") {
                            sEngVIN = " (" + engine[i].EngVIN + ")";
                        }

                        if (pub.UpperCaseVehicle) {
                            if (engine[i].Liters == "-") {
                                ddl.Items.Add(Resources.sElectric.ToUpper());
                            }
                            else {
                                ddl.Items.Add((engine[i].Liters + Resources.sLiterS + engine[i].BlockType + engine[i].Cylinders + sEngVIN).ToUpper());
                            }
                        }
                        else {
                            if (engine[i].Liters == "-") {
                                ddl.Items.Add(Resources.sElectric);
                            }
                            else {
                                ddl.Items.Add(engine[i].Liters + Resources.sLiterS + engine[i].BlockType + engine[i].Cylinders + sEngVIN);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the XML request for the remote engine list: a UTF-8 declaration and a root with
        /// Year, Make, Model, Submodel and Body children in that order, each holding its argument
        /// as text. The document is written through an XmlTextWriter into a StringWriter and
        /// returned as a string, which PopEngineDropDownHTTP encodes for posting.
        /// </summary>
        public string CreateEngineArrayRequest(string Year, string Make, string Model, string Submodel, string Body) {
            XmlDocument docOut = new XmlDocument();
            XmlElement el = null;

            // Create Declaration Section
            XmlDeclaration dec = docOut.CreateXmlDeclaration("1.0", "UTF-8", null);
            docOut.AppendChild(dec);

            // Create Root Node
            XmlElement Root = docOut.CreateElement("MELRATOREngineArrayRequest");
            docOut.AppendChild(Root);

            // Year
            el = docOut.CreateElement("Year");
            el.InnerText = Year;
            Root.AppendChild(el);

            // Make
            el = docOut.CreateElement("Make");
            el.InnerText = Make;
            Root.AppendChild(el);

            // Model
            el = docOut.CreateElement("Model");
            el.InnerText = Model;
            Root.AppendChild(el);

            // Submodel
            el = docOut.CreateElement("Submodel");
            el.InnerText = Submodel;
            Root.AppendChild(el);

            // Body
            el = docOut.CreateElement("Body");
            el.InnerText = Body;
            Root.AppendChild(el);

            StringWriter sw = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(sw);
            docOut.WriteTo(xtw);

            return sw.ToString();
        }

        /// <summary>
        /// Serializes engines as one Engine element per array entry, each carrying only EngineID
        /// and EngineString; no other field is sent. A null array gives the root element with no
        /// children. DecodeEngineArrayResponse reads this same shape back.
        /// </summary>
        public string CreateEngineArrayResponse(Engines[] arr) {
            XmlDocument docOut = new XmlDocument();
            XmlElement el = null;

            // Create Declaration Section
            XmlDeclaration dec = docOut.CreateXmlDeclaration("1.0", "UTF-8", null);
            docOut.AppendChild(dec);

            // Create Root Node
            XmlElement Root = docOut.CreateElement("MELRATOREngineArrayResponse");
            docOut.AppendChild(Root);

            if (arr != null) {
                for (int i = 0; i <= arr.Length - 1; i++) {
                    XmlElement newEngine = docOut.CreateElement("Engine");
                    Root.AppendChild(newEngine);

                    el = docOut.CreateElement("EngineID");
                    el.InnerText = arr[i].EngineID.ToString();
                    newEngine.AppendChild(el);

                    el = docOut.CreateElement("EngineString");
                    el.InnerText = arr[i].EngineString;
                    newEngine.AppendChild(el);
                }
            }

            StringWriter sw = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(sw);
            docOut.WriteTo(xtw);

            return sw.ToString();
        }

        /// <summary>
        /// Parses a response shaped like CreateEngineArrayResponse output into Engines, with only
        /// EngineID and EngineString set. It returns null when there are no Engine elements. A
        /// parse or conversion failure puts the method name and message into err and returns what
        /// was built so far.
        /// </summary>
        public Engines[] DecodeEngineArrayResponse(string xml, ref string err) {
            Engines[] r = null;
            try {
                TextReader tr = new StringReader(xml);
                System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(tr);

                if (doc.Root != null) {
                    foreach (System.Xml.Linq.XElement item in doc.Root.Elements("Engine")) {
                        // The array grows by one per element through Array.Resize, which copies it
                        // each time. For three Engine elements, the lengths go 1, 2, 3, and each
                        // new entry is written at r.Length - 1.
                        if (r == null) {
                            r = new Engines[1];
                        }
                        else {
                            Array.Resize(ref r, r.Length + 1);
                        }
                        // The explicit (int) cast throws when EngineID is missing or not an
                        // integer, and the slot just added then keeps its defaults and is still
                        // returned. The (string) cast gives null for a missing EngineString.
                        r[r.Length - 1].EngineID = (int)item.Element("EngineID");
                        r[r.Length - 1].EngineString = (string)item.Element("EngineString");
                    }
                }
            } catch (Exception exc) {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
            }
            return r;
        }

        public void PopEngineDropDownHTTP(string Year, string Make, string Model, string Submodel, string Body, DropDownList ddl, ref string err) {
            // The request is base64-encoded, posted, and the reply base64-decoded and parsed. The
            // drop-down is filled with the returned EngineString values, since the reply carries
            // nothing else to rebuild text from. err can be set by the post or by the decode. When
            // no engines come back, the drop-down is still cleared and given its blank item.
            string sIn = pub.sr.EncodeBase64String(CreateEngineArrayRequest(Year, Make, Model, Submodel, Body));
            string sOut = pub.sr.DecodeBase64String(pub.sdr_web.HttpPost("http://svc.example/engine.veh", sIn, true, ref err));
            Engines[] arrEngine = DecodeEngineArrayResponse(sOut, ref err);
            PopEngineDropDown(ddl, arrEngine, true);
        }

        /// <summary>
        /// Copies block strings, such as those from GetEngineBlockArray, into the combo in array
        /// order after clearing it; a null array leaves it empty.
        /// </summary>
        public void PopEngineBlockCombo(ComboBox combo, string[] arrEngBlock) {
            combo.Items.Clear();
            if (arrEngBlock != null) {
                for (int i = 0; i <= arrEngBlock.Length - 1; i++) {
                    combo.Items.Add(arrEngBlock[i]);
                }
            }
        }

        /// <summary>
        /// Fills a grid source through PopDGV with one distinct text per engine of a make and model
        /// in a region. The text is assembled in SQL as Liters, "L, ", Block, Cylinders,
        /// Aspiration, Fuel and the VIN in parentheses. Liters 5.7, Block V, Cylinders 8,
        /// Aspiration A, Fuel F and EngVin G give "5.7L, V8 A F (G)".
        /// </summary>
        public bool PopEngineDGV(string make, string model, int RegionID, ref DataSet ds, ref DataView dv, OleDbConnection cnn) {
            string sSQL = "SELECT DISTINCT ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine " +
                        "FROM tblBaseVehicle INNER JOIN " +
                        "tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                        "tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN " +
                        "tblEngine ON tblVehicle.EngineID = tblEngine.EngineID INNER JOIN " +
                        "tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN " +
                        "tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                        "WHERE Make = '" + EscapeSql(make) + "' AND Model = '" + EscapeSql(model) + "' AND RegionID = " + RegionID +
                        " ORDER BY Engine";
            return pub.sdr_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Returns engines for a make, and for the model unless SkipModel is set. Each entry holds
        /// the SQL-built Engine text as EngineString, plus Liters, Cylinders, Block, Aspiration and
        /// Fuel. EngineID is not selected, so it stays 0 in every entry; GetEngineArrayAll returns
        /// the IDs. Because DISTINCT covers the assembled text and these columns, engines that read
        /// the same collapse into one entry.
        /// </summary>
        public Engines[] GetEngineArray(string make, string model, int RegionID, bool SkipModel, OleDbConnection cnn, bool Web, ref string err) {
            Engines[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = null;

            try {
                if (SkipModel) {
                    sSQL = "SELECT DISTINCT ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine, " +
                        "Liters, Cylinders, Block, Aspiration, Fuel " +
                        "FROM tblBaseVehicle INNER JOIN " +
                        "tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                        "tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN " +
                        "tblEngine ON tblVehicle.EngineID = tblEngine.EngineID INNER JOIN " +
                        "tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN " +
                        "tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                        "WHERE Make = '" + EscapeSql(make) + "' AND RegionID = " + RegionID + " ORDER BY Liters";
                }
                else {
                    sSQL = "SELECT DISTINCT ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine, " +
                        "Liters, Cylinders, Block, Aspiration, Fuel " +
                        "FROM tblBaseVehicle INNER JOIN " +
                        "tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                        "tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN " +
                        "tblEngine ON tblVehicle.EngineID = tblEngine.EngineID INNER JOIN " +
                        "tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN " +
                        "tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                        "WHERE Make = '" + EscapeSql(make) + "' AND Model = '" + EscapeSql(model) + "' AND RegionID = " + RegionID + " ORDER BY Liters";
                }

                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new Engines[i];
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        arr[i].Liters = DashToEmpty(dr["Liters"].ToString());
                        arr[i].Cylinders = DashToEmpty(dr["Cylinders"].ToString());
                        arr[i].BlockType = DashToEmpty(dr["Block"].ToString());
                        arr[i].asp.Asp = DashToEmpty(dr["Aspiration"].ToString());
                        arr[i].EngineString = DashToEmpty(dr["Engine"].ToString());
                        arr[i].fuel.Fuel = DashToEmpty(dr["Fuel"].ToString());
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }

        /// <summary>
        /// Works like the matching GetEngineArray overload, but selects and reads
        /// tblEngine.EngineID and orders by it descending. Engines with identical text but
        /// different IDs therefore come back as separate entries, highest ID first.
        /// </summary>
        public Engines[] GetEngineArrayAll(string make, string model, int RegionID, bool SkipModel, OleDbConnection cnn, bool Web, ref string err) {
            Engines[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = null;

            try {
                if (SkipModel) {
                    sSQL = "SELECT DISTINCT tblEngine.EngineID, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine, " +
                        "Liters, Cylinders, Block, Aspiration, Fuel " +
                        "FROM tblBaseVehicle INNER JOIN " +
                        "tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                        "tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN " +
                        "tblEngine ON tblVehicle.EngineID = tblEngine.EngineID INNER JOIN " +
                        "tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN " +
                        "tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                        "WHERE Make = '" + EscapeSql(make) + "' AND RegionID = " + RegionID + " ORDER BY EngineID DESC";
                }
                else {
                    sSQL = "SELECT DISTINCT tblEngine.EngineID, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine, " +
                        "Liters, Cylinders, Block, Aspiration, Fuel " +
                        "FROM tblBaseVehicle INNER JOIN " +
                        "tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                        "tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
                        "tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN " +
                        "tblEngine ON tblVehicle.EngineID = tblEngine.EngineID INNER JOIN " +
                        "tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN " +
                        "tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
                        "WHERE Make = '" + EscapeSql(make) + "' AND Model = '" + EscapeSql(model) + "' AND RegionID = " + RegionID + " ORDER BY EngineID DESC";
                }

                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new Engines[i];
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        arr[i].EngineID = Convert.ToInt32(dr["EngineID"]);
                        arr[i].Liters = DashToEmpty(dr["Liters"].ToString());
                        arr[i].Cylinders = DashToEmpty(dr["Cylinders"].ToString());
                        arr[i].BlockType = DashToEmpty(dr["Block"].ToString());
                        arr[i].asp.Asp = DashToEmpty(dr["Aspiration"].ToString());
                        arr[i].EngineString = DashToEmpty(dr["Engine"].ToString());
                        arr[i].fuel.Fuel = DashToEmpty(dr["Fuel"].ToString());
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }

        /// <summary>
        /// Returns each distinct Block and Cylinders pair from tblEngine joined into one string,
        /// ordered by Block then Cylinders, so "V" and "8" give "V8". The array is null when the
        /// table is empty or an error is trapped.
        /// </summary>
        public string[] GetEngineBlockArray(OleDbConnection cnn, bool Web, ref string err) {
            string[] arr = null;
            bool bOpenedCnn = false;
            string sSQL = "SELECT DISTINCT Block, Cylinders FROM tblEngine ORDER BY Block, Cylinders";

            try {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0) {
                    arr = new string[i];
                    i = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        arr[i] = dr["Block"].ToString() + dr["Cylinders"].ToString();
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (Exception exc) {
                pub.sr.TrapError(exc, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenedCnn, Web);
            }
            return arr;
        }
    }
}
