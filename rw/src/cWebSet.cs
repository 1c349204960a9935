/*
 * Loads and saves the tbl_WebSet row for a CID and CompanyID pair, and fills a drop-down with a
 * fixed list of row counts. The flow matches the tbl_Var code. Reads copy each reader row into a
 * WebSettings struct through GetWebSettingsDataSet. Saves fill a DataSet, overwrite the loaded
 * rows in PopWebSettingsDataSet and send them back through an OleDbCommandBuilder. Each call opens
 * and closes the connection through pub.sdr_sql, and errors go to err through pub.sr.TrapError
 * rather than being thrown.
 */
using System;

using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;


namespace rw.dll
{
    public class cWebSet
    {
        /// <summary>
        /// Mirrors one tbl_WebSet row column for column; strings read from null columns come back
        /// empty.
        /// </summary>
        public struct WebSettings
        {
            #region "DataStructures"
            public int CID;
            public int CompanyID;
            public string WebPrinter;
            public string WebURL;
            public string WebLit;
            public string PublishFolder;
            public string DataSource;
            public bool RedirectSame;
            public bool UseSSL;
            public bool Web;
            public string Updated;
            #endregion
        }

        // WebSet DATABASE TABLE
        private const string DB_TABLE = "tbl_WebSet";
        
        /// <summary>
        /// Read must already have been called on dr. A DBNull in CID, CompanyID or any of the three
        /// bool columns makes Convert throw, and the calling method reports that through err. Null
        /// text columns become empty strings.
        /// </summary>
        private void GetWebSettingsDataSet(ref WebSettings webSet, OleDbDataReader dr)
        {
            webSet.CID = Convert.ToInt32(dr["CID"]);
            webSet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            webSet.WebPrinter = dr["WebPrinter"].ToString();
            webSet.WebURL = dr["WebURL"].ToString();
            webSet.WebLit = dr["WebLit"].ToString();
            webSet.PublishFolder = dr["PublishFolder"].ToString();
            webSet.DataSource = dr["DataSource"].ToString();
            webSet.RedirectSame = Convert.ToBoolean(dr["RedirectSame"]);
            webSet.UseSSL = Convert.ToBoolean(dr["UseSSL"]);
            webSet.Web = Convert.ToBoolean(dr["Web"]);
            webSet.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes webSet into every row loaded by the save's SELECT, so with All true every company
        /// row under the CID gets the same settings. When nothing was loaded, one row is added
        /// keyed by webSet.CID and webSet.CompanyID rather than by the save's parameters. The
        /// caller must therefore set those two fields before saving a new record.
        /// </summary>
        private void PopWebSettingsDataSet(ref DataSet ds, WebSettings webSet, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // NEW RECORD
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = webSet.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = webSet.CompanyID;
            }

            // SET VALUES HERE
            for (int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                ds.Tables[DB_TABLE].Rows[i]["WebPrinter"] = pub.sr.EmptyToDBNull(webSet.WebPrinter);
                ds.Tables[DB_TABLE].Rows[i]["WebURL"] = pub.sr.EmptyToDBNull(webSet.WebURL);
                ds.Tables[DB_TABLE].Rows[i]["WebLit"] = pub.sr.EmptyToDBNull(webSet.WebLit);
                ds.Tables[DB_TABLE].Rows[i]["PublishFolder"] = pub.sr.EmptyToDBNull(webSet.PublishFolder);
                ds.Tables[DB_TABLE].Rows[i]["DataSource"] = pub.sr.EmptyToDBNull(webSet.DataSource);
                ds.Tables[DB_TABLE].Rows[i]["RedirectSame"] = webSet.RedirectSame;
                ds.Tables[DB_TABLE].Rows[i]["UseSSL"] = webSet.UseSSL;
                // The Web column takes the Web argument rather than webSet.Web. Updated is stamped
                // with the local clock on each save, so the struct's Updated value is never
                // written back.
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = DateTime.Now;
            }
        }

        /// <summary>
        /// Returns the first matching row, or a default WebSettings with zero keys, null strings
        /// and false flags when no row matches or the read fails before copying. A throw partway
        /// through a row leaves the fields copied so far set.
        /// </summary>
        public WebSettings GetWebSettings(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            WebSettings webSet = new WebSettings();

            bool bCnnOpen = false;
            string strSQL = "SELECT * FROM tbl_WebSet WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand oCmd = new OleDbCommand(strSQL, cnn);
                oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRow = oCmd.ExecuteReader();

                // The break means at most one row is copied, even when several match.
                while (drRow.Read())
                {
                    GetWebSettingsDataSet(ref webSet, drRow);
                    break;
                }

                pub.sdr_sql.CloseRead(oCmd, drRow);
            }
            catch (Exception sqlerr)
            {
                pub.sr.TrapError(sqlerr, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return webSet;
        }

        /// <summary>
        /// A zero CID selects the whole table, and a zero CompanyID selects every company under the
        /// CID. Returns null when there are no rows or an exception occurs.
        /// </summary>
        public WebSettings[] GetWebSettingsArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            WebSettings[] webSet = null;

            bool bCnnOpen = false;
            string strSQL;
            strSQL = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strSQL = "SELECT * FROM tbl_WebSet WHERE CID = " + CID
                        + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT * FROM tbl_WebSet WHERE CID = " + CID;
                }
            }
            else
            {
                strSQL = "SELECT * FROM tbl_WebSet";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                OleDbCommand oCmd = new OleDbCommand(strSQL, cnn);
                oCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader drRow = oCmd.ExecuteReader();

                // The reader can't be rewound after counting, so the command is run again to read
                // the rows from the start into the sized array.
                int iCount = pub.sdr_sql.GetDataReaderCount(drRow);
                if (iCount != 0)
                {
                    webSet = new WebSettings[iCount];

                    iCount = 0;
                    drRow = oCmd.ExecuteReader();
                    while (drRow.Read())
                    {
                        // Passing the element by ref fills the struct in place; a copied struct
                        // would leave the array slot at its default.
                        GetWebSettingsDataSet(ref webSet[iCount], drRow);
                        iCount += 1;
                    }

                    drRow.Close();
                }

                pub.sdr_sql.CloseRead(oCmd, drRow);
            }
            catch (Exception sqlerr)
            {
                pub.sr.TrapError(sqlerr, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return webSet;
        }

        /// <summary>
        /// Returns true once Update completes, and false after an error is reported through err.
        /// All widens the SELECT from one company to every company under CID. webSet is passed by
        /// ref but is not changed here.
        /// </summary>
        public bool SaveWebSettings(int CID, int CompanyID, ref WebSettings webSet, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bCnnOpen = false;

            string strSQL;
            strSQL = null;

            if (All)
            {
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            }
            else
            {
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpen, Web);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);

                adapt.Fill(ds, DB_TABLE);
                PopWebSettingsDataSet(ref ds, webSet, Web);
                adapt.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(adapt, cb, ds);
                return true;
            }
            catch (Exception saveerr)
            {
                pub.sr.TrapError(saveerr, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpen, Web);
            }

            return false;
        }

        /// <summary>
        /// The choices are added in ascending order, and each item's text and value are the same
        /// digits, so the selected value parses as an integer.
        /// </summary>
        public void PopRowsDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("5");
            ddl.Items.Add("10");
            ddl.Items.Add("25");
            ddl.Items.Add("50");
            ddl.Items.Add("100");
            ddl.Items.Add("500");
        }
    }
}
