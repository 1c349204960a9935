/*
 * Reads, writes, deletes and lists company rows in tblCorp over OleDb, mapping each row to the
 * Corporation struct and back. GetCorp and GetCorpArray read rows through GetCorpDataSet. SaveCorp
 * fills a DataSet with the row for one CID, lets PopCorpDataSet edit or add that row, and has the
 * adapter's command builder write it back. GetCorp, GetCorpArray and SaveCorp open the connection
 * through OpenCnn with a flag and close it in finally only when they opened it. Failures are
 * reported only through the err string. The remaining helpers search Corporation arrays in memory
 * or feed a GridView or DropDownList.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Web.UI.WebControls;

namespace almevan.dll
{
    /// <summary>
    /// Company records in tblCorp, keyed by CID, each with up to nine template IDs.
    /// </summary>
    public class cCorp
    {
        #region "structs"
        /// <summary>
        /// A value type, so default gives CID 0, all templates 0 and both strings null, which is
        /// what the lookup methods return on a miss.
        /// </summary>
        public struct Corporation
        {
            public int CID;
            public string Title;
            public int Template1;
            public int Template2;
            public int Template3;
            public int Template4;
            public int Template5;
            public int Template6;
            public int Template7;
            public int Template8;
            public int Template9;

            public string LogoFile;
        }
        #endregion

        /// <summary>
        /// LogoFile is never read here, so it stays null after a load.
        /// </summary>
        private void GetCorpDataSet(ref Corporation corp, OleDbDataReader dr)
        {
            // Convert.ToInt32 throws on a DBNull column. Fields are set in order, so if Template5
            // is null then CID, Title and Template1 to 4 are already filled when the exception
            // reaches the caller's catch.
            corp.CID = Convert.ToInt32(dr["CID"]);
            corp.Title = dr["Title"].ToString();
            corp.Template1 = Convert.ToInt32(dr["Template1"]);
            corp.Template2 = Convert.ToInt32(dr["Template2"]);
            corp.Template3 = Convert.ToInt32(dr["Template3"]);
            corp.Template4 = Convert.ToInt32(dr["Template4"]);
            corp.Template5 = Convert.ToInt32(dr["Template5"]);
            corp.Template6 = Convert.ToInt32(dr["Template6"]);
            corp.Template7 = Convert.ToInt32(dr["Template7"]);
            corp.Template8 = Convert.ToInt32(dr["Template8"]);
            corp.Template9 = Convert.ToInt32(dr["Template9"]);
        }
        /// <summary>
        /// When no row was found, adds one and sets CID so Update inserts. LogoFile is not written.
        /// </summary>
        private void PopCorpDataSet(ref DataSet ds, Corporation corp)
        {
            // Only Rows[0] is ever edited, matching SaveCorp's select on a single CID.
            if (ds.Tables["tblCorp"].Rows.Count == 0)
            {
                DataRow dr = ds.Tables["tblCorp"].NewRow();
                ds.Tables["tblCorp"].Rows.Add(dr);
                // The key is written only on a new row, so saving an existing company never
                // changes its CID.
                ds.Tables["tblCorp"].Rows[0]["CID"] = corp.CID;
            }
            ds.Tables["tblCorp"].Rows[0]["Title"] = corp.Title;
            ds.Tables["tblCorp"].Rows[0]["Template1"] = corp.Template1;
            ds.Tables["tblCorp"].Rows[0]["Template2"] = corp.Template2;
            ds.Tables["tblCorp"].Rows[0]["Template3"] = corp.Template3;
            ds.Tables["tblCorp"].Rows[0]["Template4"] = corp.Template4;
            ds.Tables["tblCorp"].Rows[0]["Template5"] = corp.Template5;
            ds.Tables["tblCorp"].Rows[0]["Template6"] = corp.Template6;
            ds.Tables["tblCorp"].Rows[0]["Template7"] = corp.Template7;
            ds.Tables["tblCorp"].Rows[0]["Template8"] = corp.Template8;
            ds.Tables["tblCorp"].Rows[0]["Template9"] = corp.Template9;
        }
        /// <summary>
        /// True when another company, other than CID, already has this Title; quotes are doubled so
        /// the title stays inside its SQL literal.
        /// </summary>
        public bool CheckDupCorp(int CID, string Title, OleDbConnection cnn, ref string err)
        {
            // CID is an Int32, so only digits and a sign reach the query. The NOT CID clause
            // excludes the company's own row, so saving it under its unchanged title is not
            // reported as a duplicate.
            string SQL = "SELECT * FROM tblCorp WHERE Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT CID = " + CID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }
        /// <summary>
        /// The folder is deleted recursively only once the row is deleted.
        /// </summary>
        public void DeleteCorp(int CID, string CorpFolder, OleDbConnection cnn, ref string err)
        {
            string SQL = "DELETE FROM tblCorp WHERE CID = " + CID;
            if (pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err) && Directory.Exists(CorpFolder))
            {
                Directory.Delete(CorpFolder, true);
            }
        }
        /// <summary>
        /// Returns default, with CID 0 and Title null, when no row matches or an error occurs.
        /// </summary>
        public Corporation GetCorp(int CID, OleDbConnection cnn, ref string err)
        {
            Corporation corp = default;
            bool blnOpenHere = false;
            string SQL = "SELECT * FROM tblCorp WHERE CID = " + CID;
            try
            {
                // blnOpenHere records whether this call opened cnn, so the close in finally leaves
                // a caller's open connection alone.
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn)
                {
                    CommandTimeout = cAlmeVan.COMMAND_TIMEOUT
                };
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is used.
                while (dr.Read())
                {
                    GetCorpDataSet(ref corp, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                // err is overwritten, not appended, and the default corp, or a partly filled one,
                // is still returned.
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }

            return corp;
        }
        public Corporation[] GetCorpArray(OleDbConnection cnn, ref string err)
        {
            Corporation[] arrCorp = null;
            bool blnOpenHere = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                string SQL = GetCorpCountSQL();
                // Same count-then-read sizing as the comment list; returns null when the table is
                // empty.
                int intTotal = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);
                if (intTotal != 0)
                {
                    arrCorp = new Corporation[intTotal];
                    // intTotal is reused as the write index. For example, a count of 3 sizes the
                    // array to 3 and the loop fills indexes 0 to 2.
                    intTotal = 0;
                    SQL = GetCorpSQL();
                    OleDbCommand cmd = new OleDbCommand(SQL, cnn)
                    {
                        CommandTimeout = cAlmeVan.COMMAND_TIMEOUT
                    };
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the array element by ref fills it in place, which a copy of the
                        // struct would not do.
                        GetCorpDataSet(ref arrCorp[intTotal], dr);
                        intTotal += 1;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception e)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }
            // After an exception this may be null or a partly filled array whose later elements
            // keep their defaults.
            return arrCorp;
        }
        private string GetCorpSQL()
        {
            // Ordering by Title makes GetCorpArray, the grid and the drop-down list companies
            // alphabetically.
            return "SELECT * FROM tblCorp ORDER BY Title";
        }
        private string GetCorpCountSQL()
        {
            return "SELECT COUNT(CID) AS Total FROM tblCorp";
        }

        public void PopCorpGridView(GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQL = GetCorpSQL();
            pub.sdr_sql.PopGV(SQL, gv, cnn, ref err);
        }
        /// <summary>
        /// A CID of -2 marks a new company; any other value updates that CID or inserts it when
        /// missing.
        /// </summary>
        public bool SaveCorp(ref Corporation corp, OleDbConnection cnn, ref string err)
        {
            bool blnOpenHere = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                // For a new company the next CID is the current maximum plus one, so a table whose
                // highest CID is 7 gets 8. Because corp is passed by ref, the caller sees the
                // assigned CID.
                if (corp.CID == -2)
                {
                    corp.CID = pub.sdr_sql.GetMaxID("tblCorp", "CID", 0, 0, cnn, true, ref err) + 1;
                }
                string SQL = "SELECT * FROM tblCorp WHERE CID = " + corp.CID;
                OleDbDataAdapter adp = new OleDbDataAdapter(SQL, cnn);
                // The builder derives the insert and update commands from the select, so the
                // select must return the table's key column.
                OleDbCommandBuilder bld = new OleDbCommandBuilder(adp);
                DataSet ds = new DataSet();
                // Filling before populating is required: an empty result is what makes
                // PopCorpDataSet add a row, and the adapter then inserts it.
                adp.Fill(ds, "tblCorp");
                PopCorpDataSet(ref ds, corp);
                adp.Update(ds, "tblCorp");
                // CloseSave runs only on the success path; after an exception only the connection
                // is closed in finally.
                pub.sdr_sql.CloseSave(adp, bld, ds);
                return true;
            }
            catch (Exception e)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }
            // Reached only after the catch, with err already set.
            return false;
        }

        /// <summary>
        /// First exact, case-sensitive Title match, or default when none is found.
        /// </summary>
        public Corporation GetCorpFromTitle (Corporation[] corp, string Title)
        {
            Corporation corp_rtn = default;
            if (corp != null)
            {
                for (int i = 0, loopTo = corp.Length - 1; i <= loopTo; i++)
                {
                    if (Title == corp[i].Title)
                    {
                        corp_rtn = corp[i];
                        break;
                    }
                }
            }

            return corp_rtn;
        }
        /// <summary>
        /// A miss returns default with CID 0, so a caller cannot tell a miss from a record whose
        /// CID is 0.
        /// </summary>
        public Corporation GetCorpFromID (Corporation[] corp, int ID)
        {
            Corporation corp_rtn = default;
            if (corp != null)
            {
                for (int i = 0, loopTo = corp.Length - 1; i <= loopTo; i++)
                {
                    if (ID == corp[i].CID)
                    {
                        corp_rtn = corp[i];
                        break;
                    }
                }
            }

            return corp_rtn;
        }

        /// <summary>
        /// Leaves the list fully empty, with no blank item, when arrCorp is null.
        /// </summary>
        public void PopCorpDropDown (DropDownList ddl, Corporation[] arrCorp)
        {
            ddl.Items.Clear();
            
            if (arrCorp != null)
            {
                // The blank first item means index 0 selects no company, and the titles follow
                // array order. For example, [A, B] gives "", A, B. Add(string) makes each item's
                // value the same as its title text.
                ddl.Items.Add("");
                for (int i = 0, loopTo = arrCorp.Length - 1; i <= loopTo; i++)
                    ddl.Items.Add(arrCorp[i].Title);
            }

        }
    }
}
