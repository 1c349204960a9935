/*
 * Lists repair orders, payments, supplier invoices or credit memos for an export grid, and sends
 * customers and suppliers to the accounting target that Software selects: a MAS90 text file, a
 * QuickBooks desktop session or a QuickBooksOnline data service. GetAccountSQL builds the listing
 * query and PopAccountDGV runs it into a DataSet and DataView. ExportCustomers and ExportSuppliers
 * open the database connection and one target handle, pick one batch number, and call the
 * single-record export for each item, passing the writer, session and service by ref so every
 * record shares them. Called alone with null handles, the single-record methods open their own
 * handle and release it before returning. Each record the target accepts is marked through the
 * matching Change*Export method, which stamps the export flag, batch number and current time. SQL
 * Server and Access syntax are chosen by whether the connection string contains "SQLOLEDB".
 */
using System;
using System.Web;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using QBFC13Lib;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Data;
using Intuit.Ipp.Core;

namespace rw.dll
{
    public partial class cAcctExport
    {
        /// <summary>
        /// Gathers the caller's account settings, name-order and program flags, payment methods,
        /// variables and caption into one AccountExportSettings, so the export helpers take a
        /// single argument. No value is checked or defaulted; each field is stored exactly as
        /// passed.
        /// </summary>
        public AccountExportSettings GetAcctExportSettings(
            cAcctSet.AccountSettings acct, bool FirstLast, bool ML, bool TireProgram,
            cPayMethod.PaymentMethod[] arrPayMethod, cVariables.Variables var, string TireVarCap)
        {
            AccountExportSettings acctExpSet = new AccountExportSettings();
            acctExpSet.acct = acct;
            acctExpSet.FirstLast = FirstLast;
            acctExpSet.ML = ML;
            acctExpSet.TireProgram = TireProgram;
            acctExpSet.arrPayMethod = arrPayMethod;
            acctExpSet.var = var;
            acctExpSet.TireVarCap = TireVarCap;
            return acctExpSet;
        }

