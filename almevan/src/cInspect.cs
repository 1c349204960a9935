/*
 * Reads, lists, saves and deletes vehicle inspection records kept in tblInspect, and turns
 * inspection lists into XML and back. GetInspectDataSet copies a reader row into the Inspection
 * struct, and PopInspectDataSet copies the struct back into a DataSet row that SaveInspection
 * writes through a data adapter. The list methods size an array from a COUNT query and then fill
 * it from the matching row query; GetInspectCountSQL and GetInspectSQL build these, with date
 * windows taken from GetStartDate and GetEndDate. Each method that opens a connection passes the
 * blnMyCnn flag from pub.sdr_sql.OpenCnn to CloseCnn in a finally block. These methods report
 * failures through the ref err string instead of throwing.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.Xml;
using System.IO;
using static almevan.dll.pub;
using System.Xml.Linq;
using System.Web.UI.WebControls;

namespace almevan.dll
{
    /// <summary>
    /// The class holds no instance fields, only constants, so each call depends only on its
    /// arguments and the database.
    /// </summary>
    public class cInspect
    {
        /// <summary>
        /// Only PopInspectDataSet, SaveInspection and CheckCompanyExistInInspect use this constant;
        /// the other queries spell tblInspect literally, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tblInspect";

        public const Int32 MAX_INSPECT_HX = 3;

        #region Structures

        /// <summary>
        /// The vehicle part of an inspection. Its fields are stored as flat columns of the
        /// tblInspect row, not in a table of their own; for example Year maps to the ModelYear
        /// column.
        /// </summary>
        public struct Vehicle
        {
            public Int32 CompanyID;
            public Int32 VehicleID;
            public string FleetNo;
            public string VIN;
            public string Year;
            public string Make;
            public string Model;
            public string Submodel;
            public string Body;
            public string Engine;
            public Int32 Mileage;
            public string SOC;
            public string License;
            public string Color;
        }

        /// <summary>
        /// One inspection header plus optional results. Key fields, dates, customer and vehicle
        /// come from tblInspect. Template is filled only by GetInspectionArray and
        /// DecodeInspectListXML. YellowCount and RedCount are filled only by GetInspectionHxArray.
        /// </summary>
        public struct Inspection
        {
            public Int32 CID;
            public Int32 CompanyID;
            public Int32 InspectID;

            public Int32 TemplateCID;
            public Int32 TemplateID;
            public string Template;
            public Int32 ROListCID;
            public Int32 ROListCoID;
            public Int32 ROListID;
            public Int32 EstID;
            public Int32 VehicleID;

            /// <summary>
            /// Nothing in this class reads or writes arrCo, options or CertNo.
            /// </summary>
            public cCo.Company[] arrCo;

            public cInspect.Vehicle veh;

            /// <summary>
            /// These four result structs are loaded only by GetInspection when GetResults is true;
            /// every other read leaves them at their defaults.
            /// </summary>
            public cInspectTire.InspectTire tire;
            public cInspectBrake.InspectBrake brake;
            public cInspectBody.InspectBody body;
            public cInspectFluid.InspectFluid fluid;

            public string[] options;

            // TASK#:16836983
            public string CertNo;

            public string StartDate;
            public string EndDate;
            public string Tech;
            public Boolean Complete;
            public string Customer;
            public string Add1;
            public string City;
            public string State;
            public string Zip;
            public string Country;

            //BEGIN TASK#:16836920 - Inspection Printouts
            public string CustEmail;
            public string MsgPhone;
            //END TASK#:16836920 - Inspection Printouts

            public string Filename;
            public string Comments;
            public string Options;
            /// <summary>
            /// These two are counts returned by GetInspectQuestionRespCount for response codes 2
            /// and 3, filled only by the history query.
            /// </summary>
            public Int32 YellowCount;
            public Int32 RedCount;
            public Boolean Demo;
        }

        #endregion

        #region Functions
        /// <summary>
        /// The struct is passed by ref so the values land in the caller's own copy, including array
        /// slots such as ret[Total]. Integer and boolean columns must hold values, because
        /// Convert.ToInt32 and Convert.ToBoolean throw on DBNull; each caller catches that and
        /// turns it into err. String columns use ToString, so a NULL comes back as an empty string.
        /// Template and the result structs are not set here.
        /// </summary>
        private void GetInspectDataSet(ref Inspection inspect, OleDbDataReader dr)
        {
            inspect.CID = Convert.ToInt32(dr["CID"]);
            inspect.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            inspect.InspectID = Convert.ToInt32(dr["InspectID"]);

            inspect.TemplateCID = Convert.ToInt32(dr["TemplateCID"]);
            inspect.TemplateID = Convert.ToInt32(dr["TemplateID"]);
            inspect.ROListCID = Convert.ToInt32(dr["ROListCID"]);
            inspect.ROListCoID = Convert.ToInt32(dr["ROListCoID"]);
            inspect.ROListID = Convert.ToInt32(dr["ROListID"]);
            inspect.EstID = Convert.ToInt32(dr["EstID"]);

            inspect.StartDate = dr["StartDate"].ToString();
            inspect.EndDate = dr["EndDate"].ToString();
            inspect.Tech = dr["Tech"].ToString();

            // The vehicle fields go into the nested veh struct in place, because inspect.veh is a
            // field of a ref parameter rather than a copy.
            inspect.veh.VIN = dr["VIN"].ToString();
            inspect.veh.Year = dr["ModelYear"].ToString();
            inspect.veh.Make = dr["Make"].ToString();
            inspect.veh.Model = dr["Model"].ToString();
            inspect.veh.Submodel = dr["Submodel"].ToString();
            inspect.veh.Body = dr["Body"].ToString();
            inspect.veh.Engine = dr["Engine"].ToString();
            inspect.veh.Mileage = Convert.ToInt32(dr["Mileage"]);
            inspect.veh.SOC = dr["SOC"].ToString();
            inspect.veh.License = dr["License"].ToString();
            inspect.veh.Color = dr["Color"].ToString();

            inspect.Complete = Convert.ToBoolean(dr["Complete"]);
            inspect.Customer = dr["Customer"].ToString();
            inspect.Add1 = dr["Add1"].ToString();
            inspect.City = dr["City"].ToString();
            inspect.State = dr["State"].ToString();
            inspect.Zip = dr["Zip"].ToString();
            inspect.Country = dr["Country"].ToString();

            //BEGIN TASK#:16836920 - Inspection Printouts
            inspect.CustEmail = dr["CustEmail"].ToString();
            inspect.MsgPhone = dr["MsgPhone"].ToString();
            //END TASK#:16836920 - Inspection Printouts

            inspect.Filename = dr["FileName"].ToString();
            inspect.Comments = dr["Comments"].ToString();
            inspect.Options = dr["Options"].ToString();
            inspect.Demo = Convert.ToBoolean(dr["Demo"]);
        }

        /// <summary>
        /// Assumes ds already holds DB_TABLE filled with zero or one row for the inspection's key.
        /// It always writes to row 0, so a fill that returned more rows would update only the
        /// first.
        /// </summary>
        private void PopInspectDataSet(ref DataSet ds, Inspection inspect)
        {
            // An empty table means the key did not exist yet. A row is added and the key columns
            // are set only here, so an update never rewrites CID, CompanyID or InspectID.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr;
                dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);

                ds.Tables[DB_TABLE].Rows[0]["CID"] = inspect.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = inspect.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = inspect.InspectID;
            }
            // Numeric and boolean values, and StartDate, are stored as they are; the remaining
            // text fields go through sr.EmptyToDBNull before storing.
            ds.Tables[DB_TABLE].Rows[0]["TemplateCID"] = inspect.TemplateCID;
            ds.Tables[DB_TABLE].Rows[0]["TemplateID"] = inspect.TemplateID;
            ds.Tables[DB_TABLE].Rows[0]["ROListCID"] = inspect.ROListCID;
            ds.Tables[DB_TABLE].Rows[0]["ROListCoID"] = inspect.ROListCoID;
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = inspect.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["EstID"] = inspect.EstID;

            ds.Tables[DB_TABLE].Rows[0]["StartDate"] = inspect.StartDate;
            ds.Tables[DB_TABLE].Rows[0]["EndDate"] = sr.EmptyToDBNull(inspect.EndDate);
            ds.Tables[DB_TABLE].Rows[0]["Tech"] = sr.EmptyToDBNull(inspect.Tech);

            ds.Tables[DB_TABLE].Rows[0]["VIN"] = sr.EmptyToDBNull(inspect.veh.VIN);
            ds.Tables[DB_TABLE].Rows[0]["ModelYear"] = sr.EmptyToDBNull(inspect.veh.Year);
            ds.Tables[DB_TABLE].Rows[0]["Make"] = sr.EmptyToDBNull(inspect.veh.Make);
            ds.Tables[DB_TABLE].Rows[0]["Model"] = sr.EmptyToDBNull(inspect.veh.Model);
            ds.Tables[DB_TABLE].Rows[0]["Submodel"] = sr.EmptyToDBNull(inspect.veh.Submodel);
            ds.Tables[DB_TABLE].Rows[0]["Body"] = sr.EmptyToDBNull(inspect.veh.Body);
            ds.Tables[DB_TABLE].Rows[0]["Engine"] = sr.EmptyToDBNull(inspect.veh.Engine);
            ds.Tables[DB_TABLE].Rows[0]["Mileage"] = inspect.veh.Mileage;
            ds.Tables[DB_TABLE].Rows[0]["SOC"] = sr.EmptyToDBNull(inspect.veh.SOC);
            ds.Tables[DB_TABLE].Rows[0]["License"] = sr.EmptyToDBNull(inspect.veh.License);
            ds.Tables[DB_TABLE].Rows[0]["Color"] = sr.EmptyToDBNull(inspect.veh.Color);

            ds.Tables[DB_TABLE].Rows[0]["Complete"] = inspect.Complete;
            ds.Tables[DB_TABLE].Rows[0]["Customer"] = sr.EmptyToDBNull(inspect.Customer);
            ds.Tables[DB_TABLE].Rows[0]["Add1"] = sr.EmptyToDBNull(inspect.Add1);
            ds.Tables[DB_TABLE].Rows[0]["City"] = sr.EmptyToDBNull(inspect.City);
            ds.Tables[DB_TABLE].Rows[0]["State"] = sr.EmptyToDBNull(inspect.State);
            ds.Tables[DB_TABLE].Rows[0]["Zip"] = sr.EmptyToDBNull(inspect.Zip);
            ds.Tables[DB_TABLE].Rows[0]["Country"] = sr.EmptyToDBNull(inspect.Country);

            //BEGIN TASK#:16836920 - Inspection Printouts
            ds.Tables[DB_TABLE].Rows[0]["CustEmail"] = sr.EmptyToDBNull(inspect.CustEmail);
            ds.Tables[DB_TABLE].Rows[0]["MsgPhone"] = sr.EmptyToDBNull(inspect.MsgPhone);
            //END TASK#:16836920 - Inspection Printouts

            ds.Tables[DB_TABLE].Rows[0]["Filename"] = sr.EmptyToDBNull(inspect.Filename);
            ds.Tables[DB_TABLE].Rows[0]["Comments"] = sr.EmptyToDBNull(inspect.Comments);
            ds.Tables[DB_TABLE].Rows[0]["Options"] = sr.EmptyToDBNull(inspect.Options);
            ds.Tables[DB_TABLE].Rows[0]["Demo"] = inspect.Demo;
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal. A null
        /// input returns null, and the later concatenation then leaves the quotes empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a query for any tblInspect row with this CID and CompanyID and returns whatever
        /// pub.sdr_sql.CheckSQLTrue reports for it.
        /// </summary>
        public Boolean CheckCompanyExistInInspect(Int32 CID, Int32 CompanyID, OleDbConnection cnn, ref string err)
        {
            string SQL;
            SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }

        /// <summary>
        /// Each delete is keyed only on CID and InspectID, not CompanyID. Rows in the body, brake,
        /// fluid, question and tire tables are removed before the header row. Every statement runs
        /// even if an earlier one failed, and each gets the same err by ref.
        /// </summary>
        public void DeleteInspection(Int32 CID, Int32 InspectID, OleDbConnection cnn, ref string err)
        {
            string SQL;

            SQL = "DELETE FROM tblInspectBody WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);

            SQL = "DELETE FROM tblInspectBrake WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);

            SQL = "DELETE FROM tblInspectFluid WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);

            SQL = "DELETE FROM tblInspectQst WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);

            SQL = "DELETE FROM tblInspectTire WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);

            // The header row goes last, after every row that carries its CID and InspectID.
            SQL = "DELETE FROM tblInspect WHERE CID = " + CID + " AND InspectID = " + InspectID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
        }

        /// <summary>
        /// Returns the inspection matching CID, CompanyID and InspectID. If no row matches or an
        /// error occurs, the result is a default struct with every ID set to 0, and err says why on
        /// error. With GetResults true, the body, brake, fluid and tire results are loaded over the
        /// same connection.
        /// </summary>
        public Inspection GetInspection(Int32 CID, Int32 CompanyID, Int32 InspectID, Boolean GetResults, OleDbConnection cnn, ref string err)
        {
            Inspection ret = new Inspection();
            Boolean blnMyCnn = false;
            string SQL;

            SQL = "SELECT * FROM tblInspect WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InspectID = " + InspectID;

            //BEGIN TASK#:16836920 - Inspection Printouts
            try
            {
                //END TASK#:16836920 - Inspection Printouts
                //'get new connection if cnn is null
                pub.sdr_sql.OpenCnn(cnn, ref blnMyCnn, true);

                OleDbCommand myCommand = new OleDbCommand(SQL, cnn);
                myCommand.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader myData = myCommand.ExecuteReader();

                // The loop reads at most one row because of the break below; it stands in for an
                // if-read check.
                while (myData.Read())
                {
                    GetInspectDataSet(ref ret, myData);

                    // The result reads run while myData is still open on cnn, so they share the
                    // connection with an active reader.
                    if (GetResults)
                    {
                        ret.body = pub.cInspectBody.GetInspectBody(CID, InspectID, cnn, ref err);
                        ret.brake = pub.cInspectBrake.GetInspectBrake(CID, InspectID, cnn, ref err);
                        ret.fluid = pub.cInspectFluid.GetInspectFluid(CID, InspectID, cnn, ref err);
                        ret.tire = pub.cInspectTire.GetInspectTire(CID, InspectID, cnn, ref err);
                    }

                    break;
                }

                // Returning inside try still passes through finally, so CloseCnn runs on this path
                // too.
                pub.sdr_sql.CloseRead(myCommand, myData); return ret;
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            finally
            {
                // Runs on success, early return and exception alike, handing back the flag OpenCnn
                // set.
                pub.sdr_sql.CloseCnn(cnn, ref blnMyCnn, true);
            }

            return ret;
            //END TASK#:16836920 - Inspection Printouts
        }

        /// <summary>
        /// Returns null when nothing matches or when an error happens before the array is created.
        /// Otherwise it returns one entry per row of the list query, newest InspectID first. Type
        /// selects the period as in GetInspectSQL, and a non-empty VIN overrides Type.
        /// </summary>
        public Inspection[] GetInspectionArray(Int32 CID, Int32 CompanyID, Int32 Type, string VIN, OleDbConnection cnn, ref string err)
        {
            Inspection[] ret = null;
            Boolean blnMyCnn = false;
            string SQL;

            //BEGIN TASK#:16836920 - Inspection Printouts
            try
            {
                //END TASK#:16836920 - Inspection Printouts
                //'get new connection if cnn is null
                pub.sdr_sql.OpenCnn(cnn, ref blnMyCnn, true);

                // The count comes first so the array can be sized exactly before rows are read;
                // the count query and the row query must keep the same WHERE clause for this to
                // hold.
                SQL = this.GetInspectCountSQL(CID, CompanyID, Type, VIN);
                Int32 Total = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);

                if (Total != 0)
                {
                    // Total is reused: first as the array length, then, reset to 0, as the write
                    // index for each row read.
                    ret = new Inspection[Total];
                    Total = 0;

                    // SelCrit is null here, and string concatenation turns null into nothing, so a
                    // Type 4 list has no extra filter.
                    SQL = this.GetInspectSQL(CID, CompanyID, Type, VIN, null);
                    OleDbCommand myCommand = new OleDbCommand(SQL, cnn);
                    myCommand.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader myData = myCommand.ExecuteReader();

                    while (myData.Read())
                    {
                        // ret[Total] is a struct slot in the array, so passing it by ref fills the
                        // array element itself and not a copy.
                        this.GetInspectDataSet(ref ret[Total], myData);
                        // The list's SQL joins tblTemplate; the template is named by its printout title, as in the list XML.
                        ret[Total].Template = myData["PrintoutTitle"].ToString();
                        Total++;
                    }

                    pub.sdr_sql.CloseRead(myCommand, myData);
                }

                return ret;
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnMyCnn, true);
            }

            return ret;
            //END TASK#:16836920 - Inspection Printouts
        }

        /// <summary>
        /// Returns other inspections of the same VIN under CID, leaving out InspectID itself,
        /// newest first. Max of 0 returns all of them whether complete or not. Any other Max
        /// returns only completed ones, capped at Max entries. Each entry also gets its yellow and
        /// red response counts.
        /// </summary>
        public Inspection[] GetInspectionHxArray(Int32 CID, string VIN, Int32 InspectID, Int32 Max, OleDbConnection cnn, ref string err)
        {
            Inspection[] ret = null;
            Boolean blnMyCnn = false;
            string SQL = null;

            //BEGIN TASK#:16836920 - Inspection Printouts
            try
            {
                //END TASK#:16836920 - Inspection Printouts
                //'get new connection if cnn is null
                pub.sdr_sql.OpenCnn(cnn, ref blnMyCnn, true);

                // The count and row queries take the same branch on Max, so the filters match and
                // the array size fits the rows read.
                if (Max == 0)
                {
                    SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect WHERE CID = " + CID + " AND VIN = '" + EscapeSql(VIN) + "' AND NOT InspectID = " + InspectID;
                }
                else
                {
                    SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect WHERE CID = " + CID + " AND VIN = '" + EscapeSql(VIN) + "' AND NOT InspectID = " + InspectID + " AND Complete = 1";
                }

                Int32 Total = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);

                // Clamps the array size: for example Max 3 with 5 matching completed inspections
                // gives an array of 3.
                if (Max != 0 && Total > Max)
                    Total = Max;

                if (Total != 0)
                {
                    // Total is reset after sizing and then serves as the write index while rows
                    // are read.
                    ret = new Inspection[Total];
                    Total = 0;

                    // ORDER BY InspectID DESC makes the capped result keep the newest inspections;
                    // for example, with IDs 9, 7, 4 and 2 and Max 3, the result holds 9, 7 and 4.
                    if (Max == 0)
                    {
                        SQL = "SELECT * FROM tblInspect WHERE CID = " + CID + " AND VIN = '" + EscapeSql(VIN) + "' AND NOT InspectID = " + InspectID + " ORDER BY InspectID DESC";
                    }
                    else
                    {
                        SQL = "SELECT * FROM tblInspect WHERE CID = " + CID + " AND VIN = '" + EscapeSql(VIN) + "' AND NOT InspectID = " + InspectID + " AND Complete = 1 ORDER BY InspectID DESC";
                    }

                    OleDbCommand myCommand = new OleDbCommand(SQL, cnn);
                    myCommand.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader myData = myCommand.ExecuteReader();

                    while (myData.Read())
                    {
                        // Stops reading once the capped array is full; without this, a fourth row
                        // would index past a length-3 array.
                        if (Max != 0 && Total == Max)
                            break;

                        this.GetInspectDataSet(ref ret[Total], myData);
                        // The counts use the CompanyID and InspectID just read into the slot, so
                        // GetInspectDataSet has to run first; the calls share cnn while myData is
                        // open.
                        ret[Total].YellowCount = pub.cInspectQst.GetInspectQuestionRespCount(CID, ret[Total].CompanyID, ret[Total].InspectID, 2, cnn, ref err);
                        ret[Total].RedCount = pub.cInspectQst.GetInspectQuestionRespCount(CID, ret[Total].CompanyID, ret[Total].InspectID, 3, cnn, ref err);
                        Total++;
                    }

                    pub.sdr_sql.CloseRead(myCommand, myData);
                }

                return ret;
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnMyCnn, true);
            }

            return ret;
            //END TASK#:16836920 - Inspection Printouts
        }

        /// <summary>
        /// Builds the row query for the inspection list. A non-empty VIN takes priority over Type.
        /// Type 0 gives the latest 25, types 1 to 3 give the current week, month and year, and Type
        /// 4 appends SelCrit. Every branch joins tblTemplate on TemplateCID and TemplateID, so an
        /// inspection whose template row is missing is left out. Each branch adds a Vehicle column
        /// made of year, make and model separated by spaces. An unlisted Type returns null.
        /// </summary>
        private string GetInspectSQL(Int32 CID, Int32 CompanyID, Int32 Type, string VIN, string SelCrit)
        {
            string SQL = null;

            if (VIN != null && VIN != "")
            {
                SQL = "SELECT *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                    + " WHERE tblInspect.CID = " + CID + " AND "
                    + " CompanyID = " + CompanyID + " AND "
                    + " VIN = '" + EscapeSql(VIN) + "' ORDER BY InspectID DESC";
            }
            else
            {
                string StartDate;
                string EndDate;
                // These are computed for every Type but used only by cases 1 to 3; for other types
                // they come back null and are never put into the text.
                StartDate = this.GetStartDate(Type);
                EndDate = this.GetEndDate(Type);

                switch (Type)
                {
                    // TOP 25 together with ORDER BY InspectID DESC keeps the 25 highest
                    // InspectIDs.
                    case 0:
                        SQL = "SELECT TOP 25 *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID
                            + " ORDER BY InspectID DESC";
                        break;
                    // Cases 1, 2 and 3 share one query and differ only in the start and end
                    // strings, which SQL CONVERT turns into DATETIME bounds. Both bounds are
                    // inclusive.
                    case 1:
                        SQL = "SELECT *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')"
                            + " ORDER BY InspectID DESC";
                        break;
                    case 2:
                        SQL = "SELECT *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')"
                            + " ORDER BY InspectID DESC";
                        break;
                    case 3:
                        SQL = "SELECT *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')"
                            + " ORDER BY InspectID DESC";
                        break;
                    // SelCrit goes straight after the CompanyID test, so it has to begin with its
                    // own connective, such as " AND Complete = 1"; a null or empty value adds no
                    // filter.
                    case 4:
                        SQL = "SELECT *, [ModelYear]+' '+[Make]+' '+[Model] AS Vehicle FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID
                            + SelCrit
                            + " ORDER BY InspectID DESC";
                        break;
                }
            }

            return SQL;
        }

        /// <summary>
        /// Builds the COUNT query that GetInspectionArray uses to size its array. The VIN branch
        /// and types 0 to 3 use the same joins and WHERE clauses as the matching GetInspectSQL
        /// branch. An unlisted Type returns null.
        /// </summary>
        private string GetInspectCountSQL(Int32 CID, Int32 CompanyID, Int32 Type, string VIN)
        {
            string SQL = null;

            if (VIN != null && VIN != "")
            {
                SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                    + " WHERE tblInspect.CID = " + CID + " AND "
                    + " CompanyID = " + CompanyID + " AND "
                    + " VIN = '" + EscapeSql(VIN) + "'";
            }
            else
            {
                string StartDate;
                string EndDate;
                StartDate = this.GetStartDate(Type);
                EndDate = this.GetEndDate(Type);

                DateTime Now = DateTime.Now;
                Now = Now.AddDays(-10);

                switch (Type)
                {
                    case 0:
                        // Counting over a TOP 25 subquery caps the total at 25, matching the TOP
                        // 25 row query. For example, 40 matching inspections give a count of 25,
                        // and then exactly 25 rows are read.
                        SQL = "SELECT COUNT(InspectID) AS Total FROM (SELECT TOP 25 InspectID FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + ") AS Result";
                        break;
                    case 1:
                        SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')";
                        break;
                    case 2:
                        SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')";
                        break;
                    case 3:
                        SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID + " AND"
                            + " StartDate >= CONVERT(DATETIME, '" + StartDate + "') AND StartDate <= CONVERT(DATETIME, '" + EndDate + "')";
                        break;
                    case 4:
                        SQL = "SELECT COUNT(InspectID) AS Total FROM tblInspect INNER JOIN tblTemplate ON tblInspect.TemplateCID = tblTemplate.CID AND tblInspect.TemplateID = tblTemplate.TemplateID "
                            + " WHERE tblInspect.CID = " + CID + " AND "
                            + " CompanyID = " + CompanyID;
                        break;
                }
            }

            return SQL;
        }

        /// <summary>
        /// Builds the list query with SelCrit included and passes it, with Sort, to
        /// pub.sdr_sql.PopGV to bind gv. No count query is needed because no array is sized here.
        /// </summary>
        public void PopInspectGridView(Int32 CID, Int32 CompanyID, Int32 Type, string VIN, string SelCrit, string Sort, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQL;
            SQL = this.GetInspectSQL(CID, CompanyID, Type, VIN, SelCrit);
            pub.sdr_sql.PopGV(SQL, gv, Sort, cnn, ref err);
        }

        /// <summary>
        /// Inserts a new inspection when inspect.InspectID is 0, otherwise updates the existing
        /// row. Because inspect is passed by ref, the caller gets back the new InspectID and
        /// Filename. Returns true on success; on failure it returns false with err set.
        /// </summary>
        public Boolean SaveInspection(Int32 CID, ref Inspection inspect, OleDbConnection cnn, ref string err)
        {
            Boolean blnMyCnn = false;

            //BEGIN TASK#:16836920 - Inspection Printouts
            try
            {
                //END TASK#:16836920 - Inspection Printouts
                //'get new connection if cnn is null
                pub.sdr_sql.OpenCnn(cnn, ref blnMyCnn, true);

                // For a new record the ID is the highest InspectID reported by GetMaxID plus one,
                // so a highest value of 41 gives 42. The ID is taken before the insert and nothing
                // reserves it, so two saves running at once could compute the same value.
                if (inspect.InspectID == 0)
                {
                    inspect.InspectID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "InspectID", 0, 0, cnn, true, ref err) + 1;
                    // The name is "inspect_" plus the first 8 characters of a GUID's default
                    // string form, which are the hex digits before its first hyphen, plus ".pdf".
                    inspect.Filename = "inspect_" + Guid.NewGuid().ToString().Substring(0, 8) + ".pdf";
                }

                // The lookup uses the CID argument, but a newly added row takes its CID from
                // inspect.CID, so the two must hold the same value.
                string SQL = "SELECT * FROM tblInspect WHERE CID = " + CID + " AND CompanyID = " + inspect.CompanyID + " AND InspectID = " + inspect.InspectID;
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(SQL, cnn);
                // The command builder produces the INSERT and UPDATE commands for the adapter from
                // the SELECT, which needs the query to return the table's key columns.
                OleDbCommandBuilder myBuilder = new OleDbCommandBuilder(myAdapter);

                DataSet ds = new DataSet();
                myAdapter.Fill(ds, DB_TABLE);

                // Fills in the row from inspect: it adds a new row if the fill found none and
                // updates row 0 otherwise.
                this.PopInspectDataSet(ref ds, inspect);

                // Update sends an INSERT for an added row or an UPDATE for a modified one; any
                // error here goes to the catch and the method returns false.
                myAdapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(myAdapter, myBuilder, ds);

                return true;
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnMyCnn, true);
            }

            return false;
            //END TASK#:16836920 - Inspection Printouts
        }

        /// <summary>
        /// Gives the end of the date window as text. Type 1 gives the coming Saturday, Type 2 the
        /// last day of the current month, and Type 3 the last day of the year. Any other Type gives
        /// null.
        /// </summary>
        private string GetEndDate(Int32 Type)
        {
            if (Type == 1)
            {
                // Adds the days left until Saturday, so the week runs Sunday to Saturday. For
                // example, on a Wednesday it adds 3. ToShortDateString formats with the current
                // culture, and that format is what goes into the SQL text.
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        return DateTime.Now.AddDays(6).ToShortDateString();
                    case DayOfWeek.Monday:
                        return DateTime.Now.AddDays(5).ToShortDateString();
                    case DayOfWeek.Tuesday:
                        return DateTime.Now.AddDays(4).ToShortDateString();
                    case DayOfWeek.Wednesday:
                        return DateTime.Now.AddDays(3).ToShortDateString();
                    case DayOfWeek.Thursday:
                        return DateTime.Now.AddDays(2).ToShortDateString();
                    case DayOfWeek.Friday:
                        return DateTime.Now.AddDays(1).ToShortDateString();
                    case DayOfWeek.Saturday:
                        return DateTime.Now.ToShortDateString();
                }
            }
            else if (Type == 2)
            {
                // Builds the date as month/day/year by hand instead of through the culture; for
                // April, DaysInMonth gives 30, so the text is 4/30/ followed by the year.
                return DateTime.Now.Month + "/" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) + "/" + DateTime.Now.Year;
            }
            else if (Type == 3)
            {
                return "12/31/" + DateTime.Now.Year;
            }

            return null;
        }

        /// <summary>
        /// Gives the start of the window that matches GetEndDate. Type 1 gives the most recent
        /// Sunday, or today if today is Sunday. Type 2 gives the first of the month and Type 3 the
        /// first of the year; any other Type gives null.
        /// </summary>
        private string GetStartDate(Int32 Type)
        {
            if (Type == 1)
            {
                // Subtracts the days since Sunday. On a Wednesday that is 3, which pairs with
                // GetEndDate's plus 3 to cover Sunday to Saturday.
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Sunday:
                        return DateTime.Now.ToShortDateString();
                    case DayOfWeek.Monday:
                        return DateTime.Now.AddDays(-1).ToShortDateString();
                    case DayOfWeek.Tuesday:
                        return DateTime.Now.AddDays(-2).ToShortDateString();
                    case DayOfWeek.Wednesday:
                        return DateTime.Now.AddDays(-3).ToShortDateString();
                    case DayOfWeek.Thursday:
                        return DateTime.Now.AddDays(-4).ToShortDateString();
                    case DayOfWeek.Friday:
                        return DateTime.Now.AddDays(-5).ToShortDateString();
                    case DayOfWeek.Saturday:
                        return DateTime.Now.AddDays(-6).ToShortDateString();
                }
            }
            else if (Type == 2)
            {
                return DateTime.Now.Month + "/1/" + DateTime.Now.Year;
            }
            else if (Type == 3)
            {
                return "1/1/" + DateTime.Now.Year;
            }

            return null;
        }

        #region Utility

        /// <summary>
        /// Builds one XML document with an Inspection element per entry, each holding one child
        /// element per field. It saves a copy under LogPath and returns the XML as a string.
        /// TemplateCID is not written, and the Template text comes from looking up TemplateID in
        /// the template array.
        /// </summary>
        public string GetInspectXML(cInspect.Inspection[] inspect, cTemplate.Template[] template, string LogPath)
        {
            XmlDocument dom = new XmlDocument();
            XmlElement e = null;

            // With a null inspect array, the result is this root element with no children.
            XmlElement root = dom.CreateElement("AlmeVanion");
            dom.AppendChild(root);

            if (inspect != null)
            {
                for (Int32 i = 0; i <= inspect.Length - 1; i++)
                {
                    XmlElement xml = dom.CreateElement("Inspection");
                    root.AppendChild(xml);

                    e = dom.CreateElement("CID");
                    e.InnerText = inspect[i].CID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("CompanyID");
                    e.InnerText = inspect[i].CompanyID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("InspectID");
                    e.InnerText = inspect[i].InspectID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("TemplateID");
                    e.InnerText = inspect[i].TemplateID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("ROListCID");
                    e.InnerText = inspect[i].ROListCID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("ROListCoID");
                    e.InnerText = inspect[i].ROListCoID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("ROListID");
                    e.InnerText = inspect[i].ROListID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("EstID");
                    e.InnerText = inspect[i].EstID.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("StartDate");
                    e.InnerText = inspect[i].StartDate;
                    xml.AppendChild(e);

                    e = dom.CreateElement("EndDate");
                    e.InnerText = inspect[i].EndDate;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Template");
                    // The template's PrintoutTitle is taken straight off the GetTemplateFromID
                    // result for this TemplateID.
                    e.InnerText = pub.cTemplate.GetTemplateFromID(template, inspect[i].TemplateID).PrintoutTitle;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Tech");
                    e.InnerText = inspect[i].Tech;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Complete");
                    e.InnerText = inspect[i].Complete.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("Customer");
                    e.InnerText = inspect[i].Customer;
                    xml.AppendChild(e);

                    //BEGIN TASK#:16836920 - Inspection Printouts
                    e = dom.CreateElement("CustEmail");
                    e.InnerText = inspect[i].CustEmail;
                    xml.AppendChild(e);

                    e = dom.CreateElement("MsgPhone");
                    e.InnerText = inspect[i].MsgPhone;
                    xml.AppendChild(e);
                    //END TASK#:16836920 - Inspection Printouts

                    e = dom.CreateElement("VIN");
                    e.InnerText = inspect[i].veh.VIN;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Year");
                    e.InnerText = inspect[i].veh.Year;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Make");
                    e.InnerText = inspect[i].veh.Make;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Model");
                    e.InnerText = inspect[i].veh.Model;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Submodel");
                    e.InnerText = inspect[i].veh.Submodel;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Body");
                    e.InnerText = inspect[i].veh.Body;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Engine");
                    e.InnerText = inspect[i].veh.Engine;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Soc");
                    e.InnerText = inspect[i].veh.SOC;
                    xml.AppendChild(e);

                    e = dom.CreateElement("License");
                    e.InnerText = inspect[i].veh.License;
                    xml.AppendChild(e);

                    e = dom.CreateElement("Mileage");
                    e.InnerText = inspect[i].veh.Mileage.ToString();
                    xml.AppendChild(e);

                    e = dom.CreateElement("Color");
                    e.InnerText = inspect[i].veh.Color;
                    xml.AppendChild(e);
                }
            }

            try
            {
                // LogPath is joined to the file name with no separator, so it has to end in one. A
                // failed save is swallowed, so logging can never stop the XML from being returned.
                dom.Save(LogPath + "almevan_list_request.xml");
            }
            catch (Exception) { }


            // Serializes the whole document, root included, into an in-memory string, which is
            // what the caller receives.
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            dom.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Parses an inspection list XML and appends one Inspection per Inspection element under
        /// the root to arrInspect; the array is created if null and otherwise extended. Returns
        /// true on success and false with err set on any exception. If parsing fails partway, the
        /// entries appended so far stay in arrInspect.
        /// </summary>
        public Boolean DecodeInspectListXML(string xml, ref Inspection[] arrInspect, string LogPath, ref string err)
        {
            try
            {
                StringReader reader = new StringReader(xml);
                XDocument xmlDoc = XDocument.Load(reader);
                // Unlike GetInspectXML, a failure to save this log copy is not ignored: it goes to
                // the catch, and the method returns false before reading any element.
                xmlDoc.Save(LogPath + "almevan_list_response.xml");

                foreach (XElement node in xmlDoc.Root.Elements("Inspection"))
                {
                    // The array grows by one per element, so n elements cost n resizes. The new
                    // slot is always the last index, which every assignment below targets.
                    if (arrInspect == null)
                        arrInspect = new Inspection[1];
                    else
                        Array.Resize(ref arrInspect, arrInspect.Length + 1);

                    // A missing element casts to a null string. Convert.ToInt32 turns null into 0,
                    // so an absent CID gives 0; text that is present but not numeric throws and
                    // ends the decode.
                    arrInspect[arrInspect.Length - 1].CID = Convert.ToInt32((string)node.Element("CID"));
                    arrInspect[arrInspect.Length - 1].CompanyID = Convert.ToInt32((string)node.Element("CompanyID"));
                    arrInspect[arrInspect.Length - 1].InspectID = Convert.ToInt32((string)node.Element("InspectID"));
                    arrInspect[arrInspect.Length - 1].TemplateID = Convert.ToInt32((string)node.Element("TemplateID"));
                    arrInspect[arrInspect.Length - 1].ROListCID = Convert.ToInt32((string)node.Element("ROListCID"));
                    arrInspect[arrInspect.Length - 1].ROListCoID = Convert.ToInt32((string)node.Element("ROListCoID"));
                    arrInspect[arrInspect.Length - 1].ROListID = Convert.ToInt32((string)node.Element("ROListID"));
                    arrInspect[arrInspect.Length - 1].EstID = Convert.ToInt32((string)node.Element("EstID"));
                    arrInspect[arrInspect.Length - 1].StartDate = (string)node.Element("StartDate");
                    arrInspect[arrInspect.Length - 1].EndDate = (string)node.Element("EndDate");
                    arrInspect[arrInspect.Length - 1].Template = (string)node.Element("Template");
                    arrInspect[arrInspect.Length - 1].Tech = (string)node.Element("Tech");
                    // Convert.ToBoolean turns a missing element into false, but text other than
                    // True or False, in any letter case, throws.
                    arrInspect[arrInspect.Length - 1].Complete = Convert.ToBoolean((string)node.Element("Complete"));
                    arrInspect[arrInspect.Length - 1].Customer = (string)node.Element("Customer");

                    //BEGIN TASK#:16836920 - Inspection Printouts
                    arrInspect[arrInspect.Length - 1].CustEmail = (string)node.Element("CustEmail");
                    arrInspect[arrInspect.Length - 1].MsgPhone = (string)node.Element("MsgPhone");
                    //END TASK#:16836920 - Inspection Printouts

                    arrInspect[arrInspect.Length - 1].veh.VIN = (string)node.Element("VIN");
                    arrInspect[arrInspect.Length - 1].veh.Year = (string)node.Element("Year");
                    arrInspect[arrInspect.Length - 1].veh.Make = (string)node.Element("Make");
                    arrInspect[arrInspect.Length - 1].veh.Model = (string)node.Element("Model");
                    arrInspect[arrInspect.Length - 1].veh.Submodel = (string)node.Element("Submodel");
                    arrInspect[arrInspect.Length - 1].veh.Body = (string)node.Element("Body");
                    arrInspect[arrInspect.Length - 1].veh.Engine = (string)node.Element("Engine");
                    arrInspect[arrInspect.Length - 1].veh.SOC = (string)node.Element("SOC");
                    arrInspect[arrInspect.Length - 1].veh.License = (string)node.Element("License");
                    arrInspect[arrInspect.Length - 1].veh.Mileage = Convert.ToInt32((string)node.Element("Mileage"));
                    arrInspect[arrInspect.Length - 1].veh.Color = (string)node.Element("Color");
                }
                return true;
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Returns the InspectID of an existing inspection with the same CID, CompanyID, TemplateID
        /// and ROListID. It returns 0 when none exists or when an error occurs, so check err to
        /// tell the two apart.
        /// </summary>
        public Int32 CheckDupInspect(Int32 CID, Int32 CompanyID, Int32 TemplateID, Int32 ROListID, OleDbConnection cnn, ref string err)
        {
            Int32 ret = 0;
            Boolean blnMyCnn = false;
            string SQL;

            SQL = "SELECT InspectID FROM tblInspect WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TemplateID = " + TemplateID + " AND ROListID = " + ROListID;

            //BEGIN TASK#:16836920 - Inspection Printouts
            try
            {
                //END TASK#:16836920 - Inspection Printouts
                //'get new connection if cnn is null
                pub.sdr_sql.OpenCnn(cnn, ref blnMyCnn, true);
                OleDbCommand myCommand = new OleDbCommand(SQL, cnn);
                myCommand.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader myData = myCommand.ExecuteReader();

                // Reads only the first match; when several rows qualify, which one comes first
                // depends on the database, since the query has no ORDER BY.
                while (myData.Read())
                {
                    ret = Convert.ToInt32(myData["InspectID"]);
                    break;
                }

                pub.sdr_sql.CloseRead(myCommand, myData);
            }
            catch (Exception E)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + E.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnMyCnn, true);
            }
            return ret;
            //END TASK#:16836920 - Inspection Printouts
        }

        #endregion
    }
}
