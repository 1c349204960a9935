 /*
  * Reads, saves and imports submodel rows (an integer ID and a name) in the tblSubmodel table over
  * OleDb, and turns arrays of them into combo boxes, drop-down lists and XML messages. Each
  * database method follows one pattern: it opens the connection through OpenCnn with a bNew flag,
  * runs its command, and copies each row into a Submodels value through GetSubmodelDataSet. Any
  * exception goes to TrapError together with err, and finally calls CloseCnn with the same flag.
  * The array readers run their query twice: once to get the row count that sizes the array, and
  * again to fill it. The lookup, list-filling and XML methods work on arrays those readers or
  * DecodeSubmodelArrayResponse return.
  */
 using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data;
using System.Xml;
using System.IO;

namespace jalrivo.dll
{
	public class cSubmodel
	{

		private const string DB_TABLE = "tblSubmodel";

		public struct Submodels
		{
			public int SubmodelID;
			public string Submodel;
		}

		/// <summary>
		/// Copies the current reader row into the caller's struct through ref, so that array
		/// elements are filled in place. The reader must expose SubmodelID and Submodel columns,
		/// which SELECT * and the DISTINCT joins both provide.
		/// </summary>
		private void GetSubmodelDataSet(ref Submodels submodel, OleDbDataReader dr)
		{
			submodel.SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
			submodel.Submodel = dr["Submodel"].ToString();
		}

		/// <summary>
		/// Prepares the filled table for an upsert. When the select by ID found nothing, a new row
		/// is added and given the ID, so Update inserts it. Otherwise only the name of the existing
		/// row is changed, so Update rewrites it. For example, ID 7 with no row inserts (7, name),
		/// while ID 7 already present only renames row 7.
		/// </summary>
		private void PopSubmodelDataSet(ref DataSet ds, Submodels submodel)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0) {
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = submodel.SubmodelID;
			}

