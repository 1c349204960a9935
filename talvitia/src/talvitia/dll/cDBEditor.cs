/*
 * Builds vehicle lookup queries for grid display against several table layouts: tbl-prefixed
 * tables, unprefixed Veh and Model tables, and a Vehicles and Years layout. Each SQL string goes
 * with the caller's DataSet and DataView to pub.sdr_sql.PopDGV, whose result is returned. Every
 * query filters on model year and make. A model condition and, in most methods, a submodel
 * condition are appended from an AND string built before the main SELECT. String year arguments
 * are first normalized by SqlYear and text values pass through SqlText, since all values are
 * concatenated into the SQL text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace talvitia.dll
{
    public class cDBEditor
    {
        #region SR Only
        public bool GetSRVeh4DGV(string Year, string Make, string Model, string Submodel, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            // req starts as null and collects the optional filters; C# treats null as empty in
            // concatenation, so Model "Civic" with no Submodel gives " AND Model = 'Civic'".
            string req = null;

            // A year that is not an integer ends the method with false before any query runs, so
            // this method does not touch ds or dv.
            if (!SqlYear(ref Year)) return false;

            if (Model != null) req = req + " AND Model = '" + SqlText(Model) + "'";
            if (Submodel != null) req = req + " AND Submodel = '" + SqlText(Submodel) + "'";
            // req is reused, with the filters spliced in after the Make condition and before ORDER
            // BY.
            req = "SELECT DISTINCT ID, tblModelYear.YearID, tblMake.Make, tblModel.Model, tblSubmodel.Submodel, ([Doors]+'D '+[Body]) AS Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' ('+[EngVin]+')') AS Engine, VINCode1, VINCode2, VinCodeSR FROM tblAspiration INNER JOIN (tblEngine INNER JOIN (tblBody INNER JOIN (tblSubmodel INNER JOIN ((tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) INNER JOIN tblVeh ON tblBaseVehicle.BaseVehicleID = tblVeh.BaseVehicleID) ON tblSubmodel.SubmodelID = tblVeh.SubmodelID) ON tblBody.BodyID = tblVeh.BodyID) ON tblEngine.EngineID = tblVeh.EngineID) ON tblAspiration.AspirationID = tblEngine.AspirationID WHERE tblModelYear.YearID = " + Year + " AND Make = '" + SqlText(Make) + "'" + req + " ORDER BY tblModel.Model, tblSubmodel.Submodel";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }

        public bool GetSRVeh45DGV(string Year, string Make, string Model, string Submodel, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string req = null;

            if (!SqlYear(ref Year)) return false;

            if (Model != null) req = req + " AND Model = '" + SqlText(Model) + "'";
            if (Submodel != null) req = req + " AND Submodel = '" + SqlText(Submodel) + "'";
            // tblVIN is the left side of a RIGHT JOIN, so vehicle rows with no matching
            // tblVIN.AAIAVehID still appear, with the tblVIN columns null.
            req = "SELECT DISTINCT ID, tblModelYear.YearID, tblMake.Make, tblModel.Model, tblSubmodel.Submodel, ([Doors]+'D '+[Body]) AS Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' ('+[EngVin]+')') AS Engine, VINCode1, VINCode2, VinCodeSR, VINCode3, VINCode4, VINCode5 FROM tblVIN RIGHT JOIN (tblSubmodel INNER JOIN ((tblAspiration INNER JOIN tblEngine ON tblAspiration.AspirationID = tblEngine.AspirationID) INNER JOIN (tblBody INNER JOIN ((tblModelYear INNER JOIN (tblModel INNER JOIN (tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblBody.BodyID = tblVehicle.BodyID) ON tblEngine.EngineID = tblVehicle.EngineID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID) ON tblVIN.AAIAVehID = tblVehicle.VehicleID WHERE tblModelYear.YearID = " + Year + " AND Make = '" + SqlText(Make) + "'" + req + " ORDER BY tblModel.Model, tblSubmodel.Submodel";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }

        public bool GetMELRATORVehicleDGV(int Year, string Make, string Model, string Submodel, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            // This vehicle type limit is always applied, and the Model and Submodel filters are
            // appended after it. Year is an int here, so it needs no SqlYear check.
            string req = " AND tblVehicleType.VehicleTypeID <= 12";

            if (Model != null) req = req + " AND Model = '" + SqlText(Model) + "'";
            if (Submodel != null) req = req + " AND Submodel = '" + SqlText(Submodel) + "'";
            // tblVIN is inner-joined to the base vehicle, body, submodel and engine tables, so
            // only VIN rows that have all of these links are listed.
            req = "SELECT DISTINCT VINID, tblModelYear.YearID, tblMake.Make, tblModel.Model, tblSubmodel.Submodel, ([Doors]+'D '+[Body]) AS Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' '+[Fuel]+' ('+[EngVin]+')') AS Engine, VinCode1, VinCode2, VinCode3, VinCode4, VinCode5, VinCode6, VinCode7, VinCode8, VinCodeSR, tblVIN.Pattern, tblBaseVehicle.BaseVehicleID, tblModel.ModelID, tblSubmodel.SubmodelID, tblBody.BodyID, tblEngine.EngineID, AAIAVehID FROM tblVIN INNER JOIN tblBaseVehicle ON tblVIN.BaseVehicleID = tblBaseVehicle.BaseVehicleID INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN tblModelYear ON tblBaseVehicle.YearID = tblModelYear.YearID INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN tblVehicleType ON tblModel.VehicleTypeID = tblVehicleType.VehicleTypeID INNER JOIN tblBody ON tblVIN.BodyID = tblBody.BodyID INNER JOIN tblSubmodel ON tblVIN.SubmodelID = tblSubmodel.SubmodelID INNER JOIN tblEngine ON tblVIN.EngineID = tblEngine.EngineID INNER JOIN tblFuel ON tblEngine.FuelID = tblFuel.FuelID INNER JOIN tblAspiration ON tblEngine.AspirationID = tblAspiration.AspirationID WHERE tblModelYear.YearID = " + Year + " AND Make = '" + SqlText(Make) + "'" + req + " ORDER BY tblModel.Model, tblSubmodel.Submodel, Body, Engine";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }

        public bool GetVeh7DGV(string Year, string Make, string Model, string Submodel, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string req = null;

            if (!SqlYear(ref Year)) return false;

            if (Model != null) req = req + " AND Model = '" + SqlText(Model) + "'";
            if (Submodel != null) req = req + " AND Submodel = '" + SqlText(Submodel) + "'";
            // Same shape as GetSRVeh4DGV against tables without the tbl prefix, with Veh as the
            // vehicle table and Body taken as is rather than combined with Doors.
            req = "SELECT ID, ModelYear.YearID, Make.Make, Model.Model, Submodel.Submodel, Body.Body, ([Liters]+'L, '+[Block]+[Cylinders]+' '+[Aspiration]+' ('+[EngVin]+')') AS Engine, VINCode1, VINCode2, VinCodeSR FROM Aspiration INNER JOIN (Engine INNER JOIN (Submodel INNER JOIN (Body INNER JOIN ((ModelYear INNER JOIN (Model INNER JOIN (Make INNER JOIN BaseVehicle ON Make.MakeID = BaseVehicle.MakeID) ON Model.ModelID = BaseVehicle.ModelID) ON ModelYear.YearID = BaseVehicle.YearID) INNER JOIN Veh ON BaseVehicle.BaseVehicleID = Veh.BaseVehicleID) ON Body.BodyID = Veh.BodyID) ON Submodel.SubmodelID = Veh.SubmodelID) ON Engine.EngineID = Veh.EngineID) ON Aspiration.AspirationID = Engine.AspirationID WHERE ModelYear.YearID = " + Year + " AND Make.Make = '" + SqlText(Make) + "'" + req + " ORDER BY Model.Model, Submodel.Submodel";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }

        public bool GetVinDec56DGV(string Year, string Make, string Model, string Submodel, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string req = null;

            if (!SqlYear(ref Year)) return false;

            if (Model != null) req = req + " AND Model = '" + SqlText(Model) + "'";
            // Year is matched against Years.ModelYear rather than a YearID, and Engines joins to
            // Vehicles on both MakeID and EngineID.
            req = "SELECT VehicleID, Years.ModelYear, Makes.Make, Models.Model, Submodels.Submodel, Bodies.Body, Engines.Engine, VINCodeK, VINCodeN, VinCodeSR FROM Years INNER JOIN (Submodels INNER JOIN (Models INNER JOIN ((Makes INNER JOIN Engines ON Makes.MakeID = Engines.MakeID) INNER JOIN (Bodies INNER JOIN Vehicles ON Bodies.BodyID = Vehicles.BodyID) ON (Makes.MakeID = Vehicles.MakeID) AND (Engines.EngineID = Vehicles.EngineID)) ON Models.ModelID = Vehicles.ModelID) ON Submodels.SubmodelID = Vehicles.SubmodelID) ON Years.YearID = Vehicles.YearID WHERE Years.ModelYear = " + Year + " AND Makes.Make = '" + SqlText(Make) + "'" + req + " ORDER BY Models.Model, Submodels.Submodel";

            return pub.sdr_sql.PopDGV(req, ref ds, ref dv, cnn);
        }
        #endregion

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal, so a'b becomes
            // a''b; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static bool SqlYear(ref string value)
        {
            // int.TryParse rejects null, empty and non-numeric text, while surrounding spaces and
            // a sign are accepted. Accepted values are rewritten in invariant form, so " 2004 "
            // becomes "2004" before concatenation.
            int year;
            if (!int.TryParse(value, out year)) return false;
            value = year.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }
    }
}
