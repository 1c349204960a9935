/*
 * Reads, lists, imports and saves vehicle body records (an ID, a door count and a body name) kept
 * in the tblBody table, and turns them into display text, WinForms combos, web drop-downs and XML
 * messages. The query methods open the connection through OpenCnn, read rows with OleDb readers,
 * and fill Bodies values through GetBodyDataSet. All of them except the export one also derive
 * BodyString through GetBodyString. Every database method pairs OpenCnn with CloseCnn in finally
 * using the same bCnnOpen flag, and reports failures through TrapError into the caller's err
 * string. The lookup and populate helpers then work on the arrays these queries return.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Web.UI.WebControls;
using System.Reflection;
using System.Xml.XPath;

namespace jalrivo.dll
{
    /// <summary>
    /// Holds no instance state of its own; every method works only on its arguments and on the
    /// shared pub settings and forms.
    /// </summary>
    public class cBody
    {
        #region Bodies Structure
        /// <summary>
        /// One body row, as a value type, so arrays of it start filled with defaults (BodyID 0,
        /// strings null) and lookups return copies.
        /// </summary>
        public struct Bodies
        {
            public int BodyID;
            public string Doors;
            public string Body;
            /// <summary>
            /// Display text built by GetBodyString; GetBodyDataSet never sets it, so it stays null
            /// until a caller assigns it.
            /// </summary>
            public string BodyString;
        }
        #endregion

        #region Contants
        /// <summary>
        /// Serves both as the table name in SQL and as the DataSet table name that Fill, Update and
        /// PopBodyDataSet must agree on.
        /// </summary>
        private const string DB_TABLE = "tblBody";
        #endregion

        #region Dataset
        /// <summary>
        /// Copies the three stored columns of the reader's current row into the struct passed by
        /// ref; the caller must already have called Read.
        /// </summary>
        private void GetBodyDataSet(ref Bodies body, OleDbDataReader dr)
        {
            body.BodyID = Convert.ToInt32(dr["BodyID"]);
            body.Doors = dr["Doors"].ToString();
            body.Body = dr["Body"].ToString();
        }

        /// <summary>
        /// Writes a Bodies value into the first row of a DataSet filled with a single-BodyID query,
        /// so a later adapter Update inserts or updates it.
        /// </summary>
        private void PopBodyDataSet(ref DataSet ds, Bodies body)
        {
            // No row came back for this BodyID, so a new row is added and the key is set only
            // here; an existing row keeps its BodyID and gets just Body and Doors.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();

                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["BodyID"] = body.BodyID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Body"] = body.Body;
            ds.Tables[DB_TABLE].Rows[0]["Doors"] = body.Doors;
        }
        #endregion

        #region SQL

        /// <summary>
        /// Returns the body with the given ID, or a default Bodies (BodyID 0, null strings) when no
        /// row matches or the query fails.
        /// </summary>
        public Bodies GetBody(int BodyID, OleDbConnection cnn, bool Web, ref string err)
        {
            Bodies body = new Bodies();

            bool bCnnOpen = false;
            string strSQL = "SELECT * FROM tblBody WHERE BodyID = " + BodyID;

            try
            {
                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                // The break means at most the first row is read, even if several were returned.
                while (dr.Read())
                {
                    GetBodyDataSet(ref body, dr);
                    body.BodyString = GetBodyString(body);
                    break;
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return body;
        }

        /// <summary>
        /// Returns every body ordered by BodyID, each with BodyString filled, or null when the
        /// table is empty or the query fails.
        /// </summary>
        public Bodies[] GetBodyArray(OleDbConnection cnn, bool Web, ref string err)
        {
            Bodies[] arr = null;

            bool bCnnOpen = false;
            string strSQL = "SELECT * FROM tblBody ORDER BY BodyID";

            try
            {
                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // The count returned here sizes the array; with zero the method returns null
                // rather than an empty array.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arr = new Bodies[i];
                    i = 0;
                    // The command runs a second time to get a fresh reader positioned before the
                    // first row, which the fill loop then walks with i as the array index.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetBodyDataSet(ref arr[i], dr);
                        arr[i].BodyString = GetBodyString(arr[i]);
                        i++;
                    }

                    dr.Close();
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return arr;
        }

        /// <summary>
        /// Returns the distinct bodies used by vehicles of one year, make, model and optional
        /// submodel, ordered by Body name, or null when none match.
        /// </summary>
        public Bodies[] GetBodyArray(string Year, string make, string model, string submodel, OleDbConnection cnn, bool Web, ref string err)
        {
            Bodies[] arr = null;

            bool bCnnOpen = false;
            string strSQL = null;
            int intYear = 0;

            try
            {
                // A Year that does not convert, such as "abc" or null, becomes 0 and is then
                // matched against YearID 0 rather than raising an error.
                intYear = Convert.ToInt32(Year);
            }
            catch
            {
                intYear = 0;
            }

            try
            {
                // The submodel test picks the query with two or three placeholders; the same test
                // below decides whether the third parameter is added, so the two must stay in
                // step.
                if (submodel == null || submodel == "")
                {
                    strSQL = " SELECT DISTINCT Body, tblBody.BodyID, Doors";
                    strSQL = strSQL + " FROM tblBody INNER JOIN (tblSubmodel INNER JOIN ((tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblSubmodel.SubmodelID = tblVehicle.SubModelID) ON tblBody.BodyID = tblVehicle.BodyID";
                    strSQL = strSQL + " WHERE tblModelYear.YearID = " + intYear.ToString() + " AND Make = ? AND Model = ?";
                    strSQL = strSQL + " ORDER BY Body";
                }
                else
                {
                    strSQL = " SELECT DISTINCT Body, tblBody.BodyID, Doors";
                    strSQL = strSQL + " FROM tblBody INNER JOIN (tblSubmodel INNER JOIN ((tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblSubmodel.SubmodelID = tblVehicle.SubModelID) ON tblBody.BodyID = tblVehicle.BodyID";
                    strSQL = strSQL + " WHERE tblModelYear.YearID = " + intYear.ToString() + " AND Make = ? AND Model = ? AND Submodel = ?";
                    strSQL = strSQL + " ORDER BY Body";
                }
                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // OleDb binds "?" placeholders by position, not by name, so the order Make, Model,
                // Submodel must match the WHERE clause; null make or model is sent as an empty
                // string.
                cmd.Parameters.AddWithValue("@Make", make ?? "");
                cmd.Parameters.AddWithValue("@Model", model ?? "");
                if (!(submodel == null || submodel == ""))
                {
                    cmd.Parameters.AddWithValue("@Submodel", submodel);
                }

                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arr = new Bodies[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetBodyDataSet(ref arr[i], dr);
                        arr[i].BodyString = GetBodyString(arr[i]);
                        i++;
                    }

                    dr.Close();
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return arr;
        }

        /// <summary>
        /// Reads every body for export while showing a progress form; unlike the other list methods
        /// it leaves BodyString unset.
        /// </summary>
        public Bodies[] GetBodyArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Bodies[] arr = null;

            bool bCnnOpen = false;
            string strSQL = "SELECT * FROM tblBody ORDER BY BodyID";

            try
            {
                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    // The progress bar maximum equals the row count, so the value set in the loop
                    // runs from 1 up to that count.
                    arr = new Bodies[i];

                    //Show the read status
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();

                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetBodyDataSet(ref arr[i], dr);

                        i++;

                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Bodies (" + i.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // DoEvents lets the progress form repaint during the loop, which otherwise
                        // keeps the UI thread busy.
                        Application.DoEvents();
                    }

                    dr.Close();
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmd, dr);

                // The progress form exists only when rows were found; it is closed, disposed and
                // cleared from pub.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return arr;
        }
        #endregion

        #region AAIA Import

        /// <summary>
        /// Copies body styles from the cnnAAIA source into tblBody on cnn, inserting new IDs and
        /// updating existing ones, and returns true when the pass finishes or false when an
        /// exception is trapped.
        /// </summary>
        public bool ImportBody(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
        {
            bool bCnnOpen = false;
            string strSQL = "SELECT BodyStyleConfig.BodyStyleConfigID AS BodyID, Trim(BodyNumDoors.BodyNumDoors) AS Doors, Trim(BodyType.BodyTypeName) AS Body FROM BodyType INNER JOIN (BodyNumDoors INNER JOIN BodyStyleConfig ON BodyNumDoors.BodyNumDoorsID = BodyStyleConfig.BodyNumDoorsID) ON BodyType.BodyTypeID = BodyStyleConfig.BodyTypeID";

            try
            {
                //Make sure the connection are opened
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                // Only cnn goes through OpenCnn, so cnnAAIA must already be open when passed in,
                // or ExecuteReader throws.
                OleDbCommand cmdAAIA = new OleDbCommand(strSQL, cnnAAIA);
                cmdAAIA.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader drAAIA = cmdAAIA.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(drAAIA);

                if (i != 0)
                {
                    // pub.fImportAAIA must already exist, since its progress bar and status box
                    // are updated for each source row.
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = i;
                    i = 0;
                    drAAIA = cmdAAIA.ExecuteReader();

                    while (drAAIA.Read())
                    {
                        // Each source row gets its own adapter and command builder, so every body
                        // is written with its own Update call.
                        strSQL = "SELECT * FROM tblBody WHERE BodyID = " + Convert.ToInt32(drAAIA["BodyID"]);

                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                        DataSet ds = new DataSet();

                        da.Fill(ds, DB_TABLE);
                        // With no matching row a blank row is added; setting its columns then
                        // makes Update insert, while a found row is updated in place.
                        if (ds.Tables[DB_TABLE].Rows.Count == 0)
                        {
                            DataRow dr = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(dr);
                        }

                        // The adapter is filled with any existing row for this BodyID, and a new
                        // row is added only when none exists, so an existing row is updated.
                        ds.Tables[DB_TABLE].Rows[0]["BodyID"] = drAAIA["BodyID"];
                        ds.Tables[DB_TABLE].Rows[0]["Doors"] = drAAIA["Doors"];
                        ds.Tables[DB_TABLE].Rows[0]["Body"] = drAAIA["Body"];

                        //Save the records to the database
                        da.Update(ds, DB_TABLE);
                        pub.sdr_sql.CloseSave(da, cb, ds);

                        i++;
                        pub.fImportAAIA.pbCurrent.Value += 1;
                        pub.fImportAAIA.tbStatus.Text = "Importing Bodies (" + i.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";

                        Application.DoEvents();
                    }

                    drAAIA.Close();
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmdAAIA, drAAIA);
                // True is returned even when the source query gave zero rows.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return false;
        }

        #endregion

        #region Save
        /// <summary>
        /// Inserts or updates one body keyed on body.BodyID and returns true on success, false
        /// after a trapped error; the struct is passed by ref but not changed.
        /// </summary>
        public bool SaveBody(ref Bodies body, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            bool bCnnOpen = false;

            try
            {
                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                //Get the record from the database to save
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE BodyID = " + body.BodyID;

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);
                // The command builder made from the SELECT generates the INSERT or UPDATE that
                // da.Update runs, based on the row state left by PopBodyDataSet.
                PopBodyDataSet(ref ds, body);

                //Save the records to the database
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return false;
        }
        #endregion

        #region Misc

        #region ID From
        /// <summary>
        /// Linear search returning the first entry with a matching BodyID, or a default Bodies with
        /// BodyID 0 when none matches or the array is null.
        /// </summary>
        public Bodies GetBodyFromID(Bodies[] arrBody, int BodyID)
        {
            Bodies body = new Bodies();

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    if (arrBody[i].BodyID == BodyID)
                    {
                        body = arrBody[i];
                        break;
                    }
                }
            }

            return body;
        }

        /// <summary>
        /// Finds the first entry whose display text equals BodyString ignoring case; no match or a
        /// null array yields a default Bodies.
        /// </summary>
        public Bodies GetBodyFromBodyString(Bodies[] arrBody, string BodyString)
        {
            Bodies body = new Bodies();
            string pBodyString = null;

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    pBodyString = null;

                    // Builds the same text as GetBodyString but without the upper-case step; the
                    // compare ignores case, so text from a combo filled with upper case on matches.
                    if (pub.sr.IsNumeric(arrBody[i].Doors) == true && arrBody[i].Doors != "0")
                    {
                        pBodyString = arrBody[i].Doors + Properties.Resources.sDS + arrBody[i].Body;
                    }
                    else
                    {
                        pBodyString = arrBody[i].Body;
                    }

                    if (pBodyString?.ToUpper() == BodyString?.ToUpper())
                    {
                        body = arrBody[i];
                        break;
                    }
                }
            }

            return body;
        }

        /// <summary>
        /// Matches the given text against GetBodyString of each entry, so the compare is
        /// case-sensitive and follows the current upper-case setting.
        /// </summary>
        public Bodies GetBodyIDFromBody(Bodies[] arrBody, ref string Body)
        {
            Bodies body = new Bodies();

            // An empty Body is replaced with "U/K", and because it is passed by ref the caller
            // also sees the replacement.
            if (Body == "")
            {
                Body = "U/K";
            }

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    if (Body == GetBodyString(arrBody[i]))
                    {
                        body = arrBody[i];
                        break;
                    }
                }
            }

            return body;
        }

        /// <summary>
        /// Needs an exact, case-sensitive match on both Doors and Body; the local is named model
        /// but holds a body.
        /// </summary>
        public Bodies GetBodyIDFromDoorsBody(Bodies[] arrBody, string Doors, string Body)
        {
            Bodies model = new Bodies();

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    if (Doors == arrBody[i].Doors && Body == arrBody[i].Body)
                    {
                        model = arrBody[i];
                        break;
                    }
                }
            }

            return model;
        }
        #endregion

        /// <summary>
        /// Builds the display text; for Doors "4" and Body "Sedan" it gives "4", then the sDS
        /// resource text, then "Sedan".
        /// </summary>
        public string GetBodyString(Bodies body)
        {
            string strReturn = "";

            // A Doors value of "0" or one for which IsNumeric is false is left out, so only the
            // body name shows.
            if (pub.sr.IsNumeric(body.Doors) == true && body.Doors != "0")
            {
                strReturn = body.Doors + Properties.Resources.sDS + body.Body;
            }
            else
            {
                strReturn = body.Body;
            }

            // The null check covers a null Body reaching the else branch; with UpperCaseVehicle
            // on, the whole text is upper-cased.
            if (strReturn != null && pub.UpperCaseVehicle == true)
            {
                strReturn = strReturn.ToUpper();
            }

            return strReturn;
        }
        #endregion

        #region Populate
        /// <summary>
        /// Refills the combo with one item per body in array order, so item index i maps to
        /// arrBody[i].
        /// </summary>
        public void PopBodyCombo(ComboBox combo, Bodies[] arrBody)
        {
            combo.Items.Clear();

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    if (pub.UpperCaseVehicle == true)
                    {
                        combo.Items.Add(arrBody[i].BodyString.ToUpper());
                    }
                    else
                    {
                        combo.Items.Add(arrBody[i].BodyString);
                    }
                }
            }
        }

        /// <summary>
        /// Refills a web drop-down with the same text as the combo version, after a blank first
        /// item.
        /// </summary>
        public void PopBodyDropDown(DropDownList ddl, Bodies[] arrBody)
        {
            ddl.Items.Clear();

            // The blank first item shifts every body by one, so list index i + 1 maps to
            // arrBody[i].
            ddl.Items.Add("");

            if (arrBody != null)
            {
                for (int i = 0; i <= arrBody.Length - 1; i++)
                {
                    if (pub.UpperCaseVehicle == true)
                    {
                        ddl.Items.Add(arrBody[i].BodyString.ToUpper());
                    }
                    else
                    {
                        ddl.Items.Add(arrBody[i].BodyString);
                    }
                }
            }
        }
        #endregion

        #region HTTP POST
        /// <summary>
        /// Builds the XML request: a UTF-8 declaration and a root element with Year, Make, Model
        /// and Submodel children in that order, returned as a string.
        /// </summary>
        public string CreateBodyArrayRequest(string Year, string Make, string Model, string Submodel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xelmRoot, xelm;

            //-- CREATE THE XML DECLARATION.  ADD THE XML DECLARATION TO THE XML DOCUMENT.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);

            xmlDoc.AppendChild(xmldecl);

            //-- CREATE THE ROOT ELEMNT AND ADD IT TO THE XML DOCUMENT.
            xelmRoot = xmlDoc.CreateElement("MELRATORBodyArrayRequest");
            xmlDoc.AppendChild(xelmRoot);

            xelm = xmlDoc.CreateElement("Year");
            xelm.InnerText = Year;
            xelmRoot.AppendChild(xelm);

            xelm = xmlDoc.CreateElement("Make");
            xelm.InnerText = Make;
            xelmRoot.AppendChild(xelm);

            xelm = xmlDoc.CreateElement("Model");
            xelm.InnerText = Model;
            xelmRoot.AppendChild(xelm);

            xelm = xmlDoc.CreateElement("Submodel");
            xelm.InnerText = Submodel;
            xelmRoot.AppendChild(xelm);

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);

            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Builds the XML reply with one Body element per entry holding only BodyID and BodyString;
        /// a null array gives a root with no children.
        /// </summary>
        public string CreateBodyArrayResponse(Bodies[] arr)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement xelmRoot, xelm;

            //-- CREATE THE XML DECLARATION.  ADD THE XML DECLARATION TO THE XML DOCUMENT.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);

            xmlDoc.AppendChild(xmldecl);

            //-- CREATE THE ROOT ELEMNT AND ADD IT TO THE XML DOCUMENT.
            xelmRoot = xmlDoc.CreateElement("MELRATORBodyArrayResponse");
            xmlDoc.AppendChild(xelmRoot);

            if (arr != null)
            {
                for (int i = 0; i <= arr.Length - 1; i++)
                {
                    XmlElement xelmBody = xmlDoc.CreateElement("Body");
                    xelmRoot.AppendChild(xelmBody);

                    xelm = xmlDoc.CreateElement("BodyID");
                    xelm.InnerText = arr[i].BodyID.ToString();
                    xelmBody.AppendChild(xelm);

                    xelm = xmlDoc.CreateElement("BodyString");
                    xelm.InnerText = arr[i].BodyString;
                    xelmBody.AppendChild(xelm);
                }
            }

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);

            xmlDoc.WriteTo(xw);

            return sw.ToString();
        }

        /// <summary>
        /// Parses a reply made by CreateBodyArrayResponse into Bodies values carrying only BodyID
        /// and BodyString; with no Body elements it returns null.
        /// </summary>
        public Bodies[] DecodeBodyArrayResponse(string xml, ref string err)
        {
            Bodies[] arr = null;

            try
            {
                TextReader reader = new StringReader(xml);
                XDocument doc = XDocument.Load(reader);

                if (doc.Root != null)
                {
                    foreach (var xmlBody in doc.Root.Elements("Body"))
                    {
                        // The array grows by one for each Body element, so three elements give a
                        // length of 3 and each is written to the last slot.
                        if (arr == null)
                        {
                            arr = new Bodies[1];
                        }
                        else
                        {
                            Array.Resize(ref arr, arr.Length + 1);
                        }

                        // The int cast throws on a missing or non-numeric BodyID, while a missing
                        // BodyString just gives null.
                        arr[arr.Length - 1].BodyID = (int)xmlBody.Element("BodyID");
                        arr[arr.Length - 1].BodyString = (string)xmlBody.Element("BodyString");
                    }
                }
            }
            catch (Exception ex)
            {
                // On a parse failure err gets the method name and message, and any entries already
                // decoded are still returned.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            return arr;
        }

        /// <summary>
        /// Sends the request XML Base64-encoded over HTTP POST, decodes the reply the same way,
        /// parses it and fills the drop-down; err is shared by every step.
        /// </summary>
        public void PopBodyDropDownHTTP(string Year, string Make, string Model, string Submodel, DropDownList ddl, ref string err)
        {
            string request = pub.sr.EncodeBase64String(CreateBodyArrayRequest(Year, Make, Model, Submodel));
            string responsexml = pub.sr.DecodeBase64String(pub.sdr_web.HttpPost("http://svc.example/body.veh", request, true, ref err));
            Bodies[] arrBody = DecodeBodyArrayResponse(responsexml, ref err);

            PopBodyDropDown(ddl, arrBody);
        }
        #endregion

        #region Make Model
        /// <summary>
        /// Lists bodies either for all rows (ShowAll) or only those linked to vehicles of the given
        /// make and model, ordered by Doors then Body, or null when none.
        /// </summary>
        public Bodies[] GetBodyArray(string make, string model, bool ShowAll, OleDbConnection cnn, bool Web, ref string err)
        {
            Bodies[] arr = null;
            string strSQL = null;
            bool bCnnOpen = false;

            try
            {
                //Get the data from the database
                if (ShowAll == true)
                {
                    // ShowAll ignores make and model entirely and reads every tblBody row.
                    strSQL = " SELECT * FROM " + DB_TABLE + " ORDER BY Doors, Body";
                }
                else
                {
                    // DISTINCT collapses the many vehicles that share one body down to a single
                    // row per body.
                    strSQL = " SELECT DISTINCT Body, tblBody.BodyID, Doors";
                    strSQL = strSQL + " FROM tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID";
                    strSQL = strSQL + " INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID";
                    strSQL = strSQL + " INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID";
                    strSQL = strSQL + " INNER JOIN tblBody ON tblVehicle.BodyID = tblBody.BodyID";
                    strSQL = strSQL + " WHERE Make = ? AND Model = ?";
                    strSQL = strSQL + " ORDER BY Doors, Body";
                }

                //Make sure the connection is open
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // Parameters are added only in the filtered case, because only that query has "?"
                // placeholders.
                if (ShowAll != true)
                {
                    cmd.Parameters.AddWithValue("@Make", make ?? "");
                    cmd.Parameters.AddWithValue("@Model", model ?? "");
                }
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arr = new Bodies[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetBodyDataSet(ref arr[i], dr);
                        arr[i].BodyString = GetBodyString(arr[i]);
                        i++;
                    }

                    dr.Close();
                }

                //Close the reader
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }
            return arr;
        }
        #endregion
    }
}
