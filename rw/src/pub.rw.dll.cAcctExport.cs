/*
 * Sends repair orders to accounting according to acctExpSet.acct.Software. Value 1 writes
 * tab-delimited text files through the pub.cMAS builders, and value 2 sends requests through a
 * QBFC desktop session kept on pub.cQB. Value 3 connects to the online service and is handled only
 * by the batch export. The two single-order senders run the same steps: build the file name or
 * open the session, open cnn if it is closed, draw the next AcctBatchNo, write or send the order,
 * call ChangeROExport with state 1 and that number, then close the writer, the session and any
 * connection they opened. The batch export loads orders from grid rows, passes them to
 * GetROValuesNew, which splits them into reloaded orders and per-date sums, and exports the
 * customers of the reloaded orders under one batch number. A trapped exception goes to
 * pub.sr.TrapError, which gets err by ref, and the method returns false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Web;
using System.Security.Cryptography;
using Intuit.Ipp.Core;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using rw;
using sdr;
using QBFC13Lib;

namespace rw.dll
{
    public partial class cAcctExport
    {
        /// <summary>
        /// Posts one order as a summary: for Software 1, a header line and the summary lines from
        /// GetROValues; for Software 2, one journal entry. It returns false when connecting fails
        /// or an exception is trapped, and true when the body runs to the end, even if accounting
        /// rejected the entry.
        /// </summary>
        public bool SendROToAccounting(int CID,int CompanyID,cRO.ROList roList,cAcctExport.AccountExportSettings acctExpSet,OleDbConnection cnn, Boolean Web, ref String err)
        {
            Boolean bRet=false;
            String sFileName = null;
            String sOutput = null;
            Int32 iRet=0;
            StreamWriter sw = null;
            // Set only by a nonzero desktop status code. It is the one thing that keeps the order
            // from being flagged.
            Boolean bRejected = false;
            // Software values other than 1 and 2 match neither case, so no file or session is set
            // up. The batch number is still drawn and the order is still flagged further down.
            switch (acctExpSet.acct.Software)
            {
                case 1:
                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        // With UseCoGLID the file goes under ExportPath + GLID + \AR. For example,
                        // ExportPath Exp\ with GLID 7 and EstID 123 gives
                        // Exp\7\AR\RW5_RO_Export_EST_123_ followed by the date. ExportPath is
                        // joined with no separator added, so it has to end with one itself.
                        sFileName = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR\\RW5_RO_Export_EST_" + roList.EstID + "_" + DateTime.Now.ToString("yyyy-MM-dd");

                        // Creates the AR folder on first use. File.CreateText throws on a folder
                        // that does not exist.
                        if (System.IO.Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR") == false)
                        {
                            System.IO.Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR");
                        }
                    }
                    else
                    {
                        // Without UseCoGLID, the file sits directly in ExportPath and the GLID is
                        // left out of both the folder and the name.
                        sFileName = acctExpSet.acct.ExportPath + "RW5_RO_Export_EST_" + roList.EstID + "_" + DateTime.Now.ToString("yyyy-MM-dd");
                    }

                    // The time is added as hh-mm-ss on the 12-hour clock, with no AM/PM part.
                    // File.CreateText overwrites any existing file that has the same name.
                    sFileName = sFileName + "_" + DateTime.Now.ToString("hh-mm-ss");

                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        // The GLID is added again at the end of the name, e.g.
                        // ..._EST_123_<date>_<time>_7, before .txt is added.
                        sFileName = sFileName + "_" + acctExpSet.acct.GLID;
                    }

                    sFileName = sFileName + ".txt";
                    break;
                case 2:
                    // If the connection fails, the method returns false before anything is opened
                    // or flagged.
                    QBSessionManager qbSession = null;
                    if (pub.cQB.ConnectToQuickBooksDesktop(ref qbSession) == false)
                    {
                        return false;
                    }
                    // Stored on pub.cQB because the reset, DoRequests and close calls further down
                    // all go through pub.cQB.sessionManager rather than the local variable.
                    pub.cQB.sessionManager = qbSession;
                    
                    break;
            }

            Boolean AttachCnnLocal = false;
            try
            {
                // cnn is opened only if it was closed, and AttachCnnLocal records that. A
                // connection the caller passed in open stays open after the method returns.
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    AttachCnnLocal = true;
                }
                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        sw = File.CreateText(sFileName);
                        sOutput = pub.cMAS.MakeMASROHeaderString(acctExpSet);
                        // Each two-character backslash-t sequence in the built header becomes a
                        // real tab character, which makes the line tab-delimited.
                        sOutput = sOutput.Replace(@"\t", "\t");
                        sw.WriteLine(sOutput);
                        break;
                    default:
                        break;
                }

                // The batch number is one more than the highest AcctBatchNo in tblROList; if the
                // highest is 41, this order gets 42. It is drawn before anything is sent, so it is
                // read even when the entry is later rejected.
                iRet = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, Web, ref err);
                iRet = iRet + 1;

                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        // The order's totals go under the header, one line an account. The lines
                        // end with their own line break.
                        sOutput = pub.cMAS.MakeMASROString(GetROValues(new cRO.ROList[] { roList }, null, null)[0], acctExpSet);
                        sw.Write(sOutput);
                        break;
                    case 2:
						
						// Runs before the journal entry is appended to pub.cQB.requestMsgSet.
						// DoRequests below sends that request set as a whole.
						pub.cQB.ResetQBMsgSetDesktop();
                        IJournalEntryAdd queryJournal = pub.cQB.requestMsgSet.AppendJournalEntryAddRq();
                        // The journal entry gets each revenue category of the order (parts, labor,
                        // sublet, fluids, tires, the fees, variables 1 to 5), the total discount,
                        // the tax and the total. The posting date is first formatted by
                        // pub.sr.FormatDate.
                        pub.cQB.MakeQBROJournalObject(ref queryJournal, pub.sr.FormatDate(roList.DatePosted), roList.PartsR, roList.LaborR, roList.SubletR, roList.FluidsR, roList.MiscPartsR, roList.HazWasteR, roList.Var1R, roList.Var2R, roList.Var3R, roList.Var4R, roList.Var5R, roList.TiresR, roList.RdHazR, roList.StDispR, roList.DispFeeR, roList.FETR, roList.TireVarR, roList.discount.DiscountDollarTotal, roList.Tax, roList.Total, acctExpSet);
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        // Only one request was appended, so the response at index 0 belongs to
                        // this journal entry. Any nonzero StatusCode counts as a rejection.
                        IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int statusCode = response.StatusCode;
                        string statusMessage = response.StatusMessage;
                        string statusSeverity = response.StatusSeverity;
                        if (statusCode != 0)
                        {
                            bRejected = true;
                            // The message lists the estimate number, the error code, the status
                            // message and the severity, one per line, joined by CR LF.
                            // MessageBox.Show blocks until the user closes it, and the desktop
                            // session stays open meanwhile.
                            String sHold = "Estimate #:" + roList.EstID + "\r\n";
                            sHold = sHold + "Error #: " + statusCode + "\r\n";
                            sHold = sHold + statusMessage + "\r\n";
                            sHold = sHold + "Severity: " + statusSeverity;
                            System.Windows.Forms.MessageBox.Show(sHold);
                        }
                        break;
                    default:
                        break;
                }

                // The order is flagged with export state 1 and the batch number from above. This
                // runs after the response is shown, unless accounting rejected the entry.
                if (bRejected == false) ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, iRet, cnn, Web, ref err);

                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        // Closing the writer flushes the header and summary lines to the file.
                        // Dispose after Close has no further effect.
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    default:
                        break;
                }

                // bRet becomes true here whatever the desktop status was. A rejection shows only
                // as the message box and as an order that was not flagged.
                bRet = true;
                switch (acctExpSet.acct.Software)
                {
                    case 2:
                        //close connection to QB
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }

                // Closes cnn only if this method opened it. The same check controls the cursor
                // reset in finally.
                if (AttachCnnLocal == true) cnn.Close();

                return bRet;
            }
            catch (System.Exception ex)
            {
                // The session is ended only when the export went to the desktop session.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                if (acctExpSet.acct.Software == 2)
                {
                    pub.cQB.sessionManager.EndSession();
                    pub.cQB.sessionManager.CloseConnection();
                }
            }
            finally
            {
                if (AttachCnnLocal == true)
                {
                    // The cursor goes back to the default only when this method set the wait
                    // cursor, which happens only when it opened cnn.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // Reached only through the catch, with err holding what TrapError wrote.
            return false;
        }

        /// <summary>
        /// Posts one order in detail: for Software 1, a header line and one detail line from
        /// MakeMASRODetailString; for Software 2, one invoice. Here the flag is set inside each
        /// branch, so a Software value other than 1 or 2 draws a batch number but flags nothing. A
        /// desktop rejection also leaves the order unflagged. The method returns true when the body
        /// runs to the end.
        /// </summary>
        public bool SendRODetToAccounting(int CID,int CompanyID,cRO.ROList roList,cAcctExport.AccountExportSettings acctExpSet,OleDbConnection cnn, Boolean Web, ref String err)
        {
            Boolean bRet = false;
            String sFileName = null;
            String sOutput = null;
            Int32 iRet = 0;
            StreamWriter sw = null;
            switch (acctExpSet.acct.Software)
            {
                case 1:
                    // The file name is built the same way as in SendROToAccounting: an optional
                    // GLID\AR folder, the estimate, the date, the 12-hour time, the optional GLID
                    // and .txt.
                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        sFileName = acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR\\RW5_RO_Export_EST_" + roList.EstID + "_" + DateTime.Now.ToString("yyyy-MM-dd");

                        if (System.IO.Directory.Exists(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR") == false)
                        {
                            System.IO.Directory.CreateDirectory(acctExpSet.acct.ExportPath + acctExpSet.acct.GLID + "\\AR");
                        }
                    }
                    else
                    {
                        sFileName = acctExpSet.acct.ExportPath + "RW5_RO_Export_EST_" + roList.EstID + "_" + DateTime.Now.ToString("yyyy-MM-dd");
                    }

                    sFileName = sFileName + "_" + DateTime.Now.ToString("hh-mm-ss");

                    if (acctExpSet.acct.UseCoGLID == true)
                    {
                        sFileName = sFileName + "_" + acctExpSet.acct.GLID;
                    }

                    sFileName = sFileName + ".txt";
                    break;
                case 2:
                    QBSessionManager qbSession = null;
                    // A failed connection returns false before cnn is opened or a batch number is
                    // drawn.
                    if (pub.cQB.ConnectToQuickBooksDesktop(ref qbSession) == false)
                    {
                        return false;
                    }
                    pub.cQB.sessionManager = qbSession;
                    break;
            }

            Boolean AttachCnnLocal = false;
            try
            {
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    AttachCnnLocal = true;
                }
                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        sw = File.CreateText(sFileName);

                        // Called with true for the header line, and again further down with false
                        // for the order's own line. Backslash-t sequences are turned into tabs
                        // both times.
                        sOutput = pub.cMAS.MakeMASRODetailString(roList, true, acctExpSet);
                        sOutput = sOutput.Replace(@"\t", "\t");
                        sw.WriteLine(sOutput);
                        break;
                    default:
                        break;
                }

                iRet = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, Web, ref err);
                iRet = iRet + 1;

                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        sOutput = pub.cMAS.MakeMASRODetailString(roList, false, acctExpSet);
                        sOutput = sOutput.Replace(@"\t", "\t");
                        sw.WriteLine(sOutput);

                        // In the file branch the order is flagged right after its line is written,
                        // before the writer is closed.
                        ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, iRet, cnn, Web, ref err);
                        break;
                    case 2:

						
						// Runs before the invoice request is appended to the shared
						// pub.cQB.requestMsgSet that DoRequests sends.
						pub.cQB.ResetQBMsgSetDesktop();
                        IInvoiceAdd invoiceQuery = pub.cQB.requestMsgSet.AppendInvoiceAddRq();
                        pub.cQB.MakeQBRODetObject(roList, ref invoiceQuery, false, acctExpSet);
                        pub.cQB.responseMsgSet = pub.cQB.sessionManager.DoRequests(pub.cQB.requestMsgSet);
                        // Index 0 is the response to the single invoice request. Only a StatusCode
                        // of 0 flags the order with state 1 and batch iRet; any other code shows
                        // the same four-line message as the summary sender.
                        IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        int statusCode = response.StatusCode;
                        string statusMessage = response.StatusMessage;
                        string statusSeverity = response.StatusSeverity;
                        if (statusCode == 0)
                        {
                            ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, iRet, cnn, Web, ref err);
                        }
                        else
                        {
                            String sHold = "Estimate #:" + roList.EstID + "\r\n";
                            sHold = sHold + "Error #: " + statusCode + "\r\n";
                            sHold = sHold + statusMessage + "\r\n";
                            sHold = sHold + "Severity: " + statusSeverity;
                            System.Windows.Forms.MessageBox.Show(sHold);
                        }
                        break;
                    default:
                        break;
                }

                bRet = true;
                // Closes the file writer for Software 1 or ends the desktop session for Software
                // 2. Other values opened neither.
                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        sw.Close();
                        sw.Dispose();
                        sw = null;
                        break;
                    case 2:
                        //close connection to QB
                        pub.cQB.sessionManager.EndSession();
                        pub.cQB.sessionManager.CloseConnection();
                        break;
                }

                // Closes cnn only if this method opened it.
                if (AttachCnnLocal == true) cnn.Close();

                return bRet;
            }
            catch (System.Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                // Only Software 2 has a session to end. A file writer is not closed in this path.
                if (acctExpSet.acct.Software == 2)
                {
                    pub.cQB.sessionManager.EndSession();
                    pub.cQB.sessionManager.CloseConnection();
                }
            }
            finally
            {
                if (AttachCnnLocal == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // Reached only through the catch, with err filled by TrapError.
            return false;
        }

        public Boolean SendSuppPayToAccounting(cSuppPay.SupplierPayment pey)
        {
            return false;
        }

        /// <summary>
        /// Batch export over the rows of dgv. Each row with a DatePosted in the range, or every row
        /// when All is set, is loaded. The loaded orders are grouped by posting date, and customers
        /// are exported under one shared batch number. Software 2 is the desktop session, and
        /// software 3 is online with items and accounts read first. Returns false if connecting
        /// fails or an exception is trapped.
        /// </summary>
        public Boolean ExportRODetailsNew(int CID,int CompanyID,int Software,DataGridView dgv,String StartDate,String EndDate,Boolean All,cAcctExport.AccountExportSettings acctExpSet,String TireVar, OleDbConnection cnn, Boolean Web, ref String err)
        {
            // Writers for the Software 1 files. They stay null for other software, and swCust is
            // handed to ExportCustomer by ref.
            StreamWriter swCust = null;
            StreamWriter swRO = null;
            StreamWriter swROVar = null;
            // A local desktop session, separate from pub.cQB.sessionManager. It is filled by
            // ConnectToQuickBooksDesktop and passed by ref to every ExportCustomer call.
            QBSessionManager sessionManager = null;
            DataService service = null;
            cQuickBooks.QBItems[] arrQBItems = null;
            cQuickBooks.QBAccounts[] arrQBAccounts = null;
            Boolean AttachCnnLocal = false;
            // Starts true and is set to false only in the catch, so an early connection failure
            // returns false directly instead.
            Boolean bRet = true;
            String sFileName = null;

            // Parsed outside the try, using the current culture, so an unparsable StartDate or
            // EndDate throws to the caller instead of going into err.
            DateTime DayStart = System.Convert.ToDateTime(StartDate);
            DateTime DayEnd = System.Convert.ToDateTime(EndDate);
            try
            {
                switch (acctExpSet.acct.Software)
                {
                    // Software 1 needs no connection. Its files are created only once at least one
                    // order has been reloaded.
                    case 1:
                        break;
                    case 2:
                        if (pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager) == false)
                        {
                            return false;
                        }
                        break;
                    case 3:
                        // Connects with acctExpSet.acct.qbConnect. On failure the method returns
                        // false; finally still runs, but AttachCnnLocal is false at that point, so
                        // the cursor is not touched.
                        if (pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err) == false)
                        {
                            return false;
                        }
                        
                        //Get items and accounts
                        pub.cQB.GetItemsOnline(ref arrQBItems, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                        pub.cQB.GetAccountsOnline(ref arrQBAccounts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                        break;
                }
                if (cnn.State == ConnectionState.Closed)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    AttachCnnLocal = true;
                }
                // One slot per grid row, indexed by row number. Rows outside the date range leave
                // their slot at its default value, and GetROValuesNew receives the whole array,
                // slots included.
                cRO.ROList[] arrROList = new cRO.ROList[dgv.Rows.Count];
                pub.fStatus = new fStatus(true);
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();
                // Progress counts every row, in range or not, so the bar reaches its maximum when
                // the loop ends.
                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                // One batch number, the highest AcctBatchNo plus one, is drawn for the whole run
                // and passed to every ExportCustomer call. Web is passed as false here and in the
                // other data calls of this method.
                Int32 iRet = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, false, ref err);
                iRet = iRet + 1;
                for (Int32 i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // Cells are read by column name, so the grid needs DatePosted and ROListID
                    // columns. A DatePosted value that Convert.ToDateTime cannot read throws and
                    // is trapped.
                    DateTime dt = System.Convert.ToDateTime(dgv.Rows[i].Cells["DatePosted"].Value);
                    if (CheckDateInRange(dt, DayStart, DayEnd, All))
                    {
                        Int32 ROListID = System.Convert.ToInt32(dgv.Rows[i].Cells["ROListID"].Value);
                        // Each order is loaded with the CompanyID passed to this method, not a
                        // company taken from the row.
                        arrROList[i] = pub.cRO.GetROList(CID, CompanyID, ROListID, false, cnn, false, ref err);
                    }
                    pub.fStatus.pbCurrent.Value = pub.fStatus.pbCurrent.Value + 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    // Casting to float before dividing keeps the fraction: row 1 of 3 gives 33.33,
                    // shown as 33%. A grid with no rows never enters the loop, so a zero maximum
                    // is never divided by.
                    pub.fStatus.lblCurrentPercent.Text = ((float)(pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                    // DoEvents lets the status form repaint and respond while the loop runs on the
                    // UI thread.
                    System.Windows.Forms.Application.DoEvents();
                }
                cRO.ROList[] arrROSplit = null;
                AcctExportROValues[] acctExportValues = null;
                // Both outputs start null. GetROValuesNew fills arrROSplit with orders that reload
                // with a nonzero ID, and fills acctExportValues with per-date sums of the others.
                GetROValuesNew(CID, arrROList, ref acctExportValues,ref arrROSplit, StartDate, EndDate, cnn, false, ref err);
                cRO.ROList[] roSplit = ConvertAcctExportValuesToRO(acctExportValues);
                // Files and customer exports happen only if at least one order reloaded. With
                // none, the method goes straight to cleanup and returns true.
                if (arrROSplit != null)
                {
                    if (acctExpSet.acct.Software == 1)
                    {
                        //Send ROSplit list to MAS
                        sFileName = pub.cMAS.GetMASFilename(1, DayStart.ToString("yyyy-MM-dd"), DayEnd.ToString("yyyy-MM-dd"), false, acctExpSet);
                        swCust = File.CreateText(sFileName);
                        // The first line of the customer file comes from an empty Customer with
                        // the flag set to true.
                        String sHold = pub.cMAS.MakeMASCustString(0, new cCust.Customer(), true, acctExpSet);
                        swCust.WriteLine(sHold);

                        sFileName = pub.cMAS.GetMASFilename(2, DayStart.ToString("yyyy-MM-dd"), DayEnd.ToString("yyyy-MM-dd"), true, acctExpSet);
                        swRO = File.CreateText(sFileName);
                        sHold = pub.cMAS.MakeMASRODetailString(new cRO.ROList(), true, acctExpSet);
                        // The order file starts with the detail header, with backslash-t sequences
                        // turned into tabs.
                        swRO.WriteLine(sHold.Replace(@"\t", "\t"));
                    }
                    for (Int32 i = 0; i <= arrROSplit.Length - 1; i++)
                    {
                        // Each reloaded order's customer is exported with the shared batch number.
                        // The Software argument is passed here rather than
                        // acctExpSet.acct.Software. cust, swCust, sessionManager and service are
                        // all passed by ref, so ExportCustomer can change them in place.
                        ExportCustomer(CID, arrROSplit[i].CompanyID, Software,  ref arrROSplit[i].cust, ref swCust, ref sessionManager,ref service, iRet, acctExpSet, cnn, false, ref err);
                    }
                    if (acctExpSet.acct.Software == 1)
                    {
                        swCust.Close();
                        swCust = null;
                        swRO.Close();
                        swRO = null;
                    }
                }

                if (acctExpSet.acct.ARType == 4)
                {
                    if (acctExpSet.acct.Software == 1)
                    {
                        if (swROVar != null)
                        {
                            swROVar.Close();
                            swROVar = null;
                        }
                    }
                }
                // The status form is closed and released before any session ends, and pub.fStatus
                // is set to null.
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;
                switch (acctExpSet.acct.Software)
                {
                    case 1:
                        break;
                    case 2:
                        // Ends the local desktop session only if one exists.
                        if (sessionManager != null)
                        {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                        }
                        break;
                    case 3:
                        // The online service is only dropped; no close call is made on it.
                        service = null;
                        break;
                }
                if (AttachCnnLocal == true) cnn.Close();

                String RODates = null;
                // When both dates are the same text, RODates is that single date. Otherwise it is
                // StartDate, the pOf resource text and EndDate joined together.
                if (StartDate == EndDate)
                {
                    RODates = StartDate;
                }
                else
                {
                    RODates = StartDate + Properties.ResourcesPrint.pOf + EndDate;
                }

                if (acctExpSet.acct.PrintARSales == true)
                {
                    if (arrROSplit != null && acctExportValues != null)
                    {
                        for (Int32 i = 0; i <= acctExportValues.Length - 1; i++)
                        {
                            cCust.Customer[] tempArr = null;
                            // For each date group, tempArr starts empty and grows by one slot per
                            // order, so it ends up holding the customer of each order in that
                            // group, in order.
                            for (Int32 x = 0; x <= acctExportValues[i].arrROList.Length - 1; x++)
                            {
                                if (tempArr == null)
                                {
                                    tempArr = new cCust.Customer[1]; ;
                                }
                                else
                                {
                                    System.Array.Resize(ref tempArr,tempArr.Length + 1);
                                }
                                tempArr[tempArr.Length - 1] = acctExportValues[i].arrROList[x].cust;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are trapped into err, the desktop session is closed, and the method
                // returns false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                // Any trapped exception makes the method return false.
                bRet = false;
                // Ends the local desktop session if one was opened before the exception.
                if (sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
            finally
            {
                if (AttachCnnLocal == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            // True unless an exception was trapped.
            return bRet;
        }

        /// <summary>
        /// Reloads each order in arrROList. Orders that reload with a nonzero ROListID are appended
        /// to roSplit. Orders that reload with 0 but have their own nonzero ROListID are summed
        /// into acctExportValues, one group per run of equal DatePosted values. Both ref arrays are
        /// appended to, not cleared, so callers pass null to start fresh. A null arrROList leaves
        /// both unchanged.
        /// </summary>
        public void GetROValuesNew(Int32 CID, cRO.ROList[] arrROList, ref AcctExportROValues[] acctExportValues,ref cRO.ROList[] roSplit,String StartDate,String EndDate,OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Holds the DatePosted of the group currently being filled. It starts null, so an
            // order with a non-null DatePosted opens the first group.
            String sDate = null;
            if (arrROList != null)
            {
                for (Int32 i = 0; i <= arrROList.Length - 1; i++)
                {
                    cRO.ROList roList = new cRO.ROList();
                    // Each order is reloaded with its own CompanyID and ROListID.
                    roList = pub.cRO.GetROList(CID, arrROList[i].CompanyID, arrROList[i].ROListID, false, cnn, Web, ref err);
                    // A nonzero ID from the reload puts the reloaded order, not the input one, on
                    // roSplit.
                    if (roList.ROListID != 0)
                    {
                        if (roSplit == null)
                        {
                            roSplit = new cRO.ROList[1];
                        }
                        else
                        {
                            // Array.Resize copies into a new array one element longer, so each
                            // append costs a full copy.
                            System.Array.Resize(ref roSplit, roSplit.Length + 1);
                        }
                        roSplit[roSplit.Length - 1] = roList;
                    }
                    else
                    {
                        // Input slots whose ROListID is 0 are skipped entirely; they go neither to
                        // roSplit nor into any sum.
                        if (arrROList[i].ROListID != 0)
                        {
                            // A new group opens whenever DatePosted differs from the previous
                            // grouped order's date, so posting dates A, A, B, A give three groups,
                            // not two. Input sorted by date gives one group per date.
                            if (arrROList[i].DatePosted != sDate)
                            {
                                if (acctExportValues == null)
                                {
                                    acctExportValues = new cAcctExport.AcctExportROValues[1];
                                }
                                else
                                {
                                    System.Array.Resize(ref acctExportValues, acctExportValues.Length + 1);
                                }
                                sDate = arrROList[i].DatePosted;
                            }
                            // CompanyID and Date are written again for every order, so a group
                            // ends up with the CompanyID of its last order.
                            acctExportValues[acctExportValues.Length - 1].CompanyID = arrROList[i].CompanyID;
                            acctExportValues[acctExportValues.Length - 1].Date = sDate;
                            if (acctExportValues[acctExportValues.Length - 1].arrROList == null)
                            {
                                acctExportValues[acctExportValues.Length - 1].arrROList = new cRO.ROList[1];
                            }
                            else
                            {
                                System.Array.Resize(ref acctExportValues[acctExportValues.Length - 1].arrROList, acctExportValues[acctExportValues.Length - 1].arrROList.Length + 1);
                            }
                            acctExportValues[acctExportValues.Length - 1].arrROList[acctExportValues[acctExportValues.Length - 1].arrROList.Length - 1] = arrROList[i];
                            // Each amount is rounded by formatting it with "f" (the culture's
                            // default number of decimals, usually two) and parsing it back, e.g.
                            // 10.456 becomes "10.46" and then 10.46. The result is added to the
                            // group's running total.
                            acctExportValues[acctExportValues.Length - 1].PartsR = acctExportValues[acctExportValues.Length - 1].PartsR + System.Convert.ToDecimal(arrROList[i].PartsR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].LaborR = acctExportValues[acctExportValues.Length - 1].LaborR + System.Convert.ToDecimal(arrROList[i].LaborR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].SubletR = acctExportValues[acctExportValues.Length - 1].SubletR + System.Convert.ToDecimal(arrROList[i].SubletR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].FluidsR = acctExportValues[acctExportValues.Length - 1].FluidsR + System.Convert.ToDecimal(arrROList[i].FluidsR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].MiscPartsR = acctExportValues[acctExportValues.Length - 1].MiscPartsR + System.Convert.ToDecimal(arrROList[i].MiscPartsR.ToString("f"));
                            // HazWasteR is converted directly, without the "f" rounding step.
                            acctExportValues[acctExportValues.Length - 1].HazWasteR = acctExportValues[acctExportValues.Length - 1].HazWasteR + System.Convert.ToDecimal(arrROList[i].HazWasteR);
                            acctExportValues[acctExportValues.Length - 1].Var1R = acctExportValues[acctExportValues.Length - 1].Var1R + System.Convert.ToDecimal(arrROList[i].Var1R.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].Var2R = acctExportValues[acctExportValues.Length - 1].Var2R + System.Convert.ToDecimal(arrROList[i].Var2R.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].Var3R = acctExportValues[acctExportValues.Length - 1].Var3R + System.Convert.ToDecimal(arrROList[i].Var3R.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].TiresR = acctExportValues[acctExportValues.Length - 1].TiresR + System.Convert.ToDecimal(arrROList[i].TiresR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].RdHazR = acctExportValues[acctExportValues.Length - 1].RdHazR + System.Convert.ToDecimal(arrROList[i].RdHazR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].StDispR = acctExportValues[acctExportValues.Length - 1].StDispR + System.Convert.ToDecimal(arrROList[i].StDispR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].DispFeeR = acctExportValues[acctExportValues.Length - 1].DispFeeR + System.Convert.ToDecimal(arrROList[i].DispFeeR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].FETR = acctExportValues[acctExportValues.Length - 1].FETR + System.Convert.ToDecimal(arrROList[i].FETR.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].TireVarR = acctExportValues[acctExportValues.Length - 1].TireVarR + System.Convert.ToDecimal(arrROList[i].TireVarR.ToString("f"));
                            // Tax is summed into SalesTax, the taxable and non-taxable discount
                            // totals into DiscountT and DiscountNT, DiscountDollarTotal into
                            // Discount, and Total into AR.
                            acctExportValues[acctExportValues.Length - 1].SalesTax = acctExportValues[acctExportValues.Length - 1].SalesTax + System.Convert.ToDecimal(arrROList[i].Tax.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].DiscountT = acctExportValues[acctExportValues.Length - 1].DiscountT + System.Convert.ToDecimal(arrROList[i].discount.TaxDollarTotal.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].DiscountNT = acctExportValues[acctExportValues.Length - 1].DiscountNT + System.Convert.ToDecimal(arrROList[i].discount.NoTaxDollarTotal.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].Discount = acctExportValues[acctExportValues.Length - 1].Discount + System.Convert.ToDecimal(arrROList[i].discount.DiscountDollarTotal.ToString("f"));
                            acctExportValues[acctExportValues.Length - 1].AR = acctExportValues[acctExportValues.Length - 1].AR + System.Convert.ToDecimal(arrROList[i].Total.ToString("f"));
                        }
                    }
                }
            }
        }
    }
}
