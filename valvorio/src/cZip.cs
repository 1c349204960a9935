/*
 * Reads, writes, checks and lists rows of tblZip over an OleDb connection, and turns a zip code
 * into city, state and country initials, either by a database join or through an HTTP service. The
 * database methods share one pattern. OpenCnn and CloseCnn bracket the work, bClose is passed by
 * ref between them, and exceptions are trapped into err. GetZipSpecArray filters a region list in
 * memory without touching the database. The XML request and response builders pair with
 * DecodeZipDecodeResponse, and DecodeZipHTTP chains them with Base64 encoding and an HTTP post.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

#endregion

namespace valvorio.dll
{
    public class cZip
    {
        // Shared Strings
        private const string DB_TABLE = "tblZip";

        /// <summary>
        /// Holds the zip's own fields plus nested city, state and country structs. GetZipDataSet
        /// fills only the ID of each nested struct and leaves their other fields at their defaults.
        /// </summary>
        public struct ZipCode
        {
            public int ZipID;
            public cCity.City city;
            public cState.State state;
            public cCountry.Country country;
            public string Code;
            public bool Imported;
        }

        public ZipCode zip = new ZipCode();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example 0'1
        /// becomes 0''1. A null value becomes an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Copies the reader's current row, so Read must already have been called.
        /// Convert.ToBoolean accepts the provider's boolean or numeric Imported value, but a DBNull
        /// ID or flag throws into the caller's catch.
        /// </summary>
        private void GetZipDataSet(ref ZipCode zip, OleDbDataReader dr)
        {
            zip.ZipID = Convert.ToInt32(dr["ZipID"]);
            zip.city.CityID = Convert.ToInt32(dr["CityID"]);
            zip.state.StateID = Convert.ToInt32(dr["StateID"]);
            zip.country.CountryID = Convert.ToInt32(dr["CountryID"]);
            zip.Code = dr["Zip"].ToString();
            zip.Imported = Convert.ToBoolean(dr["Imported"]);
        }

        /// <summary>
        /// The DataSet was filled by a query on a single ZipID, so it holds zero rows or one. Only
        /// a new row gets its key written, and row 0 is always the one updated.
        /// </summary>
        private void PopZipDataSet(ref DataSet ds, ZipCode zip)
        {
            int iRow;

            // Add Row, if needed
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();

                ds.Tables[DB_TABLE].Rows.Add(dr);

                // Add ZipID
                ds.Tables[DB_TABLE].Rows[0]["ZipID"] = zip.ZipID;
            }

            // Get Row number
            iRow = 0;

            // Update zip
            ds.Tables[DB_TABLE].Rows[iRow]["CityID"] = zip.city.CityID;
            ds.Tables[DB_TABLE].Rows[iRow]["StateID"] = zip.state.StateID;
            ds.Tables[DB_TABLE].Rows[iRow]["CountryID"] = zip.country.CountryID;
            ds.Tables[DB_TABLE].Rows[iRow]["Zip"] = zip.Code;
            ds.Tables[DB_TABLE].Rows[iRow]["Imported"] = zip.Imported;
        }

        /// <summary>
        /// Looks for another row with the same code in the same city, state and country. Leaving
        /// out the row's own ZipID keeps an existing zip from matching itself. The result is
        /// whatever CheckSQLTrue returns for the query.
        /// </summary>
        public bool CheckDupZip(int ZipID, string Zip, int CityID, int StateID, int CountryID, OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            string sSQL = "SELECT * FROM tblZip" +
                          " WHERE Zip = '" + EscapeSql(Zip) + "' " +
                          "AND CityID = " + CityID + " " +
                          "AND StateID = " + StateID + " " +
                          "AND CountryID = " + CountryID + " " +
                          "AND NOT ZipID = " + ZipID;

            return AppServices.melrator_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Joins the zip to its city, state and country and returns the city name together with the
        /// state and country initials. If no row matches, the three ref strings keep the values the
        /// caller passed in, so callers should clear them first if they need to detect a miss.
        /// </summary>
        public void DecodeZip(string Zip, ref string City, ref string State, ref string Country, OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            bool bClose;

            // Create string
            string sSQL = "SELECT City, StateInit, CountryInit" +
                          " FROM tblState INNER JOIN (tblCountry INNER JOIN (tblCity INNER JOIN tblZip ON tblCity.CityID = tblZip.CityID) ON tblCountry.CountryID = tblZip.CountryID) ON tblState.StateID = tblZip.StateID " +
                          "WHERE Zip = '" + EscapeSql(Zip) + "'";

            bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Get Zip
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cValvoRio.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();

                // Because of the break, only the first matching row is used when the same code
                // appears under several cities.
                while (dr.Read())
                {
                    City = dr["City"].ToString();
                    State = dr["StateInit"].ToString();
                    Country = dr["CountryInit"].ToString();
                    break;
                }

                AppServices.melrator_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                AppServices.MelratorCore.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }

            finally
            {
                // Close
                AppServices.melrator_sql.CloseCnn(cnn, ref bClose, Web);
            }
        }

        /// <summary>
        /// The ExecuteQuery result is not used, so every path returns true. Any failure shows up
        /// only in what ExecuteQuery writes to err.
        /// </summary>
        public bool DeleteZip(int ZipID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL;

            // Create string
            sSQL = "DELETE FROM tblZip WHERE ZipID = " + ZipID;

            // Execute it
            AppServices.melrator_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns a default ZipCode (ZipID 0, null Code, Imported false) when no row matches or
        /// when an exception is trapped.
        /// </summary>
        public ZipCode GetZip(int ZipID, OleDbConnection cnn, bool Web, ref string err)
        {
            ZipCode retZip = new ZipCode();
            bool bClose;

            // Create string
            string sSQL = "SELECT * FROM tblZip WHERE ZipID = " + ZipID;

            bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Get Zip
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cValvoRio.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetZipDataSet(ref retZip, dr);
                    break;
                }

                AppServices.melrator_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                AppServices.MelratorCore.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }

            finally
            {
                // Close
                AppServices.melrator_sql.CloseCnn(cnn, ref bClose, Web);
            }

            return retZip;
        }

        /// <summary>
        /// Returns null, not an empty array, when tblZip is empty or an exception is trapped. Rows
        /// come back sorted by code.
        /// </summary>
        public ZipCode[] GetZipArray(OleDbConnection cnn, bool Web, ref string err)
        {
            ZipCode[] retArr = null;
            bool bClose;

            // Create string
            string sSQL = "SELECT * FROM tblZip ORDER BY Zip";

            bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Get Zips
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cValvoRio.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();

                // The count sizes the array exactly. The command then runs a second time to read
                // the rows, and i is reset so it can serve as the write index.
                int i = AppServices.melrator_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    retArr = new ZipCode[i];
                    i = 0;

                    // Set command
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Passing the array element by ref fills the struct in place inside the
                        // array rather than filling a copy.
                        GetZipDataSet(ref retArr[i], dr);
                        i++;
                    }

                    dr.Close();
                }

                AppServices.melrator_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                AppServices.MelratorCore.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }

            finally
            {
                // Close
                AppServices.melrator_sql.CloseCnn(cnn, ref bClose, Web);
            }

            return retArr;
        }

        /// <summary>
        /// A zip's state and country here come from its city row through tblCity's StateID and
        /// CountryID, not from tblZip's own StateID and CountryID columns. A zip whose city has no
        /// matching state or country is left out.
        /// </summary>
        public bool PopZipDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sSQL = "SELECT ZipID, Zip, tblCity.CityID, City, tblState.StateID, State, StateInit, tblCountry.CountryID, Country, CountryInit" +
                          " FROM tblCity INNER JOIN tblCountry ON tblCity.CountryID = tblCountry.CountryID INNER JOIN tblState ON tblCity.StateID = tblState.StateID INNER JOIN tblZip ON tblCity.CityID = tblZip.CityID";

            return AppServices.melrator_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// A ZipID of 0 marks a new zip. The key taken from GetMaxID plus one is written back
        /// through the ref parameter, so with a current maximum of 120 the new zip gets 121.
        /// Returns true only if every step ran without an exception.
        /// </summary>
        public bool SaveZip(ref ZipCode zip, OleDbConnection conn, bool Web, ref string err)
        {
            string sSQL = null;
            OleDbConnection cnn = conn;
            bool bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Assign new ID, if needed
                if (zip.ZipID == 0)
                {
                    zip.ZipID = AppServices.melrator_sql.GetMaxID(DB_TABLE, "ZipID", 0, 0, cnn, Web, ref err) + 1;
                }

                // Build query to get zip
                sSQL = "SELECT * FROM tblZip WHERE ZipID = " + zip.ZipID;
                var da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands from the single-table
                // SELECT. The Fill yields zero rows for a new key and one row for an existing key,
                // and PopZipDataSet handles both cases.
                var dcb = new OleDbCommandBuilder(da);
                var ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                // Populate data
                PopZipDataSet(ref ds, zip);

                // Save data
                da.Update(ds, DB_TABLE);

                AppServices.melrator_sql.CloseSave(da, dcb, ds);
                return true;
            }
            catch (Exception ex)
            {
                AppServices.MelratorCore.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, sSQL, Web, ref err);
            }

            finally
            {
                // Close
                AppServices.melrator_sql.CloseCnn(cnn, ref bClose, Web);
            }

            return false;
        }

        /// <summary>
        /// Two passes over the region list: the first counts the matches so the array can be sized
        /// exactly, and the second fills it in list order. City and State must not be null, because
        /// their Length is read. Comparisons ignore case through ToUpper, and State is compared
        /// with the state initials. A null list returns null, and no matches returns an empty
        /// array.
        /// </summary>
        public string[] GetZipSpecArray(MaskedTextBox mtb, cValvoRio.Region[] reg, string City, string State)
        {
            int i = 0;
            int i2 = 0;
            string[] arrZip = null;

            if (reg != null)
            {
                // Count number of zips
                for (int i1 = 0; i1 <= reg.Length - 1; i1++)
                {
                    // The four conditions exclude each other, so each entry is counted at most
                    // once. Example: entries (Alden, AA, 10001), (Alden, BB, 20002) and (Cory, AA,
                    // 10005). City "alden" with an empty State counts 2 and gives {"10001",
                    // "20002"}. Both empty counts all 3.
                    if (City.Length != 0 && State.Length != 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper()
                            && reg[i1].state.Init.ToUpper() == State.ToUpper())
                            i++;
                    }

                    if (City.Length != 0 && State.Length == 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper())
                            i++;
                    }

                    if (City.Length == 0 && State.Length != 0)
                    {
                        if (reg[i1].state.Init.ToUpper() == State.ToUpper())
                            i++;
                    }

                    if (City.Length == 0 && State.Length == 0)
                    {
                        i++;
                    }
                }

                // Redim array
                arrZip = new string[i];

                // Populate array
                for (int i1 = 0; i1 <= reg.Length - 1; i1++)
                {
                    // The second pass applies the same four conditions as the counting pass. This
                    // keeps i2 within the size counted above; if the two passes ever differ, the
                    // writes go out of range.
                    if (City.Length != 0 && State.Length != 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper()
                            && reg[i1].state.Init.ToUpper() == State.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length != 0 && State.Length == 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length == 0 && State.Length != 0)
                    {
                        if (reg[i1].state.Init.ToUpper() == State.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length == 0 && State.Length == 0)
                    {
                        arrZip[i2] = reg[i1].zip.Code;
                        i2++;
                    }
                }
            }

            return arrZip;
        }

        /// <summary>
        /// Same filtering and two-pass sizing as the MaskedTextBox overload: same case-insensitive
        /// comparisons, same null and empty results. The tests are repeated separately in each
        /// pass, so a change to the matching rules must be made in both passes of both overloads.
        /// </summary>
        public string[] GetZipSpecArray(TextBox tb, cValvoRio.Region[] reg, string City, string State)
        {
            int i = 0;
            int i2 = 0;
            string[] arrZip = null;

            if (reg != null)
            {
                // Count number of zips
                for (int i1 = 0; i1 <= reg.Length - 1; i1++)
                {
                    if (City.Length != 0 && State.Length != 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper()
                            && reg[i1].state.Init.ToUpper() == State.ToUpper())
                            i++;
                    }

                    if (City.Length != 0 && State.Length == 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper())
                            i++;
                    }

                    if (City.Length == 0 && State.Length != 0)
                    {
                        if (reg[i1].state.Init.ToUpper() == State.ToUpper())
                            i++;
                    }

                    if (City.Length == 0 && State.Length == 0)
                    {
                        i++;
                    }
                }

                // Redim array
                arrZip = new string[i];

                // Populate array
                for (int i1 = 0; i1 <= reg.Length - 1; i1++)
                {
                    if (City.Length != 0 && State.Length != 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper()
                            && reg[i1].state.Init.ToUpper() == State.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length != 0 && State.Length == 0)
                    {
                        if (reg[i1].city.Name.ToUpper() == City.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length == 0 && State.Length != 0)
                    {
                        if (reg[i1].state.Init.ToUpper() == State.ToUpper())
                        {
                            arrZip[i2] = reg[i1].zip.Code;
                            i2++;
                        }
                    }

                    if (City.Length == 0 && State.Length == 0)
                    {
                        arrZip[i2] = reg[i1].zip.Code;
                        i2++;
                    }
                }
            }

            return arrZip;
        }

        /// <summary>
        /// Returns a document with the root element and one Zip child holding the given code.
        /// XmlDocument escapes the text as it serializes.
        /// </summary>
        public string CreateZipDecodeRequest(string Zip)
        {
            // Instatiate XML Document Class
            var xmlDoc = new XmlDocument();
            XmlElement xmlEle = null;

            // Add XML Header
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmlDec);

            // Add Root
            XmlElement xmlRoot = xmlDoc.CreateElement("MELRATORZipDecodeRequest");
            xmlDoc.AppendChild(xmlRoot);

            // Add Zip
            xmlEle = xmlDoc.CreateElement("Zip");
            xmlEle.InnerText = Zip;
            xmlRoot.AppendChild(xmlEle);

            // Create writer
            var sw = new StringWriter();
            var tx = new XmlTextWriter(sw);
            xmlDoc.WriteTo(tx);

            return sw.ToString();
        }

        /// <summary>
        /// Writes City, State, Zip and Country as direct children of the root.
        /// DecodeZipDecodeResponse reads these by name, so the element names must stay in step with
        /// it.
        /// </summary>
        public string CreateZipDecodeResponse(string City, string State, string Zip, string Country)
        {
            // Instatiate XML Document Class
            var xmlDoc = new XmlDocument();
            XmlElement xmlEle = null;

            // Add XML Header
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmlDec);

            // Add Root
            XmlElement xmlRoot = xmlDoc.CreateElement("MELRATORZipDecodeResponse");
            xmlDoc.AppendChild(xmlRoot);

            // Add City
            xmlEle = xmlDoc.CreateElement("City");
            xmlEle.InnerText = City;
            xmlRoot.AppendChild(xmlEle);

            // Add State
            xmlEle = xmlDoc.CreateElement("State");
            xmlEle.InnerText = State;
            xmlRoot.AppendChild(xmlEle);

            // Add Zip
            xmlEle = xmlDoc.CreateElement("Zip");
            xmlEle.InnerText = Zip;
            xmlRoot.AppendChild(xmlEle);

            // Add Country
            xmlEle = xmlDoc.CreateElement("Country");
            xmlEle.InnerText = Country;
            xmlRoot.AppendChild(xmlEle);

            // Create writer
            var sw = new StringWriter();
            var tx = new XmlTextWriter(sw);
            xmlDoc.WriteTo(tx);

            return sw.ToString();
        }

        /// <summary>
        /// Missing elements give null through the string casts. The Zip element is not read back.
        /// When parsing fails, err is overwritten with the method name and message, and the three
        /// ref strings keep their earlier values.
        /// </summary>
        public void DecodeZipDecodeResponse(string xml, ref string City, ref string State, ref string Country,
            ref string err)
        {
            XDocument xd;

            try
            {
                // Load the document.
                TextReader tr = new StringReader(xml);
                xd = XDocument.Load(tr);

                if (xd.Root != null)
                {
                    City = (string)xd.Root.Element("City");
                    State = (string)xd.Root.Element("State");
                    Country = (string)xd.Root.Element("Country");
                }
            }

            catch (Exception ex)
            {
                err = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
        }

        public void DecodeZipHTTP(string Zip, ref string City, ref string State, ref string Country, ref string err)
        {
            // The XML request is Base64-encoded before the post, and the reply is Base64-decoded
            // before parsing. HttpPost and the decoder share err, and the decoder assigns err
            // outright, so its message replaces any earlier one.
            string sPost = AppServices.MelratorCore.EncodeBase64String(CreateZipDecodeRequest(Zip));

            string sRes = AppServices.melrator_web.HttpPost(@"http://svc.regionlookup.example/zip.reg", sPost, true, ref err);
            string sZip = AppServices.MelratorCore.DecodeBase64String(sRes);

            // Decode result
            DecodeZipDecodeResponse(sZip, ref City, ref State, ref Country, ref err);
        }
    }
}
