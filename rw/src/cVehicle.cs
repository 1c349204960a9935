/*
 * Reads, writes, searches, merges and moves vehicle records kept in tblVehicle and its detail
 * table tblVehDet, with the Vehicle and VehicleDetail structs as their in-memory form. Row readers
 * (GetVehicleDataSet, GetVehDetDataSet and the report variants) copy OleDb reader columns into a
 * struct. The Pop…DataSet methods copy a struct back into a single DataSet row, which SaveVehicle
 * and SaveVehDet push through an OleDbCommandBuilder. Most statements are built as SQL text, with
 * CONVERT(DATETIME, ...) when the main connection string contains SQLOLEDB and #...# date literals
 * otherwise. Vehicle rows sit on a main and a history connection, with photos on a third, so save,
 * delete, merge and transfer each touch several connections in a fixed order.
 */
using System;
using System.Data.OleDb;
using System.Net.Mail;

namespace rw.dll
{
    /// <summary>
    /// Holds no per-vehicle state. Each method takes the keys CID, CompanyID and VehicleID plus the
    /// connections it needs, and results travel in the Vehicle structs. Some methods call back
    /// through pub.cVehicle instead of this, so they reach whatever instance that field holds.
    /// </summary>
    public class cVehicle
    {
        public int Record = 0;
        public int RecCount = 0;
        /// <summary>
        /// Used as the DataSet table name in SaveVehicle and PopVehicleDataSet, as the table
        /// GetMaxID reads when a new VehicleID is assigned, and as the table prefix handed to
        /// GetMLReportCompany in report filters.
        /// </summary>
        private const string DB_TABLE = "tblVehicle";
        /// <summary>
        /// Detail table name. Its rows share the CID, CompanyID and VehicleID key with tblVehicle
        /// and are filled and saved through the DataSet table of this name.
        /// </summary>
        private const string DB_TABLE_DET = "tblVehDet";

        /// <summary>
        /// In-memory copy of one tblVehicle row. As a struct it is passed by value, so the readers
        /// and savers take it by ref whenever the caller's copy must change. Year, make, model,
        /// VIN, license and the ID fields live inside talviTia, cust carries the owner, and vehDet
        /// is filled by GetVehDetDataSet.
        /// </summary>
        public struct Vehicle
        {
            public int CID;
            public int VehicleID;
            public int CompanyID;
            /// <summary>
            /// GetVehicleDataSet sets only CustID here. The join-based report reader and
            /// GetVehicleDef fill more of the customer.
            /// </summary>
            public cCust.Customer cust;
            public VehicleDetail vehDet;
            /// <summary>
            /// Receives the ModelYear, Make, Model, Submodel, Body, Engine, License, VIN, SOC and
            /// ProdDate columns and the AAIANo, AAIAVehID and VehicleConfigID IDs. GetVehDetDataSet
            /// adds engine and configuration values, and CheckVehicleOK hands it by ref to
            /// ShowVehEntry.
            /// </summary>
            public talvitia.dll.cMELRATORVehicle.MELRATORVehicle talviTia;
            /// <summary>
            /// Stored as an int and matched as text by the LIKE search in GetVehicleSQL, so a
            /// wildcard of 20 also hits a mileage of 120000.
            /// </summary>
            public int Mileage;
            public string Color;
            public string LSD;
            public int LSM;
            public string NSD;
            public int NSM;
            public string Comments;
            public string Notes;
            public string Var1Cap;
            public string Var2Cap;
            public string Var1;
            public string Var2;
            /// <summary>
            /// GetVehicleSQL hides rows whose Active column is 0 unless ShowInactive is set, and
            /// report filters test the same column through StockedType.
            /// </summary>
            public bool Active;
            public bool NewVehicle;
            public bool CarFax;
            public int MyCarFax;
            /// <summary>
            /// SaveVehicle assigns this once, for a new vehicle only, as CompanyID, a dash and
            /// VehicleID; CompanyID 3 with VehicleID 42 gives "3-42".
            /// </summary>
            public string CRMVehID;
            public int CRMHomeID;
            /// <summary>
            /// RemoveAlldataVehID resets the column behind this field to 0 on the main connection
            /// only.
            /// </summary>
            public int AlldataVehID;
            public string OilSpec;
            public int OilMileage;
            /// <summary>
            /// Filled when a row is read. The save methods write the Web column from their own Web
            /// argument, not from this field.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Kept as text. The Pop methods write it back as held, while the SQL-text updates in
            /// this class set the column to DateTime.Now instead.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// In-memory copy of one tblVehDet row. SaveVehDet overwrites its three key fields from its
        /// arguments before saving, so a caller only needs to fill the options. Engine and
        /// configuration values read from the same row go into the parent's talviTia, not here.
        /// </summary>
        public struct VehicleDetail
        {
            public int CID;
            public int CompanyID;
            public int VehicleID;
            public string CylHead;
            public string Valves;
            public bool Serp;
            public string Country;
            public int Trans;
            public int Speed;
            public string Shift;
            public int Bed;
            public int Drive;
            public bool LockingAxle;
            public int FSpring;
            public int RSpring;
            public int SteeringSx;
            public int SteeringType;
            public int FBrakes;
            public int RBrakes;
            public int BrakeSx;
            public int ABS;
            public bool ABDriver;
            public bool ABPassenger;
            public bool ABFrontSide;
            public bool ABRearSide;
            public bool ABFront;
            public bool ABSideTorso;
            public bool ABSideCurtain;
            public bool ABRearCurtain;
            public bool ABKnee;
            public bool ABCenter;
            public bool ABSeatBelt;
            public bool AC;
            public bool AntiTheft;
            public bool Cruise;
            public bool PB;
            public bool PDL;
            public bool PSteering;
            public bool PSeatD;
            public bool PSeatP;
            public bool PW;
            public bool Tilt;
            public bool AMFM;
            public bool Cassette;
            public bool CD;
            public bool CDM;
            public bool DVD;
            public bool PremiumSound;
            public bool SunRoof;
            public bool MoonRoof;
            public bool FlipUpRoof;
            public bool Spoiler;
            public bool PremiumWheels;
            public bool NavSystem;
            public bool Telephone;
            public bool IPod;
            public bool Stability;
            public bool RearCamera;
            public bool SideCamera;
            public bool TPMS;
            public bool Leather;
            public bool XMRadio;
            public bool Bluetooth;
            public bool Towing;
            public bool OnStar;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Bundles the array returned by GetVehicleArrayReport with report settings.
        /// GetVehicleReport only copies its arguments into a new instance.
        /// </summary>
        public struct VehicleReport
        {
            public Vehicle[] arrVeh;
            public int Type;
            public int Active;
            public bool Fleet;
            public bool Phone;
            public bool FirstLast;
        }

        /// <summary>
        /// Doubles each apostrophe so text can sit inside a '...' SQL literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null, and null concatenates into the statement as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Removes every # so a value placed between the #...# delimiters used on non-SQLOLEDB
        /// connections cannot end the literal early, e.g. 12#34 becomes 1234. Null stays null.
        /// </summary>
        private static string SqlDateLiteral(string value)
        {
            if (value == null)
                return null;
            return value.Replace("#", "");
        }