        /// <summary>
        /// Builds the grid query for tab Index: 0 repair orders, 1 payments, 2 supplier invoices, 3
        /// credit memos. With ShowExported false it lists rows whose AcctExport is 0. With
        /// ShowExported true it lists rows above 0 and adds the export date and batch columns.
        /// Unless All is set, that second form also ends with two positional ? date placeholders,
        /// which the caller must bind as start, then end. Any other Index returns null.
        /// </summary>
        private string GetAccountSQL(int CID, int CompanyID,
            int Index, bool ShowExported, bool All, string Start, string End, string ROComplete, string SelCrit,
            OleDbConnection cnn)
        {
            // Sel holds the export-state filter and, for exported listings, the date range. It is
            // appended after the fixed WHERE terms.
            string sql = null, Sel = null;
            switch (Index)
            {
                // Customers are joined to repair orders and their detail rows on both the id and
                // the company columns. ROComplete is pasted in raw, so it must be empty or begin
                // with its own " AND ..." clause.
                case 0:  // Cust
                    if (!ShowExported)
                    {
                        // Unexported listings keep the customer name columns so the user can see
                        // whose order is being sent.
                        Sel = " AND tblROList.AcctExport = 0 ";
                        sql = "SELECT tblROList.ROListID, tblROList.CompanyID, FirstName, LastName, Co, " +
                            "tblROList.DatePosted, EstID, ROID, CTID, Total " +
                            "FROM (tblCustomer INNER JOIN tblROList ON " +
                            "(tblCustomer.CustID = tblROList.CustID) AND " +
                            "(tblCustomer.CompanyID = tblROList.CustCoID)) " +
                            "INNER JOIN tblROListDet ON " +
                            "(tblROList.ROListID = tblROListDet.ROListID) AND " +
                            "(tblROList.CompanyID = tblROListDet.CompanyID) " +
                            "WHERE tblROList.CompanyID = " + CompanyID +
                            ROComplete + " AND Void = 0 " + Sel + 
                            " ORDER BY tblROList.DatePosted, ROID, CTID";
                    }
                    else
                    {
                        // Exported listings swap the name columns for AcctExport, AcctExportDate
                        // and AcctBatchNo, showing when and in which batch each row went out.
                        Sel = " AND tblROList.AcctExport > 0 ";
                        if (!All)
                        {
                            // The placeholder wrapper depends on the provider. It is
                            // CONVERT(DATETIME, ?) when the connection string names SQLOLEDB, and
                            // CDate(?) for any other provider. Both ends of the range are
                            // inclusive.
                            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                                Sel += " AND tblROList.DatePosted >= CONVERT(DATETIME, ?)" +
                                    " AND tblROList.DatePosted <= CONVERT(DATETIME, ?)";
                            else
                                Sel += " And tblROList.DatePosted >= CDate(?)" +
                                    " AND tblROList.DatePosted <= CDate(?)";
                        }
                        sql = "SELECT tblROList.ROListID, tblROList.CompanyID, tblROList.DatePosted, EstID, ROID, CTID, Total, " +
                            "tblROList.AcctExport, tblROList.AcctExportDate, tblROList.AcctBatchNo " +
                            "FROM (tblCustomer INNER JOIN tblROList ON " +
                            "(tblCustomer.CustID = tblROList.CustID) AND " +
                            "(tblCustomer.CompanyID = tblROList.CustCoID)) " +
                            "INNER JOIN tblROListDet ON " +
                            "(tblROList.ROListID = tblROListDet.ROListID) AND " +
                            "(tblROList.CompanyID = tblROListDet.CompanyID) " +
                            "WHERE tblROList.CompanyID = " + CompanyID +
                            ROComplete + " AND Void = 0 " + Sel + 
                            " ORDER BY tblROList.DatePosted, ROID, CTID";
                    }
                    break;
                // The RIGHT JOIN from tblROList keeps payments that have no matching repair order.
                // Such rows come back with null EstID, ROID and CTID but still carry customer
                // data, because tblCustomer joins on tblPayment's own CustID.
                case 1: // Pay
                    if (!ShowExported)
                    {
                        Sel = " AND tblPayment.AcctExport = 0 ";
                        // PayMethodID is selected here so that PopAccountDGV can look up and add a
                        // readable Title column for each payment.
                        sql = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, FirstName, LastName, Co, TransDate, " +
                            "EstID, ROID, CTID, Amount, PayMethodID " +
                            "FROM (tblCustomer INNER JOIN (tblROList RIGHT JOIN tblPayment ON " + 
                            "(tblROList.CompanyID = tblPayment.CompanyID) AND (tblROList.ROListID = tblPayment.ROListID)) ON " +
                            "(tblCustomer.CustID = tblPayment.CustID) AND (tblCustomer.CompanyID = tblPayment.CustCoID)) " +
                            "WHERE tblPayment.CompanyID = " + CompanyID + "AND tblPayment.Void = 0 " + Sel + 
                            " ORDER BY TransDate, tblPayment.CompanyID, PayMethodID, tblPayment.CustID, tblPayment.PaymentID";
                    }
                    else
                    {
                        Sel = " AND tblPayment.AcctExport > 0 ";
                        if (!All)
                        {
                            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                                Sel += " AND TransDate >= CONVERT(DATETIME, ?)" +
                                    " AND TransDate <= CONVERT(DATETIME, ?)";
                            else
                                Sel += " AND TransDate >= CDate(?)" +
                                    " AND TransDate <= CDate(?)";
                        }
                        // The exported payment listing selects no PayMethodID. PopAccountDGV adds
                        // a Title column only to the unexported listing.
                        sql = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, TransDate, EstID, ROID, CTID, Amount, " +
                            "tblPayment.AcctExport, tblPayment.AcctExportDate, tblPayment.AcctBatchNo " +
                            "FROM (tblCustomer INNER JOIN (tblROList RIGHT JOIN tblPayment ON " + 
                            "(tblROList.CompanyID = tblPayment.CompanyID) AND (tblROList.ROListID = tblPayment.ROListID)) ON " +
                            "(tblCustomer.CustID = tblPayment.CustID) AND (tblCustomer.CompanyID = tblPayment.CustCoID)) " +
                            "WHERE tblPayment.CompanyID = " + CompanyID + "AND tblPayment.Void = 0 " + Sel + 
                            " ORDER BY TransDate, tblPayment.CompanyID, PayMethodID, tblPayment.CustID, tblPayment.PaymentID";
                    }
                    break;
                // Supplier invoices are filtered by tblInvoice.CompanyID and sorted by supplier
                // name, then invoice date.
                case 2:  // Inv
                    if (!ShowExported)
                    {
                        Sel = " AND tblInvoice.AcctExport = 0 ";
                        // DISTINCT collapses rows that the supplier join would otherwise repeat.
                        // The Core column appears only in this unexported form.
                        sql = "SELECT DISTINCT InvoiceID, CompanyID, CoName, InvDate, InvNo, Core, Total " +
                            "FROM tblSupplier INNER JOIN tblInvoice ON " +
                            "tblSupplier.SupplierID = tblInvoice.SupplierID " +
                            "WHERE tblInvoice.CompanyID = " + CompanyID + " AND Void = 0 " + Sel + 
                            " ORDER BY CoName, InvDate, tblInvoice.CompanyID, InvoiceID";
                    }
                    else
                    {
                        Sel = " AND tblInvoice.AcctExport > 0 ";
                        if (!All)
                        {
                            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                                Sel += " AND InvDate >= CONVERT(DATETIME, ?)" +
                                    " AND InvDate <= CONVERT(DATETIME, ?)";
                            else
                                Sel += " AND InvDate >= CDate(?)" +
                                    " AND InvDate <= CDate(?)";
                        }
                        sql = "SELECT DISTINCT InvoiceID, CompanyID, CoName, InvDate, InvNo, Total, " +
                            "AcctExport, AcctExportDate, AcctBatchNo " +
                            "FROM tblSupplier INNER JOIN tblInvoice ON " +
                            "tblSupplier.SupplierID = tblInvoice.SupplierID " +
                            "WHERE tblInvoice.CompanyID = " + CompanyID + " AND Void = 0 " + Sel + 
                            " ORDER BY CoName, InvDate, tblInvoice.CompanyID, InvoiceID";
                    }
                    break;
                // The LEFT JOIN to tblInvoice keeps credit memos that are not tied to an invoice.
                // For those rows InvNo comes back null.
                case 3:  // Credit Memos
                    if (!ShowExported)
                    {
                        Sel = " AND tblCreditMemo.AcctExport = 0 ";
                        sql = "SELECT DISTINCT CreditMemoID, tblCreditMemo.CompanyID, CoName, CreditDate, " +
                            "InvNo, CreditNo, Amount " +
                            "FROM (tblSupplier INNER JOIN tblCreditMemo ON " +
                            "tblSupplier.SupplierID = tblCreditMemo.SupplierID) " +
                            "LEFT JOIN tblInvoice ON " +
                            "(tblCreditMemo.InvoiceID = tblInvoice.InvoiceID) AND " +
                            "(tblCreditMemo.CompanyID = tblInvoice.CompanyID) " +
                            "WHERE tblCreditMemo.CompanyID = " + CompanyID + " AND tblCreditMemo.Void = 0 " + Sel + 
                            " ORDER BY CoName, CreditDate, tblCreditMemo.CompanyID, CreditMemoID";
                    }
                    else
                    {
                        Sel = " AND tblCreditMemo.AcctExport > 0 ";
                        if (!All)
                        {
                            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                                Sel += " AND CreditDate >= CONVERT(DATETIME, ?)" +
                                    " AND CreditDate <= CONVERT(DATETIME, ?)";
                            else
                                Sel += " AND CreditDate >= CDate(?)" +
                                    " AND CreditDate <= CDate(?)";
                        }
                        sql = "SELECT DISTINCT CreditMemoID, tblCreditMemo.CompanyID, CoName, CreditDate, " +
                            "InvNo, CreditNo, Amount, " +
                            "tblCreditMemo.AcctExport, tblCreditMemo.AcctExportDate, tblCreditMemo.AcctBatchNo " +
                            "FROM (tblSupplier INNER JOIN tblCreditMemo ON " +
                            "tblSupplier.SupplierID = tblCreditMemo.SupplierID) " +
                            "LEFT JOIN tblInvoice ON " +
                            "(tblCreditMemo.InvoiceID = tblInvoice.InvoiceID) AND " +
                            "(tblCreditMemo.CompanyID = tblInvoice.CompanyID) " +
                            "WHERE tblCreditMemo.CompanyID = " + CompanyID + " AND tblCreditMemo.Void = 0 " + Sel + 
                            " ORDER BY CoName, CreditDate, tblCreditMemo.CompanyID, CreditMemoID";
                    }
                    break;
            }
            // A null result here, from an unknown Index, reaches OleDbDataAdapter unchanged.
            return sql;
        }

