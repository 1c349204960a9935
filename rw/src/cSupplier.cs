/*
 * Loads, saves, merges and deletes suppliers held in two tables: one master row per supplier in
 * tblSupplier and one detail row per supplier and company in tblSuppStat. It also feeds those
 * suppliers to WinForms and ASP.NET controls. Readers run a query, take a row count from a first
 * reader, size an array, then execute again and map each row through the GetSupplier*DataSet
 * mappers. Savers fill a DataSet through a command builder, let the Pop*DataSet methods insert or
 * update its single row, call Update, and then repeat the same write on the second connection
 * cnnHx so both databases hold the same row. Every database method pairs OpenCnn with CloseCnn in
 * finally through a local flag, and sends caught exceptions to pub.sr.TrapError along with the SQL
 * text and the ref err string. The remaining helpers filter in-memory supplier arrays by their
 * first detail entry stat[0], and set control text and Enabled state from a chosen supplier, lock
 * flags and access levels.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Drawing;

namespace rw.dll
{
    public class cSupplier
    {
        /// <summary>
        /// One supplier master row. stat holds its per-company detail rows, and most helpers below
        /// read only stat[0], so stat must be non-null with at least one entry before they are
        /// used. A default instance, with SupplierID 0 and stat null, is what lookups return when
        /// nothing matches.
        /// </summary>
        public struct Supplier
        {
            public int CID;
            public int SupplierID;
            public string CoName;
            public cSupplier.SupplierStat[] stat;
            public bool Dealer;
            public bool Locked;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Per-company detail for one supplier, mirroring the tblSuppStat columns: contact and
        /// address, balances, electronic-order settings and accounting export fields. CompanyID
        /// selects the company; rows with CompanyID 0 are also included by the company filter in
        /// GetSupplierReportSQL.
        /// </summary>
        public struct SupplierStat
        {
            public int CID;
            public int CompanyID;
            public int SupplierID;
            public string Contact;
            public string Add1;
            public string Add2;
            public string City;
            public string State;
            public string Zip;
            public string Country;
            public string Phone;
            public string Ext;
            public string Fax;
            public string Alt;
            public string Email;
            public string URL;
            public string Account;
            public decimal BegBal;
            public decimal Balance;
            public bool Active;
            public bool DropDown;
            public string Notes;
            public int EOrderMethod;
            public string EData1;
            public string EData2;
            public string EData3;
            public string EData4;
            public string EData5;
            public string ExternalSuppID;
            /// <summary>
            /// Only its RGB text comes from the EOrderRGB column; SetEOrderColor parses that text
            /// into R, G, B and color.
            /// </summary>
            public cColors.Colors EOrderColor;
            public cCust.Statement stat;
            /// <summary>
            /// Stored in and loaded from the EOrderCompare column rather than a column of this
            /// name.
            /// </summary>
            public bool Compare;
            public bool EOrderSearch;
            public int Terms;
            public string AcctCode;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;
            public string QBID;
            public string QBEditToken;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Pairs a supplier with a dated cost, a best cost and a quantity.
        /// </summary>
        public struct SupplierHx
        {
            public cSupplier.Supplier supp;
            public string Date;
            public decimal Cost;
            public decimal Best;
            public float Qty;
        }

        /// <summary>
        /// Input and result of GetSupplierReport: the listed suppliers, the print and filter
        /// switches copied through unchanged, and Balance, the sum of each supplier's rounded
        /// stat[0].Balance.
        /// </summary>
        public struct SupplierReport
        {
            public cSupplier.Supplier[] arrSupp;
            public decimal Balance;
            public bool PrintBal;
            public bool PrintDet;
            public int Active;
            public bool Accounting;
        }

        /// <summary>
        /// Used both inside SQL text and as the DataSet table name given to adapt.Fill, so the
        /// Pop*DataSet methods find the filled table under this same name.
        /// </summary>
        private const string DB_TABLE = "tblSupplier";
        private const string DB_TABLE_STAT = "tblSuppStat";

        public int Record = 0;
        public int RecCount = 0;

        #region GET VALUES FROM DATASET
        /// <summary>
        /// Copies the master columns of the reader's current row into supp, so Read() must already
        /// have returned true. Any query passed in must return CID, SupplierID, CoName, Dealer,
        /// Locked, Web and Updated; a missing column makes the indexer throw, and a NULL in Dealer,
        /// Locked or Web makes Convert.ToBoolean throw. NULL text columns become empty strings
        /// through DBNull.ToString.
        /// </summary>
        public void GetSupplierDataSet(ref cSupplier.Supplier supp, OleDbDataReader dr)
        {
            supp.CID = Convert.ToInt32(dr["CID"]);
            supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            supp.CoName = dr["CoName"].ToString();
            supp.Dealer = Convert.ToBoolean(dr["Dealer"]);
            supp.Locked = Convert.ToBoolean(dr["Locked"]);
            supp.Web = Convert.ToBoolean(dr["Web"]);
            supp.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills only the fields that GetSupplierArrayReport's query selects, writing the detail
        /// part into stat[0], so the caller must allocate stat with at least one element first.
        /// CID, SupplierID and the electronic-order and accounting-export fields are left at their
        /// defaults.
        /// </summary>
        public void GetSupplierDataSetReport(ref cSupplier.Supplier supp, OleDbDataReader dr)
        {
            supp.CoName = dr["CoName"].ToString();
            supp.Dealer = Convert.ToBoolean(dr["Dealer"]);
            supp.Updated = dr["Updated"].ToString();
            supp.stat[0].CompanyID = Convert.ToInt32(dr["CompanyID"]);
            supp.stat[0].Contact = dr["Contact"].ToString();
            supp.stat[0].Add1 = dr["Add1"].ToString();
            supp.stat[0].Add2 = dr["Add2"].ToString();
            supp.stat[0].City = dr["City"].ToString();
            supp.stat[0].State = dr["State"].ToString();
            supp.stat[0].Zip = dr["Zip"].ToString();
            supp.stat[0].Phone = dr["Phone"].ToString();
            supp.stat[0].Ext = dr["Ext"].ToString();
            supp.stat[0].Fax = dr["Fax"].ToString();
            supp.stat[0].Alt = dr["Alt"].ToString();
            supp.stat[0].Email = dr["Email"].ToString();
            supp.stat[0].URL = dr["URL"].ToString();
            supp.stat[0].Balance = Convert.ToDecimal(dr["Balance"]);
            supp.stat[0].Active = Convert.ToBoolean(dr["Active"]);
            supp.stat[0].Notes = dr["Notes"].ToString();
            supp.stat[0].Terms = Convert.ToInt32(dr["Terms"]);
            supp.stat[0].AcctCode = dr["AcctCode"].ToString();
        }

        /// <summary>
        /// Maps every tblSuppStat column of the current reader row into stat. It serves both the
        /// plain detail query and the joined query in GetSupplierArray(CID, CompanyID), which is
        /// why that join selects its columns under these same names.
        /// </summary>
        public void GetSupplierStatDataSet(ref cSupplier.SupplierStat stat, OleDbDataReader dr)
        {
            stat.CID = Convert.ToInt32(dr["CID"]);
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            stat.Contact = dr["Contact"].ToString();
            stat.Add1 = dr["Add1"].ToString();
            stat.Add2 = dr["Add2"].ToString();
            stat.City = dr["City"].ToString();
            stat.State = dr["State"].ToString();
            stat.Zip = dr["Zip"].ToString();
            stat.Country = dr["Country"].ToString();
            stat.Phone = dr["Phone"].ToString();
            stat.Ext = dr["Ext"].ToString();
            stat.Fax = dr["Fax"].ToString();
            stat.Alt = dr["Alt"].ToString();
            stat.Email = dr["Email"].ToString();
            stat.URL = dr["URL"].ToString();
            stat.Account = dr["Account"].ToString();
            stat.BegBal = Convert.ToDecimal(dr["BegBal"]);
            stat.Balance = Convert.ToDecimal(dr["Balance"]);
            stat.Active = Convert.ToBoolean(dr["Active"]);
            stat.DropDown = Convert.ToBoolean(dr["DropDown"]);
            stat.Notes = dr["Notes"].ToString();
            stat.EOrderMethod = Convert.ToInt32(dr["EOrderMethod"]);
            stat.EData1 = dr["EData1"].ToString();
            stat.EData2 = dr["EData2"].ToString();
            stat.EData3 = dr["EData3"].ToString();
            stat.EData4 = dr["EData4"].ToString();
            stat.EData5 = dr["EData5"].ToString();
            stat.ExternalSuppID = dr["ExternalSuppID"].ToString();
            // Only the raw RGB text is copied; GetSupplierStat calls SetEOrderColor afterwards to
            // parse it, while other callers leave the parsed R, G, B and color empty.
            stat.EOrderColor.RGB = dr["EOrderRGB"].ToString();
            // The column is EOrderCompare while the field is Compare; PopSupplierStatDataSet
            // writes the field back to the same column.
            stat.Compare = Convert.ToBoolean(dr["EOrderCompare"]);
            stat.EOrderSearch = Convert.ToBoolean(dr["EOrderSearch"]);
            stat.Terms = Convert.ToInt32(dr["Terms"]);
            stat.AcctCode = dr["AcctCode"].ToString();
            stat.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            stat.AcctExportDate = dr["AcctExportDate"].ToString();
            stat.QBID = dr["QBID"].ToString();
            stat.QBEditToken = dr["QBEditToken"].ToString();
            stat.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            stat.Web = Convert.ToBoolean(dr["Web"]);
            stat.Updated = dr["Updated"].ToString();
        }
        #endregion

        #region POP FUNCTIONS
        /// <summary>
        /// Writes supp into the single row of the filled tblSupplier table. When the SELECT found
        /// nothing, a new row is added and only then are the key fields CID and SupplierID set, so
        /// an existing row never has its keys changed. adapt.Update then issues an INSERT for an
        /// added row or an UPDATE for a modified one.
        /// </summary>
        private void PopSupplierDataSet(ref DataSet ds, cSupplier.Supplier supp, bool Web)
        {
            if (ds.Tables[cSupplier.DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[cSupplier.DB_TABLE].NewRow();
                ds.Tables[cSupplier.DB_TABLE].Rows.Add(dr);

                ds.Tables[cSupplier.DB_TABLE].Rows[0]["CID"] = supp.CID;
                ds.Tables[cSupplier.DB_TABLE].Rows[0]["SupplierID"] = supp.SupplierID;
            }

            // Trim also means CoName must be non-null here.
            ds.Tables[cSupplier.DB_TABLE].Rows[0]["CoName"] = supp.CoName.Trim();
            ds.Tables[cSupplier.DB_TABLE].Rows[0]["Dealer"] = supp.Dealer;
            ds.Tables[cSupplier.DB_TABLE].Rows[0]["Locked"] = supp.Locked;
            // Takes the Web argument rather than supp.Web, so the stored flag always records the
            // caller's Web value, not the one loaded into supp.
            ds.Tables[cSupplier.DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[cSupplier.DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(supp.Updated);
        }

        /// <summary>
        /// Same insert-or-update pattern for one tblSuppStat row, keyed by CID, CompanyID and
        /// SupplierID. The large block of contact, balance, electronic-order and accounting fields
        /// is written only when SaveAll is set or the row's CompanyID equals stat.CompanyID. The
        /// trailing fields from EOrderRGB to Updated are written on every call.
        /// </summary>
        private void PopSupplierStatDataSet(ref DataSet ds, cSupplier.SupplierStat stat, bool SaveAll, bool Web)
        {
            if (ds.Tables[cSupplier.DB_TABLE_STAT].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[cSupplier.DB_TABLE_STAT].NewRow();
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows.Add(dr);

                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["CID"] = stat.CID;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["CompanyID"] = stat.CompanyID;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["SupplierID"] = stat.SupplierID;
            }

            // Example: a filled row with CompanyID 4 and stat.CompanyID 4 gets the full write;
            // with SaveAll false and CompanyID 4 against 6, only the five trailing columns change.
            // A newly added row takes stat.CompanyID as its key, so it always passes this test.
            if (SaveAll || Convert.ToInt32(ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["CompanyID"]) == stat.CompanyID)
            {
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Contact"] = pub.sr.EmptyToDBNull(stat.Contact);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Add1"] = pub.sr.EmptyToDBNull(stat.Add1);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Add2"] = pub.sr.EmptyToDBNull(stat.Add2);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["City"] = pub.sr.EmptyToDBNull(stat.City);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["State"] = pub.sr.EmptyToDBNull(stat.State);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Zip"] = pub.sr.EmptyToDBNull(stat.Zip);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Country"] = pub.sr.EmptyToDBNull(stat.Country);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Phone"] = pub.sr.EmptyToDBNull(stat.Phone);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Ext"] = pub.sr.EmptyToDBNull(stat.Ext);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Fax"] = pub.sr.EmptyToDBNull(stat.Fax);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Alt"] = pub.sr.EmptyToDBNull(stat.Alt);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Email"] = pub.sr.EmptyToDBNull(stat.Email);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["URL"] = pub.sr.EmptyToDBNull(stat.URL);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Account"] = pub.sr.EmptyToDBNull(stat.Account);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["BegBal"] = stat.BegBal;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Balance"] = stat.Balance;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Active"] = stat.Active;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["DropDown"] = stat.DropDown;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(stat.Notes);

                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EOrderMethod"] = stat.EOrderMethod;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EData1"] = pub.sr.EmptyToDBNull(stat.EData1);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EData2"] = pub.sr.EmptyToDBNull(stat.EData2);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EData3"] = pub.sr.EmptyToDBNull(stat.EData3);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EData4"] = pub.sr.EmptyToDBNull(stat.EData4);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EData5"] = pub.sr.EmptyToDBNull(stat.EData5);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["ExternalSuppID"] = pub.sr.EmptyToDBNull(stat.ExternalSuppID);

                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EOrderCompare"] = stat.Compare;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EOrderSearch"] = stat.EOrderSearch;

                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["AcctExport"] = stat.AcctExport;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(stat.AcctExportDate);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["AcctBatchNo"] = stat.AcctBatchNo;
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["QBID"] = pub.sr.EmptyToDBNull(stat.QBID);
                ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["QBEditToken"] = pub.sr.EmptyToDBNull(stat.QBEditToken);
            }

            // These columns are refreshed regardless of the company test above.
            ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["EOrderRGB"] = pub.sr.EmptyToDBNull(stat.EOrderColor.RGB);
            ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Terms"] = stat.Terms;
            ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["AcctCode"] = pub.sr.EmptyToDBNull(stat.AcctCode);
            ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Web"] = Web;
            ds.Tables[cSupplier.DB_TABLE_STAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(stat.Updated);
        }
        #endregion

        #region CHECK SUPPLIER FUNCTIONS
        /// <summary>
        /// Returns true when another supplier of the same CID already uses CoName. The NOT
        /// SupplierID clause excludes the supplier being edited, so keeping a record's own name is
        /// not reported as a duplicate. Single quotes are doubled for the literal, so Parts 'N More
        /// becomes Parts ''N More, and a null name is searched as empty text.
        /// </summary>
        public bool CheckDupSupplier(int CID, int SupplierID, string CoName, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "SELECT * FROM tblSupplier WHERE CID = " + CID + " AND CoName = '" + (CoName ?? "").Replace("'", "''") + "' AND NOT SupplierID = " + SupplierID;
            return pub.sdr_sql.CheckSQLTrue(CID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Reads the Dealer flag of one supplier; the loop breaks after the first row. Returns
        /// false when no row matches or when an exception was trapped, with err carrying the
        /// trapped error.
        /// </summary>
        public bool CheckSupplierIsDealer(int CID, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool chk = false;
            bool cnnOpen = false;
            string strSQL = "SELECT Dealer FROM tblSupplier WHERE CID = " + CID + " AND SupplierID = " + SupplierID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                while (objDR.Read())
                {
                    chk = Convert.ToBoolean(objDR["Dealer"]);
                    break;
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return chk;
        }
        #endregion

        #region DELETE SUPPLIER FUNCTIONS
        /// <summary>
        /// Removes the detail rows and then the master row, first on cnn and then on cnnHx, so both
        /// databases drop the supplier. The return value is always true; failures surface through
        /// the ref err passed to each ExecuteQuery.
        /// </summary>
        public bool DeleteSupplier(int CID, int SupplierID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Detail rows go first so that no tblSuppStat row is left referring to a master row
            // that is already gone.
            string strSQL = "DELETE FROM tblSuppStat WHERE CID = " + CID + " AND SupplierID = " + SupplierID;
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);

            strSQL = "DELETE FROM tblSupplier WHERE CID = " + CID + " AND SupplierID = " + SupplierID;
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);
            return true;
        }
        #endregion

        #region GET SUPPLIER FUNCTIONS
        /// <summary>
        /// Loads one supplier by CID and SupplierID, plus its detail rows from GetSupplierStat.
        /// CompanyID 0 there returns the rows of every company, and a non-zero value returns only
        /// that company's row. If no master row exists, the returned struct has SupplierID 0 and
        /// stat null, which GetSuppPhoneString and the SetSupplier methods test for.
        /// </summary>
        public cSupplier.Supplier GetSupplier(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.Supplier supp = new cSupplier.Supplier();
            bool cnnOpen = false;
            string strSQL = "SELECT * FROM tblSupplier WHERE CID = " + CID + " AND SupplierID = " + SupplierID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                while (objDR.Read())
                {
                    GetSupplierDataSet(ref supp, objDR);
                    // GetSupplierStat runs its own query on the same cnn while objDR is still
                    // open.
                    supp.stat = GetSupplierStat(CID, CompanyID, SupplierID, cnn, Web, ref err);
                    break;
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return supp;
        }

        /// <summary>
        /// Returns one company's suppliers for an accounting export, or null when none match. A
        /// non-zero SingleSupplierID takes priority over All; with neither set, only detail rows
        /// whose AcctExport is 0 qualify. Example: SingleSupplierID 0, All false and CompanyID 2
        /// select the suppliers of company 2 with AcctExport = 0.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierAcctExportArray(int CID, int CompanyID, int SingleSupplierID, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            string strSQL = null;

            if (SingleSupplierID != 0)
            { strSQL = "SELECT tblSupplier.* FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.CID = tblSuppStat.CID AND tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + " AND CompanyID = " + CompanyID + " AND tblSupplier.SupplierID = " + SingleSupplierID; }
            else if (All)
            { strSQL = "SELECT tblSupplier.* FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.CID = tblSuppStat.CID AND tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + " AND CompanyID = " + CompanyID; }
            else { strSQL = "SELECT tblSupplier.* FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.CID = tblSuppStat.CID AND tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + " AND CompanyID = " + CompanyID + " AND AcctExport = 0"; }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                // The first reader gives the row count so the array can be sized exactly. The
                // command is then executed again and the second reader fills the array, so both
                // executions must see the same rows or the index runs past the array's end.
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSupp = new cSupplier.Supplier[NoRecords];
                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        GetSupplierDataSet(ref arrSupp[NoRecords], objDR);
                        // Detail is reloaded with CompanyID 0, so stat holds every company's row,
                        // not only CompanyID's; stat[0] is whichever row that query returns first.
                        arrSupp[NoRecords].stat = GetSupplierStat(CID, 0, arrSupp[NoRecords].SupplierID, cnn, Web, ref err);
                        NoRecords++;
                    }
                    objDR.Close();
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSupp;
        }

        /// <summary>
        /// Loads every supplier master row for CID together with all their detail rows. When Web is
        /// false it shows a progress form during the load. Returns null when CID has no suppliers.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            string strSQL = "SELECT * FROM tblSupplier WHERE CID = " + CID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSupp = new cSupplier.Supplier[NoRecords];

                    // The status form is created, made an MDI child of pub.app.Owner and given the
                    // row count as its maximum before the second pass. Application.DoEvents lets
                    // it repaint while this method holds the UI thread.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = NoRecords;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        GetSupplierDataSet(ref arrSupp[NoRecords], objDR);
                        arrSupp[NoRecords].stat = GetSupplierStat(CID, 0, arrSupp[NoRecords].SupplierID, cnn, Web, ref err);
                        NoRecords++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = NoRecords;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Percent is value over maximum times 100 with no decimals: row 3 of 8
                            // gives 37.5, shown as 38%. The float cast avoids integer division,
                            // which would show 0% until the last row.
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    objDR.Close();
                    // The form is closed and disposed, and the shared reference is cleared, so
                    // pub.fStatus is null again after the load.
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSupp;
        }

        /// <summary>
        /// Loads one company's suppliers in CoName order, building each from a single joined row.
        /// Master fields come through GetSupplierDataSet, and that company's detail goes through
        /// GetSupplierStatDataSet into a one-element stat array. The join matches on SupplierID
        /// alone, and the CID filter applies to tblSupplier.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            // tblSupplier.CID, tblSuppStat.Updated and tblSuppStat.Web are named explicitly, so
            // both mappers read the same CID, Updated and Web values from the row.
            string strSQL = "SELECT tblSupplier.CID, tblSupplier.SupplierID, CompanyID, CoName, Dealer, Locked, tblSuppStat.Updated, Contact, Add1, Add2, City, State, Zip, Country, Phone, Ext, Fax, Alt, Email, URL, Account, BegBal, Balance, Active, DropDown, Notes, EOrderMethod, EData1, EData2, EData3, EData4, EData5, ExternalSuppID, EOrderRGB, EOrderCompare, EOrderSearch, Terms, AcctCode, AcctExport, AcctExportDate, AcctBatchNo, QBID, QBEditToken, tblSuppStat.Web FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + " AND tblSuppStat.CompanyID = " + CompanyID + " ORDER BY CoName";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSupp = new cSupplier.Supplier[NoRecords];
                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        // Allocated before mapping because GetSupplierStatDataSet writes through
                        // stat[0]. EOrderColor keeps only its RGB text here; it is not parsed.
                        arrSupp[NoRecords].stat = new cSupplier.SupplierStat[1];
                        GetSupplierDataSet(ref arrSupp[NoRecords], objDR);
                        GetSupplierStatDataSet(ref arrSupp[NoRecords].stat[0], objDR);
                        NoRecords++;
                    }
                    objDR.Close();
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSupp;
        }

        /// <summary>
        /// Report loader: selects the columns GetSupplierDataSetReport reads and appends where and
        /// order verbatim. where must therefore start with AND, as GetSupplierReportSQL builds it,
        /// and order must start with ORDER BY. When Web is false it shows the same progress form as
        /// GetSupplierArray.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierArrayReport(int CID, string where, string order, bool AllLoc, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            string strSQL = "SELECT tblSuppStat.CompanyID, CoName, Dealer, Contact, Add1, Add2, City, State, Zip, Phone, Ext, Fax, Alt, Fax, Email, URL, Balance, Active, Notes, Terms, AcctCode, tblSupplier.Updated FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE tblSupplier.CID = " + CID + where + order;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSupp = new cSupplier.Supplier[NoRecords];

                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = NoRecords;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        // One detail slot per row, because GetSupplierDataSetReport writes into
                        // stat[0].
                        arrSupp[NoRecords].stat = new cSupplier.SupplierStat[1];
                        GetSupplierDataSetReport(ref arrSupp[NoRecords], objDR);
                        NoRecords++;

                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = NoRecords;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    objDR.Close();

                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSupp;
        }

        /// <summary>
        /// Builds one supplier per WinForms grid row by reading the row's CompanyID and SupplierID
        /// cells and calling GetSupplier for each. The grid must carry both columns, and the array
        /// follows grid row order. err is a local here, so it is not passed back to the caller.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierArray(int CID, System.Windows.Forms.DataGridView dgv, OleDbConnection cnn)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            string err = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, false);

                arrSupp = new cSupplier.Supplier[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    arrSupp[i] = GetSupplier(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value), cnn, false, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, false);
            }
            return arrSupp;
        }

        /// <summary>
        /// Web counterpart: makes every column visible, turns paging off and rebinds so that
        /// gv.Rows covers every record rather than only the current page. It then loads each
        /// supplier using the SupplierID held in the lbOpen link button's CommandArgument. The grid
        /// is left unpaged with all columns visible after return.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierArray(int CID, int CompanyID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            cSupplier.Supplier[] arrSupp = null;
            bool cnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, true);

                for (int j = 0; j <= gv.Columns.Count - 1; j++)
                { gv.Columns[j].Visible = true; }

                // Paging must be off before DataBind; otherwise gv.Rows would hold only the rows
                // of the current page.
                gv.AllowPaging = false;
                gv.DataBind();

                arrSupp = new cSupplier.Supplier[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    System.Web.UI.WebControls.LinkButton lb = (System.Web.UI.WebControls.LinkButton)gv.Rows[i].FindControl("lbOpen");
                    arrSupp[i] = GetSupplier(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, true);
            }
            return arrSupp;
        }
        #endregion

        #region GET SUPPLIER COUNT
        /// <summary>
        /// Counts suppliers for one CID, or across all CIDs when CID is 0.
        /// </summary>
        public int GetSupplierCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            if (CID != 0)
            { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSupplier WHERE CID = " + CID; }
            else
            { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSupplier"; }
            return pub.sdr_sql.GetCount(CID, strSQL, cnn, Web, ref err);
        }
        #endregion

        #region SUPPLIER REPORT FUNCTIONS
        /// <summary>
        /// Builds the where and order fragments that GetSupplierArrayReport appends after its own
        /// WHERE clause, and lets pub.cReport.GetSelCrit extend where and desc with the name
        /// selection. Company scope: a non-null AllLocCoIDs list wins, then AllLoc applies no
        /// company filter, and otherwise the given company plus rows with CompanyID 0 are included.
        /// </summary>
        public void GetSupplierReportSQL(int CID, int CompanyID, ref string where, ref string order, int StockedType, bool StartsWith, string SelCrit, ref string desc, bool AllLoc, int[] AllLocCoIDs)
        {
            //' Get where
            if (AllLocCoIDs != null)
            { where = " AND tblSupplier.CID = " + CID + " AND " + pub.cReport.GetMLReportCompany(AllLocCoIDs, cSupplier.DB_TABLE_STAT, false); }
            else if (AllLoc)
            { where = " AND tblSupplier.CID = " + CID; }
            else
            { where = " AND tblSupplier.CID = " + CID + " AND (tblSuppStat.CompanyID = " + CompanyID + " OR tblSuppStat.CompanyID = 0) "; }

            // StockedType 0 keeps active suppliers, 1 keeps inactive ones, and any other value
            // keeps both. Example: CID 7, CompanyID 3, AllLoc false and StockedType 1 give " AND
            // tblSupplier.CID = 7 AND (tblSuppStat.CompanyID = 3 OR tblSuppStat.CompanyID = 0)
            // AND Active = 0" before the selection criteria are added.
            switch (StockedType)
            {
                case 0: //Active
                    where = where + " AND Active <> 0";
                    break;
                case 1: //Not
                    where = where + " AND Active = 0";
                    break;
                default:  //All
                    break;
            }

            // The label text comes from the project resources and is handed to GetSelCrit together
            // with the CoName column name.
            string sCoName = rw.dll.Properties.Resources.sCoName;
            pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, "CoName", sCoName, ref desc);

            //' Get Order By
            order = " ORDER BY CoName, tblSuppStat.CompanyID";
        }
        #endregion

        #region POP TOOL FUNCTIONS
        /// <summary>
        /// Builds the list query for the supplier grids. With EOrder set, the result is always one
        /// company's suppliers with a non-zero EOrderMethod, and AllLoc and Inactive are ignored.
        /// Otherwise the filters are collected as AND-prefixed fragments, and the first AND is then
        /// turned into WHERE.
        /// </summary>
        private string GetSupplierSQL(int CID, int CompanyID, bool AllLoc, bool Inactive, bool EOrder, string SelCrit)
        {
            string strSQL = null;
            string where = null;
            if (EOrder)
            { strSQL = "SELECT tblSupplier.SupplierID, CompanyID, CoName, Contact, Phone, Ext, Balance, Active FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.SupplierID = tblSuppStat.SupplierID WHERE EOrderMethod <> 0 AND tblSupplier.CID = " + CID + " AND CompanyID = " + CompanyID; }
            else
            {
                where = where + " AND tblSupplier.CID = " + CID;
                if (!AllLoc)
                { where = where + " AND tblSuppStat.CompanyID = " + CompanyID; }

                if (!Inactive)
                { where = where + " AND Active <> 0 "; }
                // Example: CID 5, CompanyID 2, AllLoc false and Inactive false give " WHERE
                // tblSupplier.CID = 5 AND tblSuppStat.CompanyID = 2 AND Active <> 0 ". where
                // always holds the CID fragment by this point, so it is never null here.
                if (where != null && where.Substring(0, 4) == " AND")
                { where = " WHERE" + (where.Substring(4)); }
                strSQL = "SELECT tblSupplier.SupplierID, CompanyID, CoName, Contact, Phone, Ext, Balance, Active FROM tblSupplier INNER JOIN tblSuppStat ON tblSupplier.SupplierID = tblSuppStat.SupplierID " + where;
            }
            return strSQL;
        }

        /// <summary>
        /// Fills ds and dv for a WinForms grid from GetSupplierSQL's query.
        /// </summary>
        public bool PopSupplierDGV(int CID, int CompanyID, bool AllLoc, bool Inactive, bool EOrder, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string strSQL = GetSupplierSQL(CID, CompanyID, AllLoc, Inactive, EOrder, null);
            return pub.sdr_sql.PopDGV(CID, CompanyID, strSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Fills a web GridView from the same query; the selection text and sort go to PopGV, and
        /// Count comes back by ref.
        /// </summary>
        public void PopSupplierGV(int CID, int CompanyID, bool AllLoc, bool Inactive, bool EOrder, string SelCrit, string Sort, System.Web.UI.WebControls.GridView gv, ref int Count, OleDbConnection cnn, ref string err)
        {
            string strSQL = GetSupplierSQL(CID, CompanyID, AllLoc, Inactive, EOrder, SelCrit);
            pub.sdr_sql.PopGV(CID, strSQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }
        #endregion

        #region SAVE SUPPLIER FUNCTIONS
        /// <summary>
        /// Saves only the master row, to cnn first and then to cnnHx. Each write fills a DataSet
        /// with the supplier's current row, lets PopSupplierDataSet insert or update it, and calls
        /// adapt.Update. Returns true only when both writes finish; an exception during the first
        /// write skips the second.
        /// </summary>
        public bool SaveSupplier(int CID, ref cSupplier.Supplier supp, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            string strSQL = "SELECT * FROM tblSupplier WHERE CID = " + CID + " AND SupplierID = " + supp.SupplierID;
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                // The command builder must exist before Update so the adapter gets INSERT and
                // UPDATE commands derived from the SELECT, which needs the table's key columns
                // among the selected ones.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);
                DataSet ds = new DataSet();
                adapt.Fill(ds, cSupplier.DB_TABLE);
                PopSupplierDataSet(ref ds, supp, Web);
                adapt.Update(ds, cSupplier.DB_TABLE);
                pub.sdr_sql.CloseSave(adapt, cb, ds);

                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                adapt = new OleDbDataAdapter(strSQL, cnnHx);
                cb = new OleDbCommandBuilder(adapt);
                ds = new DataSet();
                adapt.Fill(ds, cSupplier.DB_TABLE);
                PopSupplierDataSet(ref ds, supp, Web);
                adapt.Update(ds, cSupplier.DB_TABLE);
                pub.sdr_sql.CloseSave(adapt, cb, ds);
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }
        /// <summary>
        /// Saves a supplier's master row plus its detail for one company or, with AllLoc, for the
        /// companies in arrCo. SupplierID 0 means a new supplier: it receives the next ID, stat[0]
        /// is stamped with CID and CompanyID, and Add is set so that every listed company gets a
        /// detail row. supp comes back by ref with the assigned ID.
        /// </summary>
        public bool SaveSupplier(int CID, int CompanyID, ref cSupplier.Supplier supp, bool AllLoc, cCompany.Company[] arrCo, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            bool Add = false;
            string strSQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                // supp.stat must already hold at least one element; stat[0] is the template
                // written for every company.
                if (supp.SupplierID == 0)
                {
                    supp.CID = CID;
                    // GetMaxID is given both connections, and the new ID is that maximum plus one,
                    // so 41 becomes 42.
                    supp.SupplierID = pub.sdr_sql.GetMaxID(CID, true, cSupplier.DB_TABLE, "SupplierID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                    supp.stat[0].CID = CID;
                    supp.stat[0].CompanyID = CompanyID;
                    Add = true;
                }
                strSQL = "SELECT * FROM tblSupplier WHERE CID = " + CID + " AND SupplierID = " + supp.SupplierID;

                DataSet ds = new DataSet();
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);
                adapt.Fill(ds, cSupplier.DB_TABLE);
                PopSupplierDataSet(ref ds, supp, Web);
                adapt.Update(ds, cSupplier.DB_TABLE);

                ds = new DataSet();
                adapt = new OleDbDataAdapter(strSQL, cnnHx);
                cb = new OleDbCommandBuilder(adapt);
                adapt.Fill(ds, cSupplier.DB_TABLE);
                PopSupplierDataSet(ref ds, supp, Web);
                adapt.Update(ds, cSupplier.DB_TABLE);

                // Keeps the caller's stat[0].CompanyID so the loop can overwrite it for each
                // company and restore it after every pass.
                int save = supp.stat[0].CompanyID;
                int UpperBound = 1;
                cSupplier.SupplierStat[] g_arrSuppStat = null;
                // With AllLoc, the existing detail rows of all companies are loaded once so that
                // an edit touches only companies that already carry this supplier.
                if (AllLoc)
                {
                    UpperBound = arrCo.Length;
                    g_arrSuppStat = GetSupplierStat(CID, 0, supp.SupplierID, cnn, Web, ref err);
                }

                for (int j = 0; j <= UpperBound - 1; j++)
                {
                    supp.stat[0].SupplierID = supp.SupplierID;
                    // UpperBound 1 covers both the single-company save and AllLoc with a
                    // one-company arrCo. In both cases the detail is saved under the CompanyID
                    // argument with SaveAll false.
                    if (UpperBound == 1)
                    {
                        supp.stat[0].CompanyID = CompanyID;
                        SaveSupplierStat(CID, CompanyID, ref supp.stat[0], false, cnn, cnnHx, Web, ref err);
                    }
                    else
                    {
                        supp.stat[0].CompanyID = arrCo[j].CompanyID;
                        // For an existing supplier, companies without a detail row are skipped, so
                        // no rows are created for them. For a new one, Add also goes in as
                        // SaveAll, which writes the full field set for every company.
                        if (Add || CheckSuppStatExists(g_arrSuppStat, arrCo[j].CompanyID))
                        { SaveSupplierStat(CID, supp.stat[0].CompanyID, ref supp.stat[0], Add, cnn, cnnHx, Web, ref err); }
                    }
                    supp.stat[0].CompanyID = save;
                }

                pub.sdr_sql.CloseSave(adapt, cb, ds);
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }
        #endregion

        #region SUPPLIER STATISTICS FUNCTIONS
        /// <summary>
        /// Copies every detail row of CompanyID to NewCoID. Each row is read, its CompanyID is
        /// replaced, and it is saved through SaveSupplierStat, which inserts it when NewCoID has no
        /// row for that supplier yet or updates the existing row. Returns the copies, or null when
        /// the source company has none. When Web is false it updates pub.fStatus, which must
        /// already exist because this method neither creates nor closes it.
        /// </summary>
        public cSupplier.SupplierStat[] CreateSuppStatArray(int CID, int CompanyID, int NewCoID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            cSupplier.SupplierStat[] arrSuppStat = null;
            bool cnnOpen = false;
            string strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSuppStat = new cSupplier.SupplierStat[NoRecords];

                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Maximum = NoRecords;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        GetSupplierStatDataSet(ref arrSuppStat[NoRecords], objDR);
                        // Changing CompanyID before the save makes the row's company match, so
                        // PopSupplierStatDataSet writes the full field set even though SaveAll is
                        // false.
                        arrSuppStat[NoRecords].CompanyID = NewCoID;

                        SaveSupplierStat(CID, NewCoID, ref arrSuppStat[NoRecords], false, cnn, cnnHx, Web, ref err);
                        NoRecords++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = NoRecords;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    objDR.Close();
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSuppStat;
        }

        /// <summary>
        /// Removes one company's detail row for a supplier from both databases; always returns
        /// true.
        /// </summary>
        public bool DeleteSupplierStat(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            string strSQL = "DELETE FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnnHx, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns a supplier's detail rows: CompanyID 0 means every company's row, and any other
        /// value means only that company's row. Each row's RGB text is parsed by SetEOrderColor.
        /// Returns null when there are no rows, so callers that index stat[0] must check for null
        /// first.
        /// </summary>
        public cSupplier.SupplierStat[] GetSupplierStat(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSupplier.SupplierStat[] arrSuppStat = null;
            string strSQL = null;
            if (CompanyID == 0)
            { strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND SupplierID = " + SupplierID; }
            else
            { strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID; }
            bool cnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = new OleDbCommand(strSQL, cnn);
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader objDR = objCmd.ExecuteReader();
                // Same count-then-execute-again pattern as the array loaders: the first reader
                // sizes the array and the second fills it.
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrSuppStat = new cSupplier.SupplierStat[NoRecords];
                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        GetSupplierStatDataSet(ref arrSuppStat[NoRecords], objDR);
                        SetEOrderColor(ref arrSuppStat[NoRecords].EOrderColor);
                        NoRecords++;
                    }
                    objDR.Close();
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrSuppStat;
        }
        #endregion

        #region SUPPLIER STATISTICS COUNT
        /// <summary>
        /// Counts detail rows, with each zero argument dropping its filter: CID 3 and CompanyID 0
        /// count every row of CID 3, and both 0 count the whole table.
        /// </summary>
        public int GetSuppStatCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID; }
                else
                { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSuppStat WHERE CID = " + CID; }
            }
            else
            {
                if (CompanyID != 0)
                { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSuppStat WHERE CompanyID = " + CompanyID; }
                else
                { strSQL = "SELECT COUNT(SupplierID) AS Total FROM tblSuppStat"; }
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }
        #endregion

        #region POP SUPPLIER STATISTICS FUNCTIONS
        /// <summary>
        /// Loads every company's detail rows for one supplier, in CompanyID order, into ds and dv
        /// for a WinForms grid.
        /// </summary>
        public bool GetSupplierStatDGV(int CID, ref DataSet ds, ref DataView dv, int SupplierID, OleDbConnection cnn)
        {
            string strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND SupplierID = " + SupplierID + " ORDER BY CompanyID";
            return pub.sdr_sql.PopDGV(CID, false, strSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Binds the same per-company rows to a web GridView.
        /// </summary>
        public void PopSupplierStatGV(int CID, int SupplierID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            string strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND SupplierID = " + SupplierID + " ORDER BY CompanyID";
            pub.sdr_sql.PopGV(CID, strSQL, gv, cnn, ref err);
        }
        #endregion

        #region SAVE SUPPLIER STATISTICS FUNCTIONS
        /// <summary>
        /// Writes one detail row to cnn and then to cnnHx with the fill, populate and Update
        /// pattern, selected by CID, the CompanyID argument and stat.SupplierID. The CompanyID
        /// argument must agree with stat.CompanyID, because a new row takes its key from stat while
        /// the selection uses the argument. Returns true only after both writes finish.
        /// </summary>
        public bool SaveSupplierStat(int CID, int CompanyID, ref cSupplier.SupplierStat stat, bool SaveAll, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool chk = false;
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            string strSQL = "SELECT * FROM tblSuppStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + stat.SupplierID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);
                DataSet ds = new DataSet();
                adapt.Fill(ds, cSupplier.DB_TABLE_STAT);
                PopSupplierStatDataSet(ref ds, stat, SaveAll, Web);
                adapt.Update(ds, cSupplier.DB_TABLE_STAT);
                pub.sdr_sql.CloseSave(adapt, cb, ds);

                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                adapt = new OleDbDataAdapter(strSQL, cnnHx);
                cb = new OleDbCommandBuilder(adapt);
                ds = new DataSet();
                adapt.Fill(ds, cSupplier.DB_TABLE_STAT);
                PopSupplierStatDataSet(ref ds, stat, SaveAll, Web);
                adapt.Update(ds, cSupplier.DB_TABLE_STAT);
                pub.sdr_sql.CloseSave(adapt, cb, ds);
                chk = true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return chk;
        }
        #endregion

        #region UPDATE SUPPLIER INFO FUNCTIONS
        /// <summary>
        /// Sets QBID, QBEditToken and Updated on one company's detail row for a supplier. Both text
        /// values have their single quotes doubled before they go into the literals, and a null
        /// value is written as empty text.
        /// </summary>
        public bool UpdateSupplierQBInfo(int CID, int CompanyID, int SupplierID, string QBID, string QBEditToken, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID;
            string qbID = (QBID ?? "").Replace("'", "''");
            string qbEditToken = (QBEditToken ?? "").Replace("'", "''");
            // A connection string containing SQLOLEDB gets a CONVERT(DATETIME, '…') literal; any
            // other connection gets the Access/Jet #…# date syntax. DateTime.Now is rendered in
            // the current culture's default format.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            { strSQL = "UPDATE tblSuppStat SET QBID = '" + qbID + "', QBEditToken = '" + qbEditToken + "', Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where; }
            else
            { strSQL = "UPDATE tblSuppStat SET QBID = '" + qbID + "', QBEditToken = '" + qbEditToken + "', Updated = #" + DateTime.Now + "# " + where; }

            // Runs on cnn only; the copy of this row in the cnnHx database is not changed here.
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            return true;
        }
        #endregion

        #region MERGE SUPPLIER FUNCTIONS
        /// <summary>
        /// Moves every reference from OldSuppID to NewSuppID, then deletes the old supplier through
        /// DeleteSupplier. Each UPDATE also stamps Updated with today's short date, using the same
        /// SQLOLEDB-or-# literal choice as UpdateSupplierQBInfo, and matches rows by the old ID.
        /// Returns true after the delete, and false only when an exception was trapped.
        /// </summary>
        public bool MergeSupplier(int CID, int CompanyID, int OldSuppID, int NewSuppID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            string strSQL = null;
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                // ns and os are the shared SET and WHERE fragments for tables with a single
                // SupplierID column. Tables with the numbered columns SupplierID1 to SupplierID5
                // get one UPDATE per column.
                string ns = " SET SupplierID = " + NewSuppID;
                string os = " WHERE SupplierID = " + OldSuppID;
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartStat SET SupplierID1 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID1 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblPartStat SET SupplierID1 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID1 = " + OldSuppID; }
                // The tblPartStat, tblSubletStat, tblFluidStat and tblTireStat updates run on cnn
                // only.
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartStat SET SupplierID2 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID2 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblPartStat SET SupplierID2 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID2 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartStat SET SupplierID3 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID3 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblPartStat SET SupplierID3 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID3 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartStat SET SupplierID4 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID4 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblPartStat SET SupplierID4 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID4 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartStat SET SupplierID5 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID5 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblPartStat SET SupplierID5 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID5 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                // tblSubletStat is updated both through its single SupplierID column here and
                // through its numbered columns below.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblSubletStat" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat SET SupplierID1 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID1 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblSubletStat SET SupplierID1 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID1 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat SET SupplierID2 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID2 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblSubletStat SET SupplierID2 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID2 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat SET SupplierID3 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID3 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblSubletStat SET SupplierID3 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID3 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat SET SupplierID4 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID4 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblSubletStat SET SupplierID4 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID4 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSubletStat SET SupplierID5 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID5 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblSubletStat SET SupplierID5 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID5 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblFluidStat SET SupplierID1 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID1 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblFluidStat SET SupplierID1 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID1 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblFluidStat SET SupplierID2 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID2 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblFluidStat SET SupplierID2 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID2 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblFluidStat SET SupplierID3 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID3 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblFluidStat SET SupplierID3 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID3 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblFluidStat SET SupplierID4 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID4 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblFluidStat SET SupplierID4 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID4 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblFluidStat SET SupplierID5 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID5 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblFluidStat SET SupplierID5 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID5 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblTireStat SET SupplierID1 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID1 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblTireStat SET SupplierID1 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID1 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblTireStat SET SupplierID2 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID2 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblTireStat SET SupplierID2 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID2 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblTireStat SET SupplierID3 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID3 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblTireStat SET SupplierID3 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID3 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblTireStat SET SupplierID4 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID4 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblTireStat SET SupplierID4 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID4 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblTireStat SET SupplierID5 = " + NewSuppID + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + " WHERE SupplierID5 = " + OldSuppID; }
                else
                { strSQL = "UPDATE tblTireStat SET SupplierID5 = " + NewSuppID + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + " WHERE SupplierID5 = " + OldSuppID; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblROLine" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblROLine" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                // tblROLine, tblPartCore and tblOrders are updated on both connections;
                // tblCreditMemo, tblInvoice, tblSuppPay and tblSuppHistoryList on cnnHx only;
                // tblPO on cnn only.
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPartCore" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblPartCore" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblCreditMemo" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblCreditMemo" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                // The literal style is chosen from cnn's connection string even for statements
                // that run only on cnnHx.
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblInvoice" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblInvoice" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblPO" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblPO" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblOrders" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblOrders" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSuppPay" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblSuppPay" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { strSQL = "UPDATE tblSuppHistoryList" + ns + ", Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToShortDateString() + "')" + os; }
                else
                { strSQL = "UPDATE tblSuppHistoryList" + ns + ", Updated = #" + System.DateTime.Now.ToShortDateString() + "#" + os; }
                pub.sdr_sql.ExecuteQuery(strSQL, cnnHx, false, Web, ref err);

                // Deletion comes last, so the old supplier's master and detail rows are removed
                // only after all its references point at NewSuppID.
                DeleteSupplier(CID, OldSuppID, cnn, cnnHx, Web, ref err);
                return true;
            }
            catch (Exception exc)
            {
                // strSQL holds the statement built most recently, and that is the one TrapError
                // receives.
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }
        #endregion

        #region CHECK FOR ESUPPLIERS
        /// <summary>
        /// Counts suppliers whose stat[0].EOrderMethod is positive and leaves supp set to the last
        /// one found; supp is not changed when none match. Example: methods 0, 3 and 5 return 2,
        /// with supp set to the third supplier. Every element needs a non-null stat.
        /// </summary>
        public int CheckForESuppliers(cSupplier.Supplier[] arrSupp, ref cSupplier.Supplier supp)
        {
            int cnt = 0;
            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].stat[0].EOrderMethod > 0)
                    {
                        supp = arrSupp[i];
                        cnt = cnt + 1;
                    }
                }
            }
            return cnt;
        }
        #endregion

        #region CHECK SUPPLIER IN DROP DOWN SUBROUTINES
        /// <summary>
        /// Returns true for a null or empty CoName, so callers never insert a blank entry.
        /// Otherwise it returns true only when an item's text equals CoName exactly, case included.
        /// </summary>
        public bool CheckSupplierInCombo(ComboBox combo, string CoName)
        {
            if (CoName == null || CoName == "")
            {
                return true;
            }
            else
            {
                if (combo.Items != null)
                {
                    for (int j = 0; j <= combo.Items.Count - 1; j++)
                    {
                        if (combo.Items[j].ToString() == CoName)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same test against the items of a web DropDownList; ListItem.ToString gives the item's
        /// text.
        /// </summary>
        public bool CheckSupplierInDropDown(DropDownList ddl, string CoName)
        {
            if (CoName == null || CoName == "")
            {
                return true;
            }
            else
            {
                if (ddl.Items != null)
                {
                    for (int j = 0; j <= ddl.Items.Count - 1; j++)
                    {
                        if (ddl.Items[j].ToString() == CoName)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        #endregion

        #region GET ARRAY OF SUPPLIERS TO DO ECOMPARES
        /// <summary>
        /// Returns the suppliers whose stat[0].Compare is set, in input order, or null rather than
        /// an empty array when none are. The result grows by one slot per match through
        /// Array.Resize.
        /// </summary>
        public cSupplier.Supplier[] GetECompareSuppliers(cSupplier.Supplier[] supp)
        {
            cSupplier.Supplier[] arrSupp = null;
            if (supp != null)
            {
                for (int i = 0; i <= supp.Length - 1; i++)
                {
                    if (supp[i].stat[0].Compare)
                    {
                        if (arrSupp == null)
                        { arrSupp = new cSupplier.Supplier[1]; }
                        else
                        { Array.Resize(ref arrSupp, arrSupp.Length + 1); }
                        arrSupp[arrSupp.Length - 1] = supp[i];
                    }
                }
            }
            return arrSupp;
        }
        #endregion

        #region GET ARRAY OF SUPPLIERS TO DO ESEARCHES
        /// <summary>
        /// Same grow-by-one filter on stat[0].EOrderSearch, returning null when nothing matches.
        /// </summary>
        public cSupplier.Supplier[] GetESearchSuppliers(cSupplier.Supplier[] supp)
        {
            cSupplier.Supplier[] arrSupp = null;
            if (supp != null)
            {
                for (int i = 0; i <= supp.Length - 1; i++)
                {
                    if (supp[i].stat[0].EOrderSearch)
                    {
                        if (arrSupp == null)
                        { arrSupp = new cSupplier.Supplier[1]; }
                        else
                        { Array.Resize(ref arrSupp, arrSupp.Length + 1); }
                        arrSupp[arrSupp.Length - 1] = supp[i];
                    }
                }
            }
            return arrSupp;
        }
        #endregion

        #region GET ARRAY OF CARQUEST SUPPLIERS
        /// <summary>
        /// Same filter for suppliers whose stat[0].EOrderMethod equals 5.
        /// </summary>
        public cSupplier.Supplier[] GetCarQuestSupplier(cSupplier.Supplier[] arrSupp)
        {
            cSupplier.Supplier[] arrSupp2 = null;
            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].stat[0].EOrderMethod == 5)
                    {
                        if (arrSupp2 == null)
                        { arrSupp2 = new cSupplier.Supplier[1]; }
                        else
                        { Array.Resize(ref arrSupp2, arrSupp2.Length + 1); }
                        arrSupp2[arrSupp2.Length - 1] = arrSupp[i];
                    }
                }
            }
            return arrSupp2;
        }
        #endregion

        #region GET SUPPLIER DEFAULTS SUBROUTINES
        /// <summary>
        /// Seeds a detail record from the defaults: City, State, Zip, Country and Terms, with
        /// Active set to true. All other fields keep whatever stat already held.
        /// </summary>
        public void GetSupplierDefatuls(cDefaults.Defaults def, ref cSupplier.SupplierStat stat)
        {
            stat.City = def.City;
            stat.State = def.StateInit;
            stat.Zip = def.Zip;
            stat.Country = def.CountryInit;
            stat.Active = true;
            stat.Terms = def.Terms;
        }
        #endregion

        #region GET ARRAY OF SUPPLIERS TO DO SHOW IN DROP DOWN LIST
        /// <summary>
        /// Same grow-by-one filter on stat[0].DropDown, except that suppliers with a null stat are
        /// skipped rather than indexed.
        /// </summary>
        public cSupplier.Supplier[] GetSupplierDropDown(cSupplier.Supplier[] supp)
        {
            cSupplier.Supplier[] arrSupp = null;
            if (supp != null)
            {
                for (int i = 0; i <= supp.Length - 1; i++)
                {
                    if (supp[i].stat != null)
                    {
                        if (supp[i].stat[0].DropDown)
                        {
                            if (arrSupp == null)
                            { arrSupp = new cSupplier.Supplier[1]; }
                            else
                            { Array.Resize(ref arrSupp, arrSupp.Length + 1); }
                            arrSupp[arrSupp.Length - 1] = supp[i];
                        }
                    }
                }
            }
            return arrSupp;
        }
        #endregion

        #region GET COLOR FOR SUPPLIER
        /// <summary>
        /// Returns the parsed e-order colour of the supplier with SupplierID. There is no break, so
        /// the last match wins, and with no match the default Color value is returned.
        /// </summary>
        public Color GetSupplierEOrderColor(cSupplier.Supplier[] arrSupp, int SupplierID)
        {
            Color col = new Color();
            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].SupplierID == SupplierID)
                    { col = GetColor(arrSupp[i].stat[0].EOrderColor.RGB); }
                }
            }
            return col;
        }
        #endregion

        #region GET SUPPLIER FROM
        /// <summary>
        /// Returns the first supplier whose CoName matches exactly, or a default Supplier with
        /// SupplierID 0 and stat null.
        /// </summary>
        public cSupplier.Supplier GetSupplierFromCoName(cSupplier.Supplier[] arrSupp, string CoName)
        {
            cSupplier.Supplier supp = new cSupplier.Supplier();
            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].CoName == CoName)
                    {
                        supp = arrSupp[i];
                        break;
                    }
                }
            }
            return supp;
        }

        /// <summary>
        /// Matches stat[0].ExternalSuppID without regard to case by lower-casing both sides. A null
        /// ExternalSuppID argument returns the default Supplier at once. Each element's stored
        /// ExternalSuppID must be non-null, as it is when loaded from a reader.
        /// </summary>
        public cSupplier.Supplier GetSupplierFromExternalID(cSupplier.Supplier[] arrSupp, string ExternalSuppID)
        {
            cSupplier.Supplier supp = new cSupplier.Supplier();
            if (arrSupp != null && ExternalSuppID != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].stat[0].ExternalSuppID.ToLower() == ExternalSuppID.ToLower())
                    {
                        supp = arrSupp[i];
                        break;
                    }
                }
            }
            return supp;
        }

        /// <summary>
        /// Returns the first match by SupplierID, or the default Supplier.
        /// </summary>
        public cSupplier.Supplier GetSupplierFromID(cSupplier.Supplier[] arrSupp, int SupplierID)
        {
            cSupplier.Supplier supp = new cSupplier.Supplier();
            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    if (arrSupp[i].SupplierID == SupplierID)
                    {
                        supp = arrSupp[i];
                        break;
                    }
                }
            }
            return supp;
        }
        #endregion

        #region GET SUPPLIER LABELS
        /// <summary>
        /// Builds one tab-separated label per supplier: name, street line, and city line. Add2
        /// follows Add1 after a comma only when present, e.g. Acme&lt;tab&gt;1 Main St, Unit
        /// 2&lt;tab&gt;Town, ST 12345, or without ", Unit 2" when Add2 is empty. supp must be
        /// non-null and each element needs a stat.
        /// </summary>
        public string[] GetSupplierLabels(cSupplier.Supplier[] supp)
        {
            string[] s = new string[supp.Length];
            for (int i = 0; i <= supp.Length - 1; i++)
            {
                if (supp[i].stat[0].Add2 != null && supp[i].stat[0].Add2 != "")
                { s[i] = supp[i].CoName + '\t' + supp[i].stat[0].Add1 + ", " + supp[i].stat[0].Add2 + '\t' + supp[i].stat[0].City + ", " + supp[i].stat[0].State + " " + supp[i].stat[0].Zip; }
                else
                { s[i] = supp[i].CoName + '\t' + supp[i].stat[0].Add1 + '\t' + supp[i].stat[0].City + ", " + supp[i].stat[0].State + " " + supp[i].stat[0].Zip; }
            }
            return s;
        }
        #endregion

        #region GET SUPPLIER PHONE STRING
        /// <summary>
        /// Combines phone and extension through pub.cCust.CombineWorkExt. Returns null for an empty
        /// supplier (SupplierID 0) or for one without detail rows.
        /// </summary>
        public string GetSuppPhoneString(cSupplier.Supplier supp)
        {
            if (supp.SupplierID != 0 && supp.stat != null)
            { return pub.cCust.CombineWorkExt(supp.stat[0].Phone, supp.stat[0].Ext); }
            return null;
        }
        #endregion

        #region POP SUPPLIER DROP DOWN LISTS
        /// <summary>
        /// Replaces the combo's items with supplier names in array order, without a blank entry.
        /// </summary>
        public void PopSupplierCombo(cSupplier.Supplier[] supp, ComboBox combo)
        {
            combo.Items.Clear();
            if (supp != null)
            {
                for (int i = 0; i <= supp.Length - 1; i++)
                {
                    combo.Items.Add(supp[i].CoName);
                }
            }
        }

        /// <summary>
        /// The web list starts with a blank item at index 0. SetSupplier(ddl, supp) relies on it:
        /// it inserts missing names at index 1 and selects index 0 when there is no supplier.
        /// </summary>
        public void PopSupplierDropDown(cSupplier.Supplier[] supp, DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            if (supp != null)
            {
                for (int i = 0; i <= supp.Length - 1; i++)
                {
                    ddl.Items.Add(supp[i].CoName);
                }
            }
        }
        #endregion

        #region PRIVATE CHECK SUPPLIER FUNCTIONS
        /// <summary>
        /// Linear search for a detail row of CompanyID; returns false for a null array.
        /// </summary>
        private bool CheckSuppStatExists(cSupplier.SupplierStat[] stat, int CompanyID)
        {
            bool chk = false;

            if (stat != null)
            {
                for (int i = 0; i <= stat.Length - 1; i++)
                {
                    if (stat[i].CompanyID == CompanyID)
                    {
                        chk = true;
                        break;
                    }
                }
            }

            return chk;
        }
        #endregion

        #region SET ML DATA STATS FUNCTIONS
        /// <summary>
        /// Builds a detail record from row i of a WinForms grid whose cells use the tblSuppStat
        /// column names. CID, the EOrderCompare and EOrderSearch flags and the QBID fields are not
        /// read and stay at their defaults. Updated is set to today's short date instead of being
        /// taken from the grid.
        /// </summary>
        public cSupplier.SupplierStat SetMLDataStat(System.Windows.Forms.DataGridView dgv, int i)
        {
            cSupplier.SupplierStat stat = new cSupplier.SupplierStat();
            stat.CompanyID = System.Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
            stat.SupplierID = System.Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value);
            stat.Contact = dgv.Rows[i].Cells["Contact"].Value.ToString();
            stat.Add1 = dgv.Rows[i].Cells["Add1"].Value.ToString();
            stat.Add2 = dgv.Rows[i].Cells["Add2"].Value.ToString();
            stat.City = dgv.Rows[i].Cells["City"].Value.ToString();
            stat.State = dgv.Rows[i].Cells["State"].Value.ToString();
            stat.Zip = dgv.Rows[i].Cells["Zip"].Value.ToString();
            stat.Country = dgv.Rows[i].Cells["Country"].Value.ToString();
            stat.Phone = dgv.Rows[i].Cells["Phone"].Value.ToString();
            stat.Ext = dgv.Rows[i].Cells["Ext"].Value.ToString();
            stat.Fax = dgv.Rows[i].Cells["Fax"].Value.ToString();
            stat.Alt = dgv.Rows[i].Cells["Alt"].Value.ToString();
            stat.Email = dgv.Rows[i].Cells["Email"].Value.ToString();
            stat.URL = dgv.Rows[i].Cells["URL"].Value.ToString();
            stat.Account = dgv.Rows[i].Cells["Account"].Value.ToString();
            stat.BegBal = System.Convert.ToDecimal(dgv.Rows[i].Cells["BegBal"].Value);
            stat.Balance = System.Convert.ToDecimal(dgv.Rows[i].Cells["Balance"].Value);
            stat.Active = System.Convert.ToBoolean(dgv.Rows[i].Cells["Active"].Value);
            stat.DropDown = System.Convert.ToBoolean(dgv.Rows[i].Cells["DropDown"].Value);
            stat.Notes = dgv.Rows[i].Cells["Notes"].Value.ToString();
            stat.EOrderMethod = System.Convert.ToInt32(dgv.Rows[i].Cells["EOrderMethod"].Value);
            stat.EData1 = dgv.Rows[i].Cells["EData1"].Value.ToString();
            stat.EData2 = dgv.Rows[i].Cells["EData2"].Value.ToString();
            stat.EData3 = dgv.Rows[i].Cells["EData3"].Value.ToString();
            stat.EData4 = dgv.Rows[i].Cells["EData4"].Value.ToString();
            stat.EData5 = dgv.Rows[i].Cells["EData5"].Value.ToString();
            stat.ExternalSuppID = dgv.Rows[i].Cells["ExternalSuppID"].Value.ToString();
            stat.EOrderColor.RGB = dgv.Rows[i].Cells["EOrderRGB"].Value.ToString();
            stat.Terms = System.Convert.ToInt32(dgv.Rows[i].Cells["Terms"].Value);
            stat.AcctCode = dgv.Rows[i].Cells["AcctCode"].Value.ToString();
            stat.AcctExport = System.Convert.ToInt32(dgv.Rows[i].Cells["AcctExport"].Value);
            stat.AcctExportDate = dgv.Rows[i].Cells["AcctExportDate"].Value.ToString();
            stat.AcctBatchNo = System.Convert.ToInt32(dgv.Rows[i].Cells["AcctBatchNo"].Value);
            stat.Updated = System.DateTime.Now.ToShortDateString();
            return stat;
        }
        #endregion

        #region PRIVATE FUNCTIONS
        /// <summary>
        /// Parses RGB text of the form R|G|B into a Color, e.g. "255|128|0" becomes FromArgb(255,
        /// 128, 0). Empty text skips parsing and returns the color field of a fresh cColors.Colors.
        /// Fewer than three parts, non-numeric parts, or values above 255 make it throw.
        /// </summary>
        private Color GetColor(string RGB)
        {
            cColors.Colors c = new cColors.Colors();
            if (RGB != "")
            {
                string[] strColors = null;
                string str = "|";
                char[] seperator = str.ToCharArray();
                // Splitting on '|' yields the parts in R, G, B order.
                strColors = RGB.Split(seperator);
                c.R = Convert.ToInt32(strColors[0]);
                c.G = Convert.ToInt32(strColors[1]);
                c.B = Convert.ToInt32(strColors[2]);
                c.color = System.Drawing.Color.FromArgb(c.R, c.G, c.B);
            }
            return c.color;
        }

        /// <summary>
        /// Appends a blank item and then the numbers 0 to 120, 122 items in all; existing items are
        /// not cleared first.
        /// </summary>
        public void PopTermsDropDown(DropDownList ddl)
        {
            ddl.Items.Add("");
            for (int i = 0; i <= 120; i++)
            {
                ddl.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Same R|G|B parsing as GetColor, but it writes R, G, B and color back into the struct
        /// passed by ref; empty RGB text leaves the struct unchanged.
        /// </summary>
        private void SetEOrderColor(ref cColors.Colors color)
        {
            if (color.RGB != "")
            {
                string[] strColors = null;
                string str = "|";
                char[] Seperator = str.ToCharArray();
                strColors = color.RGB.Split(Seperator);
                color.R = Convert.ToInt32(strColors[0]);
                color.G = Convert.ToInt32(strColors[1]);
                color.B = Convert.ToInt32(strColors[2]);
                color.color = System.Drawing.Color.FromArgb(color.R, color.G, color.B);
            }
        }
        #endregion

        #region COMBOBOX SUPPLIER SELECTED INDEX CHANGED

        /// <summary>
        /// A selected item is mapped back to a supplier by its text through the shared pub.cSupp
        /// instance. No selection yields an empty supplier with a one-slot stat array, so later
        /// reads of stat[0] do not fail.
        /// </summary>
        public void ComboBoxSupplierChanged(System.Windows.Forms.ComboBox combo, ref cSupplier.Supplier supp, cSupplier.Supplier[] arrSupp)
        {
            if (combo.SelectedIndex != -1)
            { supp = pub.cSupp.GetSupplierFromCoName(arrSupp, combo.Text); }
            else
            { supp = new cSupplier.Supplier(); supp.stat = new cSupplier.SupplierStat[1]; }
        }

        /// <summary>
        /// Also enables the info link only while a supplier is selected.
        /// </summary>
        public void ComboBoxSupplierChanged(System.Windows.Forms.ComboBox combo, ref cSupplier.Supplier supp, cSupplier.Supplier[] arrSupp, ref System.Windows.Forms.LinkLabel llSuppInfo)
        {
            if (combo.SelectedIndex != -1)
            {
                llSuppInfo.Enabled = true;
                supp = pub.cSupp.GetSupplierFromCoName(arrSupp, combo.Text);
            }
            else
            {
                llSuppInfo.Enabled = false;
                supp = new cSupplier.Supplier(); supp.stat = new cSupplier.SupplierStat[1];
            }
        }

        /// <summary>
        /// Also ties the Enabled state of the notified check box to the selection.
        /// </summary>
        public void ComboBoxSupplierChanged(System.Windows.Forms.ComboBox combo, ref cSupplier.Supplier supp, cSupplier.Supplier[] arrSupp, ref System.Windows.Forms.LinkLabel llSuppInfo, ref System.Windows.Forms.CheckBox chkSuppNotified)
        {
            if (combo.SelectedIndex != -1)
            {
                llSuppInfo.Enabled = true;
                chkSuppNotified.Enabled = true;
                supp = pub.cSupp.GetSupplierFromCoName(arrSupp, combo.Text);
            }
            else
            {
                llSuppInfo.Enabled = false;
                chkSuppNotified.Enabled = false;
                supp = new cSupplier.Supplier(); supp.stat = new cSupplier.SupplierStat[1];
            }
        }
        #endregion

        #region SET SUPPLIER FOR WIN FORMS
        /// <summary>
        /// Shows supp in the combo, the phone text box and the info link, then decides whether the
        /// picker (bt and combo) may be used. A supplier missing from the list is inserted at the
        /// top so that setting combo.Text can select it. Locked records are frozen unless Admin;
        /// otherwise an existing item (ItemID non-zero) is frozen when AccessNeeded exceeds
        /// AccessLevel. Example: ItemID 10, AccessNeeded 3 and AccessLevel 2 disable the picker,
        /// while ItemID 0 leaves it enabled.
        /// </summary>
        public void SetSupplier(System.Windows.Forms.ComboBox combo, System.Windows.Forms.Button bt, System.Windows.Forms.LinkLabel ll, System.Windows.Forms.TextBox tb, cSupplier.Supplier supp, int ItemID, bool Locked, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInCombo(combo, supp.CoName) == false)
                { combo.Items.Insert(0, supp.CoName); }

                combo.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                ll.Enabled = true;
            }
            else
            {
                combo.SelectedIndex = -1;
                tb.Text = "";
                ll.Enabled = false;
            }

            if (Locked && !Admin)
            {
                bt.Enabled = false;
                combo.Enabled = false;
            }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; combo.Enabled = false; }
                else
                { bt.Enabled = true; combo.Enabled = true; }
            }
        }

        /// <summary>
        /// Variant whose freezing tests run in order: EOrder first, then hx together with
        /// EditHxVisible, then the access-level test.
        /// </summary>
        public void SetSupplier(System.Windows.Forms.ComboBox combo, System.Windows.Forms.Button bt, System.Windows.Forms.LinkLabel ll, System.Windows.Forms.TextBox tb, cSupplier.Supplier supp, int ItemID, bool hx, bool EditHxVisible, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInCombo(combo, supp.CoName) == false)
                { combo.Items.Insert(0, supp.CoName); }

                combo.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                ll.Enabled = true;
            }
            else
            {
                combo.SelectedIndex = -1;
                tb.Text = "";
                ll.Enabled = false;
            }

            if (EOrder)
            { bt.Enabled = false; combo.Enabled = false; }
            else if (hx && EditHxVisible)
            { bt.Enabled = false; combo.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; combo.Enabled = false; }
                else
                { bt.Enabled = true; combo.Enabled = true; }
            }
        }

        /// <summary>
        /// Freezing tests run in order: EOrder, then Locked without Admin, then the access-level
        /// test.
        /// </summary>
        public void SetSupplier(System.Windows.Forms.ComboBox combo, System.Windows.Forms.Button bt, System.Windows.Forms.LinkLabel ll, System.Windows.Forms.TextBox tb, cSupplier.Supplier supp, int ItemID, bool Locked, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInCombo(combo, supp.CoName) == false)
                { combo.Items.Insert(0, supp.CoName); }

                combo.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                ll.Enabled = true;
            }
            else
            {
                combo.SelectedIndex = -1;
                tb.Text = "";
                ll.Enabled = false;
            }

            if (EOrder)
            { bt.Enabled = false; combo.Enabled = false; }
            else if (Locked && !Admin)
            { bt.Enabled = false; combo.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; combo.Enabled = false; }
                else
                { bt.Enabled = true; combo.Enabled = true; }
            }
        }
        #endregion

        #region SET SUPPLIER FOR WEB PAGE
        /// <summary>
        /// Relies on PopSupplierDropDown's blank item at index 0: a missing name goes in at index
        /// 1, after the blank, and an empty supplier selects the blank.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, cSupplier.Supplier supp)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(1, supp.CoName); }
                ddl.Text = supp.CoName;
            }
            else
            { ddl.SelectedIndex = 0; }
        }

        /// <summary>
        /// Web version of the Locked rule. Missing names are inserted at index 0 here, and an empty
        /// supplier sets SelectedIndex to -1.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.Button bt, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool Locked, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (Locked && !Admin)
            {
                bt.Enabled = false;
                ddl.Enabled = false;
            }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; ddl.Enabled = false; }
                else
                { bt.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Same as the previous method, with an ImageButton as the picker.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.ImageButton ib, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool Locked, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (Locked && !Admin)
            {
                ib.Enabled = false;
                ddl.Enabled = false;
            }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { ib.Enabled = false; ddl.Enabled = false; }
                else
                { ib.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Web version of the rule that tests EOrder first, then hx with EditHxVisible, then the
        /// access level.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.Button bt, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool hx, bool EditHxVisible, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (EOrder)
            { bt.Enabled = false; ddl.Enabled = false; }
            else if (hx && EditHxVisible)
            { bt.Enabled = false; ddl.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; ddl.Enabled = false; }
                else
                { bt.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Same EOrder and history rule, with an ImageButton as the picker.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.ImageButton ib, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool hx, bool EditHxVisible, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (EOrder)
            { ib.Enabled = false; ddl.Enabled = false; }
            else if (hx && EditHxVisible)
            { ib.Enabled = false; ddl.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { ib.Enabled = false; ddl.Enabled = false; }
                else
                { ib.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Here the second image button takes the info link's role: it is enabled only while a
        /// supplier is shown.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.ImageButton ibSupp, System.Web.UI.WebControls.ImageButton inEdit, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool hx, bool EditHxVisible, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                inEdit.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                inEdit.Enabled = false;
            }

            if (EOrder)
            { ibSupp.Enabled = false; ddl.Enabled = false; }
            else if (hx && EditHxVisible)
            { ibSupp.Enabled = false; ddl.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { ibSupp.Enabled = false; ddl.Enabled = false; }
                else
                { ibSupp.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Variant in which a non-zero AcctExport takes the place of EOrder as the first freezing
        /// condition.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.ImageButton ib, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool hx, bool EditHxVisible, int AcctExport, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (AcctExport != 0)
            { ib.Enabled = false; ddl.Enabled = false; }
            else if (hx && EditHxVisible)
            { ib.Enabled = false; ddl.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { ib.Enabled = false; ddl.Enabled = false; }
                else
                { ib.Enabled = true; ddl.Enabled = true; }
            }
        }

        /// <summary>
        /// Web version of the rule that tests EOrder first, then Locked without Admin, then the
        /// access level.
        /// </summary>
        public void SetSupplier(System.Web.UI.WebControls.DropDownList ddl, System.Web.UI.WebControls.Button bt, System.Web.UI.WebControls.LinkButton lb, System.Web.UI.WebControls.TextBox tb, cSupplier.Supplier supp, int ItemID, bool Locked, bool EOrder, bool Admin, int AccessNeeded, int AccessLevel)
        {
            if (supp.SupplierID != 0)
            {
                if (pub.cSupp.CheckSupplierInDropDown(ddl, supp.CoName) == false)
                { ddl.Items.Insert(0, supp.CoName); }
                ddl.Text = supp.CoName;
                tb.Text = pub.cSupp.GetSuppPhoneString(supp);
                lb.Enabled = true;
            }
            else
            {
                ddl.SelectedIndex = -1;
                tb.Text = "";
                lb.Enabled = false;
            }

            if (EOrder)
            { bt.Enabled = false; ddl.Enabled = false; }
            else if (Locked && !Admin)
            { bt.Enabled = false; ddl.Enabled = false; }
            else
            {
                if (ItemID != 0 && AccessNeeded > AccessLevel)
                { bt.Enabled = false; ddl.Enabled = false; }
                else
                { bt.Enabled = true; ddl.Enabled = true; }
            }
        }
        #endregion

        #region CHECK BOX SUPPLIER NOTIFIED FUNCTIONS
        /// <summary>
        /// The picker is disabled while chk is checked, and btSave is enabled on every call. When
        /// skip is true, the controls are updated without copying chk.Checked into val.
        /// </summary>
        public void SuppNotifiedCheckChanged(System.Windows.Forms.CheckBox chk, ref bool val, System.Windows.Forms.Button btSupp, System.Windows.Forms.ComboBox combo, System.Windows.Forms.Button btSave, bool skip)
        {
            if (chk.Checked)
            { btSupp.Enabled = false; combo.Enabled = false; }
            else
            { btSupp.Enabled = true; combo.Enabled = true; }

            btSave.Enabled = true;

            if (skip == false)
            { val = chk.Checked; }
        }
        #endregion

        #region CALCULATE SUPPLIER REPORT
        /// <summary>
        /// Packs the report options with arrSupp and totals stat[0].Balance after applying
        /// pub.sr.Round2 to each supplier's balance, e.g. 100.00 and 25.50 give 125.50. Balance
        /// stays 0 for a null array, and every supplier needs a non-null stat.
        /// </summary>
        public cSupplier.SupplierReport GetSupplierReport(cSupplier.Supplier[] arrSupp, bool PrintBal, bool PrintDet, int Active, bool Accounting)
        {
            cSupplier.SupplierReport rept = new cSupplier.SupplierReport();
            rept.arrSupp = arrSupp;
            rept.PrintBal = PrintBal;
            rept.PrintDet = PrintDet;
            rept.Active = Active;
            rept.Accounting = Accounting;

            if (arrSupp != null)
            {
                for (int i = 0; i <= arrSupp.Length - 1; i++)
                {
                    decimal BegBal = pub.sr.Round2(arrSupp[i].stat[0].Balance);
                    rept.Balance = rept.Balance + BegBal;
                }
            }
            return rept;
        }
        #endregion


    }
}
