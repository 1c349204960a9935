/*
 * Reads, writes, deletes and lists supplier credit memos stored in tblCreditMemo, and builds
 * report totals and blank memos for the screens. Each routine builds its SQL from the CID and
 * CompanyID keys, opens the shared OleDb connection through pub.sdr_sql, and copies each row into
 * the CreditMemo struct with GetCreditMemoDataSet. Saving goes the other way: PopCreditMemoDataSet
 * copies the struct into a one-row DataSet, which a command builder writes back. Saving also
 * updates the supplier history list. New memos start from GetCreditMemoDefaults with CreditMemoID
 * -1, which SaveCreditMemo takes to mean "assign a new ID and insert". Errors are caught and
 * passed to pub.sr.TrapError, which fills the err string the caller receives.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Security.Principal;

namespace rw.dll
{
    public class cCredit
    {
        public int Record = 0;
        public int RecCount = 0;
        /// <summary>
        /// Table name used to key the DataSet table in SaveCreditMemo and PopCreditMemoDataSet, and
        /// in the GetMaxID call; the SQL text spells the table name out literally, so both must
        /// change together.
        /// </summary>
        private const string DB_TABLE = "tblCreditMemo";

        #region structures

        /// <summary>
        /// One tblCreditMemo row plus linked objects; only the scalar columns, supp.SupplierID and
        /// the emp code and ID are loaded from the database, while hxListSupp and order are filled
        /// by other routines.
        /// </summary>
        public struct CreditMemo
        {
            public int CID;
            public int CompanyID;
            /// <summary>
            /// Key within a CID and CompanyID pair; -1 marks a memo not yet saved, and
            /// SaveCreditMemo replaces it with the next free ID.
            /// </summary>
            public int CreditMemoID;
            public int ROListID;
            public int InvoiceID;
            public cSuppHistoryList.SupplierHistoryList hxListSupp;
            public cSupplier.Supplier supp;
            /// <summary>
            /// Order lines the memo covers; GetCreditMemoReport totals their cost, and
            /// GetCreditMemoDataSet never fills this array.
            /// </summary>
            public cOrder.Order[] order;
            public string CreditNo;
            public string CreditDate;
            public string Created;
            public int ItemTypeID;
            public decimal Amount;
            public decimal ItemTotal;
            public string Comments;
            public cEmp.Employee emp;
            public bool Complete;
            public bool Void;
            /// <summary>
            /// Compared against 0 by GetActiveSuppCreditMemo, together with Complete, to decide
            /// whether a memo is still open.
            /// </summary>
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;
            public bool Export;
            public bool Web;
            public string Updated;
        }
        /// <summary>
        /// Report wrapper; TotalCost is computed by GetCreditMemoReport, while the three flags are
        /// copied in unchanged for the report layout.
        /// </summary>
        public struct CreditMemoReport
        {
            public CreditMemo credit;
            public decimal TotalCost;
            public bool IndividualPO;
            public bool FirstLast;
            public bool PrintCost;
        }

        #endregion

        #region Datasets

        /// <summary>
        /// Copies the current reader row into credit, which is passed by ref so the caller's struct
        /// or array element is updated in place; every listed column must be present in the SELECT,
        /// and Convert.To* calls throw on a DBNull numeric or boolean column.
        /// </summary>
        public void GetCreditMemoDataSet(ref CreditMemo credit, OleDbDataReader dr)
        {
            credit.CID = Convert.ToInt32(dr["CID"]);
            credit.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            credit.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            // supp and emp are struct fields, so assigning their members here writes straight into
            // credit without any allocation.
            credit.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            credit.CreditNo = dr["CreditNo"].ToString();
            credit.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            credit.ROListID = Convert.ToInt32(dr["ROListID"]);
            credit.Created = dr["CreateDate"].ToString();
            credit.CreditDate = dr["CreditDate"].ToString();
            credit.Amount = Convert.ToDecimal(dr["Amount"]);
            credit.ItemTotal = Convert.ToDecimal(dr["ItemTotal"]);
            credit.Comments = dr["Comments"].ToString();
            credit.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
            credit.emp.EmpCode = dr["EmpCode"].ToString();
            credit.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            credit.Complete = Convert.ToBoolean(dr["Complete"]);
            credit.Void = Convert.ToBoolean(dr["Void"]);
            credit.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            credit.AcctExportDate = dr["AcctExportDate"].ToString();
            credit.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            credit.Web = Convert.ToBoolean(dr["Web"]);
            credit.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Writes credit into row 0 of the DataSet table filled by SaveCreditMemo; the table holds
        /// at most one row because that select is keyed on CID, CompanyID and CreditMemoID.
        /// </summary>
        private void PopCreditMemoDataSet(ref DataSet ds, CreditMemo credit, bool Web)
        {

            // An empty table means the memo does not exist yet, so a new row is added and its key
            // columns are set only here; for an existing row the keys are left as loaded so the
            // generated UPDATE still matches.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = credit.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = credit.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["CreditMemoID"] = credit.CreditMemoID;
            }

            ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = credit.supp.SupplierID;
            // Empty strings are stored as database nulls through EmptyToDBNull; Created is written
            // as is, and numeric and boolean fields are written directly.
            ds.Tables[DB_TABLE].Rows[0]["CreditNo"] = pub.sr.EmptyToDBNull(credit.CreditNo);
            ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = credit.InvoiceID;
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = credit.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["CreateDate"] = credit.Created;
            ds.Tables[DB_TABLE].Rows[0]["CreditDate"] = pub.sr.EmptyToDBNull(credit.CreditDate);
            ds.Tables[DB_TABLE].Rows[0]["Amount"] = credit.Amount;
            ds.Tables[DB_TABLE].Rows[0]["ItemTotal"] = credit.ItemTotal;
            ds.Tables[DB_TABLE].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(credit.Comments);
            ds.Tables[DB_TABLE].Rows[0]["ItemTypeID"] = credit.ItemTypeID;
            ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(credit.emp.EmpCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpID"] = credit.emp.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["Complete"] = credit.Complete;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = credit.Void;
            ds.Tables[DB_TABLE].Rows[0]["AcctExport"] = credit.AcctExport;
            ds.Tables[DB_TABLE].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(credit.AcctExportDate);
            ds.Tables[DB_TABLE].Rows[0]["AcctBatchNo"] = credit.AcctBatchNo;
            // The Web column takes the caller's Web flag rather than credit.Web, so it records the
            // path that last saved the memo.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(credit.Updated);

        }

        #endregion

        #region Delete Routines
        /// <summary>
        /// Deletes the single memo that matches all three key values by running the statement
        /// through pub.sdr_sql.ExecuteQuery; any failure is reported through err.
        /// </summary>
        public bool DeleteCreditMemo(int CID, int CompanyID, int CreditMemoID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQLString = "DELETE FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + CreditMemoID;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQLString, cnn, false, Web, ref err);

            return true;
        }
        #endregion

        #region Get Routines

        /// <summary>
        /// Finds an open memo for this supplier and invoice whose comments match, so a caller can
        /// add to it instead of creating a duplicate; "open" means Complete = 0 and AcctExport = 0.
        /// </summary>
        public CreditMemo GetActiveSuppCreditMemo(int CID, int CompanyID, cSupplier.Supplier supp, int InvoiceID, string Comments, OleDbConnection cnn, bool Web, ref string err)
        {
            CreditMemo credit = new CreditMemo();

            bool CloseCnn = false;
            string SQLString = null;
            // A null or empty Comments value matches rows whose Comments column is NULL or an
            // empty string, because an equality test against '' alone would miss NULL rows.
            if (Comments == null || Comments == "")
            {
                SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + supp.SupplierID + " AND InvoiceID = " + InvoiceID + " AND Complete = 0 AND AcctExport = 0 AND (Comments IS NULL OR Comments = '')";
            }
            else
            {
                // Comments is bound as a parameter instead of being concatenated; OleDb binds "?"
                // placeholders by position, so the name given in AddWithValue is only a label.
                SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + supp.SupplierID + " AND InvoiceID = " + InvoiceID + " AND Complete = 0 AND AcctExport = 0 AND Comments = ?";
            }

            try
            {

                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // create the command
                OleDbCommand cmd = new OleDbCommand(SQLString, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                if (Comments != null && Comments != "")
                {
                    cmd.Parameters.AddWithValue("@Comments", Comments);
                }

                // populate the datareader
                OleDbDataReader dr = cmd.ExecuteReader();

                // build datasets
                while (dr.Read())
                {
                    // Only the first matching row is used; with several open matches the choice
                    // depends on the order the database returns. If nothing matches, the caller
                    // receives a default struct with CreditMemoID 0.
                    GetCreditMemoDataSet(ref credit, dr);
                    break;
                }

                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            // On an exception the partly or wholly default struct is still returned, so callers
            // must check err or the IDs.
            return credit;
        }
        public CreditMemo GetCreditMemo(int CID, int CompanyID, int CreditMemoID, OleDbConnection cnn, bool Web, ref string err)
        {

            CreditMemo credit = new CreditMemo();
            // Allocates a one-element stat array on the supplier before loading, so code reading
            // credit.supp.stat[0] does not hit a null array; this method never fills the element.
            credit.supp.stat = new cSupplier.SupplierStat[1];
            bool CloseCnn = false;
            // Loads exactly one memo by its full key; a missing row yields a default struct whose
            // CreditMemoID is 0, not the requested ID.
            string SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + CreditMemoID;

            try
            {

                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // create the command
                OleDbCommand cmd = new OleDbCommand(SQLString, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // populate the datareader
                OleDbDataReader dr = cmd.ExecuteReader();

                // build datasets
                while (dr.Read())
                {
                    GetCreditMemoDataSet(ref credit, dr);
                    break;
                }

                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return credit;
        }
        /// <summary>
        /// Returns every memo for a CID and CompanyID; 0 for CID drops all filtering, and 0 for
        /// CompanyID alone drops only the company filter. The result is null when no rows match.
        /// </summary>
        public CreditMemo[] GetCreditMemoArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {

            // setup the defaults
            CreditMemo[] credit = null;
            bool CloseCnn = false;
            // setup the command text
            string SQLString = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID;
                }
            }
            else
            {
                SQLString = "SELECT * FROM tblCreditMemo";
            }

            try
            {

                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // create the command
                OleDbCommand cmd = new OleDbCommand(SQLString, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // create the datareader
                OleDbDataReader dr = cmd.ExecuteReader();

                // The first reader is used only for the row count that sizes the array; the
                // command is then executed again below to read the rows from the start.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    credit = new CreditMemo[i];
                    // On the desktop path (Web false), a progress form tracks the load;
                    // Application.DoEvents keeps it repainting while the loop blocks the UI
                    // thread.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = i;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    i = 0;
                    dr = cmd.ExecuteReader();
                    // populate the datareader
                    while (dr.Read())
                    {
                        // credit[i] is passed by ref so the array element itself is filled; the
                        // index stays within bounds only while the second read returns no more
                        // rows than were counted.
                        GetCreditMemoDataSet(ref credit[i], dr);
                        i++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Percent shown is current over maximum times 100, formatted with no
                            // decimals; for example, row 1 of 3 gives 33.33, shown as "33%".
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return credit;
        }
        /// <summary>
        /// Lists memos chosen by caller-supplied where and order clauses over a supplier join with
        /// a left join to invoices. Each row's CreditMemoID is then reloaded through GetCreditMemo,
        /// so the result holds only tblCreditMemo data.
        /// </summary>
        public CreditMemo[] GetCreditMemoArray(int CID, int CompanyID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {

            // setup the defaults
            CreditMemo[] credit = null;
            bool CloseCnn = false;
            // setup the command text
            string SQLString = "SELECT * FROM (tblSupplier INNER JOIN tblCreditMemo ON tblSupplier.SupplierID = tblCreditMemo.SupplierID) LEFT JOIN tblInvoice ON (tblCreditMemo.InvoiceID = tblInvoice.InvoiceID) AND (tblCreditMemo.CompanyID = tblInvoice.CompanyID) " + where + order;

            try
            {

                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // create the command
                OleDbCommand cmd = new OleDbCommand(SQLString, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // create the datareader
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    credit = new CreditMemo[i];
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = i;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    i = 0;
                    dr = cmd.ExecuteReader();
                    // populate the datareader
                    while (dr.Read())
                    {
                        // The full memo is fetched with the CID and CompanyID passed to this
                        // method, not the ones on the joined row, so rows from another company
                        // would resolve to a default struct.
                        credit[i] = GetCreditMemo(CID, CompanyID, Convert.ToInt32(dr["CreditMemoID"]), cnn, Web, ref err);
                        i++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return credit;
        }
        /// <summary>
        /// Counts memos using the same filtering as GetCreditMemoArray, except that a CompanyID
        /// with CID 0 still filters by company; 0 for both counts the whole table.
        /// </summary>
        public int GetCreditMemoCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {

            // set up the query
            string SQLString = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQLString = "SELECT COUNT(CreditMemoID) AS Total FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQLString = "SELECT COUNT(CreditMemoID) AS Total FROM tblCreditMemo WHERE CID = " + CID;
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    SQLString = "SELECT COUNT(CreditMemoID) AS Total FROM tblCreditMemo WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    SQLString = "SELECT COUNT(CreditMemoID) AS Total FROM tblCreditMemo";
                }
            }

            return pub.sdr_sql.GetCount(CID, CompanyID, SQLString, cnn, Web, ref err);
        }
        /// <summary>
        /// Returns the CreditNo text for one memo, or null when no row matches or the query fails.
        /// </summary>
        public string GetCreditMemoNo(int CID, int CompanyID, int CreditMemoID, OleDbConnection cnn, bool Web, ref string err)
        {

            string GetCreditMemoNo = null;
            bool CloseCnn = false;
            // setup the command text
            string SQLString = "SELECT CreditNo FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + CreditMemoID;

            try
            {

                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // create the command
                OleDbCommand cmd = new OleDbCommand(SQLString, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // create the datareader
                OleDbDataReader dr = cmd.ExecuteReader();

                // build datasets
                while (dr.Read())
                {
                    GetCreditMemoNo = dr["CreditNo"].ToString();
                    break;
                }

                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return GetCreditMemoNo;
        }
        /// <summary>
        /// Builds the grid query shared by the desktop and web grid fillers. Optional filters are
        /// appended to a where fragment that starts null; in C#, concatenating a null string adds
        /// nothing, so with SupplierID 0 and All true no extra filter is added.
        /// </summary>
        private string GetCreditMemoSQL(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, string SelCrit, OleDbConnection cnn)
        {
            string SQLString = null;
            string where = null;

            if (SupplierID != 0)
            {
                where = " AND tblCreditMemo.SupplierID = " + SupplierID;
            }
            // When All is false, CreditDate is limited to Start through End inclusive; the string
            // values are inserted into the SQL unquoted by this method, so they must already be
            // valid date text for the target engine.
            if (!All)
            {
                // A connection string containing SQLOLEDB means SQL Server, which needs
                // CONVERT(DATETIME, '...'); any other provider gets the Jet/Access #date# literal
                // form.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    where += " AND CreditDate >= CONVERT(DATETIME, '" + Start + "') AND CreditDate <= CONVERT(DATETIME, '" + End + "') ";
                }
                else
                {
                    where += " AND CreditDate >= #" + Start + "# AND CreditDate <= #" + End + "# ";
                }
            }

            // AllLoc drops the CompanyID filter, so memos from every company under the CID are
            // listed. Both branches sort by CreditDate and then CreditMemoID for a stable order
            // within a day.
            if (AllLoc)
            {
                SQLString = "SELECT CreditMemoID, CompanyID, Complete, CoName, CreditDate, CreditNo, Amount, Comments, Void FROM " +
                    "tblCreditMemo INNER JOIN tblSupplier ON tblCreditMemo.CID = tblSupplier.CID " +
                    "AND tblCreditMemo.SupplierID = tblSupplier.SupplierID WHERE tblCreditMemo.CID = " + CID + where +
                    SelCrit + " ORDER BY CreditDate, CreditMemoID";
            }
            else
            {
                SQLString = "SELECT CreditMemoID, CompanyID, Complete, CoName, CreditDate, CreditNo, Amount, Comments, Void FROM " +
                    "tblCreditMemo INNER JOIN tblSupplier ON tblCreditMemo.CID = tblSupplier.CID " +
                    "AND tblCreditMemo.SupplierID = tblSupplier.SupplierID WHERE tblCreditMemo.CID = " + CID + " AND CompanyID = " + CompanyID + where +
                    SelCrit + " ORDER BY CreditDate, CreditMemoID";
            }

            return SQLString;
        }
        /// <summary>
        /// Fills a desktop DataSet and DataView with the grid query; no selection criteria are
        /// passed, so SelCrit is null in the query.
        /// </summary>
        public bool PopCreditMemoDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int SupplierID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn)
        {

            string SQLString = GetCreditMemoSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, null, cnn);

            return pub.sdr_sql.PopDGV(CID, CompanyID, SQLString, ref ds, ref dv, cnn);
        }
        /// <summary>
        /// Fills a web GridView. SelCrit is appended to the SQL text and also passed on to PopGV,
        /// and Count receives the row count reported by PopGV.
        /// </summary>
        public void PopCreditMemoGV(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, string SelCrit, string Sort, ref int Count, GridView gv, OleDbConnection cnn, ref string err)
        {

            string SQLString = GetCreditMemoSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, SelCrit, cnn);

            pub.sdr_sql.PopGV(CID, CompanyID, SQLString, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }
        #endregion

        #region SaveRoutines
        /// <summary>
        /// Inserts or updates one memo through a DataAdapter and command builder, then refreshes
        /// and saves the supplier history. credit is passed by ref so the caller gets the assigned
        /// CID, CompanyID and CreditMemoID back. Returns true on success and false after TrapError.
        /// </summary>
        public bool SaveCreditMemo(int CID, int CompanyID, ref CreditMemo credit, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            string SQLString = null;

            try
            {
                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // see if we are saving a new credit memo or editing an existing
                if (credit.CreditMemoID == -1)
                {
                    // save the initial company information
                    credit.CID = CID;
                    credit.CompanyID = CompanyID;
                    // GetMaxID runs on the same connection before the fill, so the key is fixed
                    // before the select below is built from it.
                    credit.CreditMemoID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "CreditMemoID", 0, 0, cnn, Web, ref err) + 1;
                }

                // set up the edit select
                SQLString = "SELECT * FROM tblCreditMemo WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + credit.CreditMemoID;

                // create the dataset
                DataSet ds = new DataSet();

                // create the adapter
                OleDbDataAdapter da = new OleDbDataAdapter(SQLString, cnn);

                // create the builder
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                // fill the dataset
                da.Fill(ds, DB_TABLE);

                // populate the dataset
                PopCreditMemoDataSet(ref ds, credit, Web);

                //update the dataset
                da.Update(ds, DB_TABLE);

                // close the data access
                pub.sdr_sql.CloseSave(da, cb, ds);

                // supplier history
                credit.hxListSupp = pub.cSuppHistoryList.GetSuppHistoryList(CID, CompanyID, credit.CreditMemoID, 3, cnn, Web, ref err);
                // History is saved after the memo row so that it can refer to the memo's final
                // CreditMemoID; a failure here still returns false through the catch even though
                // the memo row has already been written.
                pub.cSuppHistoryList.SaveSuppHistoryList(CID, CompanyID, credit, cnn, Web, ref err);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQLString, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }

            return false;

        }

        #endregion

        #region Report Routines
        /// <summary>
        /// Sums the returned cost of the memo's order lines and, for lines tied to a repair order,
        /// loads their customer and EstID. report.credit is a struct copy, but order is an array,
        /// so those element updates are shared with the caller's credit.
        /// </summary>
        public CreditMemoReport GetCreditMemoReport(int CID, int CompanyID, CreditMemo credit, bool IndividualPO, bool FirstLast, bool PrintCost, OleDbConnection cnn, bool Web, ref string err)
        {
            CreditMemoReport report = new CreditMemoReport();
            report.credit = credit;
            report.IndividualPO = IndividualPO;
            report.FirstLast = FirstLast;
            report.PrintCost = PrintCost;

            if (credit.order != null)
            {
                for (int i = 0; i <= credit.order.Length - 1; i++)
                {
                    // Cost is rounded to 2 places and returned quantity to 3 before multiplying,
                    // and each line is rounded again before adding; for example, Cost 12.50 with
                    // QtyRet 2 adds 25.00.
                    decimal Cost = pub.sr.Round2(credit.order[i].Cost);
                    float Qty = pub.sr.Round3(credit.order[i].QtyRet);
                    switch (credit.order[i].ItemTypeID)
                    {
                        case cPart.PartType:
                            report.TotalCost += pub.sr.Round2(Cost * (decimal)Qty);
                            break;
                        // Sublet lines add their cost once with no quantity, and item types not
                        // listed here add nothing to TotalCost.
                        case cSublet.SubletType:
                            report.TotalCost += pub.sr.Round2(Cost);
                            break;
                        case cFluid.FluidType:
                            report.TotalCost += pub.sr.Round2(Cost * (decimal)Qty);
                            break;
                        case cTire.TireType:
                            report.TotalCost += pub.sr.Round2(Cost * (decimal)Qty);
                            break;
                    }

                    // Only lines with a ROListID get customer and estimate data; the lookup uses
                    // the customer ID already stored on the order line.
                    if (credit.order[i].ROListID != 0)
                    {
                        credit.order[i].cust = pub.cCust.GetCustForReport(CID, CompanyID, credit.order[i].cust.CustID, cnn, Web, ref err);
                        credit.order[i].EstID = pub.cRO.GetEstID(CID, CompanyID, credit.order[i].ROListID, cnn, Web, ref err);
                    }
                }
            }
            return report;
        }
        #endregion

        #region DropDowns

        /// <summary>
        /// Prepares an unsaved memo from an order: ID -1 so SaveCreditMemo inserts it, today's date
        /// for Created and CreditDate, and the order's supplier, repair order, invoice and item
        /// type.
        /// </summary>
        public CreditMemo GetCreditMemoDefaults(cOrder.Order order)
        {
            CreditMemo credit = new CreditMemo();
            credit.CreditMemoID = -1;
            credit.supp = order.supp;
            credit.ROListID = order.ROListID;
            credit.Created = DateTime.Now.ToShortDateString();
            credit.CreditDate = DateTime.Now.ToShortDateString();
            credit.InvoiceID = order.InvoiceID;
            credit.ItemTypeID = order.ItemTypeID;
            // When the order has an invoice number, the comment is set to the invoice-number
            // resource text followed by the number. That comment is the text
            // GetActiveSuppCreditMemo matches when it looks for an open memo.
            if (order.InvNo != null && order.InvNo != "")
            {
                credit.Comments = rw.dll.Properties.Resources.sInvoiceNo + order.InvNo;
            }

            return credit;
        }
        /// <summary>
        /// Same defaults as the order overload, but taken from the core's repair-order line and
        /// always typed as a part.
        /// </summary>
        public CreditMemo GetCreditMemoDefaults(cPartCore.PartCore core)
        {
            CreditMemo credit = new CreditMemo();
            credit.CreditMemoID = -1;
            credit.supp = core.roLine.order.supp;
            credit.ROListID = core.roLine.ROListID;
            credit.Created = DateTime.Now.ToShortDateString();
            credit.CreditDate = DateTime.Now.ToShortDateString();
            credit.InvoiceID = core.roLine.order.InvoiceID;
            credit.ItemTypeID = (int)cPart.Type.PART;
            if (core.roLine.order.InvNo != null && core.roLine.order.InvNo != "")
            {
                credit.Comments = rw.dll.Properties.Resources.sInvoiceNo + core.roLine.order.InvNo;
            }

            return credit;
        }
        /// <summary>
        /// Supplier-only defaults leave ROListID, InvoiceID and ItemTypeID at 0 and Comments null.
        /// </summary>
        public CreditMemo GetCreditMemoDefaults(cSupplier.Supplier supp)
        {
            CreditMemo credit = new CreditMemo();
            credit.CreditMemoID = -1;
            credit.supp = supp;
            credit.Created = DateTime.Now.ToShortDateString();
            credit.CreditDate = DateTime.Now.ToShortDateString();

            return credit;
        }
        /// <summary>
        /// Fills a desktop combo with the profit centres in a fixed order; callers that use
        /// SelectedIndex depend on that order.
        /// </summary>
        public void PopProfitCenterCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(rw.dll.Properties.Resources.sLabor);
            combo.Items.Add(rw.dll.Properties.Resources.sParts);
            combo.Items.Add(rw.dll.Properties.Resources.sSublet);
            combo.Items.Add(rw.dll.Properties.Resources.sFluids);
            combo.Items.Add(rw.dll.Properties.Resources.sMiscParts);
            combo.Items.Add(rw.dll.Properties.Resources.sTires);
        }
        /// <summary>
        /// Web version of the same list with a leading blank entry, so each centre's index is one
        /// higher than in PopProfitCenterCombo.
        /// </summary>
        public void PopProfitCenterDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add(rw.dll.Properties.Resources.sLabor);
            ddl.Items.Add(rw.dll.Properties.Resources.sParts);
            ddl.Items.Add(rw.dll.Properties.Resources.sSublet);
            ddl.Items.Add(rw.dll.Properties.Resources.sFluids);
            ddl.Items.Add(rw.dll.Properties.Resources.sMiscParts);
            ddl.Items.Add(rw.dll.Properties.Resources.sTires);
        }
        #endregion
    }
}