        /// <summary>
        /// Runs the GetAccountSQL query into a new DataSet assigned to ds and wraps its first table
        /// in a new DataView assigned to dv. On success it returns true. On any exception it logs
        /// the error with the SQL text and returns false. If the fill fails, ds already points to
        /// the new empty DataSet while dv is left as it was.
        /// </summary>
        public bool PopAccountDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv,
            int Index, bool ShowExported, bool All, string Start, string End, string ROComplete,
            cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn)
        {
            string sql = GetAccountSQL(CID, CompanyID, Index, ShowExported, All, Start, End, ROComplete, null, cnn);
            bool Open = false;
            string err = null;
            try
            {
                // Open is passed to CloseCnn in the finally block, so the close step gets whatever
                // OpenCnn recorded here.
                pub.sdr_sql.OpenCnn(cnn, ref Open, false);
                ds = new System.Data.DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // Parameters are added only when the query contains the two ? placeholders, which
                // happens exactly when ShowExported is true and All is false. OLE DB binds by
                // position, so Start must be added before End whatever the names.
                if (ShowExported && !All)
                {
                    da.SelectCommand.Parameters.AddWithValue("@Start", Start);
                    da.SelectCommand.Parameters.AddWithValue("@End", End);
                }
                da.Fill(ds);
                // Only the unexported payment listing (Index 1) has a PayMethodID column to
                // translate.
                if (Index == 1 && !ShowExported)
                {
                    // add title from payment method table
                    ds.Tables[0].Columns.Add("Title", typeof(string));
                    // Each PayMethodID is converted through its string form. A DBNull value
                    // becomes "", so Convert.ToInt32 throws and the whole call returns false
                    // through the catch.
                    foreach (DataRow r in ds.Tables[0].Rows)
                        r["Title"] =
                            pub.cPayMethod.GetPayMethodFromID(
                            arrPayMethod, System.Convert.ToInt32(r["PayMethodID"].ToString())).Title;
                }
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception e)
            {
                // The SQL text is handed to TrapError so the log shows which query failed.
                pub.sr.TrapError(e, CID, CompanyID, ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
                return false;
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref Open, false); }
        }