        /// <summary>
        /// Copies every tblVehicle column of the reader's current row into veh, so the query must
        /// select all of them, as the SELECT * callers do. Text columns go through ToString, which
        /// turns a database null into an empty string. Convert.ToInt32 and Convert.ToBoolean throw
        /// on a database null, so numeric and flag columns must hold values. vehDet is left
        /// untouched.
        /// </summary>
        public void GetVehicleDataSet(ref Vehicle veh, OleDbDataReader dr)
        {
            // Keys first: CID, CompanyID and VehicleID together identify the row, and every
            // per-vehicle query in this class filters on all three.
            veh.CID = Convert.ToInt32(dr["CID"]);
            veh.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            veh.cust.CustID = Convert.ToInt32(dr["CustID"]);
            // Year, make, model, submodel, body and engine text land in the nested talviTia
            // structure, which is where GetVehicleString and GetVehicleEmailBody read them from.
            veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(dr["ModelYear"]);
            veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make = dr["Make"].ToString();
            veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model = dr["Model"].ToString();
            veh.talviTia.aaiaVeh.vehicle.submodel.Submodel = dr["Submodel"].ToString();
            veh.talviTia.aaiaVeh.vehicle.body.BodyString = dr["Body"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.EngineString = dr["Engine"].ToString();
            veh.Mileage = Convert.ToInt32(dr["Mileage"]);
            veh.talviTia.License = dr["License"].ToString();
            veh.talviTia.VIN = dr["VIN"].ToString();
            veh.talviTia.SOC = dr["SOC"].ToString();
            veh.talviTia.ProdDate = dr["ProdDate"].ToString();
            veh.Color = dr["Color"].ToString();
            veh.LSD = dr["LSD"].ToString();
            veh.LSM = Convert.ToInt32(dr["LSM"]);
            veh.NSD = dr["NSD"].ToString();
            veh.NSM = Convert.ToInt32(dr["NSM"]);
            veh.Comments = dr["Comments"].ToString();
            veh.Notes = dr["Notes"].ToString();
            veh.Var1Cap = dr["Var1Cap"].ToString();
            veh.Var1 = dr["Var1"].ToString();
            veh.Var2Cap = dr["Var2Cap"].ToString();
            veh.Var2 = dr["Var2"].ToString();
            // CheckVehicleOK tests these three IDs, together with VIN, to decide whether the
            // vehicle must still go through ShowVehEntry.
            veh.talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo = Convert.ToInt32(dr["AAIANo"]);
            veh.talviTia.aaiaVeh.vehicle.VehicleID = Convert.ToInt32(dr["AAIAVehID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID = Convert.ToInt32(dr["VehicleConfigID"]);
            veh.Active = Convert.ToBoolean(dr["Active"]);
            veh.NewVehicle = Convert.ToBoolean(dr["NewVehicle"]);
            veh.CarFax = Convert.ToBoolean(dr["CarFax"]);
            veh.MyCarFax = Convert.ToInt32(dr["MyCarFax"]);
            veh.CRMVehID = dr["CRMVehID"].ToString();
            veh.CRMHomeID = Convert.ToInt32(dr["CRMHomeID"]);
            veh.AlldataVehID = Convert.ToInt32(dr["AlldataVehID"]);
            veh.OilSpec = dr["OilSpec"].ToString();
            veh.OilMileage = Convert.ToInt32(dr["OilMileage"]);
            veh.Web = Convert.ToBoolean(dr["Web"]);
            veh.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills only year, make, model and license, matching the four columns GetVehicleForReport
        /// selects. Other fields of veh keep their values.
        /// </summary>
        public void GetVehicleDataSetReport(ref Vehicle veh, OleDbDataReader dr)
        {
            veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(dr["ModelYear"]);
            veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make = dr["Make"].ToString();
            veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model = dr["Model"].ToString();
            veh.talviTia.License = dr["License"].ToString();
        }

        /// <summary>
        /// Reads one row of the tblCustomer/tblVehicle join built in GetVehicleArrayReport. The
        /// customer is passed separately by ref because the caller hands in veh[Record].cust, so
        /// customer fields are written into the array element's own member. CompanyID goes to both
        /// structs from the single CompanyID column, which the query takes from tblVehicle.
        /// </summary>
        public void GetVehicleDataSetReport(ref cCust.Customer cust, ref Vehicle veh,
                OleDbDataReader dr)
        {
            cust.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cust.First = dr["FirstName"].ToString();
            cust.Last = dr["LastName"].ToString();
            cust.Co = dr["Co"].ToString();
            cust.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
            cust.Home = dr["Home"].ToString();
            // Column names here must match the SELECT list in GetVehicleArrayReport exactly, since
            // the reader's name indexer throws for a column that is not in the result.
            cust.Work = dr["WorkPhone"].ToString();
            cust.Ext = dr["Ext"].ToString();
            cust.Cell = dr["Cell"].ToString();
            veh.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(dr["ModelYear"]);
            veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make = dr["Make"].ToString();
            veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model = dr["Model"].ToString();
            veh.talviTia.aaiaVeh.vehicle.submodel.Submodel = dr["Submodel"].ToString();
            veh.talviTia.aaiaVeh.vehicle.body.BodyString = dr["Body"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.EngineString = dr["Engine"].ToString();
            veh.Mileage = Convert.ToInt32(dr["Mileage"]);
            veh.talviTia.License = dr["License"].ToString();
            veh.talviTia.VIN = dr["VIN"].ToString();
            veh.talviTia.SOC = dr["SOC"].ToString();
            veh.LSD = dr["LSD"].ToString();
            veh.LSM = Convert.ToInt32(dr["LSM"]);
            veh.NSD = dr["NSD"].ToString();
            veh.NSM = Convert.ToInt32(dr["NSM"]);
            veh.Comments = dr["Comments"].ToString();
            veh.Active = Convert.ToBoolean(dr["Active"]);
        }

        /// <summary>
        /// Copies one tblVehDet row into veh. Plain options go to veh.vehDet, while engine fields
        /// and the configuration IDs go into the nested talviTia structure, mirroring where
        /// PopVehDetDataSet reads them from. Null handling matches GetVehicleDataSet: empty text
        /// for null strings, an exception for null numbers or flags.
        /// </summary>
        internal void GetVehDetDataSet(ref Vehicle veh, OleDbDataReader dr)
        {
            veh.vehDet.CID = Convert.ToInt32(dr["CID"]);
            veh.vehDet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            veh.vehDet.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            veh.vehDet.CylHead = dr["CylHead"].ToString();
            veh.vehDet.Valves = dr["Valves"].ToString();
            veh.vehDet.Serp = Convert.ToBoolean(dr["Serpentine"]);
            // Cylinders comes back as stored. PopVehDetDataSet saves BlockType and Cylinders
            // joined, so a saved "V" plus "6" returns here as "V6" in Cylinders, and BlockType
            // keeps whatever it held.
            veh.talviTia.aaiaVeh.vehicle.engine.Cylinders = dr["Cylinders"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.Liters = dr["Liters"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.CC = dr["CC"].ToString();
            // The CubicIn column maps to engine.CID, and further down the Man column maps to
            // engine.mfg.Mfr.
            veh.talviTia.aaiaVeh.vehicle.engine.CID = dr["CubicIn"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel = dr["Fuel"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.FuelDel = dr["FuelDel"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub = dr["FuelDelSub"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp = dr["Aspiration"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.EngVIN = dr["EngVin"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.EngDesg = dr["EngDesg"].ToString();
            veh.vehDet.Country = dr["Country"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr = dr["Man"].ToString();
            veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition = dr["Ignition"].ToString();
            veh.vehDet.Trans = Convert.ToInt32(dr["Trans"]);
            veh.vehDet.Speed = Convert.ToInt32(dr["Speed"]);
            veh.vehDet.Shift = dr["Shift"].ToString();
            veh.vehDet.Bed = Convert.ToInt32(dr["Bed"]);
            veh.vehDet.Drive = Convert.ToInt32(dr["Drive"]);
            veh.vehDet.LockingAxle = Convert.ToBoolean(dr["LockingAxle"]);
            veh.vehDet.FSpring = Convert.ToInt32(dr["FSpring"]);
            veh.vehDet.RSpring = Convert.ToInt32(dr["RSpring"]);
            veh.vehDet.SteeringSx = Convert.ToInt32(dr["SteeringSx"]);
            veh.vehDet.SteeringType = Convert.ToInt32(dr["SteeringType"]);
            veh.vehDet.FBrakes = Convert.ToInt32(dr["FBrakes"]);
            veh.vehDet.RBrakes = Convert.ToInt32(dr["RBrakes"]);
            veh.vehDet.BrakeSx = Convert.ToInt32(dr["BrakeSx"]);
            veh.vehDet.ABS = Convert.ToInt32(dr["ABS"]);
            // BodyStyleConfigID maps to body.BodyID and EngineConfigID to engine.EngineID; the
            // remaining configuration IDs land under legacyAAIA.vehConfig.
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID = Convert.ToInt32(dr["BedConfigID"]);
            veh.talviTia.aaiaVeh.vehicle.body.BodyID = Convert.ToInt32(dr["BodyStyleConfigID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = Convert.ToInt32(dr["BrakeConfigID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID = Convert.ToInt32(dr["DriveTypeID"]);
            veh.talviTia.aaiaVeh.vehicle.engine.EngineID = Convert.ToInt32(dr["EngineConfigID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID = Convert.ToInt32(dr["MfrBodyCodeID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = Convert.ToInt32(dr["SpringTypeConfigID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = Convert.ToInt32(dr["SteeringConfigID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID = Convert.ToInt32(dr["TransmissionID"]);
            veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID = Convert.ToInt32(dr["WheelbaseID"]);
            veh.vehDet.ABDriver = Convert.ToBoolean(dr["ABDriver"]);
            veh.vehDet.ABPassenger = Convert.ToBoolean(dr["ABPassenger"]);
            veh.vehDet.ABFrontSide = Convert.ToBoolean(dr["ABFrontSide"]);
            veh.vehDet.ABRearSide = Convert.ToBoolean(dr["ABRearSide"]);
            veh.vehDet.ABFront = Convert.ToBoolean(dr["ABFront"]);
            veh.vehDet.ABSideTorso = Convert.ToBoolean(dr["ABSideTorso"]);
            veh.vehDet.ABSideCurtain = Convert.ToBoolean(dr["ABSideCurtain"]);
            veh.vehDet.ABRearCurtain = Convert.ToBoolean(dr["ABRearCurtain"]);
            veh.vehDet.ABKnee = Convert.ToBoolean(dr["ABKnee"]);
            veh.vehDet.ABCenter = Convert.ToBoolean(dr["ABCenter"]);
            veh.vehDet.ABSeatBelt = Convert.ToBoolean(dr["ABSeatBelt"]);
            veh.vehDet.AC = Convert.ToBoolean(dr["AC"]);
            veh.vehDet.AntiTheft = Convert.ToBoolean(dr["AntiTheft"]);
            veh.vehDet.Cruise = Convert.ToBoolean(dr["Cruise"]);
            veh.vehDet.PB = Convert.ToBoolean(dr["PB"]);
            veh.vehDet.PDL = Convert.ToBoolean(dr["PDL"]);
            veh.vehDet.PSteering = Convert.ToBoolean(dr["PSteering"]);
            veh.vehDet.PSeatD = Convert.ToBoolean(dr["PSeatD"]);
            veh.vehDet.PSeatP = Convert.ToBoolean(dr["PSeatP"]);
            veh.vehDet.PW = Convert.ToBoolean(dr["PW"]);
            veh.vehDet.Tilt = Convert.ToBoolean(dr["Tilt"]);
            veh.vehDet.AMFM = Convert.ToBoolean(dr["AMFM"]);
            veh.vehDet.Cassette = Convert.ToBoolean(dr["Cassette"]);
            veh.vehDet.CD = Convert.ToBoolean(dr["CD"]);
            veh.vehDet.CDM = Convert.ToBoolean(dr["CDM"]);
            veh.vehDet.DVD = Convert.ToBoolean(dr["DVD"]);
            veh.vehDet.PremiumSound = Convert.ToBoolean(dr["PremiumSound"]);
            veh.vehDet.SunRoof = Convert.ToBoolean(dr["SunRoof"]);
            veh.vehDet.MoonRoof = Convert.ToBoolean(dr["MoonRoof"]);
            veh.vehDet.FlipUpRoof = Convert.ToBoolean(dr["FlipUpRoof"]);
            veh.vehDet.Spoiler = Convert.ToBoolean(dr["Spoiler"]);
            veh.vehDet.PremiumWheels = Convert.ToBoolean(dr["PremiumWheels"]);
            veh.vehDet.NavSystem = Convert.ToBoolean(dr["NavSystem"]);
            veh.vehDet.Telephone = Convert.ToBoolean(dr["Telephone"]);
            veh.vehDet.IPod = Convert.ToBoolean(dr["IPod"]);
            veh.vehDet.Stability = Convert.ToBoolean(dr["Stability"]);
            veh.vehDet.RearCamera = Convert.ToBoolean(dr["RearCamera"]);
            veh.vehDet.SideCamera = Convert.ToBoolean(dr["SideCamera"]);
            veh.vehDet.TPMS = Convert.ToBoolean(dr["TPMS"]);
            veh.vehDet.Leather = Convert.ToBoolean(dr["Leather"]);
            veh.vehDet.XMRadio = Convert.ToBoolean(dr["XMRadio"]);
            veh.vehDet.Bluetooth = Convert.ToBoolean(dr["Bluetooth"]);
            veh.vehDet.Towing = Convert.ToBoolean(dr["Towing"]);
            veh.vehDet.OnStar = Convert.ToBoolean(dr["OnStar"]);
            veh.vehDet.Web = Convert.ToBoolean(dr["Web"]);
            veh.vehDet.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes veh into row 0 of the tblVehicle table that SaveVehicle filled with a keyed
        /// SELECT. If Fill found nothing, a new row gets the three key columns, so the adapter's
        /// Update inserts it. If a row exists, its keys stay as read and the other columns are
        /// overwritten, so Update issues an UPDATE. Rows after the first are ignored.
        /// </summary>
        private void PopVehicleDataSet(ref System.Data.DataSet ds, Vehicle veh,
                    bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // The row is added before any field is set so that Rows[0] below refers to it. Key
                // columns are assigned only here and never on an existing row.
                System.Data.DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = veh.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = veh.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = veh.VehicleID;
            }

            // Every non-key column is overwritten from veh, so a partly filled struct replaces
            // stored values with whatever it holds.
            ds.Tables[DB_TABLE].Rows[0]["CustID"] = veh.cust.CustID;
            ds.Tables[DB_TABLE].Rows[0]["ModelYear"] = veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID;
            ds.Tables[DB_TABLE].Rows[0]["Make"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make);
            ds.Tables[DB_TABLE].Rows[0]["Model"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model);
            ds.Tables[DB_TABLE].Rows[0]["Submodel"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.submodel.Submodel);
            ds.Tables[DB_TABLE].Rows[0]["Body"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.body.BodyString);
            ds.Tables[DB_TABLE].Rows[0]["Engine"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.EngineString);
            ds.Tables[DB_TABLE].Rows[0]["Mileage"] = veh.Mileage;
            // License is trimmed and written directly rather than through EmptyToDBNull, so it
            // must not be null, and a blank license is stored as an empty string.
            ds.Tables[DB_TABLE].Rows[0]["License"] = veh.talviTia.License.Trim();
            ds.Tables[DB_TABLE].Rows[0]["VIN"] = pub.sr.EmptyToDBNull(veh.talviTia.VIN);
            ds.Tables[DB_TABLE].Rows[0]["SOC"] = pub.sr.EmptyToDBNull(veh.talviTia.SOC);
            ds.Tables[DB_TABLE].Rows[0]["ProdDate"] = pub.sr.EmptyToDBNull(veh.talviTia.ProdDate);
            ds.Tables[DB_TABLE].Rows[0]["Color"] = pub.sr.EmptyToDBNull(veh.Color);
            ds.Tables[DB_TABLE].Rows[0]["LSD"] = pub.sr.EmptyToDBNull(pub.sr.FormatDate(veh.LSD));
            ds.Tables[DB_TABLE].Rows[0]["LSM"] = veh.LSM;
            ds.Tables[DB_TABLE].Rows[0]["NSD"] = pub.sr.EmptyToDBNull(pub.sr.FormatDate(veh.NSD));
            ds.Tables[DB_TABLE].Rows[0]["NSM"] = veh.NSM;
            ds.Tables[DB_TABLE].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(veh.Comments);
            ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(veh.Notes);
            ds.Tables[DB_TABLE].Rows[0]["Var1Cap"] = pub.sr.EmptyToDBNull(veh.Var1Cap);
            ds.Tables[DB_TABLE].Rows[0]["Var1"] = pub.sr.EmptyToDBNull(veh.Var1);
            ds.Tables[DB_TABLE].Rows[0]["Var2Cap"] = pub.sr.EmptyToDBNull(veh.Var2Cap);
            ds.Tables[DB_TABLE].Rows[0]["Var2"] = pub.sr.EmptyToDBNull(veh.Var2);
            ds.Tables[DB_TABLE].Rows[0]["AAIANo"] = veh.talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo;
            ds.Tables[DB_TABLE].Rows[0]["AAIAVehID"] = veh.talviTia.aaiaVeh.vehicle.VehicleID;
            ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID;
            ds.Tables[DB_TABLE].Rows[0]["Active"] = veh.Active;
            ds.Tables[DB_TABLE].Rows[0]["NewVehicle"] = veh.NewVehicle;
            ds.Tables[DB_TABLE].Rows[0]["CarFax"] = veh.CarFax;
            ds.Tables[DB_TABLE].Rows[0]["MyCarFax"] = veh.MyCarFax;
            ds.Tables[DB_TABLE].Rows[0]["CRMVehID"] = pub.sr.EmptyToDBNull(veh.CRMVehID);
            ds.Tables[DB_TABLE].Rows[0]["CRMHomeID"] = veh.CRMHomeID;
            ds.Tables[DB_TABLE].Rows[0]["AlldataVehID"] = veh.AlldataVehID;
            ds.Tables[DB_TABLE].Rows[0]["OilSpec"] = pub.sr.EmptyToDBNull(veh.OilSpec);
            ds.Tables[DB_TABLE].Rows[0]["OilMileage"] = veh.OilMileage;
            // Taken from the method's argument rather than veh.Web, so the caller decides what the
            // Web column records.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(veh.Updated);
        }

        /// <summary>
        /// Same add-or-overwrite pattern as PopVehicleDataSet for the single tblVehDet row. Key
        /// values come from veh.vehDet, which SaveVehDet sets just before calling.
        /// </summary>
        private void PopVehDetDataSet(ref System.Data.DataSet ds, Vehicle veh,
                    bool Web)
        {
            if (ds.Tables[DB_TABLE_DET].Rows.Count == 0)
            {
                System.Data.DataRow row = ds.Tables[DB_TABLE_DET].NewRow();
                ds.Tables[DB_TABLE_DET].Rows.Add(row);
                ds.Tables[DB_TABLE_DET].Rows[0]["CID"] = veh.vehDet.CID;
                ds.Tables[DB_TABLE_DET].Rows[0]["CompanyID"] = veh.vehDet.CompanyID;
                ds.Tables[DB_TABLE_DET].Rows[0]["VehicleID"] = veh.vehDet.VehicleID;
            }

            ds.Tables[DB_TABLE_DET].Rows[0]["CylHead"] = pub.sr.EmptyToDBNull(veh.vehDet.CylHead);
            ds.Tables[DB_TABLE_DET].Rows[0]["Valves"] = pub.sr.EmptyToDBNull(veh.vehDet.Valves);
            ds.Tables[DB_TABLE_DET].Rows[0]["Serpentine"] = veh.vehDet.Serp;
            // BlockType and Cylinders are concatenated before storing, e.g. "V" and "8" give "V8".
            // Two nulls concatenate to an empty string.
            ds.Tables[DB_TABLE_DET].Rows[0]["Cylinders"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.BlockType +
                                                                        veh.talviTia.aaiaVeh.vehicle.engine.Cylinders);
            ds.Tables[DB_TABLE_DET].Rows[0]["Liters"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.Liters);
            ds.Tables[DB_TABLE_DET].Rows[0]["CC"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.CC);
            ds.Tables[DB_TABLE_DET].Rows[0]["CubicIn"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.CID);
            ds.Tables[DB_TABLE_DET].Rows[0]["Fuel"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.fuel.Fuel);
            ds.Tables[DB_TABLE_DET].Rows[0]["FuelDel"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.FuelDel);
            ds.Tables[DB_TABLE_DET].Rows[0]["FuelDelSub"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.FuelDelSub);
            ds.Tables[DB_TABLE_DET].Rows[0]["Aspiration"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.asp.Asp);
            ds.Tables[DB_TABLE_DET].Rows[0]["EngVIN"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.EngVIN);
            ds.Tables[DB_TABLE_DET].Rows[0]["EngDesg"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.EngDesg);
            ds.Tables[DB_TABLE_DET].Rows[0]["Country"] = pub.sr.EmptyToDBNull(veh.vehDet.Country);
            ds.Tables[DB_TABLE_DET].Rows[0]["Man"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.mfg.Mfr);
            ds.Tables[DB_TABLE_DET].Rows[0]["Ignition"] = pub.sr.EmptyToDBNull(veh.talviTia.aaiaVeh.vehicle.engine.ignition.Ignition);
            ds.Tables[DB_TABLE_DET].Rows[0]["Trans"] = veh.vehDet.Trans;
            ds.Tables[DB_TABLE_DET].Rows[0]["Speed"] = veh.vehDet.Speed;
            ds.Tables[DB_TABLE_DET].Rows[0]["Shift"] = pub.sr.EmptyToDBNull(veh.vehDet.Shift);
            ds.Tables[DB_TABLE_DET].Rows[0]["Bed"] = veh.vehDet.Bed;
            ds.Tables[DB_TABLE_DET].Rows[0]["Drive"] = veh.vehDet.Drive;
            ds.Tables[DB_TABLE_DET].Rows[0]["LockingAxle"] = veh.vehDet.LockingAxle;
            ds.Tables[DB_TABLE_DET].Rows[0]["FSpring"] = veh.vehDet.FSpring;
            ds.Tables[DB_TABLE_DET].Rows[0]["RSpring"] = veh.vehDet.RSpring;
            ds.Tables[DB_TABLE_DET].Rows[0]["SteeringSx"] = veh.vehDet.SteeringSx;
            ds.Tables[DB_TABLE_DET].Rows[0]["SteeringType"] = veh.vehDet.SteeringType;
            ds.Tables[DB_TABLE_DET].Rows[0]["FBrakes"] = veh.vehDet.FBrakes;
            ds.Tables[DB_TABLE_DET].Rows[0]["RBrakes"] = veh.vehDet.RBrakes;
            ds.Tables[DB_TABLE_DET].Rows[0]["BrakeSx"] = veh.vehDet.BrakeSx;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABS"] = veh.vehDet.ABS;
            ds.Tables[DB_TABLE_DET].Rows[0]["BedConfigID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID;
            ds.Tables[DB_TABLE_DET].Rows[0]["BodyStyleConfigID"] = veh.talviTia.aaiaVeh.vehicle.body.BodyID;
            ds.Tables[DB_TABLE_DET].Rows[0]["BrakeConfigID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID;
            ds.Tables[DB_TABLE_DET].Rows[0]["DriveTypeID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID;
            ds.Tables[DB_TABLE_DET].Rows[0]["EngineConfigID"] = veh.talviTia.aaiaVeh.vehicle.engine.EngineID;
            ds.Tables[DB_TABLE_DET].Rows[0]["MfrBodyCodeID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID;
            ds.Tables[DB_TABLE_DET].Rows[0]["SpringTypeConfigID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID;
            ds.Tables[DB_TABLE_DET].Rows[0]["SteeringConfigID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID;
            ds.Tables[DB_TABLE_DET].Rows[0]["TransmissionID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID;
            ds.Tables[DB_TABLE_DET].Rows[0]["WheelbaseID"] = veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABDriver"] = veh.vehDet.ABDriver;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABPassenger"] = veh.vehDet.ABPassenger;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABFrontSide"] = veh.vehDet.ABFrontSide;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABRearSide"] = veh.vehDet.ABRearSide;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABFront"] = veh.vehDet.ABFront;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABSideTorso"] = veh.vehDet.ABSideTorso;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABSideCurtain"] = veh.vehDet.ABSideCurtain;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABRearCurtain"] = veh.vehDet.ABRearCurtain;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABKnee"] = veh.vehDet.ABKnee;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABCenter"] = veh.vehDet.ABCenter;
            ds.Tables[DB_TABLE_DET].Rows[0]["ABSeatBelt"] = veh.vehDet.ABSeatBelt;
            ds.Tables[DB_TABLE_DET].Rows[0]["AC"] = veh.vehDet.AC;
            ds.Tables[DB_TABLE_DET].Rows[0]["AntiTheft"] = veh.vehDet.AntiTheft;
            ds.Tables[DB_TABLE_DET].Rows[0]["Cruise"] = veh.vehDet.Cruise;
            ds.Tables[DB_TABLE_DET].Rows[0]["PB"] = veh.vehDet.PB;
            ds.Tables[DB_TABLE_DET].Rows[0]["PDL"] = veh.vehDet.PDL;
            ds.Tables[DB_TABLE_DET].Rows[0]["PSteering"] = veh.vehDet.PSteering;
            ds.Tables[DB_TABLE_DET].Rows[0]["PSeatD"] = veh.vehDet.PSeatD;
            ds.Tables[DB_TABLE_DET].Rows[0]["PSeatP"] = veh.vehDet.PSeatP;
            ds.Tables[DB_TABLE_DET].Rows[0]["PW"] = veh.vehDet.PW;
            ds.Tables[DB_TABLE_DET].Rows[0]["Tilt"] = veh.vehDet.Tilt;
            ds.Tables[DB_TABLE_DET].Rows[0]["AMFM"] = veh.vehDet.AMFM;
            ds.Tables[DB_TABLE_DET].Rows[0]["Cassette"] = veh.vehDet.Cassette;
            ds.Tables[DB_TABLE_DET].Rows[0]["CD"] = veh.vehDet.CD;
            ds.Tables[DB_TABLE_DET].Rows[0]["CDM"] = veh.vehDet.CDM;
            ds.Tables[DB_TABLE_DET].Rows[0]["DVD"] = veh.vehDet.DVD;
            ds.Tables[DB_TABLE_DET].Rows[0]["PremiumSound"] = veh.vehDet.PremiumSound;
            ds.Tables[DB_TABLE_DET].Rows[0]["SunRoof"] = veh.vehDet.SunRoof;
            ds.Tables[DB_TABLE_DET].Rows[0]["MoonRoof"] = veh.vehDet.MoonRoof;
            ds.Tables[DB_TABLE_DET].Rows[0]["FlipUpRoof"] = veh.vehDet.FlipUpRoof;
            ds.Tables[DB_TABLE_DET].Rows[0]["Spoiler"] = veh.vehDet.Spoiler;
            ds.Tables[DB_TABLE_DET].Rows[0]["PremiumWheels"] = veh.vehDet.PremiumWheels;
            ds.Tables[DB_TABLE_DET].Rows[0]["NavSystem"] = veh.vehDet.NavSystem;
            ds.Tables[DB_TABLE_DET].Rows[0]["Telephone"] = veh.vehDet.Telephone;
            ds.Tables[DB_TABLE_DET].Rows[0]["IPod"] = veh.vehDet.IPod;
            ds.Tables[DB_TABLE_DET].Rows[0]["Stability"] = veh.vehDet.Stability;
            ds.Tables[DB_TABLE_DET].Rows[0]["RearCamera"] = veh.vehDet.RearCamera;
            ds.Tables[DB_TABLE_DET].Rows[0]["SideCamera"] = veh.vehDet.SideCamera;
            ds.Tables[DB_TABLE_DET].Rows[0]["TPMS"] = veh.vehDet.TPMS;
            ds.Tables[DB_TABLE_DET].Rows[0]["Leather"] = veh.vehDet.Leather;
            ds.Tables[DB_TABLE_DET].Rows[0]["XMRadio"] = veh.vehDet.XMRadio;
            ds.Tables[DB_TABLE_DET].Rows[0]["Bluetooth"] = veh.vehDet.Bluetooth;
            ds.Tables[DB_TABLE_DET].Rows[0]["Towing"] = veh.vehDet.Towing;
            ds.Tables[DB_TABLE_DET].Rows[0]["OnStar"] = veh.vehDet.OnStar;
            ds.Tables[DB_TABLE_DET].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_DET].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(veh.vehDet.Updated);
        }

        /// <summary>
        /// Sets MyCarFax and stamps Updated on the vehicle row in both the main and history
        /// databases. The date syntax is chosen from cnn alone, and the same text goes to cnnHx.
        /// DateTime.Now becomes text in the current culture's default format. The true result does
        /// not depend on what either ExecuteQuery call did.
        /// </summary>
        public bool ChangeMyCarFaxState(int CID, int CompanyID, int VehicleID,
                int MyCarFaxState, OleDbConnection cnn, OleDbConnection cnnHx,
                    bool Web, ref string err)
        {
            string sqlCmd = null;
            // Shared key filter. All three values are ints concatenated directly into the
            // statement.
            string where = " WHERE CID = " + CID + " AND CompanyID = " +
                CompanyID + " AND VehicleID = " + VehicleID;
            // A connection string containing SQLOLEDB selects SQL Server syntax, CONVERT(DATETIME,
            // '...'); any other connection gets a #...# date literal.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sqlCmd = "UPDATE tblVehicle SET MyCarFax = " + MyCarFaxState +
                    ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            }
            else
            {
                sqlCmd = "UPDATE tblVehicle SET MyCarFax = " + MyCarFaxState +
                    ", Updated = #" + DateTime.Now + "# " + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Asks CheckSQLTrue whether a SELECT on tblVehicle keyed by CID, CompanyID and CustID
        /// finds anything, i.e. whether that customer has a vehicle at this location.
        /// </summary>
        public bool CheckCustVehicleExist(int CID, int CompanyID, int CustID, 
                    OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND " + 
                "CompanyID = " + CompanyID + " AND CustID = " + CustID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Looks for another vehicle with the same license. With AllLoc the search spans every
        /// vehicle under the CID, whatever the customer or location. Otherwise it is limited to
        /// vehicles of veh's customer, without a CompanyID test. The NOT VehicleID clause stops the
        /// vehicle being edited from matching itself.
        /// </summary>
        public bool CheckDupLic(int CID, Vehicle veh, bool AllLoc, OleDbConnection cnn,
                    bool Web, ref string err)
        {
            string sqlCmd = null;
            if (AllLoc)
            {
                sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "License = '" + SqlText(veh.talviTia.License) + "' AND NOT VehicleID = " + veh.VehicleID;
            }
            else
            {
                sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "License = '" + SqlText(veh.talviTia.License) + "' AND CustID = " + veh.cust.CustID +
                    " AND NOT VehicleID = " + veh.VehicleID;
            }
            return pub.sdr_sql.CheckSQLTrue(CID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Same two search scopes as CheckDupLic, applied to VIN. SqlText doubles any apostrophes
        /// before the VIN is quoted into the statement.
        /// </summary>
        public bool CheckDupVIN(int CID, Vehicle veh, bool AllLoc, OleDbConnection cnn,
                    bool Web, ref string err)
        {
            string sqlCmd = null;
            if (AllLoc)
            {
                sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "VIN = '" + SqlText(veh.talviTia.VIN) + "' AND NOT VehicleID = " + veh.VehicleID;
            }
            else
            {
                sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "VIN = '" + SqlText(veh.talviTia.VIN) + "' AND CustID = " + veh.cust.CustID + 
                    " AND NOT VehicleID = " + veh.VehicleID;
            }
            return pub.sdr_sql.CheckSQLTrue(CID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Asks CheckSQLTrue whether tblROList holds any row for this vehicle. The location is
        /// matched through the CustCoID column rather than CompanyID.
        /// </summary>
        public bool CheckVehicleNew(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, 
                    bool Web, ref string err)
        {
            string sqlCmd = "SELECT * FROM tblROList WHERE CID = " + CID + " AND VehicleID = " +
                VehicleID + " AND CustCoID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// True when CheckSQLTrue finds a tblROList row whose CID, CustCoID and VehicleID match the
        /// arguments.
        /// </summary>
        public bool CheckVehicleRO(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CustCoID = " +
                CompanyID + " AND VehicleID = " + VehicleID;
            return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Removes a vehicle and its dependent rows across three databases. Photo pictures go on
        /// cnnImg, photos and tblServRemLabor rows on cnnHx, then the detail and vehicle rows on
        /// cnn, and finally the vehicle row on cnnHx. Every statement uses the same key filter.
        /// MergeVehicle and TransferVehicle call this last, after re-keying dependents, so only
        /// rows still under the old keys go. Returns true whatever the statements did.
        /// </summary>
        public bool DeleteVehicle(int CID, int CompanyID, int VehicleID, OleDbConnection cnn,
                    OleDbConnection cnnHx, OleDbConnection cnnImg, bool Web, ref string err)
        {
            string sqlCmd = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND VehicleID = " + VehicleID;

            sqlCmd = "DELETE FROM tblVehPhotoPic " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnImg, false, Web, ref err);
            sqlCmd = "DELETE FROM tblVehPhoto " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);
            sqlCmd = "DELETE FROM tblServRemLabor " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

            // The tblVehDet row is removed before the tblVehicle row on the main connection.
            sqlCmd = "DELETE FROM tblVehDet " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
            sqlCmd = "DELETE FROM tblVehicle " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);

            // Sends the tblVehicle DELETE, still in sqlCmd, to the history connection as well,
            // where SaveVehicle also keeps a copy of the row.
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Loads one vehicle by its full key and, when GetDetail is set, its tblVehDet row too. If
        /// no row matches, the result is a default Vehicle with VehicleID 0 and null strings. If an
        /// error is trapped, whatever was filled so far is still returned.
        /// </summary>
        public Vehicle GetVehicle(int CID, int CompanyID, int VehicleID, bool GetDetail,
            OleDbConnection cnn, bool Web, ref string err)
        {
            Vehicle veh = new Vehicle();
            bool opened = false;
            string sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND CompanyID = " +
                    CompanyID + " AND VehicleID = " + VehicleID;
            try
            {
                // OpenCnn and the CloseCnn call in finally share the opened flag, so closing runs
                // even when the read throws.
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetVehicleDataSet(ref veh, dr);
                    // GetVehDet builds its own query from the CompanyID and VehicleID just read
                    // into veh.
                    if (GetDetail)
                        GetVehDet(CID, CompanyID, ref veh, cnn, Web, ref err);
                    // Stops after the first match, so only one row is ever copied.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, false);
            }
            return veh;
        }

        /// <summary>
        /// Returns every vehicle of one customer at one location. The result is null, not an empty
        /// array, when nothing matches or an error is trapped, so callers must check for null.
        /// </summary>
        public Vehicle[] GetVehicleArray(int CID, int CompanyID, int CustID, OleDbConnection cnn,
                    bool Web, ref string err)
        {
            Vehicle[] veh = null;
            bool opened = false;
            string sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND CompanyID = " +
                    CompanyID + " AND CustID = " + CustID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // GetDataReaderCount gives the size of the array. ExecuteReader then runs the
                // query again and the fresh reader supplies the rows, so Record runs from 0 to
                // RecCount - 1.
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    veh = new Vehicle[RecCount];
                    int Record = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetVehicleDataSet(ref veh[Record], dr);
                        Record++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, false);
            }
            return veh;
        }

        /// <summary>
        /// Builds the vehicle report list from tblCustomer joined to tblVehicle on CustID and
        /// CompanyID. The caller's where and order are appended raw after WHERE tblVehicle.CID = n,
        /// so where must begin with AND, as the fragments from GetVehicleReportSQL and
        /// GetVehicleReportDateSQL do. With Web false a progress form under Owner tracks the rows
        /// read. The result is null when no rows match or an error is trapped.
        /// </summary>
        public Vehicle[] GetVehicleArrayReport(System.Windows.Forms.Form Owner,
                int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            Vehicle[] veh = null;
            bool opened = false;
            // This column list is exactly what the join overload of GetVehicleDataSetReport reads;
            // a column read there must also appear here.
            string sqlCmd = "SELECT tblVehicle.CompanyID, FirstName, LastName, Co, UseCoName, Home, WorkPhone, Ext, Cell, " +
                    "ModelYear, Make, Model, Submodel, Body, Engine, VIN, SOC, License, Mileage, Comments, tblVehicle.Active, " +
                    "LSD, LSM, NSD, NSM FROM tblCustomer INNER JOIN tblVehicle ON (tblCustomer.CustID = tblVehicle.CustID) " +
                    "AND (tblCustomer.CompanyID = tblVehicle.CompanyID) WHERE tblVehicle.CID = " + CID +
                    where + order;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    veh = new Vehicle[RecCount];

                    // The progress form lives in pub.fStatus. It is created here with Maximum set
                    // to the row count, then closed, disposed and cleared after the loop.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = RecCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        System.Windows.Forms.Application.DoEvents();
                    }

                    int Record = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // veh[Record].cust and veh[Record] are passed separately so the customer
                        // fields land in the array element itself.
                        GetVehicleDataSetReport(ref veh[Record].cust, ref veh[Record], dr);
                        Record++;

                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = Record;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The percentage is the current value over Maximum times 100 with no
                            // decimals, e.g. 37 of 150 rows gives 24.67, shown as 25%.
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / 
                                            pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            // DoEvents lets the form repaint inside the loop, and the wait cursor
                            // is set again on each pass.
                            System.Windows.Forms.Application.DoEvents();
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        }
                    }
                    dr.Close();

                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, false);
            }
            return veh;
        }

        /// <summary>
        /// Counts vehicles at three scopes. CID 0 counts the whole table; a nonzero CID with
        /// CompanyID 0 counts every location of that CID; both nonzero count one location. The
        /// count is aliased Total for GetCount.
        /// </summary>
        public int GetVehicleCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                    sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehicle WHERE CID = " + CID + 
                        " AND CompanyID = " + CompanyID;
                else
                    sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehicle WHERE CID = " + CID;
            }
            else
            {
                sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehicle";
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Reads only year, make, model and license of one vehicle, copied by the four-field
        /// GetVehicleDataSetReport through pub.cVehicle. If nothing matches, the result is a
        /// default Vehicle.
        /// </summary>
        public Vehicle GetVehicleForReport(int CID, int CompanyID, int VehicleID, OleDbConnection cnn,
                bool Web, ref string err)
        {
            Vehicle veh = new Vehicle();
            bool opened = false;
            string sqlCmd = "SELECT ModelYear, Make, Model, License FROM tblVehicle WHERE " +
                    "CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    pub.cVehicle.GetVehicleDataSetReport(ref veh, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
            }
            return veh;
        }

        /// <summary>
        /// Builds the vehicle list query for the grid fill methods. A non-null Wildcard switches to
        /// free-text search: SelCrit is discarded and no customer, active or location filter
        /// applies, so every vehicle under the CID is searched. Otherwise CustID -1 means every
        /// customer, ShowInactive false hides rows whose Active is 0, and AllLoc false keeps the
        /// given location plus shared CompanyID 0. SelCrit is appended raw after the WHERE text.
        /// </summary>
        private string GetVehicleSQL(int CID, int CompanyID, int CustID,
                    bool AllLoc, bool ShowInactive, string SelCrit, string Wildcard)
        {
            string sqlCmd = null;
            string where = " WHERE CID = " + CID;

            if (Wildcard != null)
            {
                SelCrit = null;
                // The wildcard has its apostrophes doubled and is wrapped in %...% for each
                // column, so it matches anywhere inside the value. Numeric and date columns such
                // as ModelYear and LSD are compared with LIKE too, e.g. 20 matches ModelYear 2015.
                Wildcard = SqlText(Wildcard);
                where += " AND (" + 
                        "ModelYear LIKE '%" + Wildcard + "%' OR " +
                        "Make LIKE '%" + Wildcard + "%' OR " +
                        "Model LIKE '%" + Wildcard + "%' OR " +
                        "Submodel LIKE '%" + Wildcard + "%' OR " +
                        "Body LIKE '%" + Wildcard + "%' OR " +
                        "Engine LIKE '%" + Wildcard + "%' OR " +
                        "Mileage LIKE '%" + Wildcard + "%' OR " +
                        "License LIKE '%" + Wildcard + "%' OR " +
                        "VIN LIKE '%" + Wildcard + "%' OR " +
                        "SOC LIKE '%" + Wildcard + "%' OR " +
                        "ProdDate LIKE '%" + Wildcard + "%' OR " +
                        "Color LIKE '%" + Wildcard + "%' OR " +
                        "LSD LIKE '%" + Wildcard + "%' OR " +
                        "LSM LIKE '%" + Wildcard + "%' OR " +
                        "NSD LIKE '%" + Wildcard + "%' OR " +
                        "NSM LIKE '%" + Wildcard + "%' OR " +
                        "Var1Cap LIKE '%" + Wildcard + "%' OR " +
                        "Var1 LIKE '%" + Wildcard + "%' OR " +
                        "Var2Cap LIKE '%" + Wildcard + "%' OR " +
                        "Var2 LIKE '%" + Wildcard + "%'" +
                        ")";
            }
            else
            {
                // Example: CID 5, CompanyID 2, CustID 10, with AllLoc and ShowInactive false,
                // gives WHERE CID = 5 AND CustID = 10 AND NOT Active = 0 AND (CompanyID = 0 OR
                // CompanyID = 2).
                if (CustID != -1)
                    where += " AND CustID = " + CustID;
                if (!ShowInactive)
                    where += " AND NOT Active = 0";
                if (!AllLoc)
                    where += " AND (CompanyID = 0 OR CompanyID = " + CompanyID + ") ";
            }
            // Only these columns are selected, so grid rows built from this query carry no
            // Comments, Notes or detail data.
            sqlCmd = "SELECT VehicleID, CompanyID, CustID, ModelYear, Make, Model, Submodel, " +
                "Body, Engine, Mileage, License, VIN, SOC, ProdDate, Color, LSD, LSM, NSD, NSM, " +
                "Var1Cap, Var1, Var2Cap, Var2, Active, MyCarFax FROM tblVehicle " + where + SelCrit;

            return sqlCmd;
        }

        /// <summary>
        /// Fills Var1 and Var2, each sorted, with the distinct non-null values stored in those
        /// columns for the CID. CompanyID -1 takes every location; any other value takes that
        /// location plus shared CompanyID 0. If a query returns no rows, its array is left as the
        /// caller passed it rather than set to empty.
        /// </summary>
        public void GetVehicleVarArray(int CID, int CompanyID, ref string[] Var1, ref string[] Var2,
                OleDbConnection cnn, bool Web, ref string err)
        {
            bool opened = false;
            string sqlCmd = null;
            if (CompanyID == -1)
            {
                sqlCmd = "SELECT DISTINCT Var1 FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "Var1 IS NOT NULL ORDER BY Var1";
            }
            else
            {
                sqlCmd = "SELECT DISTINCT Var1 FROM tblVehicle WHERE CID = " + CID + " AND " +
                    "Var1 IS NOT NULL AND (CompanyID = 0 OR CompanyID = " + CompanyID + ") ORDER BY Var1";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    Var1 = new string[RecCount];

                    int Record = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Var1[Record] = dr["Var1"].ToString();
                        Record++;
                    }
                    dr.Close();
                }
                
                // The second query reuses the open connection and repeats the count-then-reread
                // pattern for Var2.
                if (CompanyID == -1)
                {
                    sqlCmd = "SELECT DISTINCT Var2 FROM tblVehicle WHERE CID = " + CID + " AND " +
                        "Var2 IS NOT NULL ORDER BY Var2";
                }
                else
                {
                    sqlCmd = "SELECT DISTINCT Var2 FROM tblVehicle WHERE CID = " + CID + " AND " +
                        "Var2 IS NOT NULL AND (CompanyID = 0 OR CompanyID = " + CompanyID + ") ORDER BY Var2";
                }
                cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                dr = cmd.ExecuteReader();
                RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    Var2 = new string[RecCount];

                    int Record = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Var2[Record] = dr["Var2"].ToString();
                        Record++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
            }
        }

        /// <summary>
        /// Reads only CompanyID, VehicleID, MyCarFax and VIN; every other field of the returned
        /// struct keeps its default.
        /// </summary>
        public Vehicle GetMyCarFaxVehicle(int CID, int CompanyID, int VehicleID,
            OleDbConnection cnn, bool Web, ref string err)
        {
            Vehicle veh = new Vehicle();
            bool opened = false;
            string sqlCmd = "SELECT CompanyID, VehicleID, MyCarFax, VIN FROM tblVehicle WHERE " +
                    "CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    veh.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                    veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
                    veh.MyCarFax = Convert.ToInt32(dr["MyCarFax"]);
                    veh.talviTia.VIN = dr["VIN"].ToString();
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, false);
            }
            return veh;
        }

        /// <summary>
        /// Desktop grid fill: builds the list query with no extra criteria and hands it to PopDGV
        /// with the caller's DataSet and DataView.
        /// </summary>
        public bool PopVehicleDGV(int CID, int CompanyID, int CustID, 
                bool AllLoc, bool ShowInactive, string Wildcard, ref System.Data.DataSet ds,
                ref System.Data.DataView dv, OleDbConnection cnn)
        {
            string sqlCmd = GetVehicleSQL(CID, CompanyID, CustID, AllLoc, ShowInactive, null, Wildcard);
            return pub.sdr_sql.PopDGV(CID, CompanyID, sqlCmd, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Web grid fill: SelCrit goes into the SQL and also to PopGV, which receives Sort as well
        /// and Count by ref.
        /// </summary>
        public void PopVehicleGV(int CID, int CompanyID, int CustID,
                    bool AllLoc, bool ShowInactive, string SelCrit, string Sort, string Wildcard,
                    ref int Count, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            string sqlCmd = GetVehicleSQL(CID, CompanyID, CustID, AllLoc, ShowInactive, SelCrit, Wildcard);
            pub.sdr_sql.PopGV(CID, CompanyID, sqlCmd, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Sets AlldataVehID to 0 and stamps Updated on the main connection only; the history copy
        /// of the row is not changed. Returns true whatever the update did.
        /// </summary>
        public bool RemoveAlldataVehID(int CID, int CompanyID, int VehicleID, 
            OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND VehicleID = " + VehicleID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sqlCmd = "UPDATE tblVehicle SET AlldataVehID = 0, Updated = CONVERT(DATETIME, '" +
                    DateTime.Now + "') " + where;
            }
            else
            {
                sqlCmd = "UPDATE tblVehicle SET AlldataVehID = 0, Updated = #" + DateTime.Now + "# " + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Inserts or updates a vehicle in both the main and history databases, and with SaveDetail
        /// its tblVehDet row on the main connection. VehicleID 0 marks a new vehicle, which gets
        /// CID, CompanyID, the next VehicleID and a CRMVehID; veh is by ref, so the caller sees
        /// them. Each database gets its own DataSet, adapter and command builder, so each decides
        /// separately between insert and update. Returns true unless an exception reached the
        /// catch.
        /// </summary>
        public bool SaveVehicle(int CID, int CompanyID, ref Vehicle veh, 
                bool SaveDetail, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool opened = false;
            bool openedStats = false;
            string sqlCmd = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, false);
                if (veh.VehicleID == 0)
                {
                    veh.CID = CID;
                    veh.CompanyID = CompanyID;
                    // GetMaxID is given both connections and its result is raised by one. A stored
                    // maximum of 41 with CompanyID 3 gives VehicleID 42 and CRMVehID "3-42".
                    veh.VehicleID = pub.sdr_sql.GetMaxID(CID, veh.CompanyID,
                         DB_TABLE, "VehicleID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                    veh.CRMVehID = veh.CompanyID + "-" + veh.VehicleID;
                }

                // The SELECT uses veh.CompanyID, which for an existing vehicle may differ from the
                // CompanyID argument.
                sqlCmd = "SELECT * FROM tblVehicle WHERE CID = " + CID + " AND CompanyID = " +
                   veh.CompanyID + " AND VehicleID = " + veh.VehicleID;

                System.Data.DataSet ds = new System.Data.DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sqlCmd, cnn);
                // The command builder generates INSERT and UPDATE commands from this SELECT, which
                // is why the row is read with SELECT * and keyed by all three ID columns.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);

                PopVehicleDataSet(ref ds, veh, Web);
                // Update writes through the main connection. Whether it inserts or updates follows
                // from whether Fill returned a row.
                da.Update(ds, DB_TABLE);

                // The same values are written to the history connection with fresh objects. If the
                // history copy is missing it is inserted there, even when the main row already
                // existed.
                ds = new System.Data.DataSet();
                da = new OleDbDataAdapter(sqlCmd, cnnHx);
                cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);

                PopVehicleDataSet(ref ds, veh, Web);
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                // Detail is saved under the CompanyID argument, which SaveVehDet also uses as the
                // tblVehDet location key.
                if (SaveDetail)
                    SaveVehDet(CID, CompanyID, ref veh, cnn, Web, ref err);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref openedStats, Web);
            }
            return false;
        }

        /// <summary>
        /// Reads the first tblVehDet row for veh's own CompanyID and VehicleID into veh. The
        /// CompanyID argument is used only when an error is reported. With no row, veh keeps
        /// whatever detail values it already had.
        /// </summary>
        public void GetVehDet(int CID, int CompanyID, ref Vehicle veh,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool opened = false;
            string sqlCmd = "SELECT * FROM tblVehDet WHERE CID = " + CID + " AND CompanyID = " + veh.CompanyID + 
                " AND VehicleID = " + veh.VehicleID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetVehDetDataSet(ref veh, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
            }
        }

        /// <summary>
        /// Same three scopes as GetVehicleCount, counted on tblVehDet.
        /// </summary>
        public int GetVehDetCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                    sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehDet WHERE CID = " + CID +
                        " AND CompanyID = " + CompanyID;
                else
                    sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehDet WHERE CID = " + CID;
            }
            else
            {
                sqlCmd = "SELECT COUNT(VehicleID) AS Total FROM tblVehDet";
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sqlCmd, cnn, Web, ref err);
        }

        /// <summary>
        /// Writes veh's detail to the main connection only. veh.VehicleID must already be assigned,
        /// as it is when SaveVehicle calls this after saving the vehicle row. Returns true unless
        /// an exception was trapped.
        /// </summary>
        public bool SaveVehDet(int CID, int CompanyID, ref Vehicle veh, OleDbConnection cnn, bool Web, ref string err)
        {
            bool opened = false;
            string sqlCmd = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, false);
                sqlCmd = "SELECT * FROM tblVehDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + 
                    " AND VehicleID = " + veh.VehicleID;
                // Forcing the detail keys here keeps them in step with the vehicle even when the
                // caller left them at 0, as TransferVehicle does with vehDet.VehicleID before
                // SaveVehicle assigns the real ID.
                veh.vehDet.CID = CID;
                veh.vehDet.CompanyID = CompanyID;
                veh.vehDet.VehicleID = veh.VehicleID;

                System.Data.DataSet ds = new System.Data.DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sqlCmd, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE_DET);

                // With no existing row, PopVehDetDataSet adds one and Update inserts it; otherwise
                // the fetched row is updated in place.
                PopVehDetDataSet(ref ds, veh, Web);
                da.Update(ds, DB_TABLE_DET);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
            }
            return false;
        }

        /// <summary>
        /// Decides from the history list whether the vehicle has changed hands. The last entry
        /// returned by GetHistoryListArrayForMerge counts as sold when its customer or customer
        /// location differs from the original OGCustID or OGCustCoID. A null list gives false.
        /// </summary>
        private bool CheckVehicleSold(int CID, int CompanyID, int VehicleID, 
                OleDbConnection cnn, bool Web, ref string err)
        {
            bool Sold = false;
            cHistoryList.HistoryList[] hist = pub.cHistoryList.GetHistoryListArrayForMerge(CID, CompanyID, VehicleID,
                                        cnn, Web, ref err);
            if (hist != null)
            {
                // Only the last element is checked: CustID 10 with OGCustID 7 means sold, while
                // matching values at both levels mean not sold.
                if (hist[hist.Length - 1].CustID != hist[hist.Length - 1].OGCustID ||
                    hist[hist.Length - 1].CustCoID != hist[hist.Length - 1].OGCustCoID)
                    Sold = true;
            }
            return Sold;
        }

        /// <summary>
        /// Folds the old vehicle (OldVehicleID at OldCustCoID) into an existing one (NewVehicleID
        /// at NewCustCoID) by re-keying every dependent row, then deletes the old vehicle. All
        /// three connections are opened together and closed in finally. Re-keying precedes
        /// DeleteVehicle because that call removes photos and tblServRemLabor rows still under the
        /// old keys. Returns true only if nothing threw.
        /// </summary>
        public bool MergeVehicle(int CID, int CompanyID, int CustID, int OldVehicleID, int OldCustCoID,
                int NewVehicleID, int NewCustCoID, bool FirstLast, OleDbConnection cnn,
                OleDbConnection cnnHx, OleDbConnection cnnImg, bool Web, ref string err)
        {
            string sqlCmd = null;
            bool opened = false;
            bool openedHx = false;
            bool openedImg = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref openedHx, Web);
                pub.sdr_sql.OpenCnn(cnnImg, ref openedImg, Web);

                // Three SET/WHERE pairs, because the tables name the location column differently:
                // CustCoID in tblHistoryList, tblROList, tblSchedule and tblOrders, VehicleCoID in
                // tblRORevise, and CompanyID in tblServRemLabor and the photo tables.
                string newSet = " SET VehicleID = " + NewVehicleID + ", CustCoID = " + NewCustCoID;
                string oldWhere = " WHERE CID = " + CID + " AND VehicleID = " + OldVehicleID +
                    " AND CustCoID = " + OldCustCoID;

                string newSet1 = " SET VehicleID = " + NewVehicleID + ", VehicleCoID = " + NewCustCoID;
                string oldWhere1 = " WHERE CID = " + CID + " AND VehicleID = " + OldVehicleID +
                    " AND VehicleCoID = " + OldCustCoID;

                string newSet2 = " SET VehicleID = " + NewVehicleID + ", CompanyID = " + NewCustCoID;
                string oldWhere2 = " WHERE CID = " + CID + " AND VehicleID = " + OldVehicleID +
                    " AND CompanyID = " + OldCustCoID;

                // The target customer and vehicle are read before any update, so their display
                // strings can be written into tblSchedule and tblOrders. GetVehicle is asked for
                // no detail.
                cCust.Customer cust = pub.cCust.GetCust(CID, NewCustCoID, CustID, cnn, Web, ref err);
                cVehicle.Vehicle veh = pub.cVehicle.GetVehicle(CID, NewCustCoID, NewVehicleID, false, cnn, Web, ref err);

                // Each statement picks its date syntax from cnn, even when it goes to cnnHx or
                // cnnImg.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblHistoryList " + newSet +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblHistoryList " + newSet + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere;
                }
                // tblHistoryList is updated on the history connection only. tblROList, tblRORevise
                // and tblOrders are updated on both main and history.
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblROList " + newSet +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblROList " + newSet + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblRORevise " + newSet1 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere1;
                }
                else
                {
                    sqlCmd = "UPDATE tblRORevise " + newSet1 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere1;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // Schedule rows also get the customer text from GetCustString and the short
                    // year-make-model text of the target vehicle, each with apostrophes doubled.
                    sqlCmd = "UPDATE tblSchedule " + newSet +
                            ", Customer = '" + SqlText(pub.cCust.GetCustString(cust, FirstLast)) + "', Vehicle = '" +
                            SqlText(GetVehicleString(veh, true)) + "', Updated = CONVERT(DATETIME, '" + DateTime.Now +
                            "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblSchedule " + newSet + ", Customer = '" + SqlText(pub.cCust.GetCustString(cust, FirstLast)) +
                        "', Vehicle = '" + SqlText(GetVehicleString(veh, true)) + "', Updated = #" + DateTime.Now + "#" + oldWhere;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblOrders " + newSet +
                            ", Customer = '" + SqlText(pub.cCust.GetCustString(cust, FirstLast)) + "', Vehicle = '" +
                            SqlText(GetVehicleString(veh, true)) + "', Updated = CONVERT(DATETIME, '" + DateTime.Now +
                            "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblOrders " + newSet + ", Customer = '" + SqlText(pub.cCust.GetCustString(cust, FirstLast)) +
                        "', Vehicle = '" + SqlText(GetVehicleString(veh, true)) + "', Updated = #" + DateTime.Now + "#" + oldWhere;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblServRemLabor " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblServRemLabor " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblVehPhoto " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblVehPhoto " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblVehPhotoPic " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblVehPhotoPic " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnImg, false, Web, ref err);

                // The old location and ID go to DeleteVehicle once every dependent row has been
                // moved.
                DeleteVehicle(CID, OldCustCoID, OldVehicleID, cnn, cnnHx, cnnImg, Web, ref err);

                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref openedHx, Web);
                pub.sdr_sql.CloseCnn(cnnImg, ref openedImg, Web);
            }
            return false;
        }

        /// <summary>
        /// Moves a vehicle to another customer by saving a copy under a new VehicleID at
        /// NewCustCoID, re-keying dependents from (VehicleID, VehCoID) to the copy, then deleting
        /// the original. On a sale (SellVehicle) only history rows without a payment and tblROList
        /// rows move. Otherwise payments move as well, and an unsold vehicle also has its
        /// original-owner columns reset to the new customer. Returns true only if no exception
        /// reached the catch.
        /// </summary>
        public bool TransferVehicle(int CID, int CompanyID, bool SellVehicle,
              int VehicleID, int VehCoID, int NewCustID, int NewCustCoID, bool FirstLast, OleDbConnection cnn,
                OleDbConnection cnnHx, OleDbConnection cnnImg, bool Web, ref string err)
        {
            string sqlCmd = null;
            bool opened = false;
            bool openedHx = false;
            bool openedImg = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref opened, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref openedHx, Web);
                pub.sdr_sql.OpenCnn(cnnImg, ref openedImg, Web);

                cCust.Customer newCust = pub.cCust.GetCust(CID, NewCustCoID, NewCustID, cnn, Web, ref err);
                // The full record with detail is loaded, then its keys are cleared so SaveVehicle
                // treats it as new. VehicleID 0 makes SaveVehicle assign the next ID and a
                // CRMVehID, and SaveDetail true copies the detail row too.
                Vehicle veh = pub.cVehicle.GetVehicle(CID, VehCoID, VehicleID, true, cnn, Web, ref err);
                veh.CID = CID;
                veh.CompanyID = NewCustCoID;
                veh.VehicleID = 0;
                veh.cust.CustID = NewCustID;
                veh.vehDet.VehicleID = 0;
                veh.vehDet.CompanyID = NewCustCoID;
                pub.cVehicle.SaveVehicle(CID, veh.CompanyID, ref veh, true, cnn, cnnHx, Web, ref err);

                // Read after SaveVehicle, because that by-ref call wrote the assigned ID back into
                // veh.
                int NewVehID = veh.VehicleID;

                // newSet also moves CustID. newSet1 and newSet2 serve the tables keyed by
                // VehicleCoID and CompanyID, as in MergeVehicle.
                string newSet = " SET CustID = " + NewCustID + ", VehicleID = " + NewVehID + ", CustCoID = " + NewCustCoID;
                string oldWhere = " WHERE CID = " + CID + " AND VehicleID = " + VehicleID + " AND CustCoID = " + VehCoID;

                string newSet1 = " SET VehicleID = " + NewVehID + ", VehicleCoID = " + NewCustCoID;
                string oldWhere1 = " WHERE CID = " + CID + " AND VehicleID = " + VehicleID +
                    " AND VehicleCoID = " + VehCoID;

                string newSet2 = " SET VehicleID = " + NewVehID + ", CompanyID = " + NewCustCoID;
                string oldWhere2 = " WHERE CID = " + CID + " AND VehicleID = " + VehicleID +
                    " AND CompanyID = " + VehCoID;

                string newSet3 = null;
                // CheckVehicleSold reads the history before any of it changes. For a vehicle never
                // sold, newSet3 also rewrites OGCustID and OGCustCoID so the new customer becomes
                // the original owner; for a sold one those columns keep the earlier owner.
                if (!CheckVehicleSold(CID, CompanyID, VehicleID, cnnHx, Web, ref err))
                    newSet3 = " SET CustID = " + NewCustID + ", VehicleID = " + NewVehID + ", CustCoID = " + NewCustCoID +
                        ", OGCustID = " + NewCustID + ", OGCustCoID = " + NewCustCoID;
                else
                    newSet3 = " SET CustID = " + NewCustID + ", VehicleID = " + NewVehID + ", CustCoID = " + NewCustCoID;
                string oldWhere3 = " WHERE CID = " + CID + " AND VehicleID = " + VehicleID + " AND CustCoID = " + VehCoID;

                // TransferPayments runs before tblROList is updated because its query joins
                // tblROList on the old VehicleID and CustCoID, which those rows would no longer
                // carry afterwards.
                if (!SellVehicle)
                    TransferPayments(CID, CompanyID, VehicleID, VehCoID, NewCustID, NewCustCoID, NewVehID,
                        cnnHx, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblSchedule " + newSet +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblSchedule " + newSet + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);

                if (SellVehicle)
                {
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        // On a sale only history rows with PaymentID 0 follow the vehicle; rows
                        // tied to a payment keep the old keys.
                        sqlCmd = "UPDATE tblHistoryList " + newSet +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere + " AND PaymentID = 0";
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblHistoryList " + newSet + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere + " AND PaymentID = 0";
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        sqlCmd = "UPDATE tblROList " + newSet +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere;
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblROList " + newSet + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere;
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);
                }
                else
                {
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        sqlCmd = "UPDATE tblHistoryList " + newSet3 +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere3 + " AND PaymentID = 0";
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblHistoryList " + newSet3 + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere3 + " AND PaymentID = 0";
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        sqlCmd = "UPDATE tblROList " + newSet3 +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere3;
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblROList " + newSet3 + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere3;
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);
                }

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblRORevise " + newSet1 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere1;
                }
                else
                {
                    sqlCmd = "UPDATE tblRORevise " + newSet1 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere1;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblServRemLabor " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblServRemLabor " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblVehPhoto " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblVehPhoto " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblVehPhotoPic " + newSet2 +
                            ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere2;
                }
                else
                {
                    sqlCmd = "UPDATE tblVehPhotoPic " + newSet2 + ", Updated = #" +
                          DateTime.Now + "#" + oldWhere2;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnImg, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    sqlCmd = "UPDATE tblOrders " + newSet +
                            ", Customer = '" + SqlText(pub.cCust.GetCustString(newCust, FirstLast)) + "', Vehicle = '" +
                            SqlText(GetVehicleString(veh, true)) + "', Updated = CONVERT(DATETIME, '" + DateTime.Now +
                            "')" + oldWhere;
                }
                else
                {
                    sqlCmd = "UPDATE tblOrders " + newSet + ", Customer = '" + SqlText(pub.cCust.GetCustString(newCust, FirstLast)) +
                        "', Vehicle = '" + SqlText(GetVehicleString(veh, true)) + "', Updated = #" + DateTime.Now + "#" + oldWhere;
                }
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnnHx, false, Web, ref err);

                // The original goes last, after every dependent row has been moved to NewVehID.
                DeleteVehicle(CID, VehCoID, VehicleID, cnn, cnnHx, cnnImg, Web, ref err);

                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref openedHx, Web);
                pub.sdr_sql.CloseCnn(cnnImg, ref openedImg, Web);
            }
            return false;
        }