			ds.Tables[DB_TABLE].Rows[0]["Submodel"] = submodel.Submodel;
		}

		/// <summary>
		/// Returns the submodel with this ID, or a default struct (ID 0, null name) when no row
		/// matches or the query fails.
		/// </summary>
		public Submodels GetSubmodel(int SubmodelID, OleDbConnection cnn, bool Web, ref string err)
		{
			Submodels submodel = new Submodels();
			bool bNew = false;
			string strSQL = "SELECT * FROM " + DB_TABLE + " WHERE SubmodelID = " + SubmodelID;

			try {
				pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
				OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is copied. The break stops the loop, so a duplicate ID would
                // still give one result.
                while (dr.Read()) {
                    GetSubmodelDataSet(ref submodel, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (Exception ex) {
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
			} finally {
				pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
			}

			return submodel;
		}


		/// <summary>
		/// Returns every row ordered by ID, or null when the table is empty or the query fails.
		/// </summary>
		public Submodels[] GetSubmodelArray(OleDbConnection cnn, bool Web, ref string err)
		{
			Submodels[] arrSubmodel = null;
			bool bNew = false;
			string strSQL = "SELECT * FROM " + DB_TABLE + " ORDER BY SubmodelID";
            int i;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // This first reader serves only to find the count that sizes the array. The
                // command is run again below so that the rows can be read from the start.
                i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrSubmodel = new Submodels[i];

                    i = 0;
                    // The fill loop writes one element per row. It relies on the second run
                    // returning no more rows than were counted, or the index would run past the
                    // array.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetSubmodelDataSet(ref arrSubmodel[i], dr);
                        i++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
            }

			return arrSubmodel;
		}


		/// <summary>
		/// Lists the distinct submodels of vehicles matching a year, make and model, ordered by
		/// name.
		/// </summary>
		public Submodels[] GetSubmodelArray(string Year, string make, string model, OleDbConnection cnn, bool Web, ref string err)
		{
			Submodels[] arrSubmodel = null;
			bool bNew = false;
			string strSQL = null;
		    int i;
		    int y;

		    try {
				// A year that will not parse becomes 0. For example, "2004" filters on YearID
				// 2004, while "abc" filters on YearID 0.
				y = Convert.ToInt32(Year);
			} catch {
				y = 0;
            }

			try {
				// The year is placed into the SQL text as an int. Make and model are bound to the
				// two ? placeholders in order, because OleDb parameters match by position rather
				// than by name.
				strSQL = "SELECT DISTINCT Submodel, " + DB_TABLE + ".SubmodelID FROM " + DB_TABLE + " INNER JOIN ((tblMake INNER JOIN (tblModelYear INNER JOIN (tblModel INNER JOIN tblBaseVehicle ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblMake.MakeID = tblBaseVehicle.MakeID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON " + DB_TABLE + ".SubmodelID = tblVehicle.SubModelID WHERE tblModelYear.YearID = " + y + " AND Make = ? AND Model = ? ORDER BY Submodel";
								
                pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                // A null make or model is sent as an empty string instead of a null parameter
                // value.
                cmd.Parameters.AddWithValue("Make", make ?? "");
                cmd.Parameters.AddWithValue("Model", model ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();

                i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0) {
                    arrSubmodel = new Submodels[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        GetSubmodelDataSet(ref arrSubmodel[i], dr);
                        i++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (Exception ex) {
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
			} finally {
				pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
			}

			return arrSubmodel;
		}


		/// <summary>
		/// Works like the unfiltered array reader, but shows a progress form while the rows are
		/// copied. The form is created only when the count is nonzero.
		/// </summary>
		public Submodels[] GetSubmodelArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			Submodels[] arrSubmodel = null;
			bool bNew = false;
			string strSQL = "SELECT * FROM " + DB_TABLE + " ORDER BY SubmodelID";
		    int i;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrSubmodel = new Submodels[i];

                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    // The bar's maximum is the counted rows. With 250 rows, the status text runs
                    // from "1 of 250" to "250 of 250".
                    pub.fAAIAReadStat.pbCurrent.Maximum = arrSubmodel.Length;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetSubmodelDataSet(ref arrSubmodel[i], dr);
                        i++;

                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Submodels (" + i.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // Lets the form repaint while the loop runs on the UI thread.
                        Application.DoEvents();
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // Tears down the shared progress form and clears the reference, so that no later
                // code finds a closed form.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
            }

			return arrSubmodel;
		}



        /// <summary>
        /// Copies every submodel from the cnnAAIA source into tblSubmodel on cnn, one upsert per
        /// source row. Returns true when all rows are done, and false after a trapped exception.
        /// Only cnn goes through OpenCnn and CloseCnn, so cnnAAIA must already be open when this is
        /// called.
        /// </summary>
        public bool ImportSubmodel(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
        {

            bool bNew = false;
            // Renames the source columns to this table's names and trims the name, so that both
            // the upsert and the progress text use SubmodelID and Submodel.
            string strSQL = "SELECT SubModel.SubModelID AS SubmodelID, TRIM(SubModel.SubModelName) AS Submodel FROM SubModel";
            int i;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnnAAIA);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    // Requires pub.fImportAAIA to exist already. The bar restarts at 0, with a
                    // maximum equal to the source row count.
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = i;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each source row gets its own adapter and command builder. The select by
                        // ID returns the row to update, or nothing when the ID is new.
                        strSQL = "SELECT * FROM " + DB_TABLE + " WHERE SubmodelID = " + Convert.ToInt32(dr["SubmodelID"]);
                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                        DataSet ds = new DataSet();
                        da.Fill(ds, DB_TABLE);

                        // A new row is added only when the select found no row with this ID, so
                        // an ID the table already holds is updated.
                        if (ds.Tables[DB_TABLE].Rows.Count == 0)
                        {
                            DataRow dr2 = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(dr2);
                        }
                        // The ID is assigned even on an existing row, where it is the same value.
                        // This keeps one code path for insert and update.
                        ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = dr["SubmodelID"];
                        ds.Tables[DB_TABLE].Rows[0]["Submodel"] = dr["Submodel"];

                        da.Update(ds, DB_TABLE);
                        // Statements run before this call are not undone by a later exception.
                        // Rows already imported stay in the table when the method returns false.
                        pub.sdr_sql.CloseSave(da, cb, ds);
                        i++;

                        pub.fImportAAIA.pbCurrent.Value = pub.fImportAAIA.pbCurrent.Value + 1;
                        pub.fImportAAIA.tbStatus.Text = "Importing Submodels (" + i.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // Returning inside try still runs finally, so the connection is closed on success
                // as well.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
            }

            return false;
        }



		/// <summary>
		/// Inserts the submodel when its ID is not in the table, or renames it when it is. Returns
		/// true on success. The struct is passed by ref but is not changed here.
		/// </summary>
		public bool SaveSubmodel(ref Submodels submodel, OleDbConnection cnn, bool Web, ref string err)
		{
			string strSQL = null;
			bool bNew = false;

			try {
				pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);

				strSQL = "SELECT * FROM " + DB_TABLE + " WHERE SubmodelID = " + submodel.SubmodelID;
				OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();
				// After Fill the table holds zero rows or one row, the row for this ID.
				// PopSubmodelDataSet depends on this and writes to row 0.
				da.Fill(ds, DB_TABLE);

				PopSubmodelDataSet(ref ds, submodel);

				// The command builder generates the INSERT or UPDATE from the select, based on
				// whether PopSubmodelDataSet added a row or changed one.
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);

				return true;
			} catch (Exception ex) {
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
			} finally {
				pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
			}

			return false;
		}



		/// <summary>
		/// Linear search for the first element with this ID. A null array or no match returns a
		/// default struct with ID 0 and a null name.
		/// </summary>
		public Submodels GetSubmodelFromID(Submodels[] arrSubmodel, int SubmodelID)
		{
			Submodels submodel = new Submodels();
		    int i;

            if (arrSubmodel == null) return submodel;

			for (i = 0; i <= arrSubmodel.Length - 1; i++) {
				if (arrSubmodel[i].SubmodelID == SubmodelID) {
					submodel = arrSubmodel[i];
					break;
				}
			}

			return submodel;
		}


		/// <summary>
		/// Linear search for the first element whose name equals the argument exactly, case
		/// included. No match returns a default struct.
		/// </summary>
		public Submodels GetSubmodelFromName(Submodels[] arrSubmodel, string Submodel)
		{
			Submodels submod = new Submodels();
		    int i;

            if (arrSubmodel == null) return (submod);

			for (i = 0; i <= arrSubmodel.Length - 1; i++) {
				if (arrSubmodel[i].Submodel == Submodel) {
					submod = arrSubmodel[i];
					break;
				}
			}

			return (submod);

		}


		/// <summary>
		/// Same as the exact-name search, but both sides are lowercased before comparing. For
		/// example, "sport" matches "Sport".
		/// </summary>
		public Submodels GetSubmodelFromNameIgnoreCase(Submodels[] arrSubmodel, string Submodel)
		{
			Submodels submod = new Submodels();
		    int i;

            if (arrSubmodel == null) return (submod);

			for (i = 0; i <= arrSubmodel.Length - 1; i++) {
				if (arrSubmodel[i].Submodel.ToLower() == Submodel.ToLower()) {
					submod = arrSubmodel[i];
					break;
				}
			}

			return (submod);

		}


		/// <summary>
		/// Rebuilds the combo so that item i is element i of the array. When pub.UpperCaseVehicle
		/// is set, the names are shown in upper case.
		/// </summary>
		public void PopSubmodelCombo(ComboBox combo, Submodels[] arrSubmodel)
		{
			int i;
			combo.Items.Clear();

			if (arrSubmodel != null) {
				for (i = 0; i <= arrSubmodel.Length - 1; i++) {
					if (pub.UpperCaseVehicle) {
						combo.Items.Add(arrSubmodel[i].Submodel.ToUpper());
					} else {
						combo.Items.Add(arrSubmodel[i].Submodel);
					}
				}
			}
		}



		/// <summary>
		/// Rebuilds the drop-down with a blank first item, so element i of the array appears at
		/// item i + 1. A null array leaves only the blank item.
		/// </summary>
		public void PopSubmodelDropDown(DropDownList ddl, Submodels[] arrSubmodel)
		{
		    int i;

            ddl.Items.Clear();
			ddl.Items.Add("");

			if (arrSubmodel != null) {
				for (i = 0; i <= arrSubmodel.Length - 1; i++) {
					if (pub.UpperCaseVehicle) {
						ddl.Items.Add(arrSubmodel[i].Submodel.ToUpper());
					} else {
						ddl.Items.Add(arrSubmodel[i].Submodel);
					}
				}
			}
		}


        /// <summary>
        /// Builds the XML request naming the year, make and model to look up, and returns it as a
        /// string.
        /// </summary>
        public string CreateSubmodelArrayRequest(string Year, string Make, string Model)
        {
            XmlDocument objDOM = new XmlDocument();
            XmlElement Child;
            XmlDeclaration XMLDec;

            XMLDec = objDOM.CreateXmlDeclaration("1.0", "UTF-8", null);
            objDOM.AppendChild(XMLDec);

            //create first element
            XmlElement Root = objDOM.CreateElement("MELRATORSubmodelArrayRequest");
            objDOM.AppendChild(Root);

            Child = objDOM.CreateElement("Year");
            Child.InnerText = Year;
            Root.AppendChild(Child);

            Child = objDOM.CreateElement("Make");
            Child.InnerText = Make;
            Root.AppendChild(Child);

            Child = objDOM.CreateElement("Model");
            Child.InnerText = Model;
            Root.AppendChild(Child);

            StringWriter strWrite = new StringWriter();

            // The document is serialized through a writer over a StringWriter. The returned string
            // is the text that StringWriter collected.
            XmlTextWriter w = new XmlTextWriter(strWrite);
            objDOM.WriteTo(w);

            return (strWrite.ToString());
        }


        /// <summary>
        /// Builds the XML response: a root element with one Submodel element per array entry, each
        /// holding SubmodelID and Submodel children. A null array gives an empty root.
        /// </summary>
        public string CreateSubmodelArrayResponse(Submodels[] arr)
        {
            XmlDocument objDOM = new XmlDocument();
            XmlElement Child;
            XmlDeclaration XMLDec;

            XMLDec = objDOM.CreateXmlDeclaration("1.0", "UTF-8", null);
            objDOM.AppendChild(XMLDec);

            //create first element
            XmlElement Root = objDOM.CreateElement("MELRATORSubmodelArrayResponse");
            objDOM.AppendChild(Root);

            if (arr != null)
            {

                for (int i = 0; i <= arr.Length - 1; i++)
                {

                    XmlElement Child2 = objDOM.CreateElement("Submodel");
                    Root.AppendChild(Child2);

                    Child = objDOM.CreateElement("SubmodelID");
                    Child.InnerText = arr[i].SubmodelID.ToString();
                    Child2.AppendChild(Child);

                    Child = objDOM.CreateElement("Submodel");
                    Child.InnerText = arr[i].Submodel;
                    Child2.AppendChild(Child);

                }

            }


            StringWriter strWrite = new StringWriter();

            XmlTextWriter w = new XmlTextWriter(strWrite);
            objDOM.WriteTo(w);

            return (strWrite.ToString());
        }


        /// <summary>
        /// Parses a response in the shape CreateSubmodelArrayResponse writes. It returns null when
        /// the XML has no Submodel entries.
        /// </summary>
        public Submodels[] DecodeSubmodelArrayResponse(string xml, ref string err)
        {
            Submodels[] arrSubmodel = null;

            try
            {
                TextReader txt = new StringReader(xml);
                System.Xml.Linq.XDocument xdoc = System.Xml.Linq.XDocument.Load(txt);
                if (xdoc.Root != null)
                {
                    // Only direct children of the root named Submodel are read. The inner Submodel
                    // element is a grandchild of the root, so it is not matched here.
                    foreach (System.Xml.Linq.XElement xe in xdoc.Root.Elements("Submodel"))
                    {
                        if (arrSubmodel == null)
                        {
                            arrSubmodel = new Submodels[1];
                        }
                        else
                        {
                            // The array grows by one element per entry. With three entries the
                            // length goes 1, 2, 3, so the last index is always the element just
                            // added.
                            Array.Resize(ref arrSubmodel, arrSubmodel.Length + 1);
                        }

                        // When SubmodelID is missing, the int cast throws and the catch sets err.
                        // Entries decoded before that one stay in the returned array. A missing
                        // name gives null instead.
                        arrSubmodel[arrSubmodel.Length - 1].SubmodelID = (int)xe.Element("SubmodelID");
                        arrSubmodel[arrSubmodel.Length - 1].Submodel = (string)xe.Element("Submodel");
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse errors are written straight into err, without TrapError. This replaces any
                // message err already held.
                err = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return (arrSubmodel);
        }


        /// <summary>
        /// Fills the drop-down from a remote lookup. The request XML is Base64-encoded, posted, and
        /// the reply is Base64-decoded before parsing. The Submodel argument is placed in the
        /// request's Make element.
        /// </summary>
        public void PopSubmodellDropDownHTTP(string Year, string Submodel, string Model, DropDownList ddl, ref string err)
        {
            string req;
            string res;
            Submodels[] arrSubmodel;

            req = pub.sr.EncodeBase64String(CreateSubmodelArrayRequest(Year, Submodel, Model));
            res = pub.sr.DecodeBase64String(pub.sdr_web.HttpPost("http://vehicles.example/submodel.veh", req, true, ref err));
            arrSubmodel = DecodeSubmodelArrayResponse(res, ref err);
            // When the post or the decode fails, arrSubmodel is null and the list ends up with
            // only its blank item. The reasons are left in err.
            PopSubmodelDropDown(ddl, arrSubmodel);
        }


        /// <summary>
        /// Lists the distinct submodels for a make, ordered by name. When SkipModel is set the
        /// model filter is dropped, so every submodel of that make is returned.
        /// </summary>
        public Submodels[] GetSubmodelArray(string make, string model, bool SkipModel, OleDbConnection cnn, bool Web, ref string err)
		{
			Submodels[] arrSubmodel = null;
			bool bNew = false;
			string strSQL = null;

		    int i;

            try
            {

                if (SkipModel)
                {
                    strSQL = "SELECT DISTINCT Submodel, tblSubmodel.SubmodelID FROM tblBaseVehicle INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN tblSubmodel ON tblVehicle.SubmodelID = tblSubmodel.SubmodelID WHERE Make = ? ORDER BY Submodel";
                }
                else
                {
                    strSQL = "SELECT DISTINCT Submodel, tblSubmodel.SubmodelID FROM tblBaseVehicle INNER JOIN tblMake ON tblBaseVehicle.MakeID = tblMake.MakeID INNER JOIN tblModel ON tblBaseVehicle.ModelID = tblModel.ModelID INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID INNER JOIN tblSubmodel ON tblVehicle.SubmodelID = tblSubmodel.SubmodelID WHERE Make = ? AND Model = ? ORDER BY Submodel";
                }
                    
                pub.sdr_sql.OpenCnn(cnn, ref bNew, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("Make", make ?? "");
                // The query without the model filter has a single placeholder. Adding a second
                // parameter there would not match the number of ? marks.
                if (!SkipModel)
                {
                    cmd.Parameters.AddWithValue("Model", model ?? "");
                }
                OleDbDataReader dr = cmd.ExecuteReader();

                i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0) {
                    arrSubmodel = new Submodels[i];

                    i = 0;
                    // As in the other readers, the command is run a second time to fill the array
                    // sized by the count.
                    dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        GetSubmodelDataSet(ref arrSubmodel[i], dr);
                        i++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            } finally {
                pub.sdr_sql.CloseCnn(cnn, ref bNew, Web);
            }

            return arrSubmodel;
        }


	}

}
