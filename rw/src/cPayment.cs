/*
 * Reads, saves and reports on payment rows in tblPayment through OleDb, for both a Windows Forms
 * client and a web client. Query methods build SQL text and open the shared connection through
 * pub.sdr_sql. They count the rows to size an array, run the command again, and fill each Payment
 * through GetPaymentDataSet before adding pay method, customer or RO list data from other pub
 * helpers. Saving goes the other way: SavePayment loads the one matching row into a DataSet,
 * PopPaymentDataSet copies the struct in, and a command builder writes it back before the history
 * list is refreshed. Report helpers build WHERE and ORDER BY fragments for GetPaymentArrayReport
 * and turn the resulting array into totals per pay method and per group. Every date filter uses
 * SQL Server CONVERT syntax when the connection string names SQLOLEDB, and #-delimited literals
 * otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// The shown methods keep no state of their own between calls; data moves through parameters,
    /// ref arguments and the shared pub object, so one instance can serve any CID and company.
    /// </summary>
    public class cPayment
    {

        // Payment
        public struct Payment
        {
            /// <summary>
            /// GetPayment and SavePayment locate a row by CID, CompanyID and PaymentID together.
            /// </summary>
            public int CID;
            public int PaymentID;
            public int CompanyID;
            /// <summary>
            /// Not a tblPayment column; SavePayment fills it after each save from the history list
            /// for this PaymentID.
            /// </summary>
            public cHistoryList.HistoryList hxList;
            public string Date;
            /// <summary>
            /// Only ROListID comes from the row. GetCCPaymentArray replaces the whole value with a
            /// loaded RO list when the id is nonzero, and GetPaymentArrayReport fills in ROID.
            /// </summary>
            public cRO.ROList roList;
            public cRO.ROList[] arrROList;
            public decimal InvTotal;
            /// <summary>
            /// Only CustID and the customer's company, stored as CustCoID, come from the row. The
            /// export and report readers load the rest, and the token methods read its stored card
            /// tokens.
            /// </summary>
            public cCust.Customer cust;
            /// <summary>
            /// The row stores only PayMethodID and PayMethodTitle. Most readers swap in the
            /// caller's full entry for that id, which supplies the PayType that GetPaymentSummary
            /// groups by.
            /// </summary>
            public cPayMethod.PaymentMethod payMethod;
            public decimal Amount;
            /// <summary>
            /// Amount minus Change is the net paid. GetPaymentSQL, GetPaymentRpt and
            /// GetPaymentSummary all compute it that way, so 50 paid with 10 change nets 40.
            /// </summary>
            public decimal Change;
            /// <summary>
            /// Not stored in the table; GetPaymentRpt sets it to the net of the rounded Amount and
            /// Change.
            /// </summary>
            public decimal Total;
            public bool Deposit;
            public bool ApplyToEst;
            public string CCName;
            public string CCNo;
            public int CCExpMo;
            public int CCExpYear;
            public string CCCID;
            public string CCApprovalCode;
            public string CheckNo;
            public string CheckID;
            public string CheckNotes;
            public string Other;
            public bool CCAccepted;
            public bool CCDebit;
            public string CCRefCode;
            public string CCOrderID;
            public string CCTransID;
            public string CCAuthCode;
            public string CCTerms;
            public cEmp.Employee emp;
            /// <summary>
            /// A nonzero Void leaves a payment out of the card list, the export and the activity
            /// and receivables reports, while the voided reports select only such rows.
            /// </summary>
            public bool Void;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;
            public bool Paperless;
            public string DepositNo;
            public string BankCode;
            public string MASBatchNo;
            public decimal DistAmt;
            public decimal DepAmt;
            public string PaySig;
            /// <summary>
            /// Reading copies this column, but PopPaymentDataSet stores the Web argument passed to
            /// the save, not this field.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Kept as text; UpdatePaperless stamps the column with the current time when it sets
            /// Paperless.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Name of the DataTable filled in SavePayment, also passed to GetMaxID and the report
        /// company filter. The SQL strings spell the table name out on their own, so both must
        /// change together.
        /// </summary>
        private const string DB_TABLE = "tblPayment";
        public int Record = 0;
        public int RecCount = 0;

        // Makes a date string safe to place inside a quoted or #-delimited SQL literal
        private static string SqlDate(string value)
        {
            if (value == null)
            {
                // A null passes through unchanged; string concatenation in the callers then puts
                // nothing between the delimiters.
                return value;
            }
            // Doubling a single quote keeps it inside a '...' literal, and dropping # keeps it
            // from closing a #...# literal: a'b becomes a''b and a#b becomes ab.
            return value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// Copies the reader's current row into pay field by field, so the reader must sit on a row
        /// that has every column named here, as SELECT * on tblPayment returns. Text columns go
        /// through ToString, so a NULL becomes an empty string, but Convert on a NULL numeric or
        /// boolean column throws, which each caller's try block catches. Fields not listed, such as
        /// Total and hxList, keep whatever pay already held.
        /// </summary>
        public void GetPaymentDataSet(ref Payment pay, OleDbDataReader dr)
        {
            pay.CID = Convert.ToInt32(dr["CID"]);
            pay.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            // Only the keys of the nested customer, RO list, pay method and employee are set here;
            // callers load the full records afterwards where they need them.
            pay.cust.CustID = Convert.ToInt32(dr["CustID"]);
            pay.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            pay.roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            pay.Date = dr["TransDate"].ToString();
            pay.payMethod.PayMethodID = Convert.ToInt32(dr["PayMethodID"]);
            pay.payMethod.Title = dr["PayMethodTitle"].ToString();
            pay.Amount = Convert.ToDecimal(dr["Amount"]);
            pay.Change = Convert.ToDecimal(dr["Change"]);
            pay.Deposit = Convert.ToBoolean(dr["Deposit"]);
            pay.ApplyToEst = Convert.ToBoolean(dr["ApplyToEst"]);
            pay.CCName = dr["CCName"].ToString();
            pay.CCNo = dr["CCNo"].ToString();
            pay.CCExpMo = Convert.ToInt32(dr["CCExpMo"]);
            pay.CCExpYear = Convert.ToInt32(dr["CCExpYear"]);
            pay.CCCID = dr["CCCID"].ToString();
            pay.CCApprovalCode = dr["CCApprovalCode"].ToString();
            pay.CCTerms = dr["CCTerms"].ToString();
            pay.CheckNo = dr["CheckNo"].ToString();
            pay.CheckID = dr["CheckID"].ToString();
            pay.CheckNotes = dr["CheckNotes"].ToString();
            pay.Other = dr["Other"].ToString();
            pay.CCAccepted = Convert.ToBoolean(dr["CCAccepted"]);
            pay.CCDebit = Convert.ToBoolean(dr["CCDebit"]);
            pay.CCRefCode = dr["CCRefCode"].ToString();
            pay.CCOrderID = dr["CCOrderID"].ToString();
            pay.CCTransID = dr["CCTransID"].ToString();
            pay.CCAuthCode = dr["CCAuthCode"].ToString();
            pay.emp.EmpCode = dr["EmpCode"].ToString();
            pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            pay.Void = Convert.ToBoolean(dr["Void"]);
            pay.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            pay.AcctExportDate = dr["AcctExportDate"].ToString();
            pay.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            pay.Paperless = Convert.ToBoolean(dr["Paperless"]);
            pay.Web = Convert.ToBoolean(dr["Web"]);
            pay.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes pay into the first row of the table that SavePayment filled by key. An empty
        /// table means the key was not found, so a new row is added. The Web argument, not pay.Web,
        /// goes into the Web column.
        /// </summary>
        private void PopPaymentDataSet(ref DataSet ds, Payment pay, bool Web)
        {
            // Check to see if were adding a new record.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // The key columns are set only on a new row, so a save never rewrites an existing
                // row's CID, CompanyID or PaymentID.
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = pay.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = pay.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = pay.PaymentID;
            }
            ds.Tables[DB_TABLE].Rows[0]["CustID"] = pay.cust.CustID;
            ds.Tables[DB_TABLE].Rows[0]["CustCoID"] = pay.cust.CompanyID;
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = pay.roList.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["TransDate"] = pay.Date;
            ds.Tables[DB_TABLE].Rows[0]["PayMethodID"] = pay.payMethod.PayMethodID;
            ds.Tables[DB_TABLE].Rows[0]["PayMethodTitle"] = pay.payMethod.Title;
            // Amount is formatted with "f" (the culture's default decimal places, two in most
            // cultures), parsed back and stored as a float, so 19.999 is saved as 20. Change on
            // the next line is handled the same way.
            ds.Tables[DB_TABLE].Rows[0]["Amount"] = (float)(Convert.ToDecimal(pay.Amount.ToString("f")));
            ds.Tables[DB_TABLE].Rows[0]["Change"] = (float)(Convert.ToDecimal(pay.Change.ToString("f")));
            ds.Tables[DB_TABLE].Rows[0]["Deposit"] = pay.Deposit;
            ds.Tables[DB_TABLE].Rows[0]["ApplyToEst"] = pay.ApplyToEst;
            // Optional text fields pass through pub.sr.EmptyToDBNull before reaching the row;
            // numeric and boolean fields are written as they stand.
            ds.Tables[DB_TABLE].Rows[0]["CCName"] = pub.sr.EmptyToDBNull(pay.CCName);
            ds.Tables[DB_TABLE].Rows[0]["CCNo"] = pub.sr.EmptyToDBNull(pay.CCNo);
            ds.Tables[DB_TABLE].Rows[0]["CCExpMo"] = pay.CCExpMo;
            ds.Tables[DB_TABLE].Rows[0]["CCExpYear"] = pay.CCExpYear;
            ds.Tables[DB_TABLE].Rows[0]["CCCID"] = pub.sr.EmptyToDBNull(pay.CCCID);
            ds.Tables[DB_TABLE].Rows[0]["CCApprovalCode"] = pub.sr.EmptyToDBNull(pay.CCApprovalCode);
            ds.Tables[DB_TABLE].Rows[0]["CCTerms"] = pub.sr.EmptyToDBNull(pay.CCTerms);
            ds.Tables[DB_TABLE].Rows[0]["CheckNo"] = pub.sr.EmptyToDBNull(pay.CheckNo);
            ds.Tables[DB_TABLE].Rows[0]["CheckID"] = pub.sr.EmptyToDBNull(pay.CheckID);
            ds.Tables[DB_TABLE].Rows[0]["CheckNotes"] = pub.sr.EmptyToDBNull(pay.CheckNotes);
            ds.Tables[DB_TABLE].Rows[0]["Other"] = pub.sr.EmptyToDBNull(pay.Other);
            ds.Tables[DB_TABLE].Rows[0]["CCAccepted"] = pay.CCAccepted;
            ds.Tables[DB_TABLE].Rows[0]["CCDebit"] = pay.CCDebit;
            ds.Tables[DB_TABLE].Rows[0]["CCRefCode"] = pub.sr.EmptyToDBNull(pay.CCRefCode);
            ds.Tables[DB_TABLE].Rows[0]["CCOrderID"] = pub.sr.EmptyToDBNull(pay.CCOrderID);
            ds.Tables[DB_TABLE].Rows[0]["CCTransID"] = pub.sr.EmptyToDBNull(pay.CCTransID);
            ds.Tables[DB_TABLE].Rows[0]["CCAuthCode"] = pub.sr.EmptyToDBNull(pay.CCAuthCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(pay.emp.EmpCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpID"] = pay.emp.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = pay.Void;
            ds.Tables[DB_TABLE].Rows[0]["AcctExport"] = pay.AcctExport;
            ds.Tables[DB_TABLE].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(pay.AcctExportDate);
            ds.Tables[DB_TABLE].Rows[0]["AcctBatchNo"] = pay.AcctBatchNo;
            ds.Tables[DB_TABLE].Rows[0]["Paperless"] = pay.Paperless;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(pay.Updated);
        }

        /// <summary>
        /// Returns the customer's accepted card payments with a positive amount that are not
        /// voided, newest PaymentID first. It returns null when none match or an error is trapped.
        /// CompanyID is compared with CustCoID, the customer's company, not the payment's own
        /// CompanyID.
        /// </summary>
        public Payment[] GetCCPaymentArray(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool blnOpened = false;
            Payment[] arrPay = null;
            string sSQL = "SELECT * FROM tblPayment " +
                "WHERE CID = " + CID + " AND CustID = " + CustID +
                " AND CustCoID = " + CompanyID + " AND NOT CCAccepted = 0" +
                " AND Amount > 0 AND Void = 0 ORDER BY PaymentID DESC";

            try
            {
                // The same blnOpened flag goes to OpenCnn here and to CloseCnn in the finally
                // block, so the two calls share it.
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Rows are counted first so the array can be sized exactly; the command is then
                // executed again to read the rows from the start.
                int a = pub.sdr_sql.GetDataReaderCount(dr);
                if (a != 0)
                {
                    arrPay = new Payment[a];
                    a = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPaymentDataSet(ref arrPay[a], dr);
                        // An id of 0 means no RO list is attached, so nothing is loaded. Otherwise
                        // the list is loaded for the payment's own CompanyID, with false for Web
                        // and errors reported to pub.err rather than err.
                        if (arrPay[a].roList.ROListID != 0)
                        {
                            arrPay[a].roList = pub.cRO.GetROList(CID, arrPay[a].CompanyID, arrPay[a].roList.ROListID, false, cnn, false, ref pub.err);
                        }
                        a = a + 1;
                    }
                }

                // The reader is closed here only on success; the finally block closes the
                // connection on every path.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return arrPay;
        }

        /// <summary>
        /// Returns the payment with the given key, with its full pay method taken from
        /// arrPayMethod. When no row matches or an error is trapped, the default Payment comes back
        /// with PaymentID 0.
        /// </summary>
        public Payment GetPayment(int CID, int CompanyID, int PaymentID, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            Payment payReturn = new Payment();
            bool blnOpened = false;
            string sSQL = "SELECT * FROM tblPayment " +
                "WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID +
                " AND PaymentID = " + PaymentID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break stops after the first row, so at most one row is read even if more
                // match.
                while (dr.Read())
                {
                    GetPaymentDataSet(ref payReturn, dr);
                    // Replaces the id-and-title pair read from the row with the caller's entry for
                    // that id.
                    payReturn.payMethod = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, payReturn.payMethod.PayMethodID);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return payReturn;
        }

        /// <summary>
        /// Lists one company's non-voided payments with TransDate from Start to End inclusive, each
        /// with its full pay method and customer record. It returns null when none match.
        /// </summary>
        public Payment[] GetPaymentAcctExportArray(int CID, int CompanyID, string Start, string End, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            Payment[] arrPay = null;
            bool blnOpened = false;
            string sSQL2 = null;
            // A connection string containing SQLOLEDB gets SQL Server CONVERT(DATETIME, '...')
            // literals; any other provider gets #...# literals, as Access/Jet SQL expects.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sSQL2 = " AND Void = 0"
                    + " AND TransDate >= CONVERT(DATETIME, '" + SqlDate(Start) + "')"
                    + " AND TransDate <= CONVERT(DATETIME, '" + SqlDate(End) + "')";
            }
            else
            {
                sSQL2 = " AND Void = 0"
                    + " AND TransDate >= #" + SqlDate(Start) + "#"
                    + " AND TransDate <= #" + SqlDate(End) + "#";
            }
            // sSQL2 already starts with " AND", so it is appended straight after the company
            // filter.
            string sSQL = "SELECT * FROM tblPayment " +
                "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + sSQL2;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int a = pub.sdr_sql.GetDataReaderCount(dr);
                if (a != 0)
                {
                    arrPay = new Payment[a];
                    a = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPaymentDataSet(ref arrPay[a], dr);
                        arrPay[a].payMethod = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, arrPay[a].payMethod.PayMethodID);
                        // Each row costs one extra customer query, so export time grows with the
                        // number of payments.
                        arrPay[a].cust = pub.cCust.GetCust(CID, arrPay[a].cust.CompanyID, arrPay[a].cust.CustID, cnn, Web, ref err);
                        a = a + 1;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return arrPay;
        }

        /// <summary>
        /// Returns every payment on one RO list for the company, voided ones included, each with
        /// its full pay method. It returns null when there are none.
        /// </summary>
        public Payment[] GetPaymentArray(int CID, int CompanyID, int ROListID, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            bool blnOpened = false;
            Payment[] arrPay = null;
            string sSQL = "SELECT * FROM tblPayment " +
                "WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID +
                " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int a = pub.sdr_sql.GetDataReaderCount(dr);
                if (a != 0)
                {
                    arrPay = new Payment[a];
                    a = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPaymentDataSet(ref arrPay[a], dr);
                        arrPay[a].payMethod = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, arrPay[a].payMethod.PayMethodID);
                        a = a + 1;
                    }
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return arrPay;
        }

        /// <summary>
        /// Runs SELECT * with where and order appended verbatim, so each must begin with a space
        /// and its keyword, as GetPaymentReportSQL and GetARReportPaySQL build them. Each row gets
        /// its pay method, report customer and ROID, while a status window shows progress. Returns
        /// null when no rows match.
        /// </summary>
        public Payment[] GetPaymentArrayReport(int CID, string where, string order, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            Payment[] arrPay = null;
            bool blnOpened = false;
            string sSQL = "SELECT * FROM tblPayment " + where + order;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int a = pub.sdr_sql.GetDataReaderCount(dr);
                if (a != 0)
                {
                    arrPay = new Payment[a];
                    // The status form is created only when rows exist. Its MdiParent is set to
                    // pub.app.Owner.
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    pub.fStatus.pbCurrent.Maximum = a;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                    // DoEvents lets the form paint before the per-row lookups start; it is called
                    // again after each row.
                    System.Windows.Forms.Application.DoEvents();

                    a = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPaymentDataSet(ref arrPay[a], dr);
                        arrPay[a].payMethod = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, arrPay[a].payMethod.PayMethodID);
                        arrPay[a].cust = pub.cCust.GetCustForReport(CID, arrPay[a].cust.CompanyID, arrPay[a].cust.CustID, cnn, Web, ref err);
                        // ROID is looked up from the payment's CompanyID and ROListID; the rest of
                        // roList keeps only what GetPaymentDataSet set.
                        arrPay[a].roList.ROID = pub.cRO.GetROID(CID, arrPay[a].CompanyID, arrPay[a].roList.ROListID, cnn, Web, ref err);
                        a = a + 1;

                        pub.fStatus.pbCurrent.Value = a;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        // The percentage is value over maximum times 100 in floating point, shown
                        // with no decimals: after 2 of 8 rows it reads 25%.
                        pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                        System.Windows.Forms.Application.DoEvents();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    }
                    dr.Close();
                    // The shared pub.fStatus is set to null after disposal, so on this path it
                    // never points to a disposed form.
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                    System.Windows.Forms.Application.DoEvents();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return arrPay;
        }

        /// <summary>
        /// Counts payments at three scopes: every row when CID is 0, all of one CID when CompanyID
        /// is 0, and otherwise one company within the CID. The count and error handling come from
        /// pub.sdr_sql.GetCount.
        /// </summary>
        public int GetPaymentCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    // The outer join to tblROList matches on both CompanyID and ROListID, so
                    // payments with no RO list still count.
                    sSQL = "SELECT COUNT(tblPayment.PaymentID) AS Total FROM tblPayment LEFT OUTER JOIN tblROList ON tblPayment.CompanyID = tblROList.CompanyID AND tblPayment.ROListID = tblROList.ROListID WHERE tblPayment.CID = " + CID + " AND tblPayment.CompanyID = " + CompanyID;
                }
                else
                {
                    sSQL = "SELECT COUNT(tblPayment.PaymentID) AS Total FROM tblPayment LEFT OUTER JOIN tblROList ON tblPayment.CompanyID = tblROList.CompanyID AND tblPayment.ROListID = tblROList.ROListID WHERE tblPayment.CID = " + CID;
                }
            }
            else
            {
                sSQL = "SELECT COUNT(PaymentID) AS Total FROM tblPayment";
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Builds the grid query for one customer's payments, matching the customer by CustID and
        /// CustCoID. When All is false, TransDate must fall from Start to End inclusive. The RIGHT
        /// JOIN keeps payments with no matching RO list row, whose EstID, ROID and CTID come back
        /// null. Voided payments are not filtered out; Void is selected with them.
        /// </summary>
        private string GetPaymentSQL(int CID, int CompanyID, int CustID, bool All, string Start, string End, OleDbConnection cnn)
        {
            string sWhere = " WHERE tblPayment.CID = " + CID + " AND tblPayment.CustID = " + CustID +
                " AND tblPayment.CustCoID = " + CompanyID;
            if (All == false)
            {
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // The trailing space keeps the WHERE text apart from anything appended after
                    // it.
                    sWhere = sWhere + " AND TransDate >= CONVERT(DATETIME, '" + SqlDate(Start) + "')"
                        + " AND TransDate <= CONVERT(DATETIME, '" + SqlDate(End) + "') ";
                }
                else
                {
                    sWhere = sWhere + " AND TransDate >= #" + SqlDate(Start) + "#"
                        + " AND TransDate <= #" + SqlDate(End) + "# ";
                }
            }
            // Amt is the net paid: 50 with 10 change shows 40.
            string sSQL = "SELECT tblPayment.CompanyID, TransDate, tblPayment.ROListID, tblPayment.PaymentID, " +
                "PayMethodID, PayMethodTitle, EstID, ROID, CTID, (Amount - Change) AS Amt, tblPayment.Void " +
                "FROM tblROList RIGHT JOIN tblPayment ON (tblROList.ROListID = tblPayment.ROListID) AND " +
                "(tblROList.CompanyID = tblPayment.CompanyID) " + sWhere;
            return sSQL;
        }

        /// <summary>
        /// Fills ds and dv for a Windows Forms grid from the same query PopPaymentGV uses; the
        /// result comes from pub.sdr_sql.PopDGV.
        /// </summary>
        public bool PopPaymentDGV(int CID, int CompanyID, int CustID, ref DataSet ds, ref DataView dv, bool All, string Start, string End, OleDbConnection cnn)
        {
            string sSQL = GetPaymentSQL(CID, CompanyID, CustID, All, Start, End, cnn);
            return pub.sdr_sql.PopDGV(CID, CompanyID, sSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Binds the web GridView from the customer payment query; pub.sdr_sql.PopGV applies
        /// SelCrit and Sort and sets Count.
        /// </summary>
        public void PopPaymentGV(int CID, int CompanyID, int CustID, bool All, string Start, string End, GridView gv, ref int Count, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            string sSQL = GetPaymentSQL(CID, CompanyID, CustID, All, Start, End, cnn);
            pub.sdr_sql.PopGV(CID, CompanyID, sSQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates one payment, then refreshes its history, and returns true only when
        /// no exception is thrown. pay is passed by ref so the caller gets back the new PaymentID
        /// and the loaded history list.
        /// </summary>
        public bool SavePayment(int CID, int CompanyID, ref Payment pay, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL2 = null;
            bool blnOpened = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
                // PaymentID 0 marks a new payment. It takes the given CID and CompanyID and an id
                // one above what GetMaxID returns: with 41 returned it gets 42.
                if (pay.PaymentID == 0)
                {
                    pay.CID = CID;
                    pay.CompanyID = CompanyID;
                    pay.PaymentID = pub.sdr_sql.GetMaxID(CID, pay.CompanyID, DB_TABLE, "PaymentID", 0, 0, cnn, Web, ref err) + 1;
                }

                string sSQL = "SELECT * FROM tblPayment " +
                    "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PaymentID = " + pay.PaymentID;
                // sSQL2 keeps the query outside the try scope so the catch block can report it; it
                // is still null if the failure comes before this line.
                sSQL2 = sSQL;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder derives the INSERT or UPDATE from this single-table SELECT,
                // so the query reads the whole tblPayment row.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopPaymentDataSet(ref ds, pay, Web);
                // Update inserts the row that PopPaymentDataSet added, or writes the changes to
                // the existing one.
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);

                // History List
                pay.hxList = pub.cHistoryList.GetHistoryList(CID, CompanyID, pay.PaymentID, 1, cnn, Web, ref err);
                // The history is saved after the payment row is written, so a failure here leaves
                // the payment saved but makes the method return false.
                pub.cHistoryList.SaveHistoryList(CID, CompanyID, ref pay, arrPayMethod, cnn, Web, ref err);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL2, Web, ref err);
            }
            finally //this code will always run
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
            }
            return false;
        }

        /// <summary>
        /// Marks one payment as paperless and stamps Updated with the current local time, formatted
        /// by the current culture in the provider's date syntax. ExecuteQuery reports any error
        /// through err.
        /// </summary>
        public void UpdatePaperless(int CID, int CompanyID, int PaymentID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = null;
            // The same key triple as GetPayment, so only one payment's row is targeted.
            string sWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND PaymentID = " + PaymentID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sSQL = "UPDATE tblPayment SET Paperless = 1, Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + sWhere;
            }
            else
            {
                sSQL = "UPDATE tblPayment SET Paperless = 1, Updated = #" + DateTime.Now + "#" + sWhere;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sSQL, cnn, false, Web, ref err);
        }

        /// <summary>
        /// Builds the fragments for the receivables report: non-voided payments dated strictly
        /// after End, sorted by pay method and then PaymentID. An explicit company list takes
        /// precedence over AllLoc; with neither, the given company and company 0 are included.
        /// </summary>
        public void GetARReportPaySQL(int CompanyID, ref string where, ref string order, string End, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            if (AllLocCoIDs != null)
            {
                where = " WHERE tblPayment.CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false);
            }
            else if (AllLoc == true)
            {
                where = " WHERE tblPayment.CompanyID >= 0 ";
            }
            else
            {
                where = " WHERE (tblPayment.CompanyID = " + CompanyID + " OR tblPayment.CompanyID = 0)";
            }
            // Unlike the other date filters, this test is strict, so a payment dated exactly End
            // is left out.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                where = where + " AND Void = 0 AND TransDate > CONVERT(DATETIME, '" + SqlDate(End) + "') ";
            }
            else
            {
                where = where + " AND Void = 0 AND TransDate > #" + SqlDate(End) + "#";
            }
            // Only where and order are set; the caller passes both on to GetPaymentArrayReport.
            order = " ORDER BY PayMethodID, PaymentID";
        }

        /// <summary>
        /// Builds where and order for GetPaymentArrayReport by report type. Type 0 gives non-voided
        /// payments from Start to End inclusive, type 1 every voided payment whatever its date, and
        /// type 2 voided payments within the dates. Company scope follows the same precedence in
        /// each case: AllLocCoIDs, then AllLoc, then the given company plus company 0. Any other
        /// type leaves where as the caller passed it.
        /// </summary>
        public void GetPaymentReportSQL(int CID, int CompanyID, ref string where, ref string order, int type, string Start, string End, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            switch (type)
            {
                case 0: //Payment Activity
                    {
                        if (AllLocCoIDs != null)
                        {
                            where = " WHERE CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
                        }
                        else if (AllLoc == true)
                        {
                            where = " WHERE CID = " + CID;
                        }
                        else
                        {
                            where = " WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0)";
                        }
                        if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        {
                            where = where + " AND Void = 0 AND TransDate >= CONVERT(DATETIME, '" + SqlDate(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SqlDate(End) + "') ";
                        }
                        else
                        {
                            where = where + " AND Void = 0 AND TransDate >= #" + SqlDate(Start) + "# AND TransDate <= #" + SqlDate(End) + "#";
                        }
                    }
                    break;
                // Start and End are not used by this type.
                case 1: //Voided List
                    {
                        if (AllLocCoIDs != null)
                        {
                            where = " WHERE CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
                        }
                        else if (AllLoc == true)
                        {
                            where = " WHERE CID = " + CID;
                        }
                        else
                        {
                            where = " WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0)";
                        }
                        where = where + " AND Void <> 0 ";
                        order = " ORDER BY PayMethodID, CompanyID, PaymentID";
                    }
                    break;
                case 2: //Voided Pay
                    {
                        if (AllLocCoIDs != null)
                        {
                            where = " WHERE CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
                        }
                        else if (AllLoc == true)
                        {
                            where = " WHERE CID = " + CID;
                        }
                        else
                        {
                            where = " WHERE CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0)";
                        }
                        if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        {
                            where = where + " AND Void <> 0 AND TransDate >= CONVERT(DATETIME, '" + SqlDate(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SqlDate(End) + "') ";
                        }
                        else
                        {
                            where = where + " AND Void <> 0 AND TransDate >= #" + SqlDate(Start) + "# AND TransDate <= #" + SqlDate(End) + "#";
                        }
                    }
                    break;
            }
            // order is set again after the switch, so every type, unknown ones included, sorts by
            // pay method, company and PaymentID.
            order = " ORDER BY PayMethodID, CompanyID, PaymentID";
        }

        // Payment REPORT
        public struct PaymentReport
        {
            /// <summary>
            /// The same array the caller passed to GetPaymentRpt, so the Total values written into
            /// it can also be seen through the caller's reference.
            /// </summary>
            public Payment[] pay;
            public PaymentSummary paySumm;
            /// <summary>
            /// Comes from pub.cRO.GetTotalSales for the report period.
            /// </summary>
            public decimal TotalSales;
            public bool Summary;
            public int Type;
            public bool FirstLast;
            public int ROComplete;
            public bool DR;
            public bool HidePrintController;
        }

        // Payment SUMMARY
        public struct PaymentSummary
        {
            /// <summary>
            /// GetPaymentSummary stores the caller's array here and zeroes and accumulates each
            /// entry's Total in place.
            /// </summary>
            public cPayMethod.PaymentMethod[] arrPayMethod;
            //Group Totals
            public decimal TotalCashCheck;
            /// <summary>
            /// Group totals collect net amounts by PayType: 1 or 2 go to TotalCashCheck, 3 or 4
            /// here, and 5 to TotalOther.
            /// </summary>
            public decimal TotalCC;
            public decimal TotalOther;
            /// <summary>
            /// Sum of every payment's net, whatever its PayType.
            /// </summary>
            public decimal GrandTotal;
            //Method Count
            public int CashCheckCount;
            /// <summary>
            /// The counts are of pay methods with a nonzero total in the group, not of payments.
            /// </summary>
            public int CCCount;
            public int OtherCount;
            //Rest of Summary
            public decimal TotalPettyCash;
            /// <summary>
            /// GetPaymentSummary sets this to GrandTotal minus TotalOther.
            /// </summary>
            public decimal TotalIncome;
            public decimal TotalOtherTotal;
            //Cash, Checks
            public decimal TotalCash;
            public decimal TotalCheck;
            //Other
            public decimal TotalChargeOff;
            public decimal TotalDiscount;
            public decimal TotalIntraCompany;
            public decimal TotalInterCompany;
            //CC
            public decimal TotalATM;
            public decimal TotalVisa;
            public decimal TotalMC;
            public decimal TotalAmex;
            public decimal TotalDiscover;
            public decimal TotalOtherCC;
            //DepositNos
            public string DepNoCashCheck;
            public string DepNoChargeOff;
            public string DepNoDiscount;
            public string DepNoOther;
            public string DepNoIntraCompany;
            public string DepNoInterCompany;
            public string DepNoCC;
            public string DepNoOtherCC;
        }

        // RECEIPT Print
        public struct ReceiptReport
        {
            public Payment pay;
            public int Copies;
            public bool ForcePDF;
            public bool FirstLast;
            public int SigCapture;
            public bool HidePrintController;
        }

        /// <summary>
        /// Packages payments and print options into a report. It builds the per-method summary,
        /// adds petty cash and total sales for Start to End, then writes each payment's net into
        /// Total. The petty cash and sales lookups pass false for Web and report errors to pub.err,
        /// not err. A null pay array is allowed and gives a report with no payments.
        /// </summary>
        public PaymentReport GetPaymentRpt(int CID, int CompanyID, Payment[] pay, string Start, string End, string sROComplete, bool Summary, int Type, bool FirstLast, int ROComplete, bool DR, bool HidePrintController, cPayMethod.PaymentMethod[] arrPayMethodAll, OleDbConnection cnn, bool Web, ref string err)
        {
            PaymentReport payReport = new PaymentReport();
            payReport.pay = pay;
            payReport.Summary = Summary;
            payReport.Type = Type;
            payReport.FirstLast = FirstLast;
            payReport.ROComplete = ROComplete;
            payReport.DR = DR;
            payReport.HidePrintController = HidePrintController;
            // The summary computes its own net amounts, so building it before the Total loop does
            // not change its results.
            payReport.paySumm = GetPaymentSummary(pay, arrPayMethodAll);
            payReport.paySumm.TotalPettyCash = pub.cCashTrans.GetPettyCashAmt(CID, CompanyID, Start, End, cnn, false, ref pub.err);
            payReport.TotalSales = pub.cRO.GetTotalSales(CID, CompanyID, Start, End, sROComplete, cnn, false, ref pub.err);

            // Calculate subtotals
            if (pay != null)
            {
                // Writing through payReport.pay changes the caller's array, because both refer to
                // the same array.
                for (int a = 0; a <= pay.Length - 1; a++)
                {
                    // Total uses the same Round2 net as the per-method totals in
                    // GetPaymentSummary, so the rows agree with the summary.
                    decimal Amount = pub.sr.Round2(pay[a].Amount);
                    decimal Change = pub.sr.Round2(pay[a].Change);
                    payReport.pay[a].Total = Amount - Change;
                }
            }
            return payReport;
        }

        /// <summary>
        /// Copies the receipt options into a ReceiptReport; the Payment struct is copied by value,
        /// so later changes to the caller's copy do not reach the report.
        /// </summary>
        public ReceiptReport GetReceiptRpt(Payment pay, int Copies, bool ForcePDF, bool FirstLast, int SigCapture, bool HidePrintController)
        {
            ReceiptReport rcptReport = new ReceiptReport();
            rcptReport.pay = pay;
            rcptReport.Copies = Copies;
            rcptReport.ForcePDF = ForcePDF;
            rcptReport.FirstLast = FirstLast;
            rcptReport.SigCapture = SigCapture;
            rcptReport.HidePrintController = HidePrintController;
            return rcptReport;
        }

        // Populate Payment Methods
        public void AddTokensToPayCombo(ComboBox cb, Payment pay)
        {
            // Stored card tokens with a non-empty Last4 are inserted at the top of the list in
            // token order 1, 2, 3, ahead of any existing items. A skipped token leaves no gap, so
            // if only tokens 2 and 3 exist they take positions 0 and 1. Each item is the card text
            // followed by the masked last four digits.
            int a = 0;
            if ((pay.cust.mpToken1.Last4 != null)
                && pay.cust.mpToken1.Last4 != "")
            {
                cb.Items.Insert(a, pay.cust.mpToken1.Card + " (***" + pay.cust.mpToken1.Last4 + ")");
                a += 1;
            }
            if ((pay.cust.mpToken2.Last4 != null)
                && pay.cust.mpToken2.Last4 != "")
            {
                cb.Items.Insert(a, pay.cust.mpToken2.Card + " (***" + pay.cust.mpToken2.Last4 + ")");
                a += 1;
            }
            if ((pay.cust.mpToken3.Last4 != null)
                && pay.cust.mpToken3.Last4 != "")
            {
                cb.Items.Insert(a, pay.cust.mpToken3.Card + " (***" + pay.cust.mpToken3.Last4 + ")");
                a += 1;
            }
        }

        /// <summary>
        /// Same insertion as AddTokensToPayCombo, for a web DropDownList, so both lists show the
        /// tokens in the same order.
        /// </summary>
        public void AddTokensToPayDropDown(DropDownList ddl, Payment pay)
        {
            int a = 0;
            if ((pay.cust.mpToken1.Last4 != null)
                && pay.cust.mpToken1.Last4 != "")
            {
                ddl.Items.Insert(a, pay.cust.mpToken1.Card + " (***" + pay.cust.mpToken1.Last4 + ")");
                a += 1;
            }
            if ((pay.cust.mpToken2.Last4 != null)
                && pay.cust.mpToken2.Last4 != "")
            {
                ddl.Items.Insert(a, pay.cust.mpToken2.Card + " (***" + pay.cust.mpToken2.Last4 + ")");
                a += 1;
            }
            if ((pay.cust.mpToken3.Last4 != null)
                && pay.cust.mpToken3.Last4 != "")
            {
                ddl.Items.Insert(a, pay.cust.mpToken3.Card + " (***" + pay.cust.mpToken3.Last4 + ")");
                a += 1;
            }
        }

        /// <summary>
        /// Totals payments by pay method and by group. arrPayMethod must not be null even when arr
        /// is. Each payment's method is found by PayMethodID through GetPayMethodIndex. With 100
        /// under PayType 1, 50 under PayType 3 and 20 under PayType 5, GrandTotal is 170,
        /// TotalCashCheck 100, TotalCC 50, TotalOther 20 and TotalIncome 150.
        /// </summary>
        public PaymentSummary GetPaymentSummary(Payment[] arr, cPayMethod.PaymentMethod[] arrPayMethod)
        {
            PaymentSummary paySumm = new PaymentSummary();
            paySumm.arrPayMethod = arrPayMethod;

            // Reset Payment Method totals
            for (int a = 0; a <= paySumm.arrPayMethod.Length - 1; a++)
            {
                paySumm.arrPayMethod[a].Total = 0;
            }

            if (arr != null)
            {
                for (int a = 0; a <= arr.Length - 1; a++)
                {
                    decimal Amount = pub.sr.Round2(arr[a].Amount);
                    decimal Change = pub.sr.Round2(arr[a].Change);
                    decimal Total = Amount - Change;
                    // An id missing from arrPayMethod gives index 0, so that payment's total is
                    // added to the first method.
                    int PmtMethodIdx = GetPayMethodIndex(arrPayMethod, arr[a].payMethod.PayMethodID);
                    paySumm.arrPayMethod[PmtMethodIdx].Total += Total;
                    // GrandTotal uses the "f"-formatted raw difference, not the Round2 values used
                    // for the group and method totals.
                    paySumm.GrandTotal += Convert.ToDecimal((arr[a].Amount - arr[a].Change).ToString("f"));
                    // Pay types outside 1 to 5 count toward GrandTotal but toward no group, so
                    // they also end up in TotalIncome.
                    if (arr[a].payMethod.PayType == 1 || arr[a].payMethod.PayType == 2)
                    {
                        paySumm.TotalCashCheck += Total;
                    }
                    else if (arr[a].payMethod.PayType == 3 || arr[a].payMethod.PayType == 4)
                    {
                        paySumm.TotalCC += Total;
                    }
                    else if (arr[a].payMethod.PayType == 5)
                    {
                        paySumm.TotalOther += Total;
                    }
                }

                //Get Method Counts
                for (int a = 0; a <= paySumm.arrPayMethod.Length - 1; a++)
                {
                    // The method counts read the totals just built, so this loop must follow the
                    // payment loop; a method whose payments net to 0 is not counted.
                    if (paySumm.arrPayMethod[a].PayType == 1 || paySumm.arrPayMethod[a].PayType == 2)
                    {
                        if (paySumm.arrPayMethod[a].Total != 0)
                        {
                            paySumm.CashCheckCount += 1;
                        }
                    }
                    else if (paySumm.arrPayMethod[a].PayType == 3 || paySumm.arrPayMethod[a].PayType == 4)
                    {
                        if (paySumm.arrPayMethod[a].Total != 0)
                        {
                            paySumm.CCCount += 1;
                        }
                    }
                    else if (paySumm.arrPayMethod[a].PayType == 5)
                    {
                        if (paySumm.arrPayMethod[a].Total != 0)
                        {
                            paySumm.OtherCount += 1;
                        }
                    }
                }
                // Set only when arr is not null; with no payments every total and count stays 0.
                paySumm.TotalIncome = paySumm.GrandTotal - paySumm.TotalOther;
            }
            return paySumm;
        }

        /// <summary>
        /// Linear search that returns the first entry whose PayMethodID matches, or 0 when none
        /// does, which is the same as the index of a real first entry.
        /// </summary>
        public int GetPayMethodIndex(cPayMethod.PaymentMethod[] arrPayMethod, int PayMethodID)
        {
            int PmtMethodIdx = 0;
            for (int a = 0; a <= arrPayMethod.Length - 1; a++)
            {
                if (arrPayMethod[a].PayMethodID == PayMethodID)
                {
                    PmtMethodIdx = a;
                    break;
                }
            }
            return PmtMethodIdx;
        }

        /// <summary>
        /// Returns the methods whose PayType is neither 3 nor 4, in their original order, or null
        /// when the input is empty or every method has one of those types.
        /// </summary>
        public cPayMethod.PaymentMethod[] GetPayMethodMerchPartners(cPayMethod.PaymentMethod[] arrPayMethod)
        {
            cPayMethod.PaymentMethod[] paymethodMP = null;
            for (int a = 0; a <= arrPayMethod.Length - 1; a++)
            {
                if (arrPayMethod[a].PayType != 3 && arrPayMethod[a].PayType != 4)
                {
                    if (paymethodMP == null)
                    {
                        paymethodMP = new cPayMethod.PaymentMethod[1];
                    }
                    else
                    {
                        // The result grows by one element per match, so the array is reallocated
                        // and copied each time.
                        Array.Resize(ref paymethodMP, paymethodMP.Length + 1);
                    }
                    paymethodMP[paymethodMP.Length - 1] = arrPayMethod[a];
                }
            }
            return paymethodMP;
        }

        public string GetPaymentPaperlessFilename(int CID, Payment pay)
        {
            // Joins CID, the payment's CompanyID, the resource prefix and PaymentID: CID 5,
            // company 2 and payment 17 give 5-2-, then the prefix, then 17.
            return CID + "-" + pay.CompanyID + "-" + Properties.Resources.sFilenamePayNo + pay.PaymentID;
        }

        public void PopMonthCombo(ComboBox combo)
        {
            // Existing items are cleared first, so calling this again does not add the months
            // twice. Twelve entries follow from resources, so index n holds month n+1.
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.s01);
            combo.Items.Add(Properties.Resources.s02);
            combo.Items.Add(Properties.Resources.s03);
            combo.Items.Add(Properties.Resources.s04);
            combo.Items.Add(Properties.Resources.s05);
            combo.Items.Add(Properties.Resources.s06);
            combo.Items.Add(Properties.Resources.s07);
            combo.Items.Add(Properties.Resources.s08);
            combo.Items.Add(Properties.Resources.s09);
            combo.Items.Add(Properties.Resources.s10);
            combo.Items.Add(Properties.Resources.s11);
            combo.Items.Add(Properties.Resources.s12);
        }

        public void PopMonthDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The web list starts with a blank entry, so here the index equals the month number,
            // one more than in the combo box.
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.s01);
            ddl.Items.Add(Properties.Resources.s02);
            ddl.Items.Add(Properties.Resources.s03);
            ddl.Items.Add(Properties.Resources.s04);
            ddl.Items.Add(Properties.Resources.s05);
            ddl.Items.Add(Properties.Resources.s06);
            ddl.Items.Add(Properties.Resources.s07);
            ddl.Items.Add(Properties.Resources.s08);
            ddl.Items.Add(Properties.Resources.s09);
            ddl.Items.Add(Properties.Resources.s10);
            ddl.Items.Add(Properties.Resources.s11);
            ddl.Items.Add(Properties.Resources.s12);
        }

        public void PopYearCombo(ComboBox combo)
        {
            // Lists the current year and the ten after it, eleven entries in all: if this year is
            // Y, the entries run from Y at index 0 to Y+10 at index 10.
            combo.Items.Clear();
            DateTime d = System.DateTime.Now;
            combo.Items.Add(d.Year.ToString());
            for (int a = 0; a <= 9; a++)
            {
                d = d.AddYears(1);
                combo.Items.Add(d.Year.ToString());
            }
        }

        public void PopYearDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // A blank first entry shifts the same eleven years down one index compared with
            // PopYearCombo.
            ddl.Items.Add("");
            DateTime d = System.DateTime.Now;
            ddl.Items.Add(d.Year.ToString());
            for (int a = 0; a <= 9; a++)
            {
                d = d.AddYears(1);
                ddl.Items.Add(d.Year.ToString());
            }
        }
    }
}
