/*
 * Reads and writes the per-inspection brake, fluid, question and labor-history rows through OleDb,
 * with one class per table. Each class pairs a copier from a data reader into a struct with a
 * copier from a struct into a DataSet row. Get methods run a SELECT and copy only the first
 * returned row. Save methods Fill a DataSet with the matching row, add a row if none came back,
 * overwrite its value columns, and let an OleDbCommandBuilder turn the change into an INSERT or
 * UPDATE. Every public database method wraps its work in pub.sdr_sql.OpenCnn and CloseCnn with a
 * local bCnn flag, and reports exceptions through the ref err string instead of throwing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data;
using System.Xml.Linq;
using System.IO;

namespace almevan.dll
{
    #region cInspectBrake

    /// <summary>
    /// Routines for creation of, saving, and retrieving Brake records.
    /// </summary>
    public class cInspectBrake
    {
        /// <summary>
        /// Used as the DataSet table name for Fill, Update and every Rows[0] lookup; the SELECT
        /// strings below spell the table name out again, so both must change together.
        /// </summary>
        private const string DB_TABLE = "tblInspectBrake";

        /// <summary>
        /// One row per inspection: four groups (LF, RF, LR, RR), each with a Pad and Rotor
        /// measurement, free-text Notes and an integer Ret, plus the InspectID, CID and CompanyID
        /// key fields.
        /// </summary>
        public struct InspectBrake
        {
            public int InspectID;
            public int CID;
            public int CompanyID;
            public float LFPad;
            public float LFRotor;
            public string LFNotes;
            public int LFRet;
            public float RFPad;
            public float RFRotor;
            public string RFNotes;
            public int RFRet;
            public float LRPad;
            public float LRRotor;
            public string LRNotes;
            public int LRRet;
            public float RRPad;
            public float RRRotor;
            public string RRNotes;
            public int RRRet;
        }

        /// <summary>
        /// Populates a Brake variable with values from a Data Reader.
        /// </summary>
        /// <param name="brake">The reference Brake variable to load information into.</param>
        /// <param name="dr">The Data Reader object that has record values</param>
        private void GetInspectBrakeDataSet(ref InspectBrake brake, OleDbDataReader dr)
        {
            // Columns are read by name, so every column listed must exist in the result. A DBNull
            // in any numeric column makes Convert throw InvalidCastException, which the calling
            // Get method catches, leaving the struct only partly filled.
            brake.CID = Convert.ToInt32(dr["CID"]);
            brake.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            brake.InspectID = Convert.ToInt32(dr["InspectID"]);
            // The value is converted to decimal first and then narrowed to float, so a stored
            // value such as 3.25 arrives as the nearest float.
            brake.LFPad = (float)Convert.ToDecimal(dr["LFPad"]);
            brake.LFRotor = (float)Convert.ToDecimal(dr["LFRotor"]);
            // Notes use ToString rather than Convert, so a DBNull notes column becomes an empty
            // string instead of throwing.
            brake.LFNotes = dr["LFNotes"].ToString();
            brake.LFRet = Convert.ToInt32(dr["LFRet"]);
            brake.RFPad = (float)Convert.ToDecimal(dr["RFPad"]);
            brake.RFRotor = (float)Convert.ToDecimal(dr["RFRotor"]);
            brake.RFNotes = dr["RFNotes"].ToString();
            brake.RFRet = Convert.ToInt32(dr["RFRet"]);
            brake.LRPad = (float)Convert.ToDecimal(dr["LRPad"]);
            brake.LRRotor = (float)Convert.ToDecimal(dr["LRRotor"]);
            brake.LRNotes = dr["LRNotes"].ToString();
            brake.LRRet = Convert.ToInt32(dr["LRRet"]);
            brake.RRPad = (float)Convert.ToDecimal(dr["RRPad"]);
            brake.RRRotor = (float)Convert.ToDecimal(dr["RRRotor"]);
            brake.RRNotes = dr["RRNotes"].ToString();
            brake.RRRet = Convert.ToInt32(dr["RRRet"]);

        }
        /// <summary>
        /// Populates a Brake Data Set with values from an Brake variable.
        /// </summary>
        /// <param name="ds">The data set to be updated.</param>
        /// <param name="brake">The Inspection Brake object to load from.</param>
        private void PopInspectBrakeDataSet(ref DataSet ds, InspectBrake brake)
        {
            // first check to see if brake record exists, mainly used to see if we have a blank InspectID.  If it's blank,
            // we just add the row, set slid from curent variable, and move on
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // The branch runs only when Fill found no row for this CID and InspectID, so the
                // key columns are written only on a new row. An existing row keeps its stored keys
                // even if the struct's CompanyID differs.
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = brake.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = brake.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = brake.InspectID;
            }
            // All measurement, notes and Ret columns are overwritten on every save, whether the
            // row is new or existing, so a caller must pass a fully populated struct or the stored
            // values are replaced by zeros.
            ds.Tables[DB_TABLE].Rows[0]["LFPad"] = brake.LFPad;
            ds.Tables[DB_TABLE].Rows[0]["LFRotor"] = brake.LFRotor;
            // Only the notes columns pass through pub.sr.EmptyToDBNull; numeric values are
            // assigned directly.
            ds.Tables[DB_TABLE].Rows[0]["LFNotes"] = pub.sr.EmptyToDBNull(brake.LFNotes);
            ds.Tables[DB_TABLE].Rows[0]["LFRet"] = brake.LFRet;
            ds.Tables[DB_TABLE].Rows[0]["RFPad"] = brake.RFPad;
            ds.Tables[DB_TABLE].Rows[0]["RFRotor"] = brake.RFRotor;
            ds.Tables[DB_TABLE].Rows[0]["RFNotes"] = pub.sr.EmptyToDBNull(brake.RFNotes);
            ds.Tables[DB_TABLE].Rows[0]["RFRet"] = brake.RFRet;
            ds.Tables[DB_TABLE].Rows[0]["LRPad"] = brake.LRPad;
            ds.Tables[DB_TABLE].Rows[0]["LRRotor"] = brake.LRRotor;
            ds.Tables[DB_TABLE].Rows[0]["LRNotes"] = pub.sr.EmptyToDBNull(brake.LRNotes);
            ds.Tables[DB_TABLE].Rows[0]["LRRet"] = brake.LRRet;
            ds.Tables[DB_TABLE].Rows[0]["RRPad"] = brake.RRPad;
            ds.Tables[DB_TABLE].Rows[0]["RRRotor"] = brake.RRRotor;
            ds.Tables[DB_TABLE].Rows[0]["RRNotes"] = pub.sr.EmptyToDBNull(brake.RRNotes);
            ds.Tables[DB_TABLE].Rows[0]["RRRet"] = brake.RRRet;

        }

        /// <summary>
        /// Fetch the brake record for the inspection provided.
        /// </summary>
        /// <param name="CID">The customer ID value for this record.</param>
        /// <param name="InspectID">The id value of the inspection whose brake are being viewed</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        /// <returns></returns>
        public cInspectBrake.InspectBrake GetInspectBrake(int CID, int InspectID, OleDbConnection cnn, ref string err)
        {
            // Starts as the default struct (zeros and null strings), which is what the caller
            // receives when no row matches or the read fails before the copy.
            cInspectBrake.InspectBrake brake = new cInspectBrake.InspectBrake();
            // bCnn is passed by reference to both OpenCnn and CloseCnn, so the CloseCnn in finally
            // sees whatever OpenCnn recorded in it.
            bool bCnn = false;
            // Both values are ints, so concatenation yields plain digits, e.g. CID 7 and InspectID
            // 120 give "... WHERE CID = 7 AND InspectID = 120".
            string sql = "SELECT * FROM tblInspectBrake WHERE CID = " + CID + " AND InspectID = " + InspectID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                // Only the first row is copied; the break leaves the loop after one pass, so any
                // further rows with the same keys are ignored.
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetInspectBrakeDataSet(ref brake, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // Overwrites err with the method name and the exception text, e.g.
                // "GetInspectBrake: ..."; nothing is rethrown, so callers must test err to tell a
                // failure from a missing row.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                // Runs on success and on failure, always with the same bCnn flag that OpenCnn
                // received.
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return brake;   // in an error situation it returns an empty object
        }

        /// <summary>
        /// Saves the given brake object to the database table.
        /// </summary>
        /// <param name="CID">The customer ID value for this record.</param>
        /// <param name="brake">The brake object with the fields to save.</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public bool SaveInspectBrake(int CID, ref InspectBrake brake, OleDbConnection cnn, ref string err)
        {
            bool bCnn = false;
            try
            {
                // The row is located by CID and InspectID only; CompanyID is not part of the
                // match.
                string sql = "SELECT * FROM tblInspectBrake WHERE CID = " + CID + " AND InspectID = " + brake.InspectID;
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder derives INSERT and UPDATE commands from the SELECT;
                // generating the UPDATE requires the table's key columns to be present in the
                // selected columns.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                // Fill leaves the table empty when no row matches, which is how
                // PopInspectBrakeDataSet decides between adding a row and editing Rows[0].
                da.Fill(ds, DB_TABLE);
                // brake is passed by ref, so the caller's struct also gets this CID, and any new
                // row is created with the CID from the argument rather than the one the struct
                // arrived with.
                brake.CID = CID;
                PopInspectBrakeDataSet(ref ds, brake);
                // A row added by PopInspectBrakeDataSet is sent as an INSERT, and an edited
                // fetched row is sent as an UPDATE.
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                // True is returned only after Update has completed without an exception.
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            // Reached only through the catch block, after err has been set.
            return false;
        }

    }
    #endregion
    #region cInspectFluid

    /// <summary>
    /// Routines for creation of, saving, and retrieving Fluids records.
    /// </summary>
    public class cInspectFluid
    {
        /// <summary>
        /// Table name used as the DataSet table key; the SELECT strings in this class spell it out
        /// again.
        /// </summary>
        private const string DB_TABLE = "tblInspectFluid";
        /// <summary>
        /// One row per inspection, with seven fluid groups (Oil, Coolant, Brake, PS, Trans, Window,
        /// Diff), each holding an integer Level, Notes and Ret.
        /// </summary>
        public struct InspectFluid
        {
            public int InspectID;
            public int CID;
            public int CompanyID;
            public int OilLevel;
            public string OilNotes;
            public int OilRet;
            public int CoolantLevel;
            public string CoolantNotes;
            public int CoolantRet;
            public int BrakeLevel;
            public string BrakeNotes;
            public int BrakeRet;
            public int PSLevel;
            public string PSNotes;
            public int PSRet;
            public int TransLevel;
            public string TransNotes;
            public int TransRet;
            public int WindowLevel;
            public string WindowNotes;
            public int WindowRet;
            public int DiffLevel;
            public string DiffNotes;
            public int DiffRet;
        }

        /// <summary>
        /// Populates a Fluid variable with values from a Data Reader.
        /// </summary>
        /// <param name="fluid">The reference Fluid variable to load information into.</param>
        /// <param name="dr">The Data Reader object that has record values</param>
        private void GetInspectFluidDataSet(ref InspectFluid fluid, OleDbDataReader dr)
        {
            // Every value except the notes goes through Convert.ToInt32, so a DBNull in any of
            // those columns throws and the struct stays partly filled.
            fluid.InspectID = Convert.ToInt32(dr["InspectID"]);
            fluid.CID = Convert.ToInt32(dr["CID"]);
            fluid.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            fluid.OilLevel = Convert.ToInt32(dr["OilLevel"]);
            // ToString turns a DBNull notes column into an empty string.
            fluid.OilNotes = dr["OilNotes"].ToString();
            fluid.OilRet = Convert.ToInt32(dr["OilRet"]);
            fluid.CoolantLevel = Convert.ToInt32(dr["CoolantLevel"]);
            fluid.CoolantNotes = dr["CoolantNotes"].ToString();
            fluid.CoolantRet = Convert.ToInt32(dr["CoolantRet"]);
            fluid.BrakeLevel = Convert.ToInt32(dr["BrakeLevel"]);
            fluid.BrakeNotes = dr["BrakeNotes"].ToString();
            fluid.BrakeRet = Convert.ToInt32(dr["BrakeRet"]);
            fluid.PSLevel = Convert.ToInt32(dr["PSLevel"]);
            fluid.PSNotes = dr["PSNotes"].ToString();
            fluid.PSRet = Convert.ToInt32(dr["PSRet"]);
            fluid.TransLevel = Convert.ToInt32(dr["TransLevel"]);
            fluid.TransNotes = dr["TransNotes"].ToString();
            fluid.TransRet = Convert.ToInt32(dr["TransRet"]);
            fluid.WindowLevel = Convert.ToInt32(dr["WindowLevel"]);
            fluid.WindowNotes = dr["WindowNotes"].ToString();
            fluid.WindowRet = Convert.ToInt32(dr["WindowRet"]);
            fluid.DiffLevel = Convert.ToInt32(dr["DiffLevel"]);
            fluid.DiffNotes = dr["DiffNotes"].ToString();
            fluid.DiffRet = Convert.ToInt32(dr["DiffRet"]);

        }
        /// <summary>
        /// Populates a Fluid Data Set with values from an InspectFluid variable.
        /// </summary>
        /// <param name="ds">The data set to be updated.</param>
        /// <param name="fluid">The Inspection Fluids object to load from.</param>
        private void PopInspectFluidDataSet(ref DataSet ds, InspectFluid fluid)
        {
            // Same insert-or-edit rule as the brake table: the keys are written only when Fill
            // returned no row, and the value columns are always overwritten.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = fluid.InspectID;
                ds.Tables[DB_TABLE].Rows[0]["CID"] = fluid.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = fluid.CompanyID;
            }
            ds.Tables[DB_TABLE].Rows[0]["OilLevel"] = fluid.OilLevel;
            // The notes columns go through pub.sr.EmptyToDBNull, while levels and Ret values are
            // stored as given.
            ds.Tables[DB_TABLE].Rows[0]["OilNotes"] = pub.sr.EmptyToDBNull(fluid.OilNotes);
            ds.Tables[DB_TABLE].Rows[0]["OilRet"] = fluid.OilRet;
            ds.Tables[DB_TABLE].Rows[0]["CoolantLevel"] = fluid.CoolantLevel;
            ds.Tables[DB_TABLE].Rows[0]["CoolantNotes"] = pub.sr.EmptyToDBNull(fluid.CoolantNotes);
            ds.Tables[DB_TABLE].Rows[0]["CoolantRet"] = fluid.CoolantRet;
            ds.Tables[DB_TABLE].Rows[0]["BrakeLevel"] = fluid.BrakeLevel;
            ds.Tables[DB_TABLE].Rows[0]["BrakeNotes"] = pub.sr.EmptyToDBNull(fluid.BrakeNotes);
            ds.Tables[DB_TABLE].Rows[0]["BrakeRet"] = fluid.BrakeRet;
            ds.Tables[DB_TABLE].Rows[0]["PSLevel"] = fluid.PSLevel;
            ds.Tables[DB_TABLE].Rows[0]["PSNotes"] = pub.sr.EmptyToDBNull(fluid.PSNotes);
            ds.Tables[DB_TABLE].Rows[0]["PSRet"] = fluid.PSRet;
            ds.Tables[DB_TABLE].Rows[0]["TransLevel"] = fluid.TransLevel;
            ds.Tables[DB_TABLE].Rows[0]["TransNotes"] = pub.sr.EmptyToDBNull(fluid.TransNotes);
            ds.Tables[DB_TABLE].Rows[0]["TransRet"] = fluid.TransRet;
            ds.Tables[DB_TABLE].Rows[0]["WindowLevel"] = fluid.WindowLevel;
            ds.Tables[DB_TABLE].Rows[0]["WindowNotes"] = pub.sr.EmptyToDBNull(fluid.WindowNotes);
            ds.Tables[DB_TABLE].Rows[0]["WindowRet"] = fluid.WindowRet;
            ds.Tables[DB_TABLE].Rows[0]["DiffLevel"] = fluid.DiffLevel;
            ds.Tables[DB_TABLE].Rows[0]["DiffNotes"] = pub.sr.EmptyToDBNull(fluid.DiffNotes);
            ds.Tables[DB_TABLE].Rows[0]["DiffRet"] = fluid.DiffRet;

        }

        /// <summary>
        /// Fetch the fluid record for the inspection provided.
        /// </summary>
        /// <param name="CID">The customer ID value for this record.</param>
        /// <param name="InspectID">The id value for the inspection you are viewing fluids records</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        /// <returns></returns>
        public cInspectFluid.InspectFluid GetInspectFluid(int CID, int InspectID, OleDbConnection cnn, ref string err)
        {
            // The default struct is returned unchanged when no row matches.
            cInspectFluid.InspectFluid fluid = new cInspectFluid.InspectFluid();
            bool bCnn = false;
            string sql = "SELECT * FROM tblInspectFluid WHERE CID = " + CID + " AND InspectID = " + InspectID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Reads at most one row because of the break below.
                while (dr.Read())
                {
                    GetInspectFluidDataSet(ref fluid, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // err carries the method name and the exception message; the partly filled or
                // empty struct is still returned.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return fluid;   // in an error situation it returns an empty object
        }

        /// <summary>
        /// Saves the given InspectFluid object to the database table.
        /// </summary>
        /// <param name="CID">The customer ID value for this record.</param>
        /// <param name="fluid">The InspectFluid record containing values to be saved</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public bool SaveInspectFluid(int CID, ref InspectFluid fluid, OleDbConnection cnn, ref string err)
        {
            bool bCnn = false;
            try
            {
                // Matches on CID and InspectID only, as in SaveInspectBrake.
                string sql = "SELECT * FROM tblInspectFluid WHERE CID = " + CID + " AND InspectID = " + fluid.InspectID;
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);
                // Because fluid is passed by ref, the caller sees the CID that was saved.
                fluid.CID = CID;
                PopInspectFluidDataSet(ref ds, fluid);
                // An added row becomes an INSERT and an edited row an UPDATE, through the builder
                // created above.
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            // Reached only after an exception has been recorded in err.
            return false;
        }
    }
    #endregion
    #region cInspectLaborHx

    /// <summary>
    /// Routines for creation of, saving, and retrieving LaborHx records.
    /// </summary>
    public class cInspectLaborHx
    {
        /// <summary>
        /// Table name used as the DataSet table key for Fill and Update.
        /// </summary>
        private const string DB_TABLE = "tblInspectLaborHx";
        /// <summary>
        /// One labor line for a vehicle, identified for saving by CID, CompanyID, VIN and ROLineID;
        /// LaborHxID is assigned only when a new row is inserted.
        /// </summary>
        public struct LaborHistory
        {
            public int CID;
            public int CompanyID;
            public int LaborHxID;
            public int ROLineID;
            public string Title;
            public int Mileage;
            /// <summary>
            /// Kept as text both when read (ToString) and when decoded from XML, so no date parsing
            /// happens anywhere in this class.
            /// </summary>
            public string ServiceDate;
            public string VIN;
        }

        /// <summary>
        /// Populates a Labor History variable with values from a Data Reader.
        /// </summary>
        /// <param name="laborHx">The reference Labor History variable to load information into.</param>
        /// <param name="dr">The Data Reader object that has record values</param>
        public void GetLaborHxDataSet(ref LaborHistory laborHx, OleDbDataReader dr)
        {
            // Public, unlike the other reader copiers, but it is not called within this class; a
            // DBNull in CID, CompanyID, LaborHxID, ROLineID or Mileage throws.
            laborHx.CID = Convert.ToInt32(dr["CID"]);
            laborHx.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            laborHx.LaborHxID = Convert.ToInt32(dr["LaborHxID"]);
            laborHx.VIN = dr["VIN"].ToString();
            laborHx.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            laborHx.Title = dr["Title"].ToString();
            laborHx.ServiceDate = dr["ServiceDate"].ToString();
            laborHx.Mileage = Convert.ToInt32(dr["Mileage"]);
        }
        /// <summary>
        /// Populate a Labor History structure with values provided.
        /// </summary>
        /// <param name="ds">The data set to be updated</param>
        /// <param name="laborHx">The labor history object with the values to set</param>
        /// <param name="NextID">The new incremented ID.</param>
        private void PopLaborHxDataSet(ref DataSet ds, LaborHistory laborHx, int NextID)
        {
            // For a new row, CID, CompanyID, VIN and the generated LaborHxID are written once; an
            // existing row keeps its ID and key values.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = laborHx.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = laborHx.CompanyID;
                // NextID is computed by SaveLaborHx before the existence check, so it is only
                // consumed when this branch runs.
                ds.Tables[DB_TABLE].Rows[0]["LaborHxID"] = NextID;
                ds.Tables[DB_TABLE].Rows[0]["VIN"] = laborHx.VIN;
            }
            // Title, ServiceDate and Mileage are assigned raw, with no EmptyToDBNull step, so a
            // null Title or ServiceDate string is assigned as null.
            ds.Tables[DB_TABLE].Rows[0]["ROLineID"] = laborHx.ROLineID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = laborHx.Title;
            ds.Tables[DB_TABLE].Rows[0]["ServiceDate"] = laborHx.ServiceDate;
            ds.Tables[DB_TABLE].Rows[0]["Mileage"] = laborHx.Mileage;
        }

        /// <summary>
        /// Assemble the SQL query for using grid control.
        /// </summary>
        private string GetLaborHxSQL(string VIN)
        {
            string sql;

            // A null VIN is treated as empty, and each apostrophe is doubled so the value stays
            // inside the quoted literal, e.g. AB'C becomes 'AB''C'.
            sql = "SELECT * FROM tblInspectLaborHx WHERE VIN = '" + (VIN ?? "").Replace("'", "''") + "'";

            return sql;
        }
        /// <summary>
        /// Populate the gridview.  Caller must also define columns in its own AspBuilder Property Editor.
        /// </summary>
        /// <param name="gv">The gridview control to populate.</param>
        /// <param name="cnn">A database connection object to be used. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public void PopLaborHxGridView(string VIN, GridView gv, OleDbConnection cnn, ref string err)
        {
            // The query selects every column, so the grid receives all stored fields for the VIN;
            // which ones show depends on the columns the caller defines.
            string sql = GetLaborHxSQL(VIN);
            // Connection handling and error reporting happen inside PopGV; this method adds none
            // of its own.
            pub.sdr_sql.PopGV(sql, gv, cnn, ref err);

        }
        /// <summary>
        /// Saves the given LaborHx object to the database table.
        /// </summary>
        /// <param name="laborHx">The LaborHx record containing values to be saved</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public bool SaveLaborHx(ref LaborHistory laborHx, OleDbConnection cnn, ref string err)
        {
            bool bCnn = false;
            try
            {
                // The connection is opened before GetMaxID, which receives the same connection
                // object.
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                // LaborHxID
                int NextID = pub.sdr_sql.GetMaxID(laborHx.CID, laborHx.CompanyID,
                    DB_TABLE, "LaborHxID", 0, 0, cnn, true, ref err) + 1;

                // CID, CompanyID and ROLineID are concatenated as ints, while VIN goes in through
                // the positional ? placeholder filled below.
                string sql = "SELECT * FROM tblInspectLaborHx WHERE CID = " + laborHx.CID +
                    " AND CompanyID = " + laborHx.CompanyID + " AND VIN = ? AND ROLineID = " +
                    laborHx.ROLineID;
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // OleDb binds parameters by position, so this single parameter fills the only ?; a
                // null VIN is sent as an empty string, matching the grid query's handling.
                da.SelectCommand.Parameters.AddWithValue("VIN", laborHx.VIN ?? "");
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                
                // No match leaves the table empty and leads to an insert; a match means the line
                // is updated in place.
                da.Fill(ds, DB_TABLE);
                // NextID is one more than the value GetMaxID returned, e.g. 41 gives 42, and is
                // written only if a new row is created.
                PopLaborHxDataSet(ref ds, laborHx, NextID);
                // The builder generates an INSERT for the added row or an UPDATE for the edited
                // one.
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return false;
        }
        /// <summary>
        /// Save an array of LaborHx objects to the database table.
        /// </summary>
        /// <param name="laborHx">The list of LaborHx object to save</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public bool SaveLaborHxArray(LaborHistory[] laborHx, OleDbConnection cnn, ref string err)
        {
            // One bCnn flag covers the outer open and close; each SaveLaborHx call inside the loop
            // also does its own OpenCnn and CloseCnn with its own flag.
            bool bCnn = false;
            try
            {
                // Starts true so that a null array, or an empty one, reports success without
                // touching the database.
                bool bSaved = true;
                if (laborHx != null)
                {
                    // The connection is opened only when there is an array to save.
                    pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                    for (int i = 0; i <= laborHx.Length - 1; ++i)
                    {
                        // A failed line does not stop the loop; the remaining lines are still
                        // saved, and the overall result becomes false.
                        if (!SaveLaborHx(ref laborHx[i], cnn, ref err))
                        {
                            bSaved = false;
                        }
                    }
                }
                // True only if every SaveLaborHx call returned true, e.g. three lines with the
                // second failing give false, with lines one and three still saved.
                return bSaved;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return false;
        }

        /// <summary>
        /// Function to take a xml query string and find and assign used values for the Save routines.
        /// </summary>
        /// <param name="xml">The xml query string from the post.</param>
        /// <param name="err">Passes back any error messages that occurred.</param>
        /// <returns>A populated LaborHistory struct with decoded variables from the xml string.</returns>
        public LaborHistory[] DecodeLaborHxPost(string xml, ref string err)
        {
            // Stays null when the XML has no root or no LaborHxLine elements.
            LaborHistory[] laborHx = null;
            try
            {
                // A null xml string makes StringReader throw, which the catch turns into an err
                // message with a null result.
                TextReader tr = new StringReader(xml);
                // Malformed XML throws here and is reported through err.
                XDocument xdoc = XDocument.Load(tr);
                if (xdoc.Root != null)
                {
                    // Only direct children of the root named LaborHxLine are decoded; other root
                    // children are read only by name below.
                    foreach (XElement el in xdoc.Root.Elements("LaborHxLine"))
                    {
                        // The array grows by one element per line, e.g. three LaborHxLine elements
                        // give lengths 1, 2 and then 3, and each new last element is filled in.
                        if (laborHx == null)
                        {
                            laborHx = new LaborHistory[1];
                        }
                        else
                        {
                            Array.Resize(ref laborHx, laborHx.Length + 1);
                        }
                        // first use the document element variables
                        laborHx[laborHx.Length - 1].CID = Convert.ToInt32((string)xdoc.Root.Element("CID"));
                        // CID, CompanyID and VIN come from the root, so every decoded line shares
                        // the same values. A missing element casts to a null string, and
                        // Convert.ToInt32 turns null into 0.
                        laborHx[laborHx.Length - 1].CompanyID = Convert.ToInt32((string)xdoc.Root.Element("CompanyID"));
                        laborHx[laborHx.Length - 1].VIN = (string)xdoc.Root.Element("VIN");

                        // now use Element Variables
                        laborHx[laborHx.Length - 1].ROLineID = Convert.ToInt32((string)el.Element("ROLineID"));
                        // Reading the per-line fields: a missing Title or Date element leaves
                        // null, a missing ROLineID or Mileage becomes 0, and non-numeric text
                        // throws FormatException.
                        laborHx[laborHx.Length - 1].Title = (string)el.Element("Title");
                        // The XML element is named Date, but it is stored into ServiceDate.
                        laborHx[laborHx.Length - 1].ServiceDate = (string)el.Element("Date");
                        laborHx[laborHx.Length - 1].Mileage = Convert.ToInt32((string)el.Element("Mileage"));
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the array still holds every line decoded so far, including a
                // partly filled last element, so callers should test err before saving it.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            return laborHx;

        }
    }
    #endregion
    #region cInspectQst

    /// <summary>
    /// Routines for creation of, saving, and retrieving Questions records for an Inspection.
    /// </summary>
    public class cInspectQst
    {
        /// <summary>
        /// Table name used as the DataSet table key for Fill and Update.
        /// </summary>
        private const string DB_TABLE = "tblInspectQst";

        /// <summary>
        /// One answer to one question within one inspection. Result holds the answer text, whose
        /// first character AssignInspectQuestionsToQuestions maps to Ret.
        /// </summary>
        public struct InspectQuestion
        {
            public int CID;
            public int CompanyID;
            public int QuestionID;
            public int InspectID;
            public string Cat;
            public string Title;
            public string Result;
            /// <summary>
            /// Ret is neither read from nor written to the table; it is derived from Result in
            /// AssignInspectQuestionsToQuestions and is otherwise 0.
            /// </summary>
            public int Ret;
            public string Notes;
        }

        /// <summary>
        /// Populates a InspectQuestion variable with values from a Data Reader.
        /// </summary>
        /// <param name="qst">The reference InspectQuestion variable to load information into.</param>
        /// <param name="dr">The Data Reader object that has record values</param>
        private void GetInspectQuestionDataSet(ref InspectQuestion qst, OleDbDataReader dr)
        {
            // Ret is left untouched here, so loaded questions carry Ret 0 until they are assigned.
            qst.CID = Convert.ToInt32(dr["CID"]);
            qst.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            qst.InspectID = Convert.ToInt32(dr["InspectID"]);
            qst.QuestionID = Convert.ToInt32(dr["QuestionID"]);
            qst.Cat = dr["Cat"].ToString();
            qst.Title = dr["Title"].ToString();
            qst.Result = dr["Result"].ToString();
            // Text columns use ToString, so DBNull becomes an empty string; a DBNull in any of the
            // four ID columns throws.
            qst.Notes = dr["Notes"].ToString();
        }
        /// <summary>
        /// Populates a InspectQuestion Data Set with values from a single InspectQuestion variable.
        /// </summary>
        /// <param name="ds">The data set to be updated.</param>
        /// <param name="qst">the InspectQuestion object to load from.</param>
        private void PopInspectQuestionDataSet(ref DataSet ds, InspectQuestion qst)
        {
            // The four key columns are written only for a new row, and Cat, Title, Result and
            // Notes are always overwritten.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = qst.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = qst.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = qst.InspectID;
                ds.Tables[DB_TABLE].Rows[0]["QuestionID"] = qst.QuestionID;
            }
            // These are stored as given, without the EmptyToDBNull step used for the brake and
            // fluid notes.
            ds.Tables[DB_TABLE].Rows[0]["Cat"] = qst.Cat;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = qst.Title;
            ds.Tables[DB_TABLE].Rows[0]["Result"] = qst.Result;
            ds.Tables[DB_TABLE].Rows[0]["Notes"] = qst.Notes;

        }

        /// <summary>
        /// Fetch the values of the InspectQuestion for the given InspectQstID
        /// </summary>
        /// <param name="CID">The customer ID value for this database.</param>
        /// <param name="InspectQstID">The InspectQstID value for the Question</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        /// <returns></returns>
        public InspectQuestion GetInspectQuestion(int CID, int InspectQstID, OleDbConnection cnn, ref string err)
        {
            // The default struct is returned if the row is missing or the read fails.
            InspectQuestion qst = new InspectQuestion();
            bool bCnn = false;
            string sql;
            
            // The row is found by the InspectQstID column, which the struct does not hold; the
            // copier reads QuestionID, InspectID and the other columns instead.
            sql = "SELECT * FROM tblInspectQst WHERE CID = " + CID + " AND InspectQstID = " + InspectQstID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first matching row is copied.
                while (dr.Read())
                {
                    GetInspectQuestionDataSet(ref qst, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return qst;   // in an error situation it returns an empty object
        }
        /// <summary>
        /// Populate an entire array of Inspection Question structures for a given Inspection.
        /// </summary>
        /// <param name="CID">The customar id to get all the questions for</param>
        /// <param name="CompanyID">The company id to get all the questions for</param>
        /// <param name="InspectID">The inspection id to get all questions for</param>
        /// <param name="cnn">An open OleDbConnection object</param>
        /// <param name="err">Error messages</param>
        /// <returns>An array of InspectQuestions</returns>
        public InspectQuestion[] GetInspectQuestionArray(int CID, int CompanyID, int InspectID, OleDbConnection cnn, ref string err)
        {
            // Remains null when the count is zero or when the count query fails.
            InspectQuestion[] qst = null;

            // we must count the total number of questions first as we cannot predict resizing within sql
            bool bCnn = false;
            try
            {
                // The connection is opened once here and shared by both the count query and the
                // row query.
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);

                string sql = "SELECT COUNT(QuestionID) AS Total FROM tblInspectQst " +
                    "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InspectID = " + InspectID;
                // The count sizes the array before reading, because a data reader does not report
                // its row count in advance.
                int Total = pub.sdr_sql.GetCount(sql, cnn, true, ref err);
                // A count of 0 skips the second query entirely and returns null, not an empty
                // array.
                if (Total != 0)
                {
                    // The array gets exactly Total slots, e.g. 12 for 12 questions, and Total is
                    // then reset so it can serve as the write index.
                    qst = new InspectQuestion[Total];
                    Total = 0;

                    sql = "SELECT * FROM tblInspectQst WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                        " AND InspectID = " + InspectID;

                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each row fills the next slot in reader order. If more rows arrive than
                        // were counted, the index runs past the array and the exception is
                        // reported through err.
                        GetInspectQuestionDataSet(ref qst[Total], dr);
                        ++Total;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }

            // The result is null, not an empty array, when there are no questions, so callers must
            // check for null.
            return qst;   // in an error situation it returns an empty object
        }

        /// <summary>
        /// Queries to get a count based on a yes/no response
        /// </summary>
        /// <param name="CID">The customer ID value for this database.</param>
        /// <param name="CompanyID">Company ID value for this database.</param>
        /// <param name="InspectID">The inspection to get the responses for</param>
        /// <param name="Resp">2 or 3 - the response to get a count of</param>
        /// <param name="cnn">An open OleDb connection</param>
        /// <param name="err">Error messages that may occur</param>
        /// <returns>The total number of responses for the given Resp val</returns>
        public int GetInspectQuestionRespCount(int CID, int CompanyID, int InspectID, int Resp,
            OleDbConnection cnn, ref string err)
        {
            string sql = null;
            // Only Resp values 2 and 3 build a query, each counting rows whose Result starts with
            // that digit, e.g. Results "2", "2x" and "3" give 2 for Resp 2 and 1 for Resp 3.
            if (Resp == 2)
            {
                sql = "SELECT Count(InspectID) AS Total FROM tblInspectQst WHERE LEFT(Result, 1) = '2' AND CID = " + CID +
                    " AND CompanyID = " + CompanyID + " AND InspectID = " + InspectID;
            }
            else if (Resp == 3)
            {
                sql = "SELECT Count(InspectID) AS Total FROM tblInspectQst WHERE LEFT(Result, 1) = '3' AND CID = " + CID +
                    " AND CompanyID = " + CompanyID + " AND InspectID = " + InspectID;
            }
            // The same connection flag convention is passed to GetCount; this method has no try
            // block of its own.
            return pub.sdr_sql.GetCount(sql, cnn, true, ref err);
        }

        /// <summary>
        /// Saves the given InspectQuestion object to the database table.
        /// </summary>
        /// <param name="CID">The customer ID value for this database.</param>
        /// <param name="inspectQst">The InspectQuestions record containing values to be saved</param>
        /// <param name="cnn">The database connection object to use. It is left open.</param>
        /// <param name="err">Returns a description of any errors that occurred.</param>
        public bool SaveInspectQuestion(int CID, ref InspectQuestion inspectQst, OleDbConnection cnn, ref string err)
        {
            // The existing row is located by CID, CompanyID, InspectID and QuestionID, all
            // concatenated as ints.
            string sql = "SELECT * FROM tblInspectQst WHERE CID = " + CID + " AND CompanyID = " +
                inspectQst.CompanyID + " AND InspectID = " + inspectQst.InspectID + " AND QuestionID = " +
                inspectQst.QuestionID;
            bool bCnn = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnn, true);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);
                // Because inspectQst is passed by ref, the caller's struct gets the CID that was
                // saved.
                inspectQst.CID = CID;
                PopInspectQuestionDataSet(ref ds, inspectQst);
                // An added row becomes an INSERT and an edited one an UPDATE, using the builder's
                // commands.
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnn, true);
            }
            return false;
        }
        /// <summary>
        /// Assign an incoming array of inspect questions from post to the array of questions from Db.
        /// </summary>
        /// <param name="arrQst">The array of questions we wish to assign values to (a reference varibale).</param>
        /// <param name="arrInspectQst">The array of InspectQst objects to pull values from</param>
        public void AssignInspectQuestionsToQuestions(ref cQst.Questions[] arrQst, InspectQuestion[] arrInspectQst)
        {
            // If either array is null nothing changes.
            if (arrQst != null && arrInspectQst != null)
            {
                // Every question is compared with every saved answer, so the work grows with the
                // product of the two lengths.
                for (int i = 0; i <= arrQst.Length - 1; ++i)
                {
                    for (int x = 0; x <= arrInspectQst.Length - 1; ++x)
                    {
                        // When several saved answers share a QuestionID, each match overwrites the
                        // previous one, so the last one in the array wins.
                        if (arrQst[i].QuestionID == arrInspectQst[x].QuestionID)
                        {
                            // The whole saved answer is copied first, so Ret starts as the copied
                            // value (0 for rows loaded by GetInspectQuestionDataSet) before the
                            // switch below may change it.
                            arrQst[i].inspectQst = arrInspectQst[x];
                            // An empty or null Result skips the mapping and keeps the copied Ret.
                            if ((arrInspectQst[x].Result != null) && (arrInspectQst[x].Result.Length >= 1))
                            {
                                // Only the first character of Result decides Ret, e.g. "2" or "2a"
                                // give 2 and "-" gives -1; any other first character, such as "4",
                                // leaves Ret as copied.
                                switch (arrInspectQst[x].Result.Substring(0, 1))
                                {
                                    case "-":
                                        arrQst[i].inspectQst.Ret = -1;
                                        break;
                                    case "1":
                                        arrQst[i].inspectQst.Ret = 1;
                                        break;
                                    case "2":
                                        arrQst[i].inspectQst.Ret = 2;
                                        break;
                                    case "3":
                                        arrQst[i].inspectQst.Ret = 3;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

    }
    #endregion
}