        /// <summary>
        /// For each payment linked through tblROList to the old vehicle, moves the payment to the
        /// new customer, and moves payment-linked history rows to the new customer and vehicle with
        /// the original-owner columns reset. It never opens cnn, so the connection must already be
        /// open; TransferVehicle opens its history connection and passes it here. Errors are
        /// trapped with no finally, leaving closing to the caller.
        /// </summary>
        public void TransferPayments(int CID, int CompanyID, int VehicleID, int VehCoID,
            int NewCustID, int NewCustCoID, int NewVehID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlCmd = "SELECT tblPayment.PaymentID, tblPayment.CompanyID FROM tblPayment INNER JOIN " +
                   "tblROList ON (tblPayment.PaymentID = tblROList.PaymentID) AND " +
                   "(tblPayment.CompanyID = tblROList.CompanyID) WHERE VehicleID = " + VehicleID +
                   " AND tblROList.CustCoID = " + VehCoID;
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlCmd, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string newSet = " SET CustID = " + NewCustID + ", CustCoID = " + NewCustCoID;
                    string oldWhere = " WHERE CID = " + CID + " AND PaymentID = " + 
                        Convert.ToInt32(dr["PaymentID"]) + 
                        " AND CompanyID = " + Convert.ToInt32(dr["CompanyID"]);

                    // The history update does not depend on the current payment, so the same text
                    // runs once per payment row. After the first run those rows carry NewVehID and
                    // no longer match oldWhere1, unless NewVehID equals VehicleID.
                    string newSet1 = " SET CustID = " + NewCustID + ", VehicleID = " + NewVehID + 
                        ", CustCoID = " + NewCustCoID + ", OGCustID = " + NewCustID + ", OGCustCoID = " + NewCustCoID;
                    string oldWhere1 = " WHERE CID = " + CID + " AND VehicleID = " + VehicleID +
                        " AND CustCoID = " + VehCoID;

                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        sqlCmd = "UPDATE tblPayment " + newSet +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere;
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblPayment " + newSet + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere;
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);

                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        sqlCmd = "UPDATE tblHistoryList " + newSet1 +
                                ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + oldWhere1 + 
                                " AND NOT PaymentID = 0";
                    }
                    else
                    {
                        sqlCmd = "UPDATE tblHistoryList " + newSet1 + ", Updated = #" +
                              DateTime.Now + "#" + oldWhere1 + " AND NOT PaymentID = 0";
                    }
                    pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlCmd, cnn, false, Web, ref err);
                    
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sqlCmd, Web, ref err);
            }
        }

        /// <summary>
        /// Builds WHERE and ORDER BY text for a query over tblROList joined with tblCustomer,
        /// returned through the ref arguments. Here the text begins with WHERE, unlike the vehicle
        /// report fragments. Rows must be posted between Start and End inclusive, not void, not
        /// cash tickets, match the fleet flag and have ItemCatID 1.
        /// </summary>
        public void GetLOFSQL(int CID, int CompanyID, ref string where, ref string order,
                string Start, string End, int StockedType, bool Fleet, bool AllLoc,
                int[] AllLocCoIDs, OleDbConnection cnn)
        {
            // An AllLocCoIDs list takes priority over AllLoc. Example: no list, AllLoc false, CID
            // 5 and CompanyID 2 give WHERE tblROList.CID = 5 AND (tblROList.CompanyID = 2 OR
            // tblROList.CompanyID = 0).
            if (AllLocCoIDs != null)
                where = " WHERE tblROList.CID = " + CID + 
                    pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", false);
            else
                if (AllLoc)
                    where = " WHERE tblROList.CID = " + CID;
                else
                    where = " WHERE tblROList.CID = " + CID +
                        " AND (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0) ";

            // Start and End are placed as text: apostrophes are doubled inside CONVERT on
            // SQLOLEDB, and # is removed for the #...# literal otherwise.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                where += " AND DatePosted >= CONVERT(DATETIME, '" + SqlText(Start) +
                    "') AND DatePosted <= CONVERT(DATETIME, '" + SqlText(End) + "') ";
            }
            else
            {
                where += " AND DatePosted >= #" + SqlDateLiteral(Start) + "# AND DatePosted <= #" + SqlDateLiteral(End) + "#";
            }

            // Both branches require Void and CashTicket to be 0; only the fleet test flips.
            if (Fleet)
                where += " AND Void = 0 AND tblCustomer.Fleet <> 0 AND CashTicket = 0 ";
            else
                where += " AND Void = 0 AND tblCustomer.Fleet = 0 AND CashTicket = 0 ";

            // StockedType 0 keeps active customers, 1 keeps inactive ones, and any other value
            // adds no active filter.
            switch (StockedType)
            {
                case 0:
                    where += " AND tblCustomer.Active <> 0";
                    break;
                case 1:
                    where += " AND tblCustomer.Active = 0";
                    break;
            }
            where += " AND ItemCatID = 1 ";

            // ROListID after DatePosted gives a fixed order among tickets posted on the same date.
            order = " ORDER BY DatePosted, tblROList.ROListID";
        }

        /// <summary>
        /// Same scope, date, fleet and active filters as GetLOFSQL. The AllLocCoIDs branch also
        /// requires tblROList.CompanyID &gt;= 0, rows need a non-null tblROListDet.Comments, and
        /// output is ordered by DateOut. The query this is appended to must therefore join
        /// tblROListDet.
        /// </summary>
        public void GetRecommendationsSQL(int CID, int CompanyID, ref string where, ref string order,
                string Start, string End, int StockedType, bool Fleet, bool AllLoc, int[] AllLocCoIDs,
                    OleDbConnection cnn)
        {
            if (AllLocCoIDs != null)
                where = " WHERE tblROList.CID = " + CID + " AND tblROList.CompanyID >= 0" +
                    pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblROList", false);
            else
                if (AllLoc)
                    where = " WHERE tblROList.CID = " + CID;
                else
                    where = " WHERE tblROList.CID = " + CID + 
                        " AND (tblROList.CompanyID = " + CompanyID + " OR tblROList.CompanyID = 0) ";

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                where += " AND DatePosted >= CONVERT(DATETIME, '" + SqlText(Start) +
                    "') AND DatePosted <= CONVERT(DATETIME, '" + SqlText(End) + "') ";
            }
            else
            {
                where += " AND DatePosted >= #" + SqlDateLiteral(Start) + "# AND DatePosted <= #" + SqlDateLiteral(End) + "#";
            }

            if (Fleet)
                where += " AND Void = 0 AND tblCustomer.Fleet <> 0 AND CashTicket = 0 ";
            else
                where += " AND Void = 0 AND tblCustomer.Fleet = 0 AND CashTicket = 0 ";

            switch (StockedType)
            {
                case 0:
                    where += " AND tblCustomer.Active <> 0";
                    break;
                case 1:
                    where += " AND tblCustomer.Active = 0";
                    break;
            }
            where += " AND tblROListDet.Comments IS NOT NULL";

            order = " ORDER BY DateOut, tblROList.ROListID";
        }

        /// <summary>
        /// Builds the filter and sort for GetVehicleArrayReport. The fragment starts with AND
        /// because that method already supplies WHERE tblVehicle.CID. Location scope applies to
        /// both the customer and the vehicle CompanyID columns.
        /// </summary>
        public void GetVehicleReportSQL(int CID, int CompanyID, ref string where, ref string order,
            int type, bool Fleet, int StockedType, bool StartsWith, string SelCrit,
                bool SelCrit1, bool SelCrit2, bool SelCrit3, ref string desc, bool AllLoc,
                int[] AllLocCoIDs)
        {
            // With a location list, GetMLReportCompany is applied to both tblCustomer and
            // tblVehicle.
            if (AllLocCoIDs != null)
                where = " AND tblCustomer.CompanyID >= 0 " +
                    pub.cReport.GetMLReportCompany(AllLocCoIDs, "tblCustomer", true) +
                    pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, true);
            else
                if (AllLoc)
                    where = " AND tblCustomer.CompanyID >= 0";
                else
                    where = " AND (tblCustomer.CompanyID = " + CompanyID + 
                        " OR tblCustomer.CompanyID = 0) AND (tblVehicle.CompanyID = " + CompanyID + 
                        " OR tblVehicle.CompanyID = 0)";
            // Fleet picks fleet or non-fleet customers. In this report StockedType tests the
            // vehicle's Active column, not the customer's.
            if (Fleet)
                where += " AND tblCustomer.Fleet <> 0 AND CashTicket = 0 ";
            else
                where += " AND tblCustomer.Fleet = 0 AND CashTicket = 0 ";

            switch (StockedType)
            {
                case 0:
                    where += " AND tblVehicle.Active <> 0";
                    break;
                case 1:
                    where += " AND tblVehicle.Active = 0";
                    break;
            }

            string SelVar = null;
            // A null or empty SelCrit adds no criteria. Otherwise the first set flag picks the
            // field (SelCrit1 ModelYear, SelCrit2 Make, SelCrit3 Model), and GetSelCrit adds the
            // condition and extends desc.
            if (SelCrit != null && SelCrit != "")
            {
                string selField = null;
                if (SelCrit1)
                {
                    selField = "ModelYear";
                    SelVar = rw.dll.Properties.Resources.selCritPartNo;
                }
                else
                    if (SelCrit2)
                    {
                        selField = "Make";
                        SelVar = rw.dll.Properties.Resources.selCritDesc;
                    }
                    else
                        if (SelCrit3)
                        {
                            selField = "Model";
                            SelVar = rw.dll.Properties.Resources.selCritMan;
                        }
                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, selField, SelVar, ref desc);
            }

            // Types 2, 3 and 4 sort first by year, make or model; any other type leaves order as
            // the caller passed it.
            switch (type)
            {
                case 2:
                    order = " ORDER BY ModelYear, tblVehicle.CompanyID, Make, Model";
                    break;
                case 3:
                    order = " ORDER BY Make, tblVehicle.CompanyID, ModelYear, Model";
                    break;
                case 4:
                    order = " ORDER BY Model, tblVehicle.CompanyID, ModelYear, Make";
                    break;
            }
        }

        /// <summary>
        /// Builds the filter and sort for a date-range vehicle report. Type 0 uses LSD and type 1
        /// NSD, each bounded inclusively by Start and End and sorted by that date then location.
        /// Other types add no date range and leave order unchanged. Without AllLoc, unlike
        /// GetVehicleReportSQL, the location match is exact and leaves out CompanyID 0.
        /// </summary>
        public void GetVehicleReportDateSQL(int CID, int CompanyID, ref string where, ref string order,
                bool Fleet, int type, bool StartsWith, string SelCrit, string Start,
                    string End, ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn,
                        bool Web, ref string err)
        {
            // This fragment also starts with AND and repeats the CID test on tblVehicle.
            if (AllLocCoIDs != null)
            {
                where = " AND tblVehicle.CID = " + CID + " " + 
                    pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else
                if (AllLoc)
                    where = " AND tblVehicle.CID = " + CID;
                else
                    where = " AND tblVehicle.CID = " + CID + 
                        " AND tblVehicle.CompanyID = " + CompanyID;

            if (Fleet)
                where += " AND tblCustomer.Fleet <> 0 AND CashTicket = 0 ";
            else
                where += " AND tblCustomer.Fleet = 0 AND CashTicket = 0 ";

            string fldName = null;
            string fldName1 = null;
            switch (type)
            {
                case 0:
                    fldName = "LSD";
                    fldName1 = rw.dll.Properties.Resources.sLSD;
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        where += " AND LSD >= CONVERT(DATETIME, '" + SqlText(Start) +
                            "') AND LSD <= CONVERT(DATETIME, '" + SqlText(End) + "') ";
                    }
                    else
                    {
                        where += " AND LSD >= #" + SqlDateLiteral(Start) + "# AND LSD <= #" + SqlDateLiteral(End) + "#";
                    }
                    order = " ORDER BY LSD, tblVehicle.CompanyID";
                    break;
                case 1:
                    fldName = "NSD";
                    fldName1 = rw.dll.Properties.Resources.sNSD;
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        where += " AND NSD >= CONVERT(DATETIME, '" + SqlText(Start) +
                            "') AND NSD <= CONVERT(DATETIME, '" + SqlText(End) + "') ";
                    }
                    else
                    {
                        where += " AND NSD >= #" + SqlDateLiteral(Start) + "# AND NSD <= #" + SqlDateLiteral(End) + "#";
                    }
                    order = " ORDER BY NSD, tblVehicle.CompanyID";
                    break;
            }
            // GetSelCrit is called in every case with the date field name and its label.
            pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, fldName, fldName1, ref desc);
        }

        /// <summary>
        /// Copies the arguments into a new VehicleReport. The array reference is stored, so the
        /// report shares the caller's array.
        /// </summary>
        public VehicleReport GetVehicleReport(Vehicle[] arrVeh, int Type, int Active, bool Fleet, 
                bool Phone, bool FirstLast)
        {
            VehicleReport rep = new VehicleReport();
            rep.arrVeh = arrVeh;
            rep.Type = Type;
            rep.Active = Active;
            rep.Fleet = Fleet;
            rep.Phone = Phone;
            rep.FirstLast = FirstLast;
            return rep;
        }

        // CheckVehicleOK
        public bool CheckVehicleOK(System.Windows.Forms.Form Owner, int CID, int CompanyID, ref Vehicle veh, 
                int VINDecoder, bool CarFax, string CoName, string CQUser, string CQPass,
                OleDbConnection cnn, OleDbConnection cnnVeh, OleDbConnection cnnReg)
        {
            // Decides whether a vehicle is identified well enough to proceed. With no VIN and all
            // three ID fields at 0, its detail is loaded first, then ShowVehEntry works on
            // veh.talviTia by ref, and the result is true only when ShowVehEntry returns true. Any
            // VIN or nonzero ID gives true at once.
            bool Ready = false;

            if (veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID == 0)
                veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID);
            if ((veh.talviTia.VIN == null || veh.talviTia.VIN == "") && veh.talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo == 0 &&
                      veh.talviTia.aaiaVeh.vehicle.VehicleID == 0 && veh.talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID == 0)
            {
                pub.cVehicle.GetVehDet(CID, CompanyID, ref veh, cnn, false, ref pub.err);
                if (pub.cSDRVehicle.ShowVehEntry(Owner, cnnVeh, cnnReg, pub.app.DataPath, ref veh.talviTia,
                         CoName, VINDecoder, pub.app.DebugPath, CQUser, CQPass, CarFax))
                    Ready = true;
            }
            else
            {
                Ready = true;
            }
            return Ready;
        }

        // Email VIN Problem
        public bool EmailVin(int CID, cCompany.Company co, Vehicle veh, bool HTML,
            bool EmailClient, cMisc.Miscellaneous misc, bool Web, ref string err)
        {
            // Sends the report built by GetVehicleEmailBody to the address held in resources.
            // EmailClient opens a prefilled Outlook message; otherwise it sends through SMTP with
            // the settings in misc, from the company's address. Returns true when no exception is
            // raised; in the Outlook case Display(true) shows the message in a modal window for
            // the user to send.
            string subject = rw.dll.Properties.Resources.sVinEmailTitle;
            string body = GetVehicleEmailBody(veh, HTML);

            MailMessage email = null;
            SmtpClient client = null;

            try
            {
                // Outlook is driven through COM interop, which needs Outlook installed on the
                // machine running this code.
                if (EmailClient)
                {
                    Microsoft.Office.Interop.Outlook.Application outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                    Microsoft.Office.Interop.Outlook.MailItem mail = (Microsoft.Office.Interop.Outlook.MailItem)
                        outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    if (HTML)
                    {
                        mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                        mail.HTMLBody = body;
                    }
                    else
                    {
                        mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatPlain;
                        mail.Body = body;
                    }
                    mail.To = rw.dll.Properties.Resources.sVinEmail;
                    mail.Subject = subject;
                    mail.Display(true);
                }
                else
                {
                    // MailMessage's constructor takes from, to, subject and body, in that order.
                    email = new MailMessage(co.Email, rw.dll.Properties.Resources.sVinEmail, subject, body);
                    if (HTML)
                        email.IsBodyHtml = true;
                    client = new SmtpClient(misc.SMTP);
                    // Credentials and Port are set only with Authentication on; otherwise the
                    // client uses default credentials and keeps its default port.
                    if (misc.Authentication)
                    {
                        client.UseDefaultCredentials = false;
                        client.Port = misc.Port;
                        System.Net.NetworkCredential basicAuthenticationInfo = 
                            new System.Net.NetworkCredential(misc.EmailUser, misc.EmailPass);
                        client.Credentials = basicAuthenticationInfo;
                    }
                    else
                    {
                        client.UseDefaultCredentials = true;
                    }
                    if (misc.UseSSL)
                    {
                        client.EnableSsl = true;
                    }
                    client.Send(email);
                    client = null;
                }
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, co.CompanyID, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Line break for the email body: an HTML break tag, or CRLF for plain text.
        /// </summary>
        string GetReturnChar(bool HTML)
        {
            string retChar = null;
            if (HTML)
                retChar = "<br />";
            else
                retChar = "\r\n";
            return retChar;
        }

        // GetVehicleDef
        public Vehicle GetVehicleDef(cCust.Customer Cust, cDefaults.Defaults def)
        {
            // Starts a new vehicle for Cust with its location, the default make and SOC, and both
            // custom captions, marked active and new. VehicleID 0 makes SaveVehicle assign an ID
            // on first save.
            Vehicle veh = new Vehicle();
            veh.VehicleID = 0;
            veh.CompanyID = Cust.CompanyID;
            veh.cust = Cust;
            veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make = def.Make;
            veh.talviTia.SOC = def.SOC;
            veh.Var1Cap = def.VehVar1Cap;
            veh.Var2Cap = def.VehVar2Cap;
            veh.Active = true;
            veh.NewVehicle = true;
            return veh;
        }
        /// <summary>
        /// Builds the report text: a version line, the VIN, then year, make, model, submodel, body
        /// and engine, one per line, with a blank line after the version and after the VIN. The
        /// body ends with CRLF twice, even for HTML.
        /// </summary>
        string GetVehicleEmailBody(cVehicle.Vehicle veh, bool HTML)
        {
            string verInfo = null;
            // The version comes from the FileVersion of RW5.exe in the executable folder; without
            // that file the fixed text is used.
            if (System.IO.File.Exists(pub.app.ExePath + "RW5.exe"))
                verInfo = rw.dll.Properties.Resources.aboutVersion +
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(pub.app.ExePath + "RW5.exe").FileVersion;
            else
                verInfo = "Development Environment";

            string body = null;
            body += rw.dll.Properties.Resources.sVINProblem1 + verInfo + rw.dll.Properties.Resources.sVINProblem2 +
                GetReturnChar(HTML) + GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sVIN + ": " + veh.talviTia.VIN + 
                GetReturnChar(HTML) + GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sYear + ": " + veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID +
                GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sMake + ": " + veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make + 
                GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sModel + ": " + veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model + 
                GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sSubmodel + ": " + veh.talviTia.aaiaVeh.vehicle.submodel.Submodel + 
                GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sBody + ": " + veh.talviTia.aaiaVeh.vehicle.body.BodyString + 
                GetReturnChar(HTML);
            body += rw.dll.Properties.Resources.sEngine + ": " + veh.talviTia.aaiaVeh.vehicle.engine.EngineString;
            body += "\r\n\r\n";
            return body;
        }

        // GetVehicleROInfo
        public string GetVehicleROInfo(Vehicle veh, bool SkipVeh)
        {
            // Builds a multi-line summary: the long vehicle string unless SkipVeh, then mileage
            // when nonzero and license, VIN, production date and color when not empty, each with
            // its resource label and CRLF. A null field is not equal to "", so it still adds its
            // label.
            string vehInfo = null;
            string retChar;
            retChar = retChar = "\r\n";

            if (!SkipVeh)
                vehInfo += GetVehicleString(veh, false) + retChar;
            if (veh.Mileage != 0)
                vehInfo += rw.dll.Properties.Resources.vehMileageC + veh.Mileage.ToString() + retChar;
            if (veh.talviTia.License != "")
                vehInfo += rw.dll.Properties.Resources.vehLicenseC + veh.talviTia.License + retChar;
            if (veh.talviTia.VIN != "")
                vehInfo += rw.dll.Properties.Resources.vehVINC + veh.talviTia.VIN + retChar;
            if (veh.talviTia.ProdDate != "")
                vehInfo += rw.dll.Properties.Resources.vehProdDateC + veh.talviTia.ProdDate + retChar;
            if (veh.Color != "")
                vehInfo += rw.dll.Properties.Resources.vehColorC + veh.Color + retChar;
            // The final CRLF is cut off, so a summary holding only a mileage line ends at the
            // number. If nothing was added, vehInfo stays null and null is returned.
            if (vehInfo != null && vehInfo.Substring(vehInfo.Length - 2, 2) == retChar)
                vehInfo = vehInfo.Substring(0, vehInfo.Length - 2);
            return vehInfo;
        }
        
        // GetVehicleString
        public string GetVehicleString(Vehicle veh, bool Short)
        {
            // Joins year, make and model, skipping 0 or empty parts; Short stops there, which is
            // the form MergeVehicle and TransferVehicle store in tblSchedule and tblOrders. The
            // long form adds submodel unless it is "Base", then body and engine, with " Liter"
            // shortened to "L". Returns an empty string when nothing was added.
            string vehString = null;

            if (veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID != 0)
                vehString += veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID + " ";
            if (veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make != null && veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make != "")
                vehString += veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make + " ";
            if (veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model != null && veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model != "")
                vehString += veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model + " ";

            if (!Short)
            {
                // A null submodel is skipped. An empty one adds only a space, and Trim at the end
                // removes spaces only at the ends.
                if (veh.talviTia.aaiaVeh.vehicle.submodel.Submodel != null &&
                    veh.talviTia.aaiaVeh.vehicle.submodel.Submodel != "Base")
                    vehString += veh.talviTia.aaiaVeh.vehicle.submodel.Submodel + " ";
                if (veh.talviTia.aaiaVeh.vehicle.body.BodyString != null)
                    vehString += veh.talviTia.aaiaVeh.vehicle.body.BodyString + " ";
                if (veh.talviTia.aaiaVeh.vehicle.engine.EngineString != null)
                {
                    // Example: "2.4 Liter L4" has " Liter" at position 3, so the text becomes
                    // "2.4" + "L" + " L4" = "2.4L L4"; 6 is the length of " Liter".
                    int pos = veh.talviTia.aaiaVeh.vehicle.engine.EngineString.IndexOf(" Liter");
                    if (pos != -1)
                    {
                        veh.talviTia.aaiaVeh.vehicle.engine.EngineString = veh.talviTia.aaiaVeh.vehicle.engine.EngineString.Substring(0, pos) + "L" +
                             veh.talviTia.aaiaVeh.vehicle.engine.EngineString.Substring(pos + 6,
                             veh.talviTia.aaiaVeh.vehicle.engine.EngineString.Length - pos - 6);
                    }
                    vehString += veh.talviTia.aaiaVeh.vehicle.engine.EngineString + " ";
                }
            }

            // Trim strips the trailing space left by the last part appended.
            if (vehString != null)
                vehString = vehString.Trim();
            else
                vehString = "";

            return vehString;
        }

        /// <summary>
        /// Fills the desktop list with seven cylinder head choices from resources. The web version
        /// adds a blank first item, so positions differ by one between the two lists.
        /// </summary>
        public void PopCylHeadCombo(System.Windows.Forms.ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(rw.dll.Properties.Resources.vehSOHCChain);
            combo.Items.Add(rw.dll.Properties.Resources.vehSOHCBelt);
            combo.Items.Add(rw.dll.Properties.Resources.vehSOHCOther);
            combo.Items.Add(rw.dll.Properties.Resources.vehDOHCChain);
            combo.Items.Add(rw.dll.Properties.Resources.vehDOHCBelt);
            combo.Items.Add(rw.dll.Properties.Resources.vehDOHCOther);
            combo.Items.Add(rw.dll.Properties.Resources.vehOHV);
        }

        /// <summary>
        /// The blank first item lets the web form show no choice before the seven resource entries.
        /// </summary>
        public void PopCylHeadDropDown(System.Web.UI.WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(rw.dll.Properties.Resources.vehSOHCChain);
            ddl.Items.Add(rw.dll.Properties.Resources.vehSOHCBelt);
            ddl.Items.Add(rw.dll.Properties.Resources.vehSOHCOther);
            ddl.Items.Add(rw.dll.Properties.Resources.vehDOHCChain);
            ddl.Items.Add(rw.dll.Properties.Resources.vehDOHCBelt);
            ddl.Items.Add(rw.dll.Properties.Resources.vehDOHCOther);
            ddl.Items.Add(rw.dll.Properties.Resources.vehOHV);
        }

        /// <summary>
        /// Three shift choices from resources. As with the cylinder head lists, the web version
        /// starts with a blank item.
        /// </summary>
        public void PopShiftCombo(System.Windows.Forms.ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(rw.dll.Properties.Resources.vehFloor);
            combo.Items.Add(rw.dll.Properties.Resources.vehColumn);
            combo.Items.Add(rw.dll.Properties.Resources.vehConsole);
        }

        /// <summary>
        /// Blank first, then the same three shift entries as the desktop combo, so positions run
        /// one higher here.
        /// </summary>
        public void PopShiftDropDown(System.Web.UI.WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(rw.dll.Properties.Resources.vehFloor);
            ddl.Items.Add(rw.dll.Properties.Resources.vehColumn);
            ddl.Items.Add(rw.dll.Properties.Resources.vehConsole);
        }
    }
}
