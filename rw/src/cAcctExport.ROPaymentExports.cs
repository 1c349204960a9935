/*
 * Exports repair orders and payments to the accounting target picked by Software: 1 writes files
 * through pub.cMAS, 2 posts to QuickBooks Desktop through a QBFC session, and 3 posts to
 * QuickBooks Online through an IPP DataService. The batch methods open the target once, write any
 * file headers, then call a per-record method for each item, passing the writers, session or
 * service by ref so that method can reuse them; they close everything afterwards. The split
 * methods start from DataGridView rows instead: they filter by date, load each record from the
 * database, and export the customers derived from them. After a payment is exported,
 * ChangePaymentExport stamps its tblPayment rows with the export flag, the batch number and the
 * export time. On desktop runs a progress form held in pub.fStatus tracks the loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Data;
using Intuit.Ipp.Core;
using talvitia;
using sdr_sql;
using QBFC13Lib;
using sdr_forms;
using jalrivo;
using rw.dll.Properties;
using Exception = System.Exception;

namespace rw.dll
{
    public partial class cAcctExport
    {
        #region File Creation
        /// <summary>
        /// Exports a list of repair orders as one batch. It returns true once every RO has been
        /// passed to ExportRODetail and the target is closed. It returns false when the QuickBooks
        /// connection cannot be made or when an exception is trapped; in that case the message is
        /// written to err by TrapError. The finally block runs on every exit, including the early
        /// returns, so the database connection is handed back to CloseCnn each time.
        /// </summary>
        public bool ExportRODetails(
            int CID,
            int CompanyID,
            int Software,
            cRO.ROList[] arrROList,
            ref AcctExportROValues[] vals,
            string StartDate,
            string EndDate,
            int ARType,
            AccountExportSettings acctExpSet,
            OleDbConnection cnn,
            Boolean Web,
            ref string err)
        {
            StreamWriter swMASCust = null;
            StreamWriter swMASRODet = null;
            QBSessionManager sessionManager = null;
            DataService service = null;
            cQuickBooks.QBItems[] items = null;
            cQuickBooks.QBAccounts[] accts = null;

            // These conversions sit outside the try, so an unparseable StartDate or EndDate throws
            // to the caller instead of going through TrapError.
            DateTime dStartDate = Convert.ToDateTime(StartDate);
            DateTime dEndDate = Convert.ToDateTime(EndDate);
            bool bCloseCnn = false;

            try
            {
                // OpenCnn receives bCloseCnn by ref, and the same flag goes to CloseCnn in the
                // finally block, so the open and close calls are paired through it.
                pub.sdr_sql.OpenCnn(cnn, ref bCloseCnn, Web);

                int BatchNo;

                // MAS90/200
                if (Software == 1)
                {
                    // open the account and customerfiles
                    String masFile = null;

                    // if account receivable type of export is the one thats selected...
                    if (ARType == 0)
                    {
                        // The two GetMASFilename calls differ only in the boolean argument. ARType
                        // 0 passes true and every other ARType passes false, so the RO detail
                        // filename depends on the export type.
                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), true, acctExpSet);
                    }
                    // if invoice export type is the one thats selected...
                    else
                    {
                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), false, acctExpSet);
                    }

                    swMASRODet = System.IO.File.CreateText(masFile);

                    string strMASCust;
                    // Create MAS Headers
                    string strMASRODet = pub.cMAS.MakeMASRODetailString(new cRO.ROList(), true, acctExpSet);
                    swMASRODet.WriteLine(strMASRODet);

                    if (ARType == 0)
                    {
                        // The customer file exists only for ARType 0. For other types swMASCust
                        // stays null, and that null writer is what ExportRODetail receives.
                        String masFilename = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer, null, null, false, acctExpSet);
                        swMASCust = System.IO.File.CreateText(masFilename);
                        strMASCust = pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet);
                        swMASCust.WriteLine(strMASCust);
                    }
                }
                // QuickBooks
                else if (Software == 2)
                {
                    // if can't connect to QB...
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                }
                // QuickBooks Online
                else if (Software == 3)
                {
                    // If not already connected, connect to QuickBooks Online
                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }
                    // The item and account lists are fetched once per batch and passed to every
                    // ExportRODetail call. Their return values are not used; they deliver their
                    // results through the ref arrays, and any message lands in err.
                    pub.cQB.GetItemsOnline(ref items, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                    pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                }

                if (!Web)
                {
                    // The progress form is created only when Web is false. It is parented to
                    // pub.app.Owner, and its bar maximum equals the number of ROs, so the bar
                    // reaches full when the loop ends.
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    pub.fStatus.pbCurrent.Maximum = arrROList.Length;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }

                // All ROs in this run share one batch number: one more than the highest
                // AcctBatchNo in tblROList. For example, if the highest is 41, every RO here gets
                // batch 42.
                BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                for (int x=0; x<arrROList.Length; x++)
                {
                    // vals is rebuilt from the whole arrROList on every pass, before each detail
                    // call. Because it is a ref parameter, the caller sees the array built on the
                    // last pass.
                    vals = GetROValues(arrROList, StartDate, EndDate);
                    // Each RO is exported under its own CompanyID rather than the CompanyID
                    // parameter. arrROList[x] is passed by ref, so any status that ExportRODetail
                    // writes onto the RO lands in the caller's array. The writers, session and
                    // service are shared across all calls.
                    ExportRODetail(CID, arrROList[x].CompanyID, Software, ref arrROList[x], ref vals, ARType, ref swMASCust, ref swMASRODet, ref sessionManager, ref service, accts, items, BatchNo, StartDate, EndDate, false, acctExpSet, cnn, Web, ref err);

                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Value += 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        // The percent is Value / Maximum × 100, formatted with no decimals. For
                        // example, 3 of 8 gives 37.5, which displays as "38%".
                        pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                        // DoEvents lets the form repaint and respond while this loop runs on the
                        // UI thread.
                        Application.DoEvents();
                    }
                }

                if (!Web)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }

                // Closing each StreamWriter flushes its buffered lines to disk. The customer
                // writer is closed only under ARType 0 because that is the only case where it was
                // created.
                if (Software == 1)
                {
                    if (ARType == 0)
                    {
                        swMASCust.Close();
                        swMASCust.Dispose();
                        swMASCust = null;
                    }

                    swMASRODet.Close();
                    swMASRODet.Dispose();
                    swMASRODet = null;
                }
                else if (Software == 2)
                {
                    if (sessionManager != null)
                    {
                        sessionManager.EndSession();
                        sessionManager.CloseConnection();
                    }
                }
                else if (Software == 3)
                {
                    service = null;
                }

                return true;
            }
            catch (Exception e)
            {
                // After the error is recorded, control falls through to the final return false.
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCloseCnn, Web);
            }

            return false;
        }

        /// <summary>
        /// Exports the repair orders selected in a grid, keeping only rows whose DatePosted passes
        /// CheckDateInRange. The selected ROs are loaded from the database, GetROValuesSplit
        /// derives the customer list from them, and each customer is sent through ExportCustomer
        /// under one batch number. The method returns bSucceed, which is true unless an exception
        /// was trapped, or false on a failed QuickBooks connection.
        /// </summary>
        public bool ExportROSplits(
            int CID,
            int CompanyID,
            int Software,
            DataGridView dgv,
            string StartDate,
            string EndDate,
            Boolean All,
            AccountExportSettings acctExpSet,
            OleDbConnection cnn,
            Boolean Web,
            ref string err)
        {
            StreamWriter swMASCust = null;
            StreamWriter swMASRODet = null;
            StreamWriter swMASRODetShipped = null;
            QBSessionManager sessionManager = null;
            DataService service = null;
            cQuickBooks.QBItems[] items = null;
            cQuickBooks.QBAccounts[] accts = null;

            Boolean bCloseCnn = false;
            Boolean bSucceed = true;
            string masFile = null;
            string strMASCust;
            DateTime dStartDate = Convert.ToDateTime(StartDate);
            DateTime dEndDate = Convert.ToDateTime(EndDate);

            try
            {
                // MAS90/200
                if (Software == 1)
                {

                }
                // QuickBooks
                else if (Software == 2)
                {
                    // Connect to QuickBooks
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                }
                // QuickBooks Online
                else if (Software == 3)
                {
                    // If not already connected, connect to QuickBooks Online
                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }
                    pub.cQB.GetItemsOnline(ref items, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                    pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                }

                // This method opens the connection itself when it is closed, and records that in
                // bCloseCnn. The connection is then closed only if this method opened it, and the
                // finally block restores the cursor under the same condition. The early returns
                // above happen before this point, so nothing is open yet when they occur.
                if (cnn.State == ConnectionState.Closed)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    bCloseCnn = true;
                }

                // The array has one slot per grid row. Rows that fail the date check leave their
                // slot null, so roList can hold gaps when it reaches GetROValuesSplit.
                cRO.ROList[] roList = new cRO.ROList[dgv.Rows.Count];

                // Unlike ExportRODetails, this method shows and closes the progress form without
                // checking Web.
                pub.fStatus = new fStatus(true);
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();
                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

                // The batch number is one more than the highest AcctBatchNo in tblROList, and it
                // is shared by every customer exported in this run.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                // Query database & put all selected ROs in DataGrid
                for (int x = 0; x < dgv.Rows.Count; x++)
                {
                    DateTime datePosted = Convert.ToDateTime(dgv.Rows[x].Cells["DatePosted"].Value);

                    if (CheckDateInRange(datePosted, dStartDate, dEndDate, All))
                    {
                        int ROListID = Convert.ToInt32(dgv.Rows[x].Cells["ROListID"].Value);

                        // Get the repair order information
                        roList[x] = pub.cRO.GetROList(CID, CompanyID, ROListID, false, cnn, Web, ref err);
                    }

                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                cRO.ROList[] arrCustROList = null;
                cAcctExport.AcctExportROValues[] retValsAR = null;

                // Create the two arrays the contain all the customer and repair order information.
                GetROValuesSplit(CID, roList, ref retValsAR, ref arrCustROList, StartDate, EndDate, cnn, Web, ref err);
                cRO.ROList[] arrROInvList = ConvertAcctExportValuesToRO(retValsAR);

                // All applicable Customers
                if (arrCustROList != null)
                {
                    // for MAS
                    if (Software == 1)
                    {
                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer, null, null, false, acctExpSet);
                        swMASCust = System.IO.File.CreateText(masFile);
                        strMASCust = pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet);
                        swMASCust.WriteLine(strMASCust);

                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), true, acctExpSet);
                        swMASRODet = System.IO.File.CreateText(masFile);
                        strMASCust = pub.cMAS.MakeMASRODetailString(new cRO.ROList(), true, acctExpSet);
                        swMASRODet.WriteLine(strMASCust);
                    }

                    for (int x = 0; x < arrCustROList.Length; x++)
                    {
                        // Each customer goes out under its own CompanyID, using the shared writer,
                        // session or service and the batch number computed above. cust is passed
                        // by ref, so ExportCustomer can update it in place.
                        ExportCustomer(CID, arrCustROList[x].CompanyID, Software, ref arrCustROList[x].cust, ref swMASCust, ref sessionManager, ref service, BatchNo, acctExpSet, cnn, Web, ref err);
                    }

                    if (Software == 1)
                    {
                        swMASCust.Close();
                        swMASCust = null;
                        swMASRODet.Close();
                        swMASRODet = null;
                    }
                }

                // This test uses acctExpSet.acct.ARType, not a parameter. For the file target,
                // both branches below end the same way: an RO detail file named with the false
                // flag is created, given only its header line, and closed.
                if (Software == 1)
                {
                    if (acctExpSet.acct.ARType == 4)
                    {
                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), false, acctExpSet);
                        swMASRODetShipped = System.IO.File.CreateText(masFile);
                        strMASCust = pub.cMAS.MakeMASRODetailString(new cRO.ROList(), true, acctExpSet);
                        swMASRODetShipped.WriteLine(strMASCust);
                    }
                }

                if (acctExpSet.acct.ARType == 4)
                {
                    if (Software == 1)
                    {
                        swMASRODetShipped.Close();
                        swMASRODetShipped = null;
                    }
                }
                else
                {
                    if (Software == 1)
                    {
                        masFile = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), false, acctExpSet);
                        swMASRODetShipped = System.IO.File.CreateText(masFile);
                        strMASCust = pub.cMAS.MakeMASRODetailString(new cRO.ROList(), true, acctExpSet);
                        swMASRODetShipped.WriteLine(strMASCust);
                    }

                    if (Software == 1)
                    {
                        swMASRODetShipped.Close();
                        swMASRODetShipped = null;
                    }
                }

                // For QuickBooks Desktop the session is ended here, after all customers are done.
                // For QuickBooks Online the service reference is simply dropped.
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;

                if (Software == 1)
                {

                }
                else if (Software == 2)
                {
                    if (sessionManager != null)
                    {
                        sessionManager.EndSession();
                        sessionManager.CloseConnection();
                    }
                }
                else if (Software == 3)
                {
                    service = null;
                }

                if (bCloseCnn)
                {
                    cnn.Close();
                }

                // bSucceed is set to false when an exception is trapped below.
                return bSucceed;
            }
            catch (Exception e)
            {
                // On failure the result becomes false, and any open Desktop session is ended so
                // QuickBooks is not left holding a connection. The database connection is not
                // closed on this path.
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                bSucceed = false;

                if (sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
            finally
            {
                if (bCloseCnn)
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            return bSucceed;
        }
        #endregion

        #region Payments
        /// <summary>
        /// Marks a single payment, matched by CompanyID and PaymentID, with the export value, the
        /// batch number and the current time, stored as both AcctExportDate and Updated. The SQL
        /// form depends on the connection string. Without "SQLOLEDB" it uses #...# date literals;
        /// with it, the dates go through CONVERT(DATETIME, '...'). DateTime.Now is joined in as
        /// text, so its format follows the current culture. The method returns true whenever
        /// ExecuteQuery returns; any error is reported through err.
        /// </summary>
        public bool ChangePaymentExport(
            int CID,
            int CompanyID,
            int PaymentID,
            int Value,
            int BatchNo,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            string SQL = null;
            string where = " WHERE CompanyID = " + CompanyID + " AND PaymentID = " + PaymentID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
            {
                SQL = "UPDATE tblPayment SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + DateTime.Now + "#, Updated = #" + DateTime.Now + "#" + where;
            }
            else
            {
                SQL = "UPDATE tblPayment SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now + "')"
                    + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Marks every payment of the company whose TransDate equals Date. The invoice export type
        /// uses this, because it reports each day's totals rather than individual payments. The
        /// values set and the SQL form match the PaymentID overload.
        /// </summary>
        public bool ChangePaymentExport(
            int CID,
            int CompanyID,
            string Date,
            int Value,
            int BatchNo,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            string SQL = null;
            string where = null;
            // Single quotes are doubled and # characters removed, so the date text cannot end
            // either kind of date literal early. For example, a'b# becomes a''b. A null Date stays
            // null.
            string safeDate = Date == null ? null : Date.Replace("'", "''").Replace("#", string.Empty);
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
            {
                where = " WHERE CompanyID = " + CompanyID + " AND TransDate = #" + safeDate + "#";
                SQL = "UPDATE tblPayment SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + DateTime.Now + "#, Updated = #" + DateTime.Now + "#" + where;
            }
            else
            {
                where = " WHERE CompanyID = " + CompanyID + " AND TransDate = CONVERT(DATETIME, '" + safeDate + "')";
                SQL = "UPDATE tblPayment SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + DateTime.Now + "')"
                    + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
            return true;
        }

        #region File Creation
        /// <summary>
        /// Exports one payment to the chosen target and, once the write or post goes through, marks
        /// it exported with BatchNo. It works inside a batch run, using the caller's writers,
        /// session or service, and it also works alone: a null session or service makes it connect
        /// and then disconnect by itself. ARType 0 exports the payment itself, while ARType 1
        /// exports the day's totals. pay is passed by ref so that AcctExportStatus, and under
        /// invoice type the customer name, reach the caller.
        /// </summary>
        public bool ExportPaymentDetail(
            int CID,
            int CompanyID,
            int Software,
            ref cPayment.Payment pay,
            ref AcctExportPayValues[] acctExportValues,
            int ARType,
            ref StreamWriter swCust,
            ref StreamWriter swPay,
            ref QBSessionManager sessionManager,
            ref DataService service,
            cQuickBooks.QBAccounts[] accts,
            int BatchNo,
            string StartDate,
            string EndDate,
            cQuickBooks.QBPaymentMethods[] payMethods,
            AccountExportSettings acctExpSet,
            OleDbConnection cnn,
            Boolean Web,
            ref string err)
        {
            bool bOk = false;
            DateTime dStartDate = Convert.ToDateTime(StartDate);
            DateTime dEndDate = Convert.ToDateTime(EndDate);

            try
            {
                // If a batch number wasn't provided, get the next open number
                if (BatchNo == 0)
                {
                    // BatchNo is passed by value, so a number looked up here applies only to this
                    // call and is not returned to the caller.
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblPayment", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                }

                // MAS90/200
                if (Software == 1)
                {
                    string strPay = null;

                    switch (ARType)
                    {
                        case 0: // Account Receivable Type
                            // Create and write to the data file.
                            strPay = pub.cMAS.MakeMASCustString(CompanyID, pay.cust, false, acctExpSet);
                            swCust.WriteLine(strPay);
                            strPay = pub.cMAS.MakeMASPayDetString(pay, false, acctExpSet);
                            swPay.WriteLine(strPay);
                            break;
                        case 1: // Invoice Export Type
                            // Invoice type writes the daily totals of every pay method in
                            // acctExportValues, not only this payment, so they are written once:
                            // on the call for the first payment in acctExportValues.
                            if (pay.PaymentID != acctExportValues[0].arrPay[0].PaymentID || pay.CompanyID != acctExportValues[0].arrPay[0].CompanyID)
                                break;
                            // Each payment returned by the conversion is written as one data line,
                            // in the same layout as the header that ExportPaymentDetails writes
                            // for ARType 1.
                            cPayment.Payment[] payments = ConvertAcctExportValuesToPayment(acctExportValues);
                            for (int x = 0; x < payments.Length; x++)
                            {
                                strPay = pub.cMAS.MakeMASPayDetData(payments[x], false, acctExpSet);
                                swPay.WriteLine(strPay);
                            }
                            break;
                    }

                    switch (ARType)
                    {
                        case 0:
                            ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, BatchNo, cnn, Web, ref err);
                            break;
                        case 1:
                            // Marking by pay.Date flags every payment of that company on that
                            // date. The call repeats for each payment of the day; every repeat
                            // sets the same rows and the same batch.
                            ChangePaymentExport(CID, pay.CompanyID, pay.Date, 1, BatchNo, cnn, Web, ref err);
                            break;
                    }
                    pay.AcctExportStatus = rw.dll.Properties.Resources.acctExportROMASSuccess;
                }
                // QuickBooks
                else if (Software == 2)
                {
                    Boolean bCloseSession = false;

                    // Connect to QuickBooks if session doesn't exist
                    if (sessionManager == null)
                    {
                        // if cant connect to QB desktop
                        if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                        {
                            return false;
                        }
                        // The session is ended below only when it was opened here, so a session
                        // supplied by a batch caller stays open for the next payment.
                        bCloseSession = true;
                    }

                    // Erases the history so that no errors appear from previous tasks
                    pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);

                    // Create the query request
                    switch (ARType)
                    {
                        case 0: // Account Receivable Type
                            bOk = pub.cQB.CreatePaymentDetailDesktop(pay, ref sessionManager, acctExpSet);
                            break;
                        case 1: // Invoice Export Type
                            // Invoice type posts under fixed customer name resources instead of
                            // the payment's own customer. Because pay is by ref, the caller's copy
                            // carries these names afterwards.
                            pay.cust.Co = rw.dll.Properties.Resources.acctFirstName + " " + rw.dll.Properties.Resources.acctLastName;
                            pay.cust.First = rw.dll.Properties.Resources.acctFirstName;
                            pay.cust.Last = rw.dll.Properties.Resources.acctLastName;
                            bOk = pub.cQB.CreatePaymentDetailDesktop(pay, ref sessionManager, acctExpSet);
                            break;
                    }

                    // The status is read from the first response in pub.cQB.responseMsgSet, the
                    // shared response set holding the result of the request just made. It is read
                    // whether the request succeeded or not, but it is only shown on failure.
                    IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                    int statusCode = response.StatusCode;
                    string statusMessage = response.StatusMessage;
                    string statusSeverity = response.StatusSeverity;

                    if (bOk)
                    {
                        switch (ARType)
                        {
                            case 0: // Account Receivable Type
                                ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, BatchNo, cnn, Web, ref err);
                                break;
                            case 1: // Invoice Export Type
                                ChangePaymentExport(CID, pay.CompanyID, pay.Date, 1, BatchNo, cnn, Web, ref err);
                                break;
                        }
                        pay.AcctExportStatus = rw.dll.Properties.Resources.acctExportPayQBSuccess;
                    }
                    else
                    {
                        string status = null;
                        // The amount shown is the net payment, Amount minus Change. For example,
                        // 50 tendered with 5 change displays as 45.
                        status = "Payment: " + pay.payMethod.Title + " " + (pay.Amount - pay.Change).ToString() + "\r\n";
                        status += "Error #: " + statusCode + "\r\n";
                        status += statusMessage + "\r\n";
                        status += "Severity: " + statusSeverity;
                        MessageBox.Show(status);

                        // The error status holds QuickBooks' status code and message so the caller
                        // can display it for this payment.
                        pay.AcctExportStatus = "ERROR: " + statusCode + " - " + statusMessage;
                    }

                    // Close connection to QuickBooks
                    if (bCloseSession)
                    {
                        sessionManager.EndSession();
                        sessionManager.CloseConnection();
                    }
                }
                // QuickBooks Online
                else if (Software == 3)
                {
                    // If not already connected, connect to QuickBooks Online
                    bool bNewConnect = false;
                    // The same ownership rule as the Desktop branch applies here: a service
                    // created here is dropped afterwards, while a service from the caller is left
                    // in place.
                    if (service == null)
                    {
                        if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                        {
                            return false;
                        }
                        bNewConnect = true;
                    }

                    // The QuickBooks payment methods and accounts fetched by the batch caller are
                    // passed through so the online payment can be matched to them. When the call
                    // fails, the payment is not marked and its status is left unchanged.
                    if (pub.cQB.CreatePaymentDetailOnline(CID, payMethods, accts, pay, ref service, acctExpSet, cnn, Web, ref err))
                    {
                        switch (ARType)
                        {
                            case 0: // Account Receivable Type
                                ChangePaymentExport(CID, pay.CompanyID, pay.PaymentID, 1, BatchNo, cnn, Web, ref err);
                                break;
                            case 1: // Invoice Export Type
                                ChangePaymentExport(CID, pay.CompanyID, pay.Date, 1, BatchNo, cnn, Web, ref err);
                                break;
                        }
                        pay.AcctExportStatus = rw.dll.Properties.Resources.acctExportROQBSuccess;
                    }

                    if (bNewConnect)
                    {
                        service = null;
                    }
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return bOk;
        }

        /// <summary>
        /// Exports a list of payments as one batch. It opens the target once, computes deposit
        /// information for each payment, and hands each one to ExportPaymentDetail with the shared
        /// writers, session or service and a single batch number. It returns true once the loop
        /// finishes and the target is closed. It returns false when a QuickBooks connection fails
        /// or an exception is trapped. The database connection goes through OpenCnn and CloseCnn,
        /// as in ExportRODetails.
        /// </summary>
        public bool ExportPaymentDetails(
           int CID,
           int CompanyID,
           int Software,
           cPayment.Payment[] arrPay,
           ref AcctExportPayValues[] vals,
           string StartDate,
           string EndDate,
           int ARType,
           AccountExportSettings acctExpSet,
           OleDbConnection cnn,
           Boolean Web,
           ref string err)
        {
            // Used for export to MAS
            StreamWriter swCustomer = null;
            StreamWriter swPayment = null;

            // Used for export to QuickBooks
            QBSessionManager sessionManager = null;
            DataService service = null;
            cQuickBooks.QBPaymentMethods[] payMethods = null;
            cQuickBooks.QBAccounts[] accts = null;

            DateTime dStartDate = Convert.ToDateTime(StartDate);
            DateTime dEndDate = Convert.ToDateTime(EndDate);
            bool bCloseCnn = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCloseCnn, Web);

                // MAS90/200
                if (Software == 1)
                {
                    String masFilename = null;
                    if (ARType == 0)
                    {
                        // The file type here is given as the number 3, not as a masExportType
                        // member. The boolean again follows ARType: true for 0, false otherwise.
                        masFilename = pub.cMAS.GetMASFilename(3, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), true, acctExpSet);
                    }
                    else
                    {
                        masFilename = pub.cMAS.GetMASFilename(3, dStartDate.ToString("yyyy-MM-dd"), dEndDate.ToString("yyyy-MM-dd"), false, acctExpSet);
                    }

                    string strCust = null;
                    swPayment = System.IO.File.CreateText(masFilename);

                    // Create Headers
                    switch (ARType)
                    {
                        case 0:
                            strCust = pub.cMAS.MakeMASPayDetString(new cPayment.Payment(), true, acctExpSet);
                            break;
                        case 1:
                            strCust = pub.cMAS.MakeMASPayDetData(new cPayment.Payment(), true, acctExpSet);
                            break;
                    }
                    swPayment.WriteLine(strCust);

                    if (ARType == 0)
                    {
                        // As with ROs, the customer file is created only for ARType 0, since that
                        // type writes a customer line per payment.
                        String masFilename2 = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer, null, null, false, acctExpSet);
                        swCustomer = System.IO.File.CreateText(masFilename2);
                        strCust = pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet);
                        swCustomer.WriteLine(strCust);
                    }
                }
                // QuickBooks
                else if (Software == 2)
                {
                    // Connect to QuickBooks
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                }
                // QuickBooks Online
                else if (Software == 3)
                {
                    // If not already connected, connect to QuickBooks Online
                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }

                    // Get the payment methods
                    pub.cQB.GetPayMethodsOnline(ref payMethods, ref service, acctExpSet.acct.qbConnect, Web, ref err);

                    // Get the account list
                    pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                }

                if (!Web)
                {
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();
                    pub.fStatus.pbCurrent.Maximum = arrPay.Length;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }

                // This reads the next batch number from tblPayment, like the lookups in
                // ExportPaymentDetail and ExportPaymentSplits.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblPayment", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                for (int x = 0; x < arrPay.Length; x++)
                {
                    // Do deposit slip calculations
                    cPayment.PaymentSummary paySum = pub.cPayment.GetPaymentSummary(arrPay, acctExpSet.arrPayMethod);
                    pub.cMAS.GetMASDepInfo(arrPay[x], paySum, ref arrPay[x].DepAmt, ref arrPay[x].DepositNo);

                    // vals is rebuilt after the deposit fields have been set, so it reflects them.
                    // It is also the array whose first payment the invoice-type guard in
                    // ExportPaymentDetail compares against.
                    vals = GetPayValues(arrPay, StartDate, EndDate);

                    // Passing a nonzero BatchNo stops ExportPaymentDetail from looking up a batch
                    // of its own, so every payment in this run shares one batch. arrPay[x] is
                    // passed by ref, so its status lands in the caller's array.
                    ExportPaymentDetail(CID, arrPay[x].CompanyID, Software, ref arrPay[x], ref vals, ARType, ref swCustomer, ref swPayment, ref sessionManager, ref service, accts, BatchNo, StartDate,
                        EndDate, payMethods, acctExpSet, cnn, Web, ref err);

                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Value += 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }
                }

                if (!Web)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }

                if (Software == 1)
                {
                    if (ARType == 0)
                    {
                        // The writers are closed in the same ARType order in which they were
                        // created. Closing flushes their lines to disk.
                        swCustomer.Close();
                        swCustomer.Dispose();
                        swCustomer = null;
                    }

                    swPayment.Close();
                    swPayment.Dispose();
                    swPayment = null;
                }
                else if (Software == 2)
                {
                    if (sessionManager != null)
                    {
                        sessionManager.EndSession();
                        sessionManager.CloseConnection();
                    }
                }
                else if (Software == 3)
                {
                    service = null;
                }

                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCloseCnn, Web);
            }

            return false;
        }

        /// <summary>
        /// Exports the customers behind the payments selected in a grid, keeping only rows whose
        /// TransDate passes CheckDateInRange. Each selected payment is loaded together with its
        /// full customer and, when it has one, its RO. GetPayValuesSplit then derives the customer
        /// list, and each customer is sent through ExportCustomer. Setup and teardown switch on
        /// acctExpSet.acct.Software, while ExportCustomer receives the Software parameter, so the
        /// two select the target separately. The result is bSucceed, or false on a failed
        /// QuickBooks connection.
        /// </summary>
        public bool ExportPaymentSplits(
            int CID,
            int CompanyID,
            int Software,
            DataGridView dgv,
            string StartDate,
            string EndDate,
            Boolean All,
            AccountExportSettings acctExpSet,
            cPayMethod.PaymentMethod[] arrPayMethod,
            OleDbConnection cnn,
            Boolean Web,
            ref string err)
        {
            // Used for export to MAS
            StreamWriter swMASCust = null;

            // Used for export to QuickBooks
            QBSessionManager sessionManager = null;
            DataService service = null;
            cQuickBooks.QBPaymentMethods[] payMethods = null;
            cQuickBooks.QBAccounts[] accts = null;

            Boolean bCloseCnn = false;
            Boolean bSucceed = true;
            DateTime dStartDate = Convert.ToDateTime(StartDate);
            DateTime dEndDate = Convert.ToDateTime(EndDate);

            try
            {
                // MAS90/200
                if (acctExpSet.acct.Software == 1)
                {
                    string masFilename = null;
                    // This is the customer file type (1), as in the other customer exports.
                    masFilename = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer, null, null, false, acctExpSet);
                    // For the file target, the customer file and its header are created before any
                    // payment is loaded. That is why the file is closed unconditionally under
                    // Software 1 later on.
                    swMASCust = System.IO.File.CreateText(masFilename);
                    swMASCust.WriteLine(pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet));
                }
                // QuickBooks
                else if (acctExpSet.acct.Software == 2)
                {
                    // Connect to QuickBooks
                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                }
                // QuickBooks Online
                else if (acctExpSet.acct.Software == 3)
                {
                    // If not already connected, connect to QuickBooks Online
                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }

                    // Get the payment methods
                    pub.cQB.GetPayMethodsOnline(ref payMethods, ref service, acctExpSet.acct.qbConnect, Web, ref err);

                    // Get the account list
                    pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                }

                // The connection is opened here only if it is closed. bCloseCnn then controls both
                // closing it and restoring the cursor, as in ExportROSplits.
                if (cnn.State == ConnectionState.Closed)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    bCloseCnn = true;
                }

                // There is one slot per grid row. Rows outside the date range stay null, so
                // GetPayValuesSplit can receive gaps.
                cPayment.Payment[] payArray = new cPayment.Payment[dgv.Rows.Count];

                pub.fStatus = new fStatus(true);
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();
                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

                // The batch number is one more than the highest AcctBatchNo in tblPayment, shared
                // by every customer in this run.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblPayment", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;

                // Query database & put all selected payments in DataGrid
                for (int x = 0; x < dgv.Rows.Count; x++)
                {
                    DateTime transDate = Convert.ToDateTime(dgv.Rows[x].Cells["TransDate"].Value);

                    if (CheckDateInRange(transDate, dStartDate, dEndDate, All))
                    {
                        int PaymentID = Convert.ToInt32(dgv.Rows[x].Cells["PaymentID"].Value);

                        // Get the payment information
                        payArray[x] = pub.cPayment.GetPayment(CID, CompanyID, PaymentID, arrPayMethod, cnn, Web, ref err);
                        // GetPayment supplies only the customer's CompanyID and CustID. The full
                        // customer record is then loaded with them and replaces cust, so the
                        // export sees complete customer data.
                        payArray[x].cust = pub.cCust.GetCust(CID, payArray[x].cust.CompanyID, payArray[x].cust.CustID, cnn, Web, ref err);
                        // A ROListID of 0 means the payment has no linked RO, so the RO load is
                        // skipped.
                        if (payArray[x].roList.ROListID != 0)
                            payArray[x].roList = pub.cRO.GetROList(CID, payArray[x].CompanyID, payArray[x].roList.ROListID, false, cnn, Web, ref err);
                    }

                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                cPayment.Payment[] arrCustPayList = null;
                cAcctExport.AcctExportPayValues[] retValsPay = null;

                // Create the two arrays the contain all the customer and payment information.
                GetPayValuesSplit(CID, payArray, ref retValsPay, ref arrCustPayList, StartDate, EndDate, arrPayMethod, cnn, Web, ref err);
                cPayment.Payment[] arrPayRecList = ConvertAcctExportValuesToPayment(retValsPay);

                if (arrCustPayList != null)
                {
                    // All applicable Customers
                    for (int x = 0; x < arrCustPayList.Length; x++)
                    {
                        // Each customer goes out under its own CompanyID, using the shared writer,
                        // session or service and the batch number from above.
                        ExportCustomer(CID, arrCustPayList[x].CompanyID, Software, ref arrCustPayList[x].cust, ref swMASCust, ref sessionManager, ref service, BatchNo, acctExpSet, cnn, Web, ref err);
                    }
                }

                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;

                // The customer file is closed here, and the Desktop session ended, only after
                // every customer has been written.
                if (acctExpSet.acct.Software == 1)
                {
                    swMASCust.Close();
                    swMASCust.Dispose();
                    swMASCust = null;
                }
                else if (acctExpSet.acct.Software == 2)
                {
                    if (sessionManager != null)
                    {
                        sessionManager.EndSession();
                        sessionManager.CloseConnection();
                    }
                }
                else if (acctExpSet.acct.Software == 3)
                {
                    service = null;
                }

                if (bCloseCnn)
                {
                    cnn.Close();
                }

                // bSucceed is set to false when an exception is trapped below.
                return bSucceed;
            }
            catch (Exception e)
            {
                // On failure the result becomes false and any Desktop session is ended. The
                // customer file and the database connection are not closed on this path.
                pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                bSucceed = false;

                if (sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
            finally
            {
                if (bCloseCnn)
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            return bSucceed;
        }        

        #endregion

        #endregion
    }
}
