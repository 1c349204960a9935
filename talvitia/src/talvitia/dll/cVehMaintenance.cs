/*
 * Loads, saves, exports and searches per-vehicle maintenance records in tblVehMaintenance over an
 * OleDb connection. Each record is a VehMaintenance struct. GetVehMaintenanceDataSet copies a
 * reader row into it and PopVehMaintenanceDataSet copies it back into a DataSet row, so the read
 * and write paths share one column list that must match the table. Six text columns hold part
 * lists written as Man~PartNo entries joined by '|'; GetVehMaintPart parses them and
 * GetVehMaintPartDistinct merges them into sorted, duplicate-free lists. Every database method
 * calls pub.sdr_sql.OpenCnn, does its work, then calls pub.sdr_sql.CloseCnn in finally, and
 * reports failures through pub.sr.TrapError into the ref err string instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace talvitia.dll
{
    /// <summary>
    /// Holds no connection or other state between calls; each method gets the OleDbConnection it
    /// uses from the caller.
    /// </summary>
    public class cVehMaintenance
	{
        #region STRUCTURES

        /// <summary>
        /// One row of tblVehMaintenance, keyed by VINID, plus six parsed part lists that have no
        /// column of their own.
        /// </summary>
        public struct VehMaintenance
        {
            public int VINID;
            /// <summary>
            /// The six VehMaintPart arrays are filled from the matching encoded strings: batt from
            /// Battery, belt from Belt, air from AirFilter, cabin from CabinAirFilter, fuel from
            /// FuelFilter and oil from OilFilter. They stay null when the string is empty, or when
            /// the struct comes from a method that reads only the scalar columns.
            /// </summary>
            public VehMaintPart[] batt;
            public VehMaintPart[] belt;
            public VehMaintPart[] air;
            public VehMaintPart[] cabin;
            public VehMaintPart[] fuel;
            public VehMaintPart[] oil;
            public bool TPMS;
            public string TPMSReset;
            public bool ESC;
            public string ESCReset;
            /// <summary>
            /// Battery, Belt and the four filter strings hold the raw '|' and '~' encoded part
            /// lists that GetVehMaintPart parses.
            /// </summary>
            public string Battery;
            public bool AGM;
            public string Belt;
            public bool Serpentine;
            public string BeltInfo;
            public string AirFilter;
            public string CabinAirFilter;
            public string FuelFilter;
            public string OilFilter;
            public string TransFluid;
            public string TransQty;
            public string ACRefrigerant;
            public string ACQty;
            public string BrakeFluid;
            public string BrakeQty;
            public string Coolant;
            public string CoolantQty;
            public string Oil;
            public string OilQty;
            public string PowerSteeringFluid;
            public string PowerSteeringQty;
            public string DifferentialFluid;
            public string DifferentialQty;
            public string TransferCaseFluid;
            public string TransferCaseQty;
            public string FrontTire;
            /// <summary>
            /// The PSI values are stored as ints and written back to the row unconverted, unlike
            /// the string columns.
            /// </summary>
            public int FrontPSI;
            public string RearTire;
            public int RearPSI;
        }

        /// <summary>
        /// One entry of an encoded part list: Man is the text before '~' and PartNo the text after
        /// it.
        /// </summary>
        public struct VehMaintPart
        {
            public string Man;
            public string PartNo;
        }

        #endregion

        #region VARIABLES

        public VehMaintenance vehMaint = new VehMaintenance();

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Copies every scalar column of the reader's current row into vehMaint, so the caller must
        /// already have called Read and got true. It leaves the six part arrays untouched. The bool
        /// and int columns go through Convert, which throws on DBNull, so those columns must be
        /// non-null. String columns use ToString, which turns DBNull into "".
        /// </summary>
        public void GetVehMaintenanceDataSet(ref VehMaintenance vehMaint,
            OleDbDataReader dr)
        {
            vehMaint.VINID = Convert.ToInt32(dr["VINID"]);
            vehMaint.TPMS = Convert.ToBoolean(dr["TPMS"]);
            vehMaint.TPMSReset = dr["TPMSReset"].ToString();
            vehMaint.ESC = Convert.ToBoolean(dr["ESC"]);
            vehMaint.ESCReset = dr["ESCReset"].ToString();
            vehMaint.Battery = dr["Battery"].ToString();
            vehMaint.AGM = Convert.ToBoolean(dr["AGM"]);
            vehMaint.Belt = dr["Belt"].ToString();
            vehMaint.Serpentine = Convert.ToBoolean(dr["Serpentine"]);
            vehMaint.BeltInfo = dr["BeltInfo"].ToString();
            vehMaint.AirFilter = dr["AirFilter"].ToString();
            vehMaint.CabinAirFilter = dr["CabinAirFilter"].ToString();
            vehMaint.FuelFilter = dr["FuelFilter"].ToString();
            vehMaint.OilFilter = dr["OilFilter"].ToString();
            vehMaint.ACRefrigerant = dr["ACRefrigerant"].ToString();
            vehMaint.ACQty = dr["ACQty"].ToString();
            vehMaint.TransFluid = dr["TransFluid"].ToString();
            vehMaint.TransQty = dr["TransQty"].ToString();
            vehMaint.BrakeFluid = dr["BrakeFluid"].ToString();
            vehMaint.BrakeQty = dr["BrakeQty"].ToString();
            vehMaint.Coolant = dr["Coolant"].ToString();
            vehMaint.CoolantQty = dr["CoolantQty"].ToString();
            vehMaint.Oil = dr["Oil"].ToString();
            vehMaint.OilQty = dr["OilQty"].ToString();
            vehMaint.PowerSteeringFluid = dr["PowerSteeringFluid"].ToString();
            vehMaint.PowerSteeringQty = dr["PowerSteeringQty"].ToString();
            vehMaint.DifferentialFluid = dr["DifferentialFluid"].ToString();
            vehMaint.DifferentialQty = dr["DifferentialQty"].ToString();
            vehMaint.TransferCaseFluid = dr["TransferCaseFluid"].ToString();
            vehMaint.TransferCaseQty = dr["TransferCaseQty"].ToString();
            vehMaint.FrontTire = dr["FrontTire"].ToString();
            vehMaint.FrontPSI = Convert.ToInt32(dr["FrontPSI"]);
            vehMaint.RearTire = dr["RearTire"].ToString();
            vehMaint.RearPSI = Convert.ToInt32(dr["RearPSI"]);
        }

        /// <summary>
        /// Writes vehMaint into row 0 of the table "tblVehMaintenance" in ds, so ds must already
        /// contain a table with that name and the table's columns. An empty table gets a new row,
        /// which Adp.Update later inserts. Otherwise the existing first row is overwritten, which
        /// Update turns into an UPDATE.
        /// </summary>
        private void PopVehMaintenanceDataSet(ref DataSet ds,
            VehMaintenance vehMaint)
        {
            // VINID is set only on a newly added row. An existing row keeps the key it was loaded
            // with.
            if (ds.Tables["tblVehMaintenance"].Rows.Count == 0)
            {
                DataRow dr = ds.Tables["tblVehMaintenance"].NewRow();
                // Adding with a single value fills the table's first column with 0 and leaves the
                // other columns at their defaults. The assignments below then overwrite them.
                ds.Tables["tblVehMaintenance"].Rows.Add(0);

                ds.Tables["tblVehMaintenance"].Rows[0]["VINID"] =
                    vehMaint.VINID;
            }

            ds.Tables["tblVehMaintenance"].Rows[0]["TPMS"] = vehMaint.TPMS;
            // String fields go through pub.sr.EmptyToDBNull before they are stored. The bool and
            // int fields are assigned as they are.
            ds.Tables["tblVehMaintenance"].Rows[0]["TPMSReset"] =
                pub.sr.EmptyToDBNull(vehMaint.TPMSReset);
            ds.Tables["tblVehMaintenance"].Rows[0]["ESC"] = vehMaint.ESC;
            ds.Tables["tblVehMaintenance"].Rows[0]["ESCReset"] =
                pub.sr.EmptyToDBNull(vehMaint.ESCReset);
            ds.Tables["tblVehMaintenance"].Rows[0]["Battery"] =
                pub.sr.EmptyToDBNull(vehMaint.Battery);
            ds.Tables["tblVehMaintenance"].Rows[0]["AGM"] = vehMaint.AGM;
            ds.Tables["tblVehMaintenance"].Rows[0]["Belt"] =
                pub.sr.EmptyToDBNull(vehMaint.Belt);
            ds.Tables["tblVehMaintenance"].Rows[0]["Serpentine"] =
                vehMaint.Serpentine;
            ds.Tables["tblVehMaintenance"].Rows[0]["BeltInfo"] =
                pub.sr.EmptyToDBNull(vehMaint.BeltInfo);
            ds.Tables["tblVehMaintenance"].Rows[0]["AirFilter"] =
                pub.sr.EmptyToDBNull(vehMaint.AirFilter);
            ds.Tables["tblVehMaintenance"].Rows[0]["CabinAirFilter"] =
                pub.sr.EmptyToDBNull(vehMaint.CabinAirFilter);
            ds.Tables["tblVehMaintenance"].Rows[0]["FuelFilter"] =
                pub.sr.EmptyToDBNull(vehMaint.FuelFilter);
            ds.Tables["tblVehMaintenance"].Rows[0]["OilFilter"] =
                pub.sr.EmptyToDBNull(vehMaint.OilFilter);
            ds.Tables["tblVehMaintenance"].Rows[0]["ACRefrigerant"] =
                pub.sr.EmptyToDBNull(vehMaint.ACRefrigerant);
            ds.Tables["tblVehMaintenance"].Rows[0]["ACQty"] =
                pub.sr.EmptyToDBNull(vehMaint.ACQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["TransFluid"] =
                pub.sr.EmptyToDBNull(vehMaint.TransFluid);
            ds.Tables["tblVehMaintenance"].Rows[0]["TransQty"] =
                pub.sr.EmptyToDBNull(vehMaint.TransQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["BrakeFluid"] =
                pub.sr.EmptyToDBNull(vehMaint.BrakeFluid);
            ds.Tables["tblVehMaintenance"].Rows[0]["BrakeQty"] =
                pub.sr.EmptyToDBNull(vehMaint.BrakeQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["Coolant"] =
                pub.sr.EmptyToDBNull(vehMaint.Coolant);
            ds.Tables["tblVehMaintenance"].Rows[0]["CoolantQty"] =
                pub.sr.EmptyToDBNull(vehMaint.CoolantQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["Oil"] =
                pub.sr.EmptyToDBNull(vehMaint.Oil);
            ds.Tables["tblVehMaintenance"].Rows[0]["OilQty"] =
                pub.sr.EmptyToDBNull(vehMaint.OilQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["PowerSteeringFluid"] =
                pub.sr.EmptyToDBNull(vehMaint.PowerSteeringFluid);
            ds.Tables["tblVehMaintenance"].Rows[0]["PowerSteeringQty"] =
                pub.sr.EmptyToDBNull(vehMaint.PowerSteeringQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["DifferentialFluid"] =
                pub.sr.EmptyToDBNull(vehMaint.DifferentialFluid);
            ds.Tables["tblVehMaintenance"].Rows[0]["DifferentialQty"] =
                pub.sr.EmptyToDBNull(vehMaint.DifferentialQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["TransferCaseFluid"] =
                pub.sr.EmptyToDBNull(vehMaint.TransferCaseFluid);
            ds.Tables["tblVehMaintenance"].Rows[0]["TransferCaseQty"] =
                pub.sr.EmptyToDBNull(vehMaint.TransferCaseQty);
            ds.Tables["tblVehMaintenance"].Rows[0]["FrontTire"] =
                pub.sr.EmptyToDBNull(vehMaint.FrontTire);
            ds.Tables["tblVehMaintenance"].Rows[0]["FrontPSI"] =
                vehMaint.FrontPSI;
            ds.Tables["tblVehMaintenance"].Rows[0]["RearTire"] =
                pub.sr.EmptyToDBNull(vehMaint.RearTire);
            ds.Tables["tblVehMaintenance"].Rows[0]["RearPSI"] =
                vehMaint.RearPSI;
        }

        /// <summary>
        /// Returns the maintenance record for one VINID with its part lists already parsed. If no
        /// row matches or the query fails, the result is a default struct: VINID 0, null strings
        /// and null arrays. On failure err is also filled by TrapError.
        /// </summary>
        public VehMaintenance GetVehMaintenance(int VINID, OleDbConnection cnn,
            bool Web, ref string err)
        {
            VehMaintenance vehMaint = new VehMaintenance();

            bool ConnectionOpen = false;
            // VINID is an int, so concatenating it can only put digits into the statement.
            string sql = "SELECT * FROM tblVehMaintenance WHERE VINID = " +
                VINID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break after the first row means that only one record is read even if several
                // rows share the VINID.
                while (dr.Read())
                {
                    // The scalar columns must be copied first, because the six GetVehMaintPart
                    // calls below parse the strings that this call fills in.
                    GetVehMaintenanceDataSet(ref vehMaint, dr);

                    vehMaint.air = GetVehMaintPart(vehMaint.AirFilter);
                    vehMaint.batt = GetVehMaintPart(vehMaint.Battery);
                    vehMaint.belt = GetVehMaintPart(vehMaint.Belt);
                    vehMaint.cabin = GetVehMaintPart(vehMaint.CabinAirFilter);
                    vehMaint.fuel = GetVehMaintPart(vehMaint.FuelFilter);
                    vehMaint.oil = GetVehMaintPart(vehMaint.OilFilter);
                    break;
                }
                // This line is skipped when an exception is thrown. The finally block still closes
                // the connection.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }

            return (vehMaint);
        }

        /// <summary>
        /// Inserts or updates the single row for vehMaint.VINID. The adapter loads zero or one
        /// matching rows, PopVehMaintenanceDataSet either adds a row or edits row 0, and the
        /// command builder produces the INSERT or UPDATE that Adp.Update runs. Returns true on
        /// success and false after TrapError has set err.
        /// </summary>
        public bool SaveVehMaintenance(ref VehMaintenance vehMaint,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            string sql = "SELECT * FROM tblVehMaintenance WHERE VINID = " +
                vehMaint.VINID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);

                OleDbDataAdapter Adp = new OleDbDataAdapter(sql, cnn);
                // The builder must exist before Update is called, because it supplies the insert
                // and update commands that the adapter has no other way to get.
                OleDbCommandBuilder CmdBuilder = new OleDbCommandBuilder(Adp);
                DataSet ds = new DataSet();
                
                Adp.Fill(ds, "tblVehMaintenance");
                // Fill must run first. The row count it leaves in the table is what makes
                // PopVehMaintenanceDataSet choose between insert and update.
                PopVehMaintenanceDataSet(ref ds, vehMaint);
                Adp.Update(ds, "tblVehMaintenance");
                
                pub.sdr_sql.CloseSave(Adp, CmdBuilder, ds);

                return (true);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
                return (false);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
        }

        /// <summary>
        /// Reads every tblVehMaintenance row, ordered by VehicleID, for the database exporter. It
        /// returns null when the table is empty or the read fails. The part arrays of each element
        /// are not filled, only the scalar columns copied by GetVehMaintenanceDataSet.
        /// </summary>
        public VehMaintenance[] GetVehMaintenanceArrayExport(
            OleDbConnection cnn, bool Web, ref string err)
        {
            VehMaintenance[] vehMaint = null;

            bool ConnectionOpen = false;
            string sqlCount = "SELECT * FROM tblVehMaintenance ORDER BY VehicleID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand CmdCount = new OleDbCommand(sqlCount, cnn);
                // The first pass only counts rows. Its total sizes both the result array and the
                // progress bar before the second pass fills them.
                OleDbDataReader DrCount = CmdCount.ExecuteReader();

                int ndx = 0;
                while (DrCount.Read())
                {
                    ndx++;
                }
                DrCount.Close();

                if (ndx != 0)
                {
                    vehMaint = new VehMaintenance[ndx];
                    pub.fDBExporter.pbCurrent.Maximum = vehMaint.Length;

                    ndx = 0;
                    // The same command is run a second time to read the rows. The count from the
                    // first pass is trusted, so the table must not grow between the two passes.
                    DrCount = CmdCount.ExecuteReader();
                    while (DrCount.Read())
                    {
                        // Passing the array element by ref fills the struct in place. If the
                        // struct were copied out first, the copy would be filled and the array
                        // element left empty.
                        GetVehMaintenanceDataSet(ref vehMaint[ndx], DrCount);

                        ndx++;

                        // Because ndx has just been incremented, the bar runs from 1 up to
                        // Maximum, and the status text reads as, for example, "3 of 10".
                        pub.fDBExporter.pbCurrent.Value = ndx;
                        pub.fDBExporter.tbStatus.Text = "Reading VehMaintenance (" +
                            ndx.ToString() + " of " +
                            pub.fDBExporter.pbCurrent.Maximum + ")";
                        // DoEvents lets the form repaint the progress bar and status text during
                        // the loop. It runs on the calling thread.
                        Application.DoEvents();
                    }
                    DrCount.Close();
                }
                pub.sdr_sql.CloseRead(CmdCount, DrCount);

                // pbTotal goes up by one each time a whole table has been read, whether or not it
                // had any rows.
                pub.fDBExporter.pbTotal.Value = (pub.fDBExporter.pbTotal.Value + 1);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sqlCount, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }

            return (vehMaint);
        }

        /// <summary>
        /// Appends every element of vehMaint to tblVehMaintenance as a new row and writes them all
        /// with a single Adp.Update. The existing rows are loaded only so that the table schema and
        /// the command builder are available. It returns true once Update succeeds and false after
        /// TrapError if anything throws, including a null vehMaint.
        /// </summary>
        public bool SaveVehMaintenance(VehMaintenance[] vehMaint,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool blnReturn = false;
            bool cnnOpen = false;
            string sql = "SELECT * FROM tblVehMaintenance";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbDataAdapter Adp = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder CmdBuilder = new OleDbCommandBuilder(Adp);
                DataSet ds = new DataSet();

                pub.fDBExporter.pbCurrent.Maximum = vehMaint.Length;

                Adp.Fill(ds, "tblVehMaintenance");
                for (int ndx = 0; ndx <= vehMaint.Length - 1; ndx++)
                {
                    // Each element is built in its own empty clone of the table. That way
                    // PopVehMaintenanceDataSet always takes the add-row branch and sets VINID,
                    // instead of overwriting row 0 of the loaded table.
                    DataSet dsRow = new DataSet();
                    dsRow.Tables.Add(ds.Tables["tblVehMaintenance"].Clone());
                    PopVehMaintenanceDataSet(ref dsRow, vehMaint[ndx]);
                    // ImportRow keeps the copied row's Added state, which is why Adp.Update
                    // inserts these rows rather than ignoring them.
                    ds.Tables["tblVehMaintenance"].ImportRow(dsRow.Tables["tblVehMaintenance"].Rows[0]);

                    // ndx is written before it is incremented, so the bar shows 0 to Length-1 and
                    // the status text reads "0 of N" for the first element.
                    pub.fDBExporter.pbCurrent.Value = ndx;
                    pub.fDBExporter.tbStatus.Text = "Exporting VehMaintenance (" +
                        ndx.ToString() + " of " +
                        pub.fDBExporter.pbCurrent.Maximum + ")";
                    Application.DoEvents();
                }

                // pbTotal is advanced twice per table: once after the rows have been staged and
                // once after the Update has finished.
                pub.fDBExporter.pbTotal.Value = (pub.fDBExporter.pbTotal.Value + 1);
                pub.fDBExporter.tbStatus.Text = "Writing VehMaintenance";
                Application.DoEvents();

                Adp.Update(ds, "tblVehMaintenance");

                pub.fDBExporter.pbTotal.Value = (pub.fDBExporter.pbTotal.Value + 1);
                Application.DoEvents();

                pub.sdr_sql.CloseSave(Adp, CmdBuilder, ds);

                return (true);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return (blnReturn);
        }

        /// <summary>
        /// Parses an encoded part list such as "A~1|B~2" into two entries: {Man "A", PartNo "1"}
        /// and {Man "B", PartNo "2"}. Returns null for null or empty input, so callers receive
        /// either null or an array with at least one element. Every '|' separated entry must
        /// contain a '~', because part[1] is read for each one. Text after a second '~' in an entry
        /// is dropped.
        /// </summary>
        public VehMaintPart[] GetVehMaintPart(string data)
        {
            VehMaintPart[] vehPart = null;

            if (data != null && data != "")
            {
                char[] sep1 = { '|' };
                string[] parts = data.Split(sep1);
                if (parts != null)
                {
                    for (int ndx = 0; ndx <= parts.Length - 1; ndx++)
                    {
                        int ndx2 = 0;

                        char[] sep2 = { '~' };
                        string[] part = parts[ndx].Split(sep2);
                        
                        // The array grows by one slot for each entry, and ndx2 always points at
                        // the new last slot. For n entries this gives an array of length n in
                        // entry order.
                        if (vehPart == null)
                        {
                            vehPart = new VehMaintPart[1];
                            ndx2 = 0;
                        }
                        else
                        {
                            Array.Resize(ref vehPart, vehPart.Length + 1);
                            ndx2 = vehPart.Length - 1;
                        }

                        vehPart[ndx2].Man = part[0];
                        vehPart[ndx2].PartNo = part[1];
                    }
                }
            }

            return (vehPart);
        }

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal: "O'Neil"
        /// becomes "O''Neil". Null stays null, and string concatenation turns null into an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null ? null : value.Replace("'", "''"));
        }

        /// <summary>
        /// Lists the vehicles of one year and make, with their body and engine text, into ds and dv
        /// through pub.sdr_sql.PopDGV, and returns whatever that call reports. The ref where string
        /// is extended with the type limit and with the optional model and submodel filters. The
        /// caller therefore gets the extended string back, even when a non-numeric Year makes the
        /// method return false without running a query.
        /// </summary>
        public bool GetVehMaintenance(string Year, string Make, string Model,
            string Submodel, ref DataSet ds, ref DataView dv, ref string where,
            OleDbConnection cnn)
        {
            bool RecordExist = false;
            where = where + " AND tblVehicleType.VehicleTypeID <= 12";

            // A null Model or Submodel adds no filter. An empty string still adds a filter that
            // matches only empty values.
            if (Model != null)
            {
                where = where + " AND Model = '" + SqlText(Model) + "'";
            }

            if (Submodel != null)
            {
                where = where + " AND Submodel = '" + SqlText(Submodel) + "'";
            }

            int yearId;
            if (!int.TryParse(Year, out yearId))
            {
                return (RecordExist);
            }

            // The LEFT OUTER JOIN keeps vehicles that have no tblVehMaintenance row. The
            // concatenated columns build display text: Doors "4" and Body "Sedan" give "4D Sedan",
            // and Liters "2.0", Block "L", Cylinders "4", Aspiration "Turbo", Fuel "Gas" and
            // EngVin "A" give "2.0L, L4 Turbo Gas (A)".
            string sqlVIN = "SELECT DISTINCT tblVIN.VINID, tblModelYear.YearID, tblMake.Make, tblModel.Model, tblSubmodel.Submodel, " +
            "([Doors]+'D '+[Body]) AS Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine " +
            "FROM tblVIN INNER JOIN tblBaseVehicle ON tblVIN.BaseVehicleID = " +
            "tblBaseVehicle.BaseVehicleID INNER JOIN tblModel ON " +
            "tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN " +
            "tblModelYear ON tblBaseVehicle.YearID = tblModelYear.YearID " +
            "INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID " +
            "INNER JOIN tblVehicleType ON tblModel.VehicleTypeID = tblVehicleType.VehicleTypeID " +
            "INNER JOIN tblBody ON tblVIN.BodyID = tblBody.BodyID " +
            "INNER JOIN tblEngine ON tblVIN.EngineID = tblEngine.EngineID " +
            "INNER JOIN tblSubmodel ON tblVIN.SubmodelID = tblSubmodel.SubmodelID " +
            "INNER JOIN tblFuel ON tblEngine.FuelID = tblFuel.FuelID " +
            "INNER JOIN tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID " +
            "LEFT OUTER JOIN tblVehMaintenance ON tblVIN.VINID = tblVehMaintenance.VINID " +
            "WHERE tblModelYear.YearID = " + yearId.ToString() + " AND Make = '" + SqlText(Make) + "'" +
            where + " ORDER BY tblModel.Model, tblSubmodel.Submodel, Body, Engine";

            RecordExist = pub.sdr_sql.PopDGV(sqlVIN, ref ds, ref dv, cnn);

            return (RecordExist);
        }

        /// <summary>
        /// Reads the six part-list columns of every row and merges their parsed entries into one
        /// struct. The struct's air, batt, belt, cabin, fuel and oil arrays then hold each distinct
        /// Man and PartNo pair once, sorted. All other fields of the returned struct stay at their
        /// defaults. When there are no rows or the read fails, the part arrays stay null.
        /// </summary>
        public VehMaintenance GetVehMaintPartsArray(OleDbConnection cnn, bool Web, ref string err)
        {
            VehMaintenance vehMaint = new VehMaintenance();
            VehMaintenance[] vehMaintArray = null;
            bool connection = false;
            string sql = "SELECT Battery, Belt, AirFilter, CabinAirFilter, FuelFilter, OilFilter FROM tblVehMaintenance";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connection, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count sizes vehMaintArray. The command is then executed again so that the
                // rows can be read from the start.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    vehMaintArray = new VehMaintenance[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each string is stored before it is parsed, because GetVehMaintPart reads
                        // the field that was just set.
                        vehMaintArray[Count].AirFilter = dr["AirFilter"].ToString();
                        vehMaintArray[Count].air = GetVehMaintPart(vehMaintArray[Count].AirFilter);
                        vehMaintArray[Count].Battery = dr["Battery"].ToString();
                        vehMaintArray[Count].batt = GetVehMaintPart(vehMaintArray[Count].Battery);
                        vehMaintArray[Count].Belt = dr["Belt"].ToString();
                        vehMaintArray[Count].belt = GetVehMaintPart(vehMaintArray[Count].Belt);
                        vehMaintArray[Count].CabinAirFilter = dr["CabinAirFilter"].ToString();
                        vehMaintArray[Count].cabin = GetVehMaintPart(vehMaintArray[Count].CabinAirFilter);
                        vehMaintArray[Count].FuelFilter = dr["FuelFilter"].ToString();
                        vehMaintArray[Count].fuel = GetVehMaintPart(vehMaintArray[Count].FuelFilter);
                        vehMaintArray[Count].OilFilter = dr["OilFilter"].ToString();
                        vehMaintArray[Count].oil = GetVehMaintPart(vehMaintArray[Count].OilFilter);

                        // The numbers 1 to 6 select the target list in GetVehMaintPartDistinct: 1
                        // air, 2 batt, 3 belt, 4 cabin, 5 fuel, 6 oil.
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].air, 1);
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].batt, 2);
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].belt, 3);
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].cabin, 4);
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].fuel, 5);
                        GetVehMaintPartDistinct(ref vehMaint, vehMaintArray[Count].oil, 6);

                        Count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connection, Web);
            }

            return (vehMaint);
        }

        /// <summary>
        /// Merges the entries of vehMaintPart into the list of vehMaint chosen by Type, then
        /// re-sorts that list by Man and then by PartNo. Example: an existing list [B~2] merged
        /// with [A~1, B~2] becomes [A~1, B~2]. A null vehMaintPart leaves vehMaint unchanged and
        /// skips the sort. A Type outside 1 to 6 does nothing.
        /// </summary>
        private void GetVehMaintPartDistinct(ref VehMaintenance vehMaint,
            VehMaintPart[] vehMaintPart, int Type)
        {
            if (vehMaintPart != null)
            {
                for (int ndx = 0; ndx <= vehMaintPart.Length - 1; ndx++)
                {
                    switch (Type)
                    {
                        case 1:
                            // The first entry merged into an empty list becomes a one-element
                            // array without any duplicate check.
                            if (vehMaint.air == null)
                            {
                                vehMaint.air = new VehMaintPart[1];
                                vehMaint.air[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.air[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                // A duplicate means both Man and PartNo are equal, using ordinal
                                // string equality. The same Man with a different PartNo counts as
                                // a new entry.
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.air.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.air[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.air[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    // The list grows by one slot and the new entry is written into
                                    // the last index. The sort after the loop puts it in place.
                                    Array.Resize(ref vehMaint.air, vehMaint.air.Length + 1);
                                    vehMaint.air[vehMaint.air.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.air[vehMaint.air.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                        case 2:
                            if (vehMaint.batt == null)
                            {
                                vehMaint.batt = new VehMaintPart[1];
                                vehMaint.batt[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.batt[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.batt.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.batt[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.batt[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    Array.Resize(ref vehMaint.batt, vehMaint.batt.Length + 1);
                                    vehMaint.batt[vehMaint.batt.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.batt[vehMaint.batt.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                        case 3:
                            if (vehMaint.belt == null)
                            {
                                vehMaint.belt = new VehMaintPart[1];
                                vehMaint.belt[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.belt[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.belt.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.belt[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.belt[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    Array.Resize(ref vehMaint.belt, vehMaint.belt.Length + 1);
                                    vehMaint.belt[vehMaint.belt.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.belt[vehMaint.belt.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                        case 4:
                            if (vehMaint.cabin == null)
                            {
                                vehMaint.cabin = new VehMaintPart[1];
                                vehMaint.cabin[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.cabin[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.cabin.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.cabin[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.cabin[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    Array.Resize(ref vehMaint.cabin, vehMaint.cabin.Length + 1);
                                    vehMaint.cabin[vehMaint.cabin.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.cabin[vehMaint.cabin.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                        case 5:
                            if (vehMaint.fuel == null)
                            {
                                vehMaint.fuel = new VehMaintPart[1];
                                vehMaint.fuel[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.fuel[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.fuel.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.fuel[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.fuel[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    Array.Resize(ref vehMaint.fuel, vehMaint.fuel.Length + 1);
                                    vehMaint.fuel[vehMaint.fuel.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.fuel[vehMaint.fuel.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                        case 6:
                            if (vehMaint.oil == null)
                            {
                                vehMaint.oil = new VehMaintPart[1];
                                vehMaint.oil[0].Man = vehMaintPart[ndx].Man;
                                vehMaint.oil[0].PartNo = vehMaintPart[ndx].PartNo;
                            }
                            else
                            {
                                bool found = false;
                                for (int ndx2 = 0; ndx2 <= vehMaint.oil.Length - 1; ndx2++)
                                {
                                    if (vehMaintPart[ndx].Man == vehMaint.oil[ndx2].Man &&
                                        vehMaintPart[ndx].PartNo == vehMaint.oil[ndx2].PartNo)
                                    {
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    Array.Resize(ref vehMaint.oil, vehMaint.oil.Length + 1);
                                    vehMaint.oil[vehMaint.oil.Length - 1].Man = vehMaintPart[ndx].Man;
                                    vehMaint.oil[vehMaint.oil.Length - 1].PartNo = vehMaintPart[ndx].PartNo;
                                }
                            }
                            break;
                    }
                }

                // The sort runs once per call, after all entries have been merged, so each list is
                // in order whenever this method returns. OrderBy uses the default string comparer,
                // which depends on the current culture.
                switch(Type)
                {
                    case 1:
                        vehMaint.air = vehMaint.air.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                    case 2:
                        vehMaint.batt = vehMaint.batt.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                    case 3:
                        vehMaint.belt = vehMaint.belt.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                    case 4:
                        vehMaint.cabin = vehMaint.cabin.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                    case 5:
                        vehMaint.fuel = vehMaint.fuel.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                    case 6:
                        vehMaint.oil = vehMaint.oil.OrderBy(a => a.Man).ThenBy(a => a.PartNo).ToArray();
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the distinct values of one tblVehMaintenance column, sorted, with DBNull read as
        /// "". Returns null when the column has no rows or on any error. Field is checked against
        /// the table's real column names before any query that contains it is run.
        /// </summary>
        public string[] GetVehMaintDistinct(string Field, OleDbConnection cnn,
            bool Web, ref string err)
        {
            bool connection = false;
            string[] distinct = null;
            string sql = "SELECT DISTINCT(" + Field + ") FROM tblVehMaintenance ORDER BY " + Field;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connection, Web);
                // The check runs only after OpenCnn, because IsVehMaintColumn executes a reader on
                // cnn. An unknown name throws here, the catch below reports it through TrapError,
                // and the method returns null.
                if (!IsVehMaintColumn(Field, cnn))
                {
                    throw new ArgumentException("Unknown column: " + Field);
                }
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The rows are counted first to size the result array, and the command is executed
                // again to read the values.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    distinct = new string[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        distinct[Count] = dr[Field].ToString();

                        Count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connection, Web);
            }

            return (distinct);
        }

        /// <summary>
        /// Asks the database for the table's column names without fetching any rows (SchemaOnly)
        /// and compares each name with Field, ignoring case. cnn must already be open.
        /// </summary>
        private static bool IsVehMaintColumn(string Field, OleDbConnection cnn)
        {
            using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM tblVehMaintenance", cnn))
            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                for (int ndx = 0; ndx < dr.FieldCount; ndx++)
                {
                    if (string.Equals(dr.GetName(ndx), Field, StringComparison.OrdinalIgnoreCase))
                    {
                        return (true);
                    }
                }
            }
            return (false);
        }

        /// <summary>
        /// Lists every VIN of one year and make, together with the maintenance text columns that
        /// the LEFT OUTER JOIN attaches to it, for display. VINs without a maintenance row get ""
        /// in every maint field. The part arrays are not parsed. Returns null when nothing matches
        /// or the query fails.
        /// </summary>
        public cVIN.VIN[] GetVINWithMaintenance(string Year, string Make, string Model,
            string where, OleDbConnection cnn, bool Web, ref string err)
        {
            bool connection = false;
            cVIN.VIN[] vinMaintenance = null;
            string sql = "SELECT tblVIN.VINID, Battery, Belt, AirFilter, CabinAirFilter, FuelFilter, OilFilter, ACRefrigerant, TransFluid, BrakeFluid, Coolant, Oil, PowerSteeringFluid, DifferentialFluid, TransferCaseFluid, FrontTire " +
                "FROM tblVIN INNER JOIN tblBaseVehicle ON tblVIN.BaseVehicleID = tblBaseVehicle.BaseVehicleID INNER JOIN tblModel ON " +
                "tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN tblModelYear ON tblBaseVehicle.YearID = " +
                "tblModelYear.YearID INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN " +
                "tblVehicleType ON tblModel.VehicleTypeID = tblVehicleType.VehicleTypeID INNER JOIN tblBody ON " +
                "tblVIN.BodyID = tblBody.BodyID INNER JOIN tblEngine ON tblVIN.EngineID = tblEngine.EngineID INNER JOIN " +
                "tblSubmodel ON tblVIN.SubmodelID = tblSubmodel.SubmodelID INNER JOIN tblFuel ON tblEngine.FuelID = " +
                "tblFuel.FuelID INNER JOIN tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID LEFT OUTER JOIN " +
                "tblVehMaintenance ON tblVIN.VINID = tblVehMaintenance.VINID WHERE tblModelYear.YearID = " +
                "? AND Make = ?" + where;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connection, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // Convert.ToInt32 throws on a non-numeric Year. The catch turns that into an err
                // message and a null result.
                cmd.Parameters.AddWithValue("@YearID", Convert.ToInt32(Year));
                // A null Make is sent as an empty string, which matches only an empty make.
                cmd.Parameters.AddWithValue("@Make", Make ?? string.Empty);
                OleDbDataReader dr = cmd.ExecuteReader();
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    vinMaintenance = new cVIN.VIN[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each cVIN.VIN element is a struct filled in place in the array, so
                        // assigning through vinMaintenance[Count].maint changes the stored element
                        // itself.
                        vinMaintenance[Count].VINID = Convert.ToInt32(dr["VINID"]);
                        vinMaintenance[Count].maint.Battery = dr["Battery"].ToString();
                        vinMaintenance[Count].maint.Belt = dr["Belt"].ToString();
                        vinMaintenance[Count].maint.AirFilter = dr["AirFilter"].ToString();
                        vinMaintenance[Count].maint.CabinAirFilter = dr["CabinAirFilter"].ToString();
                        vinMaintenance[Count].maint.FuelFilter = dr["FuelFilter"].ToString();
                        vinMaintenance[Count].maint.OilFilter = dr["OilFilter"].ToString();
                        vinMaintenance[Count].maint.ACRefrigerant = dr["ACRefrigerant"].ToString();
                        vinMaintenance[Count].maint.TransFluid = dr["TransFluid"].ToString();
                        vinMaintenance[Count].maint.BrakeFluid = dr["BrakeFluid"].ToString();
                        vinMaintenance[Count].maint.Coolant = dr["Coolant"].ToString();
                        vinMaintenance[Count].maint.Oil = dr["Oil"].ToString();
                        vinMaintenance[Count].maint.PowerSteeringFluid = dr["PowerSteeringFluid"].ToString();
                        vinMaintenance[Count].maint.DifferentialFluid = dr["DifferentialFluid"].ToString();
                        vinMaintenance[Count].maint.TransferCaseFluid = dr["TransferCaseFluid"].ToString();
                        vinMaintenance[Count].maint.FrontTire = dr["FrontTire"].ToString();

                        Count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodInfo
                    .GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connection, Web);
            }

            return (vinMaintenance);
        }

        #endregion
    }
}
