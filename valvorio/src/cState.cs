/*
 * Reads, writes, checks and lists rows of tblState over an OleDb connection, and moves state lists
 * to and from XML. Each database method builds its SQL text and has AppServices.melrator_sql open
 * the connection. It then runs a reader or a data adapter and closes again in a finally block.
 * Exceptions go into the err text through TrapError rather than being thrown. Loaded arrays feed
 * the in-memory lookups and the combo and drop-down fillers. The HTTP fillers chain five steps
 * before filling a control: build the request, Base64-encode it, post it, Base64-decode the reply
 * and parse it.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

#endregion

namespace valvorio.dll
{
    public class cState
    {
        // Shared strings
        private const string DB_TABLE = "tblState";

        /// <summary>
        /// A value type, so a State returned by a lookup or by GetState is a copy, and changing it
        /// does not touch the array it came from. The loaders here fill only country.CountryID;
        /// every other country field keeps its default.
        /// </summary>
        public struct State
        {
            public int StateID;
            public cCountry.Country country;
            public string Name;
            public string Init;
        }

        public State state;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. A null value becomes an empty literal instead of throwing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Copies the reader's current row into the struct, so the caller must have called Read
        /// first. Convert.ToInt32 throws on a DBNull ID column, and the caller's catch block traps
        /// that exception.
        /// </summary>
        private void GetStateDataSet(ref State state, OleDbDataReader dr)
        {
            state.StateID = Convert.ToInt32(dr["StateID"]);
            state.country.CountryID = Convert.ToInt32(dr["CountryID"]);
            state.Name = dr["State"].ToString();
            state.Init = dr["StateInit"].ToString();
        }

        /// <summary>
        /// The DataSet was filled by a query on a single StateID, so it holds either zero rows (a
        /// new state) or one row (an existing state). Only a new row gets its key written, because
        /// an existing row already carries it. After that, row 0 is always the one updated.
        /// </summary>
        private void PopStateDataSet(ref DataSet ds, State state)
        {
            int iRow;

            // Add Row, if needed
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();

                ds.Tables[DB_TABLE].Rows.Add(dr);

                // Add StateID
                ds.Tables[DB_TABLE].Rows[0]["StateID"] = state.StateID;
            }

            // Get Row number
            iRow = 0;

            // Update state
            ds.Tables[DB_TABLE].Rows[iRow]["CountryID"] = state.country.CountryID;
            ds.Tables[DB_TABLE].Rows[iRow]["StateInit"] = state.Init;
            ds.Tables[DB_TABLE].Rows[iRow]["State"] = state.Name;
        }

        /// <summary>
        /// Matches another state with the same name in the same country. Leaving out the row's own
        /// StateID lets an existing state be saved unchanged without matching itself. A new state
        /// with StateID 0 is compared against every stored row. The answer comes from CheckSQLTrue
        /// on the built query.
        /// </summary>
        public bool CheckDupState(int StateID, string State, int CountryID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = "SELECT * FROM tblState " +
                          "WHERE State = '" + EscapeSql(State) + "' " +
                          "AND  CountryID = " + CountryID + " " +
                          "AND NOT StateID = " + StateID;

            return AppServices.melrator_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Same check as CheckDupState, applied to the initials column instead of the name.
        /// </summary>
        public bool CheckDupStateInit(int StateID, string Init, int CountryID, OleDbConnection cnn, bool Web,
            ref string err)
        {
            string sSQL = "SELECT * FROM tblState" +
                          " WHERE StateInit = '" + EscapeSql(Init) + "' " +
                          "AND CountryID = " + CountryID + " " +
                          "AND NOT StateID = " + StateID;

            return AppServices.melrator_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// The ExecuteQuery result is not used, so every path returns true. Any failure shows up
        /// only in what ExecuteQuery writes to err.
        /// </summary>
        public bool DeleteState(int StateID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL;

            // Create string
            sSQL = "DELETE FROM tblState WHERE StateID = " + StateID;

            // Execute it
            AppServices.melrator_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns a default State (StateID 0, null strings) when no row matches or when an
        /// exception is trapped. Callers can test StateID for 0 to see that nothing was found.
        /// </summary>
        public State GetState(int StateID, OleDbConnection cnn, bool Web, ref string err)
        {
            State retState = new State();
            // Passed by ref to both OpenCnn and CloseCnn, so the finally block hands back whatever
            // OpenCnn recorded about the connection.
            bool bClose;

            // Create string
            string sSQL = "SELECT * FROM tblState WHERE StateID = " + StateID;

            bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Get State
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cValvoRio.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();

                // Because of the break, only the first row is read; StateID is expected to
                // identify at most one row.
                while (dr.Read())
                {
                    GetStateDataSet(ref retState, dr);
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

            return retState;
        }

        /// <summary>
        /// Returns null, not an empty array, when the table has no rows or an exception is trapped.
        /// Rows come back sorted by initials or by full name, as chosen.
        /// </summary>
        public State[] GetStateArray(bool OrderByInitials, OleDbConnection cnn, bool Web, ref string err)
        {
            State[] retArr = null;
            bool bClose;
            string sSQL = null;

            // Create string
            if (OrderByInitials)
            {
                sSQL = "SELECT * FROM tblState ORDER BY StateInit";
            }
            else
            {
                sSQL = "SELECT * FROM tblState ORDER BY State";
            }

            bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Get States
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cValvoRio.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();

                // The count sizes the array exactly. The command is then run a second time to read
                // the rows into it, and i is reset so it can serve as the write index.
                int i = AppServices.melrator_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    retArr = new State[i];
                    i = 0;

                    // Set command
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        retArr[i].StateID = Convert.ToInt32(dr["StateID"]);
                        retArr[i].country.CountryID = Convert.ToInt32(dr["CountryID"]);
                        retArr[i].Name = dr["State"].ToString();
                        retArr[i].Init = dr["StateInit"].ToString();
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
        /// The inner join returns the country columns next to each state, and a state whose
        /// CountryID has no tblCountry row is left out of the grid. The query sets no order.
        /// </summary>
        public bool PopStateDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sSQL = "SELECT StateID, State, StateInit, tblCountry.CountryID, Country, CountryInit " +
                          "FROM tblState INNER JOIN tblCountry ON tblState.CountryID = tblCountry.CountryID";

            return AppServices.melrator_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// A StateID of 0 marks a new state. The new ID is written back through the ref parameter,
        /// so the caller's struct holds the stored key afterwards. Returns true only if every step
        /// ran without an exception.
        /// </summary>
        public bool SaveState(ref State state, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            bool bClose = false;

            try
            {
                // Open
                AppServices.melrator_sql.OpenCnn(cnn, ref bClose, Web);

                // Assign new ID, if needed
                if (state.StateID == 0)
                {
                    // The new key is the current maximum plus one. For example, with a highest
                    // StateID of 41 the new state gets 42. The Fill below then finds no row,
                    // PopStateDataSet adds one, and Update inserts it.
                    state.StateID = AppServices.melrator_sql.GetMaxID(DB_TABLE, "StateID", 0, 0, cnn, Web, ref err) + 1;
                }

                // Build query to get state
                sSQL = "SELECT * FROM tblState WHERE StateID = " + state.StateID;
                var da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands that da.Update needs
                // from the single-table SELECT, so the query must keep selecting the key column.
                var dcb = new OleDbCommandBuilder(da);
                var ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                // Populate data
                PopStateDataSet(ref ds, state);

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
        /// Linear scan that returns a copy of the first entry matching both the ID and the country.
        /// A null array or no match yields a default State with StateID 0.
        /// </summary>
        public State GetStateFromID(State[] arrState, int StateID, int CountryID)
        {
            State state = new State();

            if (arrState != null)
            {
                for (int i = 0; i <= arrState.Length - 1; i++)
                {
                    if (arrState[i].StateID == StateID && arrState[i].country.CountryID == CountryID)
                    {
                        state = arrState[i];
                        break;
                    }
                }
            }

            return state;
        }

        /// <summary>
        /// Matches on initials with ordinal, case-sensitive string equality, so "tx" does not find
        /// "TX". Despite the parameter name, State holds initials here.
        /// </summary>
        public State GetStateFromInit(State[] arrState, string State, int CountryID)
        {
            State state = new State();

            if (arrState != null)
            {
                for (int i = 0; i <= arrState.Length - 1; i++)
                {
                    if (arrState[i].Init == State && arrState[i].country.CountryID == CountryID)
                    {
                        state = arrState[i];
                        break;
                    }
                }
            }

            return state;
        }

        /// <summary>
        /// Same scan as GetStateFromInit, but compares the full name. The comparison is
        /// case-sensitive as well.
        /// </summary>
        public State GetStateFromName(State[] arrState, string State, int CountryID)
        {
            State state = new State();

            if (arrState != null)
            {
                for (int i = 0; i <= arrState.Length - 1; i++)
                {
                    if (arrState[i].Name == State && arrState[i].country.CountryID == CountryID)
                    {
                        state = arrState[i];
                        break;
                    }
                }
            }

            return state;
        }

        /// <summary>
        /// Items are added in array order with no blank entry, so combo index i corresponds to
        /// arrState[i]. A null array leaves the combo empty.
        /// </summary>
        public void PopStateCombo(ComboBox combo, State[] arrState, bool Initials)
        {
            // Clear combo box
            combo.Items.Clear();

            // Add each state to the combo box
            if (arrState != null)
            {
                for (int i = 0; i <= arrState.Length - 1; i++)
                {
                    if (Initials)
                    {
                        combo.Items.Add(arrState[i].Init);
                    }
                    else
                    {
                        combo.Items.Add(arrState[i].Name);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike PopStateCombo, a blank first entry is added. Drop-down index i + 1 corresponds to
        /// arrState[i], and index 0 means no selection.
        /// </summary>
        public void PopStateDropDown(DropDownList ddl, State[] arrState, bool Initials)
        {
            // Clear drop down list
            ddl.Items.Clear();

            // Add blank entry
            ddl.Items.Add("");

            if (arrState != null)
            {
                for (int i = 0; i <= arrState.Length - 1; i++)
                {
                    if (Initials)
                    {
                        ddl.Items.Add(arrState[i].Init);
                    }
                    else
                    {
                        ddl.Items.Add(arrState[i].Name);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a document with the root element and one Region child holding the given text.
        /// XmlDocument escapes that text as it serializes.
        /// </summary>
        public string CreateStateArrayRequest(string Region)
        {
            // Instatiate XML Document Class
            var xmlDoc = new XmlDocument();
            XmlElement xmlEle = null;

            // Add XML Header
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmlDec);

            // Add Root
            XmlElement xmlRoot = xmlDoc.CreateElement("MELRATORStateArrayRequest");
            xmlDoc.AppendChild(xmlRoot);

            // Add Region
            xmlEle = xmlDoc.CreateElement("Region");
            xmlEle.InnerText = Region;
            xmlRoot.AppendChild(xmlEle);

            // Create writer
            var sw = new StringWriter();
            var tx = new XmlTextWriter(sw);
            xmlDoc.WriteTo(tx);

            return sw.ToString();
        }

        /// <summary>
        /// Each array entry becomes one State element with four children. A null array yields just
        /// the declaration and an empty root.
        /// </summary>
        public string CreateStateArrayResponse(State[] arr)
        {
            // Instatiate XML Document Class
            var xmlDoc = new XmlDocument();
            XmlElement xmlEle = null;

            // Add XML Header
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(xmlDec);

            // Add Root
            XmlElement xmlRoot = xmlDoc.CreateElement("MELRATORStateArrayResponse");
            xmlDoc.AppendChild(xmlRoot);

            if (arr != null)
            {
                for (int i = 0; i <= arr.Length - 1; i++)
                {
                    // Create state element
                    XmlElement xmlState = xmlDoc.CreateElement("State");
                    xmlRoot.AppendChild(xmlState);

                    // Add StateID
                    xmlEle = xmlDoc.CreateElement("StateID");
                    xmlEle.InnerText = arr[i].StateID.ToString();
                    xmlState.AppendChild(xmlEle);

                    // Add CountryID
                    xmlEle = xmlDoc.CreateElement("CountryID");
                    xmlEle.InnerText = arr[i].country.CountryID.ToString();
                    xmlState.AppendChild(xmlEle);

                    // Add StateInit
                    xmlEle = xmlDoc.CreateElement("StateInit");
                    xmlEle.InnerText = arr[i].Init;
                    xmlState.AppendChild(xmlEle);

                    // Add State
                    xmlEle = xmlDoc.CreateElement("State");
                    // This child reuses the name State. DecodeStateArrayResponse reads only the
                    // root's direct State children, so it never mistakes this inner element for a
                    // record.
                    xmlEle.InnerText = arr[i].Name;
                    xmlState.AppendChild(xmlEle);
                }
            }

            // Create writer
            var sw = new StringWriter();
            var tx = new XmlTextWriter(sw);
            xmlDoc.WriteTo(tx);

            return sw.ToString();
        }

        /// <summary>
        /// Returns null when the document has no State records. When parsing fails, err is
        /// overwritten with the method name and message, and the entries read so far are still
        /// returned.
        /// </summary>
        public State[] DecodeStateArrayResponse(string xml, ref string err)
        {
            State[] arrState = null;
            XDocument xd;

            try
            {
                // Load the document.
                TextReader tr = new StringReader(xml);
                xd = XDocument.Load(tr);

                if (xd.Root != null)
                    foreach (XElement xe in xd.Root.Elements("State"))
                    {
                        // If needed, create array, else resize array
                        if (arrState == null)
                        {
                            arrState = new State[1];
                        }
                        else
                        {
                            // The array grows by one element per record, and each Array.Resize
                            // copies the existing entries. The record is then written into the new
                            // last slot.
                            Array.Resize(ref arrState, arrState.Length + 1);
                        }

                        // The explicit int cast throws when StateID is missing or not an integer,
                        // which ends the loop in the catch. The string casts further down give
                        // null for a missing element instead.
                        arrState[arrState.Length - 1].StateID = (int)xe.Element("StateID");
                        arrState[arrState.Length - 1].country.CountryID = (int)xe.Element("CountryID");
                        arrState[arrState.Length - 1].Init = (string)xe.Element("StateInit");
                        arrState[arrState.Length - 1].Name = (string)xe.Element("State");
                    }
            }

            catch (Exception ex)
            {
                err = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return arrState;
        }

        public void PopStateComboHTTP(ComboBox combo, ref string err)
        {
            // Asks for the states of region "US". The XML request is Base64-encoded before the
            // post, and the reply is expected Base64-encoded as well.
            string sPost = AppServices.MelratorCore.EncodeBase64String(CreateStateArrayRequest("US"));

            string sRes = AppServices.melrator_web.HttpPost(@"http://svc.regionlookup.example/state.reg", sPost, true, ref err);
            string sZip = AppServices.MelratorCore.DecodeBase64String(sRes);
            // HttpPost and DecodeStateArrayResponse share the same err. The decoder assigns err
            // outright when it fails, so its message replaces any earlier one.
            State[] arrState = DecodeStateArrayResponse(sZip, ref err);

            // Populate combo
            AppServices.cState.PopStateCombo(combo, arrState, true);
        }

        /// <summary>
        /// Same request, post and decode pipeline as PopStateComboHTTP. It fills a web drop-down,
        /// which gets a leading blank entry.
        /// </summary>
        public void PopStateDropDownHTTP(DropDownList ddl, ref string err)
        {
            string sPost = AppServices.MelratorCore.EncodeBase64String(CreateStateArrayRequest("US"));

            string sRes = AppServices.melrator_web.HttpPost(@"http://svc.regionlookup.example/state.reg", sPost, true, ref err);
            string sZip = AppServices.MelratorCore.DecodeBase64String(sRes);
            State[] arrState = DecodeStateArrayResponse(sZip, ref err);

            // Populate drop down list
            AppServices.cState.PopStateDropDown(ddl, arrState, true);
        }
    }
}