        /// <summary>
        /// Marks one customer, matched on CID, CompanyID and CustID, with export flag Value and
        /// batch BatchNo. It sets both AcctExportDate and Updated to the current local time. The
        /// result is always true; err is passed through to ExecuteQuery.
        /// </summary>
        public bool ChangeCustomerExport(int CID, int CompanyID, int CustID, int Value, int BatchNo,
            OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string Crit = " WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID +
                " AND CustID = " + CustID;
            // DateTime.Now is turned into text with the current culture's format. That text is
            // wrapped in CONVERT(DATETIME, '...') for SQLOLEDB connections and between # marks
            // otherwise.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                sql = "UPDATE tblCustomer SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now + "'), Updated = CONVERT(DATETIME, '" +
                    DateTime.Now + "')" + Crit;
            else
                sql = "UPDATE tblCustomer SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = #" + DateTime.Now + "#, Updated = #" +
                    DateTime.Now + "#" + Crit;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Sends one customer to the target chosen by Software and records the outcome in
        /// cust.AcctExportStatus. It returns false only when a connection it had to open fails.
        /// Otherwise it returns true even when the target rejected the record; the status text is
        /// then the only sign. It returns false after an exception. An unmatched Software value
        /// does nothing and returns true.
        /// </summary>
        public bool ExportCustomer(int CID, int CompanyID, int Software, ref cCust.Customer cust,
            ref StreamWriter sw, ref QBSessionManager sessionManager, ref DataService service, int BatchNo,
            AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            bool Success = false, Update = false;
            try
            {
                // A BatchNo of 0 means a standalone call, so the next number is taken as the
                // highest AcctBatchNo in tblCustomer plus 1. For example, a highest value of 7
                // gives batch 8.
                if (BatchNo == 0)
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblCustomer",
                        "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        bool First = false;
                        // A null writer means no batch run is in progress. This call creates the
                        // file, writes the header line (the true argument), and sets First so the
                        // file is closed after this single record. File.CreateText replaces any
                        // existing file at that path.
                        if (sw == null)
                        {
                            string filename = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer,
                                null, null, false, acctExpSet);
                            sw = File.CreateText(filename);
                            // The header uses cust.CompanyID and the detail line uses the
                            // CompanyID parameter. ExportCustomers passes cust[ndx].CompanyID, so
                            // the two agree in batch runs.
                            string cstring = pub.cMAS.MakeMASCustString(cust.CompanyID, cust,
                                true, acctExpSet);
                            sw.WriteLine(cstring);
                            First = true;
                        }
                        string rstring = pub.cMAS.MakeMASCustString(CompanyID, cust,
                            false, acctExpSet);
                        sw.WriteLine(rstring);
                        if (First)
                        {
                            sw.Close();
                            sw.Dispose();
                            sw = null;
                        }
                        // The MAS90 branch marks the customer exported as soon as its line is
                        // written, with no reply from a target to check.
                        ChangeCustomerExport(CID, cust.CompanyID, cust.CustID, 1, 
                            BatchNo, cnn, Web, ref err);
                        cust.AcctExportStatus = Properties.Resources.acctExportCustMASSuccess;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        bool Open = false;
                        // Open is true only when this call created the session. Only then is the
                        // session ended and closed at the end of the branch, so a session shared
                        // by a batch survives.
                        if (sessionManager == null)
                        {
                            if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                                return false;
                            Open = true;
                        }
                        // The message set is reset before every customer, including when one
                        // session is shared across the whole batch.
                        pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);
                        bool Exported = false;
                        // A non-empty QBID means the customer already exists in the target, so it
                        // is updated rather than created. Update also selects the update-success
                        // status text.
                        if ((cust.QBID != null) && cust.QBID != "")
                        {
                            Exported = pub.cQB.UpdateCustDesktop(CID, cust.CompanyID, ref cust,
                                ref sessionManager, acctExpSet, cnn, Web, ref err);
                            Update = true;
                        }
                        else
                            Exported = pub.cQB.CreateCustDesktop(CID, cust.CompanyID, ref cust,
                                ref sessionManager, acctExpSet, cnn, Web, ref err);
                        if (Exported)
                        {
                            ChangeCustomerExport(CID, cust.CompanyID, cust.CustID, 1, 
                                BatchNo, cnn, Web, ref err);
                            if (Update)
                                cust.AcctExportStatus = Properties.Resources.acctExportCustQBUpdateSuccess;
                            else
                                cust.AcctExportStatus = Properties.Resources.acctExportCustQBSuccess;
                        }
                        else
                        {
                            // On a desktop failure, the status shows the err text filled in by the
                            // create or update call.
                            cust.AcctExportStatus = err;
                        }
                        if (Open)
                        {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                        }
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        // Connected marks a service created by this call. Such a service is only
                        // dropped by setting it to null; a shared service passed in by
                        // ExportCustomers is kept.
                        bool Connected = false;
                        if (service == null)
                        {
                            if (!pub.cQB.ConnectToQuickBooksOnline(ref service,
                                acctExpSet.acct.qbConnect, Web, ref err))
                                return false;
                            Connected = true;
                        }
                        // A non-empty QBID makes CreateCustOnline update the existing online
                        // customer instead of adding one.
                        if (cust.QBID != "") Update = true;
                        Intuit.Ipp.Data.Customer test = null;
                        if (pub.cQB.CreateCustOnline(CID, cust.CompanyID, ref cust, Update,
                            ref test, ref service, acctExpSet, cnn, Web, ref err))
                        {
                            ChangeCustomerExport(CID, cust.CompanyID, cust.CustID, 1, 
                                BatchNo, cnn, Web, ref err);
                            if (Update)
                                cust.AcctExportStatus = Properties.Resources.acctExportCustQBUpdateSuccess;
                            else
                                cust.AcctExportStatus = Properties.Resources.acctExportCustQBSuccess;
                        }
                        else
                        {
                            // An online failure stores a fixed resource message rather than err.
                            cust.AcctExportStatus = Properties.Resources.acctExportCustQBError;
                        }
                        if (Connected)
                            service = null;
                        break;
                }
                // Success is set whenever no exception occurred, whatever the target replied.
                Success = true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                // The exception message is stored with an "ERROR: " prefix so the per-record
                // status shows what went wrong.
                cust.AcctExportStatus = "ERROR: " + e.Message;
            }
            return Success;
        }

        /// <summary>
        /// Exports every customer in cust as one batch. It opens the database connection and one
        /// target handle, shows a progress form, takes a single batch number, and loops
        /// ExportCustomer with the shared handles passed by ref. ExportCustomer's return value is
        /// ignored; each record's result lives in its AcctExportStatus. The method returns true
        /// after the handles are released, and false if a target connection fails or an exception
        /// is caught. The database connection is closed in finally either way.
        /// </summary>
        public bool ExportCustomers(int CID, int CompanyID, int Software,
            ref cCust.Customer[] cust, bool SkipStatus,
            AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            StreamWriter sw = null;
            QBSessionManager sessionManager = null;
            DataService service = null;
            bool Open = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        string filename = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer,
                            null, null, false, acctExpSet);
                        sw = File.CreateText(filename);
                        // The header line is built from an empty customer with company 0, because
                        // it does not depend on any real record.
                        string cstring = pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet);
                        sw.WriteLine(cstring);
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // If the target connection fails, the method returns false before any
                        // record is touched. The finally block still closes the database
                        // connection.
                        if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                            return false;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!pub.cQB.ConnectToQuickBooksOnline(ref service,
                            acctExpSet.acct.qbConnect, Web, ref err))
                            return false;
                        break;
                }
                // The progress form is shown only for desktop runs with SkipStatus false, and the
                // same test guards every later use of pub.fStatus.
                if (!Web && !SkipStatus)
                {
                    pub.fStatus = new rw.dll.fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    // The maximum is one more than the number of customers. With 4 customers it is
                    // 5, so the bar ends at 4 of 5 and the label at 80%.
                    pub.fStatus.pbCurrent.Maximum = cust.Length + 1;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }
                // One batch number is computed for the whole run and passed to every
                // ExportCustomer call. As long as it is nonzero, all records share it and no
                // per-record lookup happens.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblCustomer",
                    "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                // An empty array skips the loop. For MAS90 the file then holds only the header
                // line.
                for (int ndx = 0; ndx <= cust.Length - 1; ndx++)
                {
                    // Each record's own CompanyID is passed, so one batch may span several
                    // companies.
                    ExportCustomer(CID, cust[ndx].CompanyID, Software, ref cust[ndx],
                        ref sw, ref sessionManager, ref service, BatchNo, acctExpSet, cnn, Web, ref err);
                    if (!Web && !SkipStatus)
                    {
                        pub.fStatus.pbCurrent.Value += 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text =
                            ((float)pub.fStatus.pbCurrent.Value /
                            (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") +
                            "%";
                        // DoEvents lets the progress form repaint and respond during a long export
                        // on the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                if (!Web && !SkipStatus)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                // For MAS90, sw is still open here because ExportCustomer closes only writers it
                // created itself.
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // The shared desktop session is ended, closed and cleared once after all
                        // records.
                        if (sessionManager != null)
                        {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                            sessionManager = null;
                        }
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        service = null;
                        break;
                }
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref Open, Web); }
            // This line is reached only after the catch block has logged an exception.
            return false;
        }

        /// <summary>
        /// Does the same marking as ChangeCustomerExport, but on tblSuppStat rows matched by CID,
        /// CompanyID and SupplierID. It returns true in every case.
        /// </summary>
        public bool ChangeSupplierExport(int CID, int CompanyID, int SupplierID, int Value, int BatchNo,
            OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string Crit = " WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID +
                " AND SupplierID = " + SupplierID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                sql = "UPDATE tblSuppStat SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now + "'), Updated = CONVERT(DATETIME, '" +
                    DateTime.Now + "')" + Crit;
            else
                sql = "UPDATE tblSuppStat SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = #" + DateTime.Now + "#, Updated = #" +
                    DateTime.Now + "#" + Crit;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Mirrors ExportCustomer for one supplier. Its company, QBID and status are all read from
        /// and written to supp.stat[0], so stat must hold at least one element. Handle ownership
        /// works the same way: a null writer, session or service is opened here and released before
        /// returning, while one passed in is reused and left open.
        /// </summary>
        public bool ExportSupplier(int CID, int CompanyID, int Software, ref cSupplier.Supplier supp, 
            ref StreamWriter sw , ref QBSessionManager sessionManager, ref DataService service, int BatchNo,
            AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            bool Success = false, Update = false;
            try
            {
                // Standalone calls number their batch from tblSuppStat, not tblCustomer, so
                // supplier and customer batches are counted separately.
                if (BatchNo == 0)
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblSuppStat",
                        "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        bool First = false;
                        if (sw == null)
                        {
                            string filename = pub.cMAS.GetMASFilename(4, 
                                null, null, false, acctExpSet);
                            sw = File.CreateText(filename);
                            string sstring = pub.cMAS.MakeMASSuppString(supp, true, acctExpSet);
                            sw.WriteLine(sstring);
                            First = true;
                        }
                        string rstring = pub.cMAS.MakeMASSuppString(supp, false, acctExpSet);
                        sw.WriteLine(rstring);
                        if (First)
                        {
                            sw.Close();
                            sw.Dispose();
                            sw = null;
                        }
                        ChangeSupplierExport(CID, supp.stat[0].CompanyID, supp.SupplierID, 1,
                            BatchNo, cnn, Web, ref err);
                        supp.stat[0].AcctExportStatus = Properties.Resources.acctExportSuppMASSuccess;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        bool Open = false;
                        if (sessionManager == null)
                        {
                            if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                                return false;
                            Open = true;
                        }
                        pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);
                        bool Exported = false;
                        // The desktop branch treats only an empty QBID as a new supplier; any
                        // other value is sent as an update.
                        if (supp.stat[0].QBID != "")
                        {
                            Exported = pub.cQB.UpdateSuppDesktop(CID, supp.stat[0].CompanyID, supp, 
                                ref sessionManager, cnn, Web, ref err);
                            Update = true;
                        }
                        else
                            Exported = pub.cQB.CreateSuppDesktop(CID, supp.stat[0].CompanyID, supp, 
                                ref sessionManager, cnn, Web, ref err);
                        if (Exported)
                        {
                            ChangeSupplierExport(CID, supp.stat[0].CompanyID, supp.SupplierID, 1,
                                BatchNo, cnn, Web, ref err);
                            if (Update)
                                supp.stat[0].AcctExportStatus =
                                    Properties.Resources.acctExportSuppQBUpdateSuccess;
                            else
                                supp.stat[0].AcctExportStatus =
                                    Properties.Resources.acctExportSuppQBSuccess;
                        }
                        else
                        {
                             // On a desktop failure the status carries err from the create or
                             // update call, as in the customer export.
                             supp.stat[0].AcctExportStatus = err;
                        }
                        if (Open)
                        {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                        }
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        bool Connected = false;
                        if (service == null)
                        {
                            if (!pub.cQB.ConnectToQuickBooksOnline(ref service,
                                acctExpSet.acct.qbConnect, Web, ref err))
                                return false;
                            Connected = true;
                        }
                        // A non-empty QBID switches CreateSuppOnline to update mode.
                        if (supp.stat[0].QBID != "") Update = true;
                        Intuit.Ipp.Data.Vendor test = null;
                        if (pub.cQB.CreateSuppOnline(CID, supp.stat[0].CompanyID, supp, Update,
                            ref test, ref service, acctExpSet, cnn, Web, ref err))
                        {
                            ChangeSupplierExport(CID, supp.stat[0].CompanyID, supp.SupplierID, 1,
                                BatchNo, cnn, Web, ref err);
                            if (Update)
                                supp.stat[0].AcctExportStatus =
                                    Properties.Resources.acctExportSuppQBUpdateSuccess;
                            else
                                supp.stat[0].AcctExportStatus = 
                                    Properties.Resources.acctExportSuppQBSuccess;
                        }
                        else
                        {
                             // An online failure stores a fixed resource message, not err.
                             supp.stat[0].AcctExportStatus =
                                Properties.Resources.acctExportSuppQBError;
                        }
                        if (Connected)
                            service = null;
                        break;
                }
                Success = true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                // Both the status write and the catch assume supp.stat[0] exists.
                supp.stat[0].AcctExportStatus = "ERROR: " + e.Message;
            }
            return Success;
        }

        /// <summary>
        /// Exports all suppliers as one batch, the same way ExportCustomers does. The batch number
        /// comes from tblSuppStat, and each supplier's company is taken from stat[0]. The
        /// per-supplier result is left in supp[ndx].stat[0].AcctExportStatus.
        /// </summary>
        public bool ExportSuppliers(int CID, int CompanyID, int Software,
            ref cSupplier.Supplier[] supp, bool SkipStatus,
            AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            StreamWriter sw = null;
            QBSessionManager sessionManager = null;
            DataService service = null;
            bool Open = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        string filename = pub.cMAS.GetMASFilename(4,
                            null, null, false, acctExpSet);
                        sw = File.CreateText(filename);
                        // The header line is built from a new, empty Supplier because it holds no
                        // record data.
                        string sstring = pub.cMAS.MakeMASSuppString(new cSupplier.Supplier(), true, acctExpSet);
                        sw.WriteLine(sstring);
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                            return false;
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!pub.cQB.ConnectToQuickBooksOnline(ref service,
                            acctExpSet.acct.qbConnect, Web, ref err))
                            return false;
                        break;
                }
                if (!Web && !SkipStatus)
                {
                    pub.fStatus = new rw.dll.fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    // As with customers, the maximum is the count plus one. With 3 suppliers it is
                    // 4, so the bar finishes at 75%.
                    pub.fStatus.pbCurrent.Maximum = supp.Length + 1;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }
                // A single batch number is shared by every supplier in this run.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblSuppStat",
                    "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                for (int ndx = 0; ndx <= supp.Length - 1; ndx++)
                {
                    ExportSupplier(CID, supp[ndx].stat[0].CompanyID, Software, ref supp[ndx],
                            ref sw, ref sessionManager, ref service, BatchNo, acctExpSet, cnn, Web, ref err);
                    if (!Web && !SkipStatus)
                    {
                        pub.fStatus.pbCurrent.Value += 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text =
                            ((float)pub.fStatus.pbCurrent.Value /
                            (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") +
                            "%";
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                if (!Web && !SkipStatus)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                switch (Software)
                {
                    // For MAS90, sw is still open here because ExportSupplier closes only writers
                    // it created itself.
                    case (int)cGlobalData.accountingProgram.MAS90: // MAS 500
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    // The shared desktop session is ended and closed once after the loop. The
                    // local reference then goes out of scope with the method.
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        if (sessionManager != null)
                        {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                        }
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        service = null;
                        break;
                }
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref Open, Web); }
            return false;
        }

        /// <summary>
        /// Stamps one invoice, matched on CID, CompanyID and InvoiceID, with export flag Value,
        /// batch BatchNo and the current time in both AcctExportDate and Updated. The date syntax
        /// depends on the provider, as in the other Change*Export methods. It returns true
        /// regardless of what ExecuteQuery reports.
        /// </summary>
        public bool ChangeInvoiceExport(int CID, int CompanyID, int InvoiceID, int Value, int BatchNo,
            OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string Crit = " WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID + 
                " AND InvoiceID = " + InvoiceID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                sql = "UPDATE tblInvoice SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + 
                    DateTime.Now + "')" + Crit;
            else
                sql = "UPDATE tblInvoice SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo +
                    ", AcctExportDate = #" + DateTime.Now + "#, Updated = #" +
                    DateTime.Now + "#" + Crit;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }
    }
}
