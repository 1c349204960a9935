/*
 * Reads, saves, imports and looks up vehicle model records in the tblModel table over OleDb, and
 * fills Windows Forms and web list controls from model lists or from an XML request/response
 * exchange. Each query method opens the connection through pub.sdr_sql with a local connopen flag,
 * runs its command, copies rows into Models structs via GetModelDataSet, and calls CloseCnn in
 * finally on every path. Exceptions are handed to pub.sr.TrapError together with the SQL text and
 * the ref err string, and the method then returns its default: a null array, an empty struct or
 * false. The array readers count rows first and then execute the command again to fill an array of
 * exactly that size. The lookup and list helpers work on those arrays in memory, and
 * PopModelDropDownHTTP chains the XML builders with a Base64-encoded HTTP post.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Web.UI.WebControls;

namespace jalrivo.dll
{
    /// <summary>
    /// Holds no instance state besides the DB_TABLE constant; every method works on its arguments
    /// and on the shared pub objects, so one instance can serve any number of calls.
    /// </summary>
    public class cModel
    {
        /// <summary>
        /// A value type, so a new Models[n] starts with every entry at ModelID 0, Model null and
        /// VehicleTypeID 0; the lookup helpers return that same default when nothing matches.
        /// </summary>
        public struct Models
        {
            public int ModelID;
            public string Model;
            public int VehicleTypeID;
        }

        /// <summary>
        /// Copies the current reader row into the struct passed by ref, which lets callers fill
        /// array slots in place. Convert.ToInt32 throws on a DBNull ID column, and that exception
        /// reaches the caller's catch; a DBNull Model becomes an empty string through ToString.
        /// </summary>
        private void GetModelDataSet(ref Models model, OleDbDataReader dr)
        {
            model.ModelID = System.Convert.ToInt32(dr["ModelID"]);
            model.Model = dr["Model"].ToString();
            model.VehicleTypeID = System.Convert.ToInt32(dr["VehicleTypeID"]);
        }

        /// <summary>
        /// Table name used in every query, in Fill and Update, and as the DataSet table key, so the
        /// three must stay the same string.
        /// </summary>
        private const string DB_TABLE = "tblModel";

        /// <summary>
        /// Expects ds to hold the result of a select on one ModelID. With no row, it adds one and
        /// stamps the key; with an existing row, the key is left as it is and only Model and
        /// VehicleTypeID are overwritten. Example: ModelID 5 with no stored row gives a new row
        /// with ID 5, which Update then inserts.
        /// </summary>
        private void PopModelDataSet(ref DataSet ds, Models model)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(NewRow);
                ds.Tables[DB_TABLE].Rows[0]["ModelID"] = model.ModelID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Model"] = model.Model;
            ds.Tables[DB_TABLE].Rows[0]["VehicleTypeID"] = model.VehicleTypeID;
        }

        public Models GetModel
            (int ModelID,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            Models model = new Models();
            bool connopen = false;

            // ModelID is an int, so the concatenated WHERE clause holds only digits.
            string strSQL = "SELECT * FROM " + DB_TABLE + " WHERE ModelID = " + ModelID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break keeps only the first row. With no match the struct stays at its
                // default, so a ModelID of 0 in the result means not found.
                while (dr.Read())
                {
                    GetModelDataSet(ref model, dr);
                    break;
                }

                // Skipped when an exception is thrown above; the finally block still closes the
                // connection.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return model;
        }

        public Models[] GetModelArray
            (OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            // Stays null on zero rows or on an error, so callers must check for null rather than
            // for an empty array.
            Models[] arr = null;
            bool connopen = false;

            string strSQL = "SELECT * FROM " + DB_TABLE +
                " ORDER BY ModelID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The count pass comes first so the array can be sized exactly before any row is
                // copied.
                int recs = pub.sdr_sql.GetDataReaderCount(dr);
                if (recs == 0)
                {
                    //no records
                    arr = null;
                }
                else
                {
                    //redim the array to the number of records
                    arr = new Models[recs];
                    recs = 0;

                    // A fresh reader from the same command starts again at the first record, so
                    // the fill loop sees the rows that were counted.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // recs is reset to 0 above and serves as the write index, so slots are
                        // filled in ORDER BY ModelID order.
                        GetModelDataSet(ref arr[recs], dr);

                        recs++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return arr;
        }

        public Models[] GetModelArray
            (String Year,
            String make,
            bool Auto,
            bool Moto,
            bool Boat,
            int RegionID,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            Models[] arr = null;
            bool connopen = false;
            string strSQL = null;

            // A Year that is null, empty or not an integer ends as 0 through the catch, which
            // selects the no-year branch below. Example: "2005" gives 2005 and "abc" gives 0.
            int numMy = 0;
            try
            {
                numMy = Convert.ToInt32(Year);
            }
            catch
            {
                numMy = 0;
            }

            try
            {
                if ((numMy != 0) & (make != ""))
                {
                    string strExtra = null;
                    // Each set flag adds its condition with AND, so every flag narrows the rows
                    // further; with no flags, strExtra stays null and concatenates as nothing.
                    if (Auto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID <= 12";
                    if (Moto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID >= 45 AND tblVehicleType.VehicleTypeID <= 49 AND NOT tblVehicleType.VehicleTypeID = 47";
                    if (Boat)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID = 47";

                    // The nested parentheses around each INNER JOIN are the grouping that
                    // Access/Jet SQL expects for more than two tables. Year and RegionID are ints
                    // spliced in as digits, and Make is bound to the single ? placeholder.
                    strSQL = "SELECT DISTINCT Model, tblModel.ModelID, tblVehicleType.VehicleTypeID FROM (tblVehicleType INNER JOIN (tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblVehicleType.VehicleTypeID = tblModel.VehicleTypeID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID WHERE tblModelYear.YearID = " + numMy.ToString() + " AND Make = ? AND RegionID = " + RegionID + strExtra + " ORDER BY Model";
                }
                else if (make != "")
                {
                    string strExtra = null;
                    if (Auto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID <= 12";
                    if (Moto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID >= 45 AND tblVehicleType.VehicleTypeID <= 49 AND NOT tblVehicleType.VehicleTypeID = 47";
                    if (Boat)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID = 47";

                    strSQL = "SELECT DISTINCT Model, tblModel.ModelID, tblVehicleType.VehicleTypeID FROM (tblVehicleType INNER JOIN (tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblVehicleType.VehicleTypeID = tblModel.VehicleTypeID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID WHERE Make = ? AND RegionID = " + RegionID + strExtra + " ORDER BY Model";
                }
                else
                {
                    // With no make, the vehicle type flags and RegionID are ignored and every
                    // stored model is returned, sorted by name.
                    strSQL = "SELECT * FROM " + DB_TABLE +
                        " ORDER BY Model";
                }

                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // The parameter is added only in the branches whose SQL contains ?, keeping the
                // parameter count equal to the placeholder count.
                if (make != "")
                    cmd.Parameters.AddWithValue("?", make ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();

                int recs = pub.sdr_sql.GetDataReaderCount(dr);
                if (recs == 0)
                {
                    //no records
                    arr = null;
                }
                else
                {
                    //redim the array to the number of records
                    arr = new Models[recs];
                    recs = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // The DISTINCT query returns Model, ModelID and VehicleTypeID, the three
                        // columns GetModelDataSet reads, so all three query shapes fit the same
                        // copy routine.
                        GetModelDataSet(ref arr[recs], dr);

                        recs++;
                    }

                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return arr;
        }

        public Models[] GetModelArrayExport
            (OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            Models[] arr = null;
            bool connopen = false;

            // Same query as the plain GetModelArray; this version only adds the progress form
            // around the fill loop.
            string strSQL = "SELECT * FROM " + DB_TABLE +
                " ORDER BY ModelID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int recs = pub.sdr_sql.GetDataReaderCount(dr);
                if (recs == 0)
                {
                    //no records
                    arr = null;
                }
                else
                {
                    //redim the array to the number of records
                    arr = new Models[recs];
                    // The status form is created only when there are rows. With zero rows it stays
                    // null, and the Close call below is skipped.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    // The bar maximum is the counted row total, and Value is set to the running
                    // count after each row, so it ends full.
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;
                    recs = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetModelDataSet(ref arr[recs], dr);

                        recs++;

                        pub.fAAIAReadStat.pbCurrent.Value = recs;
                        // Example: after the 3rd of 120 rows the status reads "Reading Models (3
                        // of 120)".
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Models (" + recs.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // Lets the status form repaint during a long read, since the loop runs on
                        // the UI thread.
                        Application.DoEvents();
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
                // On an exception in the loop, this block is skipped and pub.fAAIAReadStat stays
                // open and assigned.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return arr;
        }

        /// <summary>
        /// Copies models from the source connection cnnAAIA into tblModel on cnn, inserting new IDs
        /// and updating existing ones row by row. Only cnn goes through OpenCnn/CloseCnn, so
        /// cnnAAIA must already be open when the reader runs. Returns true once every row is saved
        /// and false after TrapError.
        /// </summary>
        public bool ImportModel
            (OleDbConnection cnn,
            OleDbConnection cnnAAIA,
            bool Web,
            ref string err)
        {
            bool connopen = false;

            // Trim and DISTINCT on the source side mean each ModelID arrives once, unless one ID
            // carries differing names or types.
            string strSQL = "SELECT DISTINCT Model.ModelID, Trim(Model.modelname) AS Model, Model.VehicleTypeID " +
                "FROM Make INNER JOIN (Model INNER JOIN BaseVehicle ON Model.ModelID = BaseVehicle.ModelID) ON Make.MakeID = BaseVehicle.MakeID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnnAAIA);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int recs = pub.sdr_sql.GetDataReaderCount(dr);

                if (recs != 0)
                {
                    // pub.fImportAAIA is used without a null check whenever rows exist, so the
                    // caller must create the import form before calling.
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = recs;
                    recs = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // strSQL is reassigned for every row, so an error report names the per-row
                        // select that was running, not the source query.
                        strSQL = "SELECT * FROM " + DB_TABLE + " WHERE ModelID = " + System.Convert.ToInt32(dr["ModelID"]);

                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                        // The command builder derives the INSERT and UPDATE commands that
                        // da.Update runs from this single-table select.
                        OleDbCommandBuilder cmdb = new OleDbCommandBuilder(da);
                        DataSet ds = new DataSet();
                        da.Fill(ds, DB_TABLE);

                        // A new row is added only when the fill above found no row with this
                        // ModelID. Row 0 is therefore the existing row when there is
                        // one, and the fresh row only when the table was empty.
                        if (ds.Tables[DB_TABLE].Rows.Count == 0)
                        {
                            DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(NewRow);
                            ds.Tables[DB_TABLE].Rows[0]["ModelID"] = dr["ModelID"];
                        }
                        string model = dr["Model"].ToString();
                        // Names longer than 50 characters are cut to their first 50 before saving.
                        // Example: a 60-character name keeps characters 0 to 49.
                        if (model.Length > 50)
                            model = model.Substring(0, 50);
                        ds.Tables[DB_TABLE].Rows[0]["Model"] = model;
                        ds.Tables[DB_TABLE].Rows[0]["VehicleTypeID"] = dr["VehicleTypeID"];

                        // Saves each row on its own, so a failure part way through leaves earlier
                        // rows already written.
                        da.Update(ds, DB_TABLE);
                        pub.sdr_sql.CloseSave(da, cmdb, ds);

                        recs++;
                        // Increments from the current bar value, which was reset to 0 above, so
                        // the bar and recs move together.
                        pub.fImportAAIA.pbCurrent.Value = pub.fImportAAIA.pbCurrent.Value + 1;
                        pub.fImportAAIA.tbStatus.Text = "Importing Models (" + recs.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return false;
        }

        /// <summary>
        /// Upserts one model by ModelID through PopModelDataSet and the command builder; returns
        /// true on success and false once TrapError has run. The model is passed by ref, but no
        /// field of it is changed here.
        /// </summary>
        public bool SaveModel(ref Models model,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            string strSQL = null;
            bool connopen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE ModelID = " + model.ModelID;

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cmdb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                // Decides between insert and update from whether Fill found a row; see
                // PopModelDataSet.
                PopModelDataSet(ref ds, model);

                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cmdb, ds);

                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return false;
        }

        /// <summary>
        /// Linear scan that returns the first entry with a matching ModelID, or a default struct
        /// with ModelID 0 when the array is null or has no match.
        /// </summary>
        public Models GetModelFromID(Models[] arrModel,
            int ModelID)
        {
            Models retModel = new Models();

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    if (arrModel[x].ModelID == ModelID)
                    {
                        retModel = arrModel[x];
                        break;
                    }
                }
            }

            return retModel;
        }

        /// <summary>
        /// Matches the name exactly, case and spacing included; the first match wins.
        /// </summary>
        public Models GetModelFromName(Models[] arrModel,
            string Model)
        {
            Models retModel = new Models();

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    if (arrModel[x].Model == Model)
                    {
                        retModel = arrModel[x];
                        break;
                    }
                }
            }

            return retModel;
        }

        public Models GetModelFromNameIgnoreCase(Models[] arrModel,
            string Model)
        {
            Models retModel = new Models();

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    // Both sides are lowercased with the current culture before comparing, so
                    // "CIVIC" and "civic" match.
                    if (arrModel[x].Model.ToLower() == Model.ToLower())
                    {
                        retModel = arrModel[x];
                        break;
                    }
                }
            }

            return retModel;
        }

        /// <summary>
        /// Returns the ID of the first case-insensitive name match and rewrites the ref Model to
        /// the stored spelling. Example: "civic" against a stored "Civic" sets Model to "Civic".
        /// Returns 0 when nothing matches.
        /// </summary>
        public int GetModelID(Models[] arrModel,
            ref string Model)
        {
            int retModelID = 0;

            // An empty name is replaced with "U/K" before the search, and the caller sees that
            // replacement through the ref argument even when no entry matches.
            if (Model == "")
                Model = "U/K";

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    if (Model.ToUpper() == arrModel[x].Model.ToUpper())
                    {
                        Model = arrModel[x].Model;
                        return arrModel[x].ModelID;
                    }
                }
            }

            return retModelID;
        }

        public void PopModelCombo(ComboBox combo,
            Models[] arrModel)
        {
            // Cleared first, so the list shows only the given array; a null array leaves it empty.
            combo.Items.Clear();

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    // pub.UpperCaseVehicle only changes the displayed text; the array keeps its
                    // stored case, which is why the lookups compare case-insensitively.
                    if (pub.UpperCaseVehicle) { combo.Items.Add(arrModel[x].Model.ToUpper()); }
                    else { combo.Items.Add(arrModel[x].Model); }
                }
            }
        }


        public void PopModelDropDown(DropDownList ddl, Models[] arrModel)
        {
            ddl.Items.Clear();
            // The blank first item shifts every model down one place, so list index i+1 holds
            // arrModel[i]. Example: the third model sits at index 3.
            ddl.Items.Add("");
            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    if (pub.UpperCaseVehicle) { ddl.Items.Add(arrModel[x].Model.ToUpper()); }
                    else { ddl.Items.Add(arrModel[x].Model); }
                }
            }
        }
        /// <summary>
        /// Builds the request document with a declaration, a root element and Year and Make child
        /// elements holding the values as given. InnerText escapes markup characters, so any string
        /// is accepted.
        /// </summary>
        public string CreateModelArrayRequest(string Year, string Make)
        {
            //Create your XML Document
            XmlDocument xmlDoc = new XmlDocument();

            //Instantiate an Element object.
            XmlElement elem = null;

            //create an xml declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);

            //create a root element
            XmlElement root = xmlDoc.CreateElement("MELRATORModelArrayRequest");
            xmlDoc.AppendChild(root);

            elem = xmlDoc.CreateElement("Year");
            elem.InnerText = Year;
            root.AppendChild(elem);

            elem = xmlDoc.CreateElement("Make");
            elem.InnerText = Make;
            root.AppendChild(elem);

            //write out xml
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            // StringWriter collects the serialized XML as a string, which PopModelDropDownHTTP
            // then Base64-encodes.
            return sw.ToString();

        }

        /// <summary>
        /// Writes one Model element per entry, holding ModelID and Model children; VehicleTypeID is
        /// not written, so decoded entries have 0 there. A null array gives a document with an
        /// empty root.
        /// </summary>
        public string CreateModelArrayResponse(Models[] arr)
        {
            //Create your XML Document
            XmlDocument xmlDoc = new XmlDocument();

            //Instantiate an Element object.
            XmlElement elem = null;

            //create an xml declaration, and append it to the document.
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmldecl);

            //create a root element
            XmlElement root = xmlDoc.CreateElement("MELRATORModelArrayResponse");
            xmlDoc.AppendChild(root);

            XmlElement model;
            if (!(arr == null))
            {
                for (int x = 0; x <= arr.Length - 1; x++)
                {
                    model = xmlDoc.CreateElement("Model");
                    root.AppendChild(model);

                    elem = xmlDoc.CreateElement("ModelID");
                    elem.InnerText = arr[x].ModelID.ToString();
                    model.AppendChild(elem);

                    elem = xmlDoc.CreateElement("Model");
                    elem.InnerText = arr[x].Model;
                    model.AppendChild(elem);
                }
            }

            //write out xml
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmlDoc.WriteTo(xw);

            return sw.ToString();

        }

        /// <summary>
        /// Reverses CreateModelArrayResponse. Root.Elements("Model") picks only the outer elements
        /// under the root, and s.Element("Model") then picks the inner name child of each one.
        /// Returns null when there are no Model elements.
        /// </summary>
        public Models[] DecodeModelArrayResponse(string xml, ref string err)
        {
            Models[] arr = null;

            try
            {
                //Create your XML Document
                TextReader sr = new StringReader(xml);
                XDocument document = XDocument.Load(sr);

                if (!(document.Root == null))
                {
                    foreach (XElement s in document.Root.Elements("Model"))
                    {
                        // Grows the array by one slot per element, so a response of n models costs
                        // n resizes.
                        if (arr == null)
                            arr = new Models[1];
                        else
                            Array.Resize(ref arr, arr.Length + 1);


                        // The explicit XElement casts parse the text; a missing ModelID child or
                        // non-numeric text throws, and the catch below returns whatever array has
                        // been built so far.
                        arr[arr.Length - 1].ModelID = (int)s.Element("ModelID");
                        arr[arr.Length - 1].Model = (string)s.Element("Model");

                    }
                }
            }
            catch (Exception e)
            {
                // Sets err only on an exception, so a previous message in err survives a
                // successful decode.
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }

            return arr;
        }

        /// <summary>
        /// Runs the full round trip: builds the request XML, Base64-encodes it, posts it, decodes
        /// the Base64 reply, parses it into models and fills the list. err is passed along every
        /// step.
        /// </summary>
        public void PopModelDropDownHTTP(string Year, string Make, DropDownList ddl, ref string err)
        {
            string reqxml = pub.sr.EncodeBase64String(CreateModelArrayRequest(Year, Make));

            string respencxml = pub.sdr_web.HttpPost("http://svc.vehicledata.example/model.veh", reqxml, true, ref err);

            string respxml = pub.sr.DecodeBase64String(respencxml);

            Models[] arr = DecodeModelArrayResponse(respxml, ref err);



            // When decoding yields null, the list still gets its blank first item and nothing
            // else.
            PopModelDropDown(ddl, arr);





        }
        /// <summary>
        /// Same logic as the ComboBox overload, for a ListBox; no blank item is added here.
        /// </summary>
        public void PopModelCombo(System.Windows.Forms.ListBox lb,
            Models[] arrModel)
        {
            lb.Items.Clear();

            if (!(arrModel == null))
            {
                for (int x = 0; x <= arrModel.Length - 1; x++)
                {
                    if (pub.UpperCaseVehicle) { lb.Items.Add(arrModel[x].Model.ToUpper()); }
                    else { lb.Items.Add(arrModel[x].Model); }
                }
            }
        }


        /// <summary>
        /// Make-only variant with no year or region filter. make is always bound, with null sent as
        /// "", and the same vehicle type flags narrow the rows.
        /// </summary>
        public Models[] GetModelArray
             (string make,
            bool Auto,
            bool Moto,
            bool Boat,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            Models[] arr = null;
            bool connopen = false;
            string strSQL = null;

            try
            {
                {
                    string strExtra = null;
                    if (Auto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID <= 12";
                    if (Moto)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID >= 45 AND tblVehicleType.VehicleTypeID <= 49 AND NOT tblVehicleType.VehicleTypeID = 47";
                    if (Boat)
                        strExtra = strExtra + " AND tblVehicleType.VehicleTypeID = 47";

                    // The joins here are written without parentheses, unlike the year/region
                    // overload, and tblVehicle is not joined.
                    strSQL = "SELECT DISTINCT Model, tblModel.ModelID, tblVehicleType.VehicleTypeID FROM tblVehicleType INNER JOIN tblModel ON tblVehicleType.VehicleTypeID = tblModel.VehicleTypeID INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID WHERE Make = ? " + strExtra + " ORDER BY Model";
                }

                pub.sdr_sql.OpenCnn(cnn, ref connopen, Web);

                //get the dr
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // Bound unconditionally because this query always contains the one ? placeholder.
                cmd.Parameters.AddWithValue("?", make ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();

                int recs = pub.sdr_sql.GetDataReaderCount(dr);
                if (recs == 0)
                {
                    //no records
                    arr = null;
                }
                else
                {
                    //redim the array to the number of records
                    arr = new Models[recs];
                    recs = 0;

                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Rows arrive in ORDER BY Model order, so the array is sorted by name for
                        // the list helpers.
                        GetModelDataSet(ref arr[recs], dr);

                        recs++;
                    }

                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref connopen, Web);
            }

            return arr;
        }

    }
}
