/*
 * Exports supplier invoices, credit memos and repair-order detail to one of three accounting
 * targets chosen by the Software code: a MAS90 text file, a QuickBooks Desktop session or a
 * QuickBooks Online data service. ExportInvoices and ExportCreditMemos open the database
 * connection, the single output for that target and one batch number. They convert each record and
 * pass it to ExportInvoice or ExportCreditMemo with those handles by ref, and a single-record
 * method opens and closes its own handle only when it receives null. ChangeCreditMemoExport and
 * ChangeROExport write the export state, batch number and current time back to the source row, and
 * ChangeInvoiceExport is called at the matching points for invoices. Per-record outcomes go into
 * each record's AcctExportStatus, while the returned bool mostly tells whether an exception was
 * trapped.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

using QBFC13Lib;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Security;
using System.IO;
using System.Web;

namespace rw.dll {
    public partial class cAcctExport {

        #region Export Invoices
        /// <summary>
        /// Exports one supplier invoice to the target picked by Software. The sw, sessionManager
        /// and service arguments carry a handle that can be shared with ExportInvoices; one that
        /// arrives null is opened here, used for this invoice, then closed or dropped before
        /// returning. With PreExport true every branch is skipped, so at most the batch lookup
        /// runs. Returns false on a failed QuickBooks connection or a trapped exception, otherwise
        /// true, even when the create call failed; that failure shows only in inv.AcctExportStatus.
        /// </summary>
        public bool ExportInvoice(int CID, int CompanyID, int Software, ref cInvoice.SupplierInvoice inv,
                                  AcctExportInvoice acctExportInv, cQuickBooks.QBAccounts[] accts, ref StreamWriter sw, ref QBSessionManager sessionManager, ref Intuit.Ipp.DataService.DataService service, 
                                  int BatchNo, bool PreExport, bool Export, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err) {
            // Set to true only after the switch completes, so any exception inside the try leaves
            // the method returning false.
            bool success = false;

            try {
                // With the highest stored AcctBatchNo at 11, a lone call passing 0 uses batch 12;
                // a nonzero number from the caller is kept unchanged.
                if (BatchNo == 0) {
                    // When called alone with BatchNo 0, the next number is read from tblInvoice,
                    // the same table ExportInvoices reads it from.
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblInvoice", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                }

                // A Software value matching none of the three cases does nothing here, and the
                // method still returns true.
                switch (Software) {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        #region MAS90
                        // Marks a file opened by this call, so that only this call closes it; a
                        // writer handed in by ExportInvoices stays open for the later invoices of
                        // its batch.
                        bool OpenedSW = false;
                        string dataString = null;
                        if (!PreExport) {
                            if (Export) {
                                // On a lone call the invoice file is created here and the line
                                // built from a default record with the true flag is written first,
                                // as ExportInvoices does when it opens the file. File.CreateText
                                // replaces any existing file at that path, so such a file holds
                                // just this invoice.
                                if (sw == null) {
                                    string mainFilePath = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Invoice, null, null, false, acctExpSet);
                                    sw = File.CreateText(mainFilePath);
                                    dataString = pub.cMAS.MakeMASInvoiceString(default(AcctExportInvoice), true, acctExpSet);
                                    sw.WriteLine(dataString);
                                    OpenedSW = true;
                                }

                                // Write Base Level
                                dataString = pub.cMAS.MakeMASInvoiceString(acctExportInv, false, acctExpSet);
                                // The record line is written before any of its detail lines, so
                                // the detail lines always follow the invoice they belong to.
                                sw.WriteLine(dataString);

                                // Write Detail
                                if (acctExportInv.PartCount != 0) {
                                    // One detail line per category that has items, in the order
                                    // Part, Sublet, Fluid, MatProd, Tire, each carrying its
                                    // category total cast to float; a category with a zero count
                                    // writes nothing. Invoices have no Labor line, unlike credit
                                    // memos.
                                    dataString = pub.cMAS.MakeMASInvoiceDataString(acctExportInv, (int)cGlobalData.masInvoiceDataType.Part, (float)acctExportInv.PartTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportInv.SubletCount != 0) {
                                    dataString = pub.cMAS.MakeMASInvoiceDataString(acctExportInv, (int)cGlobalData.masInvoiceDataType.Sublet, (float)acctExportInv.SubletTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportInv.FluidCount != 0) {
                                    dataString = pub.cMAS.MakeMASInvoiceDataString(acctExportInv, (int)cGlobalData.masInvoiceDataType.Fluid, (float)acctExportInv.FluidTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportInv.MPCount != 0) {
                                    dataString = pub.cMAS.MakeMASInvoiceDataString(acctExportInv, (int)cGlobalData.masInvoiceDataType.MatProd, (float)acctExportInv.MPTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportInv.TireCount != 0) {
                                    dataString = pub.cMAS.MakeMASInvoiceDataString(acctExportInv, (int)cGlobalData.masInvoiceDataType.Tire, (float)acctExportInv.TireTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                // Closing flushes the file of a lone call; a writer owned by
                                // ExportInvoices must stay open, as closing it would cut off the
                                // remaining invoices of the batch.
                                if (OpenedSW) {
                                    sw.Close();
                                    sw.Dispose();
                                    sw = null;
                                }
                            }

                            // Runs whenever PreExport is false, whether or not Export is set, so
                            // an invoice marked NoExport still has its AcctExport value and this
                            // batch number written, and still receives the MAS success status.
                            ChangeInvoiceExport(CID, inv.CompanyID, inv.InvoiceID, inv.AcctExport, BatchNo, cnn, Web, ref err);
                            inv.AcctExportStatus = Properties.Resources.acctExportInvMASSuccess;
                        }

                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        #region QuickBooks
                        // Marks a session opened by this call; only such a session is ended below.
                        bool OpenedSM = false;
                        if (!PreExport) {
                            if (Export) {
                                if (sessionManager == null) {
                                    // A failed connect returns false at once and leaves
                                    // inv.AcctExportStatus unchanged.
                                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager)) {
                                        return false;
                                    }
                                    OpenedSM = true;
                                }
                                // Called for every invoice ahead of CreateInvoiceDesktop, on a
                                // shared session as well as on one opened here.
                                pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);

                                // Only a successful create stamps the invoice row. This call does
                                // not receive err, so on failure the status takes whatever text
                                // err already holds.
                                if (pub.cQB.CreateInvoiceDesktop(CID, CompanyID, acctExportInv, ref sessionManager, acctExpSet, cnn)) {
                                    ChangeInvoiceExport(CID, inv.CompanyID, inv.InvoiceID, inv.AcctExport, BatchNo, cnn, Web, ref err);
                                    inv.AcctExportStatus = Properties.Resources.acctExportInvQBSuccess;
                                }
                                else {
                                    inv.AcctExportStatus = err;
                                }

                                // Ends and closes only a session opened by this call; the
                                // sessionManager reference itself is not set back to null.
                                if (OpenedSM) {
                                    sessionManager.EndSession();
                                    sessionManager.CloseConnection();
                                }
                            }
                            else {
                                // An invoice that is not exported still has its row stamped with
                                // inv.AcctExport, which ExportInvoices sets to NoExport in this
                                // case, but its AcctExportStatus is left as it was.
                                ChangeInvoiceExport(CID, inv.CompanyID, inv.InvoiceID, inv.AcctExport, BatchNo, cnn, Web, ref err);
                            }
                        }

                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        #region QuickBooksOnline
                        // True only when this call made the connection; such a service is dropped
                        // by nulling the ref, while one shared from ExportInvoices stays in place
                        // for the next invoice.
                        bool Online = false;
                        if (!PreExport) {
                            if (Export) {
                                if (service == null) {
                                    // The connection uses the qbConnect settings from acctExpSet;
                                    // failure returns false with err passed along by ref.
                                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                                        return false;
                                    }
                                    Online = true;
                                }
                                // accts is the account list ExportInvoices loads with
                                // GetAccountsOnline before its loop; on failure the status shows
                                // the err text, which this create call receives by ref.
                                if (pub.cQB.CreateInvoiceOnline(CID, CompanyID, accts, acctExportInv, ref service, acctExpSet, cnn, Web, ref err)) {
                                    ChangeInvoiceExport(CID, inv.CompanyID, inv.InvoiceID, inv.AcctExport, BatchNo, cnn, Web, ref err);
                                    inv.AcctExportStatus = Properties.Resources.acctExportInvQBSuccess;
                                } else {
                                    inv.AcctExportStatus = err;
                                }
                                if (Online) {
                                    service = null;
                                }
                            }
                            else {
                                ChangeInvoiceExport(CID, inv.CompanyID, inv.InvoiceID, inv.AcctExport, BatchNo, cnn, Web, ref err);
                            }
                        }

                        #endregion
                        break;
                }
                // Reached even when a QuickBooks create failed, since those failures are recorded
                // only in AcctExportStatus.
                success = true;
            }
            catch (Exception ex) {
                // Exceptions go to TrapError with this class and method name, and success stays
                // false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return success;
        }

        /// <summary>
        /// Exports a batch of supplier invoices. It opens the connection and, unless PreExport is
        /// set, the one output for the chosen software, then converts every invoice into
        /// acctExportInv, sets its export state from inv[x].Export and hands it to ExportInvoice
        /// with the shared handles and one batch number. Because those handles arrive non-null,
        /// ExportInvoice neither opens nor closes them; they are closed here after the loop.
        /// Returns true when the run completes, false on a failed connection or a trapped
        /// exception.
        /// </summary>
        public bool ExportInvoices(int CID, int CompanyID, int Software, cInvoice.SupplierInvoice[] inv, ref AcctExportInvoice[] acctExportInv,  bool PreExport, cSupplier.Supplier[] arrSupp, 
                                   AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err) {
            // Shared output handles; at most the one matching Software is set, and all stay null
            // in PreExport mode.
            StreamWriter sw = null;
            QBSessionManager sessionManager = null;
            Intuit.Ipp.DataService.DataService service = null;
            cQuickBooks.QBAccounts[] accts = null;
            // Passed by ref to OpenCnn here and to CloseCnn in the finally block, which pairs the
            // two calls on every exit path, early returns included.
            bool CNOpen = false;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref CNOpen, Web);

                // PreExport opens nothing, so the loop below only converts data and fills
                // acctExportInv; ExportInvoice writes nothing in that mode.
                if (!PreExport) { 
                    #region Open MAS90 exports - Open Export files
                    switch (Software) {
                        case (int)cGlobalData.accountingProgram.MAS90: 

                            string mainFilePath = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Invoice, null, null, false, acctExpSet);
                            // File.CreateText replaces any file of that name, so each batch run
                            // starts a new file holding the leading line followed by every
                            // exported invoice.
                            sw = File.CreateText(mainFilePath);
                            string dataString = pub.cMAS.MakeMASInvoiceString(default(AcctExportInvoice), true, acctExpSet);
                            sw.WriteLine(dataString);

                            break;
                        case (int)cGlobalData.accountingProgram.QuickBooks:
                            // This early return still runs the finally block, so the database
                            // connection is closed.
                            if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager)) {
                                return false;
                            }

                            break;
                        case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                            if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                                return false;
                            }
                            // Loads the account list once for the whole batch; every
                            // CreateInvoiceOnline call then receives it through ExportInvoice. Its
                            // return value is not checked.
                            pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                            break;
                    }
                    #endregion
                }
                #region Convert Data to be used for all software export
                // Replaces the caller's array with one slot per input invoice; an empty input
                // yields an empty array and no call to ExportInvoice.
                acctExportInv = new AcctExportInvoice[inv.Length];

                // The progress form is shown only when Web is false.
                if (!Web) {
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();

                    // Maximum is one more than the invoice count: with 4 invoices it is 5, and
                    // each processed invoice adds 1 to Value, which moves the percentage label by
                    // 20 points.
                    pub.fStatus.pbCurrent.Maximum = inv.Length + 1;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }

                // One batch number for the whole run, one above the highest AcctBatchNo in
                // tblInvoice; as long as it is nonzero, ExportInvoice does not look up a number of
                // its own.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblInvoice", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                for (int x = 0; x <= inv.Length - 1; x++) {
                    // Replaces the invoice's supplier with the record looked up from arrSupp by
                    // its SupplierID, so the conversion below receives that record.
                    inv[x].supp = pub.cSupp.GetSupplierFromID(arrSupp, inv[x].supp.SupplierID); 
                    // The repair order linked by ROListID is read for each invoice and passed with
                    // it to the conversion.
                    cRO.ROList roList = pub.cRO.GetROListReport(CID, CompanyID, inv[x].ROListID, cnn, Web, ref err);
                    acctExportInv[x] = ConvertInvoiceToAcctExportInvoice(inv[x], roList);

                    // The state is written to both the invoice and its export record;
                    // ExportInvoice stamps the invoice row with inv.AcctExport, so this choice is
                    // what reaches the database.
                    if (inv[x].Export) {
                        inv[x].AcctExport = (int)cGlobalData.acctExport.ReadyToExport;
                        acctExportInv[x].AcctExport = (int)cGlobalData.acctExport.ReadyToExport;
                    } else {
                        inv[x].AcctExport = (int)cGlobalData.acctExport.NoExport;
                        acctExportInv[x].AcctExport = (int)cGlobalData.acctExport.NoExport;
                    }

                    // Passing inv[x] by ref lets ExportInvoice's status reach the caller's array.
                    // Its bool result is ignored, so one failed invoice does not stop the batch;
                    // the invoice's own CompanyID is passed rather than the method's.
                    ExportInvoice(CID, inv[x].CompanyID, Software, ref inv[x], acctExportInv[x], accts, ref sw, ref sessionManager, ref service, BatchNo, PreExport, inv[x].Export, acctExpSet, cnn, Web, ref err);

                    if (!Web) {
                        pub.fStatus.pbCurrent.Value = pub.fStatus.pbCurrent.Value + 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                        // DoEvents lets the progress form repaint and handle input between
                        // invoices.
                        System.Windows.Forms.Application.DoEvents();
                    }

                }

                if (!Web) {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                #endregion
                #region Close MAS90 & QB exports
                // Closes whatever was opened before the loop; for QuickBooks Online there is no
                // close call, the service reference is simply dropped.
                switch (Software) {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        if (sw != null) {
                            sw.Close();
                            sw.Dispose();
                            sw = null;
                        }

                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        if (sessionManager != null) {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                            sessionManager = null;
                        }

                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        service = null;

                        break;
                }
                #endregion

                return true;
            } 
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            finally {
                // Runs on every exit, including the early returns after a failed QuickBooks
                // connection.
                pub.sdr_sql.CloseCnn(cnn, ref CNOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Stamps the tblCreditMemo row matched on CID, CompanyID and CreditMemoID with export
        /// state Value, the batch number, and the current time in both AcctExportDate and Updated.
        /// Returns true whenever no exception is thrown, since the outcome of ExecuteQuery is not
        /// checked.
        /// </summary>
        public bool ChangeCreditMemoExport(int CID, int CompanyID, int CreditMemoID, int Value, int BatchNo, OleDbConnection cnn, bool Web, ref string err) {
            string strSQL = null;
            string strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + CreditMemoID;

            // A connection string naming the SQLOLEDB provider gets CONVERT(DATETIME, '...')
            // literals; any other connection gets Access-style #...# date literals. DateTime.Now
            // becomes text in the current culture's default format, so the database has to accept
            // that format.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                strSQL = "UPDATE tblCreditMemo SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + System.DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "')" + strWhere;
            }
            else {
                strSQL = "UPDATE tblCreditMemo SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + System.DateTime.Now + "#, Updated = #" + System.DateTime.Now + "#" + strWhere;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        #endregion
        #region Export Credit Memos
        /// <summary>
        /// Exports one credit memo the same way ExportInvoice handles an invoice, with sw,
        /// sessionManager and service shared by ref and opened here only when they arrive null. The
        /// differences are that the batch number comes from tblCreditMemo, the MAS90 detail
        /// includes a Labor line, rows are stamped through ChangeCreditMemoExport, and a failed
        /// QuickBooks Online create sets a fixed error resource instead of err. Returns false on a
        /// failed QuickBooks connection or a trapped exception, otherwise true.
        /// </summary>
        public bool ExportCreditMemo(int CID, int CompanyID, int Software, ref cCredit.CreditMemo credit, AcctExportCredit acctExportCredit, cQuickBooks.QBAccounts[] accts, ref StreamWriter sw,
                                      ref QBSessionManager sessionManager, ref Intuit.Ipp.DataService.DataService service, int BatchNo, bool PreExport, bool Export, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err) {
            bool success = false;

            try {
                // With the highest AcctBatchNo in tblCreditMemo at 7, a lone call passing 0 uses
                // batch 8; credit memos and invoices number their batches in separate tables.
                if (BatchNo == 0) {
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblCreditMemo", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                }

                switch (Software) {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        #region MAS90
                        // Marks a file opened by this call, so a writer shared from
                        // ExportCreditMemos is not closed here.
                        bool OpenedSW = false;
                        string dataString = null;
                        if (!PreExport) {
                            if (Export) {
                                // A lone call creates the credit memo file, replacing any existing
                                // one, and writes the line built from a default record with the
                                // true flag before the record itself.
                                if (sw == null) {
                                    string mainFilePath = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.CreditMemo, null, null, false, acctExpSet);
                                    sw = File.CreateText(mainFilePath);
                                    dataString = pub.cMAS.MakeMASCreditMemoString(default(AcctExportCredit), true, acctExpSet);
                                    sw.WriteLine(dataString);
                                    OpenedSW = true;
                                }

                                // Write Base Level
                                dataString = pub.cMAS.MakeMASCreditMemoString(acctExportCredit, false, acctExpSet);
                                sw.WriteLine(dataString);

                                // Write Detail
                                if (acctExportCredit.LaborCount != 0) {
                                    // Detail lines go out in the fixed order Labor, Part, Sublet,
                                    // Fluid, MatProd, Tire, each only when its count is nonzero
                                    // and each carrying its category total as float.
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.Labor, (float)acctExportCredit.LaborTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportCredit.PartCount != 0) {
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.Part, (float)acctExportCredit.PartTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportCredit.SubletCount != 0) {
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.Sublet, (float)acctExportCredit.SubletTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportCredit.FluidCount != 0) {
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.Fluid, (float)acctExportCredit.FluidTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportCredit.MPCount != 0) {
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.MatProd, (float)acctExportCredit.MPTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                if (acctExportCredit.TireCount != 0) {
                                    dataString = pub.cMAS.MakeMASCreditMemoDataString(acctExportCredit, (int)cGlobalData.masCreditDataType.Tire, (float)acctExportCredit.TireTotal, acctExpSet);
                                    sw.WriteLine(dataString);
                                }
                                // Only a file opened by this call is closed; a batch writer stays
                                // open for the later credit memos.
                                if (OpenedSW) {
                                    sw.Close();
                                    sw.Dispose();
                                    sw = null;
                                }
                            }

                            // Runs whenever PreExport is false, exported or not, and sets the same
                            // acctExportInvMASSuccess resource that invoices use.
                            ChangeCreditMemoExport(CID, credit.CompanyID, credit.CreditMemoID, credit.AcctExport, BatchNo, cnn, Web, ref err);
                            credit.AcctExportStatus = Properties.Resources.acctExportInvMASSuccess;
                        }

                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        #region QuickBooks
                        bool OpenedSM = false;
                        if (!PreExport) {
                            if (Export) {
                                if (sessionManager == null) {
                                    if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager)) {
                                        // A failed desktop connection returns false without
                                        // changing credit.AcctExportStatus.
                                        return false;
                                    }
                                    OpenedSM = true;
                                }
                                pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);

                                // Only a successful create stamps the row; on failure the status
                                // takes the text err already holds, as this call does not receive
                                // err.
                                if (pub.cQB.CreateCreditMemoDesktop(CID, CompanyID, acctExportCredit, ref sessionManager, acctExpSet, cnn)) {
                                    ChangeCreditMemoExport(CID, credit.CompanyID, credit.CreditMemoID, credit.AcctExport, BatchNo, cnn, Web, ref err);
                                    credit.AcctExportStatus = Properties.Resources.acctExportInvQBSuccess;
                                }
                                else {
                                    credit.AcctExportStatus = err;
                                }

                                // Ends and closes only a session this call opened.
                                if (OpenedSM) {
                                    sessionManager.EndSession();
                                    sessionManager.CloseConnection();
                                }
                            }
                            else {
                                // A credit memo that is not exported still has its row stamped
                                // with credit.AcctExport, while its status is left untouched.
                                ChangeCreditMemoExport(CID, credit.CompanyID, credit.CreditMemoID, credit.AcctExport, BatchNo, cnn, Web, ref err);
                            }
                        }

                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        #region QuickBooksOnline
                        // True only when this call made the connection, in which case the service
                        // is dropped after the create.
                        bool Online = false;
                        if (!PreExport) {
                            if (Export) {
                                if (service == null) {
                                    if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                                        return false;
                                    }
                                    Online = true;
                                }
                                // accts is the account list loaded once by ExportCreditMemos
                                // before its loop.
                                if (pub.cQB.CreateCreditMemoOnline(CID, CompanyID, accts, acctExportCredit, ref service, acctExpSet, cnn, Web, ref err)) {
                                    ChangeCreditMemoExport(CID, credit.CompanyID, credit.CreditMemoID, credit.AcctExport, BatchNo, cnn, Web, ref err);
                                    credit.AcctExportStatus = Properties.Resources.acctExportInvQBSuccess;
                                } else {
                                    // Unlike invoices, the status on failure is the fixed
                                    // acctExportInvQBError resource, so the err text from the
                                    // create call is not shown there.
                                    credit.AcctExportStatus = Properties.Resources.acctExportInvQBError;
                                }
                                if (Online) {
                                    service = null;
                                }
                            }
                            else {
                                ChangeCreditMemoExport(CID, credit.CompanyID, credit.CreditMemoID, credit.AcctExport, BatchNo, cnn, Web, ref err);
                            }
                        }

                        #endregion

                        break;
                }
                // Reached even when a QuickBooks create failed; those failures appear only in
                // AcctExportStatus.
                success = true;
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }

            return success;
        }

        /// <summary>
        /// Batch counterpart of ExportCreditMemo, laid out like ExportInvoices: open the connection
        /// and, outside PreExport, the shared output; take one batch number from tblCreditMemo;
        /// convert, flag and export each credit memo; then close the shared output and the
        /// connection. Returns true when the loop completes, false on a failed connection or a
        /// trapped exception, with per-record outcomes in each AcctExportStatus.
        /// </summary>
        public bool ExportCreditMemos(int CID, int CompanyID, int Software, cCredit.CreditMemo[] credit, ref AcctExportCredit[] acctExportCredit, bool PreExport, cSupplier.Supplier[] arrSupp,
                                      AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err) {
            StreamWriter sw = null;
            QBSessionManager sessionManager = null;
            Intuit.Ipp.DataService.DataService service = null;
            cQuickBooks.QBAccounts[] accts = null;
            bool CNOpen = false;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref CNOpen, Web);

                if (!PreExport) {
                    #region Open MAS90 exports - Open Export files
                    switch (Software) {
                        case (int)cGlobalData.accountingProgram.MAS90:

                            string mainFilePath = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.CreditMemo, null, null, false, acctExpSet);
                            // File.CreateText replaces any existing file, so the file holds this
                            // run's leading line and exported credit memos only.
                            sw = File.CreateText(mainFilePath);
                            string dataString = pub.cMAS.MakeMASCreditMemoString(default(AcctExportCredit), true, acctExpSet);
                            sw.WriteLine(dataString);

                            break;
                        case (int)cGlobalData.accountingProgram.QuickBooks:
                            // This early return still runs the finally block, so the connection is
                            // closed.
                            if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager)) {
                                return false;
                            }

                            break;
                        case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                            if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                                return false;
                            }
                            // The account list is loaded once and handed to every
                            // CreateCreditMemoOnline call through ExportCreditMemo.
                            pub.cQB.GetAccountsOnline(ref accts, ref service, acctExpSet.acct.qbConnect, Web, ref err);
                            break;
                    }
                    #endregion
                }
                #region Convert Data to be used for all software export
                // One output slot per input credit memo; an empty input leaves the loop unrun.
                acctExportCredit = new AcctExportCredit[credit.Length];

                if (!Web) {
                    pub.fStatus = new fStatus(true);
                    pub.fStatus.MdiParent = pub.app.Owner;
                    pub.fStatus.Show();

                    // As with invoices, Maximum is count plus one: 9 credit memos give 10, so each
                    // step moves the label 10 points.
                    pub.fStatus.pbCurrent.Maximum = credit.Length + 1;
                    pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                }

                // Shared by every credit memo in the run and nonzero in normal use, so
                // ExportCreditMemo keeps it.
                int BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblCreditMemo", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                for (int x = 0; x <= credit.Length - 1; x++) {
                    // Swaps in the supplier record looked up from arrSupp by SupplierID before the
                    // conversion.
                    credit[x].supp = pub.cSupp.GetSupplierFromID(arrSupp, credit[x].supp.SupplierID);
                    cRO.ROList roList = pub.cRO.GetROListReport(CID, CompanyID, credit[x].ROListID, cnn, Web, ref err);
                    acctExportCredit[x] = ConvertCreditToAcctExportCredit(credit[x], roList);

                    // The state set here is what ExportCreditMemo stamps on the row through
                    // credit.AcctExport.
                    if (credit[x].Export) {
                        credit[x].AcctExport = (int)cGlobalData.acctExport.ReadyToExport;
                        acctExportCredit[x].AcctExport = (int)cGlobalData.acctExport.ReadyToExport;
                    } else {
                        credit[x].AcctExport = (int)cGlobalData.acctExport.NoExport;
                        acctExportCredit[x].AcctExport = (int)cGlobalData.acctExport.NoExport;
                    }

                    // The bool result is ignored, so the loop goes on after a failed credit memo;
                    // its status reaches the caller's array through the ref.
                    ExportCreditMemo(CID, credit[x].CompanyID, Software, ref credit[x], acctExportCredit[x], accts, ref sw, ref sessionManager, ref service, BatchNo, PreExport, credit[x].Export, acctExpSet, cnn, Web, ref err);

                    if (!Web) {
                        pub.fStatus.pbCurrent.Value = pub.fStatus.pbCurrent.Value + 1;
                        pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                        pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";

                        // Keeps the progress form responsive between credit memos.
                        System.Windows.Forms.Application.DoEvents();
                    }

                }

                if (!Web) {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                }
                #endregion
                #region Close MAS90 & QB exports
                // Closes the handle opened before the loop; the QuickBooks Online service is only
                // dropped.
                switch (Software) {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        if (sw != null) {
                            sw.Close();
                            sw.Dispose();
                            sw = null;
                        }

                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        if (sessionManager != null) {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                            sessionManager = null;
                        }

                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        service = null;

                        break;
                }
                #endregion
                return true;
            } catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            } finally {
                // Runs on every exit, early returns included.
                pub.sdr_sql.CloseCnn(cnn, ref CNOpen, Web);
            }
            return false;
        }
        #endregion
        #region Export R/O Detail

        /// <summary>
        /// Stamps the tblROList row given by ROListID with Value, the batch number and the current
        /// time in AcctExportDate and Updated. Rows are matched on CompanyID and ROListID alone,
        /// with no CID term. The date literal style follows the provider test used in
        /// ChangeCreditMemoExport, and true is returned without checking the query.
        /// </summary>
        public bool ChangeROExport(int CID, int CompanyID, int ROListID, int Value, int BatchNo, OleDbConnection cnn, bool Web, ref string err) {
            string strSQL = null;
            string strWhere = " WHERE CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                strSQL = "UPDATE tblROList SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + System.DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "')" + strWhere;
            } else {
                strSQL = "UPDATE tblROList SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + System.DateTime.Now + "#, Updated = #" + System.DateTime.Now + "#" + strWhere;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Stamps every tblROList row of the company whose DatePosted equals the given date text,
        /// so one call marks all repair orders posted that day; ExportRODetail uses it for the AR
        /// case.
        /// </summary>
        public bool ChangeROExport(int CID, int CompanyID, string Date, int Value, int BatchNo, OleDbConnection cnn, bool Web, ref string err) {
            string strSQL = null;
            // Doubles single quotes and removes # characters, so the date text cannot end the
            // '...' or #...# literal it is placed in; a null Date stays null.
            string safeDate = Date == null ? null : Date.Replace("'", "''").Replace("#", "");

            string strWhere = null;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                strWhere = " WHERE CompanyID = " + CompanyID + " AND DatePosted = CONVERT(DATETIME, '" + safeDate + "')";
                strSQL = "UPDATE tblROList SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = CONVERT(DATETIME, '" + System.DateTime.Now + "'), Updated = CONVERT(DATETIME, '" + System.DateTime.Now + "')" + strWhere;
            } else {
                strWhere = " WHERE CompanyID = " + CompanyID + " AND DatePosted = #" + safeDate + "#";
                strSQL = "UPDATE tblROList SET AcctExport = " + Value + ", AcctBatchNo = " + BatchNo + ", AcctExportDate = #" + System.DateTime.Now + "#, Updated = #" + System.DateTime.Now + "#" + strWhere;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Exports one repair order, or one posting date's AR values, to the target picked by
        /// Software. ARType Main sends the single roList; ARType AR sends the rows of
        /// acctExportValues. There is no PreExport or Export flag, so every call writes. Handles
        /// come in through swCust, swRO, sessionManager and service and are opened and closed here
        /// only when they arrive null. After a successful write the tblROList rows are stamped with
        /// state 1 and BatchNo, and roList.AcctExportStatus is set.
        /// </summary>
        public bool ExportRODetail(int CID, int CompanyID, int Software, ref cRO.ROList roList, ref AcctExportROValues[] acctExportValues, int ARType, 
                                   ref StreamWriter swCust, ref StreamWriter swRO, ref QBSessionManager sessionManager, ref Intuit.Ipp.DataService.DataService service,
                                   cQuickBooks.QBAccounts[] accts, cQuickBooks.QBItems[] items, int BatchNo, string StartDate, string EndDate, 
                                   bool Daily, AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err) {
            bool success = false;
            // These conversions run before the try block, so a date string that Convert.ToDateTime
            // cannot parse throws to the caller rather than reaching TrapError.
            DateTime StartDT = Convert.ToDateTime(StartDate);
            DateTime EndDT = Convert.ToDateTime(EndDate);

            try {
                if (BatchNo == 0) {
                    // With the highest AcctBatchNo in tblROList at 20, a call passing 0 uses batch
                    // 21.
                    BatchNo = pub.sdr_sql.GetMaxID(CID, true, "tblROList", "AcctBatchNo", 0, 0, cnn, Web, ref err) + 1;
                }

                switch (Software) {
                    case (int)cGlobalData.accountingProgram.MAS90:
                        #region MAS90
                        bool OpenedSWCust = false;
                        bool OpenedSWRO = false;
                        // The RO file name is built from the start and end dates as yyyy-MM-dd;
                        // the fourth argument to GetMASFilename is true only for Main.
                        if (swRO == null) {
                            string fn = null;
                            if (ARType == rw.dll.cGlobalData.arType.Main) {
                                fn = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, StartDT.ToString("yyyy-MM-dd"), EndDT.ToString("yyyy-MM-dd"), true, acctExpSet);
                            } else {
                                fn = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.ROMain, StartDT.ToString("yyyy-MM-dd"), EndDT.ToString("yyyy-MM-dd"), false, acctExpSet);
                            }
                            swRO = File.CreateText(fn);
                            OpenedSWRO = true;
                        }
                        // The customer file is opened only for Main, the one case that writes a
                        // customer line.
                        if (ARType == rw.dll.cGlobalData.arType.Main && swCust == null) {
                            string fn = pub.cMAS.GetMASFilename((int)cGlobalData.masExportType.Customer, null, null, false, acctExpSet);
                            swCust = File.CreateText(fn);
                            OpenedSWCust = true;
                        }

                        string dataString = null;

                        switch (ARType) {
                            // Main writes three lines: the customer to swCust, then the RO detail
                            // line and its data line to swRO.
                            case rw.dll.cGlobalData.arType.Main:
                                dataString = pub.cMAS.MakeMASCustString(CompanyID, roList.cust, false, acctExpSet);
                                swCust.WriteLine(dataString);
                                dataString = pub.cMAS.MakeMASRODetailString(roList, false, acctExpSet);
                                swRO.WriteLine(dataString);
                                dataString = pub.cMAS.MakeMASRODetailData(roList, ARType, acctExpSet);
                                swRO.WriteLine(dataString);
                                break;
                            case rw.dll.cGlobalData.arType.AR:
                                // AR converts the value rows to ROList records and writes one data
                                // line per value; the loop counts acctExportValues but indexes
                                // roLists, so the conversion must return at least as many records.
                                cRO.ROList[] roLists = ConvertAcctExportValuesToRO(acctExportValues);
                                for (int j = 0; j <= acctExportValues.Length - 1; j++) {
                                    dataString = pub.cMAS.MakeMASRODetailData(roLists[j], ARType, acctExpSet);
                                    swRO.WriteLine(dataString);
                                }
                                break;
                        }
                        // Only writers opened by this call are closed and nulled; shared ones stay
                        // open for the caller.
                        if (OpenedSWRO) {
                            swRO.Close();
                            swRO.Dispose();
                            swRO = null;
                        }
                        if (OpenedSWCust) {
                            swCust.Close();
                            swCust.Dispose();
                            swCust = null;
                        }
                        // Main marks the single RO by ROListID, while AR marks every row of the
                        // company whose DatePosted matches roList.
                        switch (ARType) {
                            case rw.dll.cGlobalData.arType.Main:
                                ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, BatchNo, cnn, Web, ref err);
                                break;
                            case rw.dll.cGlobalData.arType.AR:
                                ChangeROExport(CID, roList.CompanyID, roList.DatePosted, 1, BatchNo, cnn, Web, ref err);
                                break;
                        }
                        // The MAS90 branch reports success once the file is written and rows are
                        // marked.
                        roList.AcctExportStatus = Properties.Resources.acctExportROMASSuccess;
                        success = true;
                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        #region QuickBooks  
                        // True when this call connected; only such a session is ended and closed
                        // below.
                        bool Opened = false;
                        if (sessionManager == null) {
                            if (!pub.cQB.ConnectToQuickBooksDesktop(ref sessionManager)) {
                                return false;
                            }
                            Opened = true;
                        }
                        // Called before each create on the session, shared or opened here.
                        pub.cQB.ResetQBMsgSetDesktop(ref sessionManager);
                        switch (ARType) {
                            case rw.dll.cGlobalData.arType.Main:
                                success = pub.cQB.CreateRODetailDesktop(CID, CompanyID, roList, ARType, ref sessionManager, acctExpSet, cnn);
                                break;
                            case rw.dll.cGlobalData.arType.AR:
                                // For AR the customer name fields are overwritten with the
                                // acctFirstName and acctLastName resources, Co being the two
                                // joined by a space; roList is passed by ref, so the caller sees
                                // these names as well.
                                roList.cust.Co = Properties.Resources.acctFirstName + " " + Properties.Resources.acctLastName;
                                roList.cust.First = Properties.Resources.acctFirstName;
                                roList.cust.Last = Properties.Resources.acctLastName;
                                success = pub.cQB.CreateRODetailDesktop(CID, CompanyID, roList, ARType, ref sessionManager, acctExpSet, cnn);
                                break;
                        }

                        // Reads the first response of the message set held on pub.cQB whether or
                        // not the create succeeded; its code, message and severity feed the error
                        // text below.
                        IResponse response = pub.cQB.responseMsgSet.ResponseList.GetAt(0);
                        Int32 resCode = response.StatusCode;
                        String resMsg = response.StatusMessage;
                        String resSeverity = response.StatusSeverity;

                        if (success) {
                            switch (ARType) {
                                case rw.dll.cGlobalData.arType.Main:
                                    ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, BatchNo, cnn, Web, ref err);
                                    break;
                                case rw.dll.cGlobalData.arType.AR:
                                    ChangeROExport(CID, roList.CompanyID, roList.DatePosted, 1, BatchNo, cnn, Web, ref err);
                                    break;
                            }
                            // A nonzero CTID selects the CT success text; otherwise the RO text is
                            // used.
                            if (roList.CTID != 0) {
                                roList.AcctExportStatus = Properties.Resources.acctExportCTQBSuccess;
                            } else {
                                roList.AcctExportStatus = Properties.Resources.acctExportROQBSuccess;
                            }

                        } else {
                            // With CTID 12, code 34 and message X, the box shows "CT: 12", "Error
                            // #: 34", "X" and "Severity: " plus the severity on separate lines,
                            // and the status becomes "ERROR: 34 - X".
                            string resPrint = null;
                            if (roList.CTID != 0) {
                                resPrint = "CT: " + roList.CTID.ToString() + "\r\n";
                            } else {
                                resPrint = "RO: " + roList.ROID.ToString() + "\r\n";
                            }
                            resPrint = resPrint + "Error #: " + resCode + "\r\n";
                            resPrint = resPrint + resMsg + "\r\n";
                            resPrint = resPrint + "Severity: " + resSeverity;
                            System.Windows.Forms.MessageBox.Show(resPrint);
                            roList.AcctExportStatus = "ERROR: " + resCode + " - " + resMsg;
                        }
                        // Ends and closes only a session opened by this call.
                        if (Opened) {
                            sessionManager.EndSession();
                            sessionManager.CloseConnection();
                        }
                        #endregion
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        #region Quickbooks Online
                        // True only when this call connected; that service is dropped at the end
                        // of the branch.
                        bool Online = false;
                        if (service == null) {
                            if (!pub.cQB.ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                                return false;
                            }
                            Online = true;
                        }
                        // Filled by reference by CreateRODetailOnline; it is not read afterwards.
                        Invoice newInvoice = null;
                        switch (ARType) {
                            case rw.dll.cGlobalData.arType.Main:
                                // Main and AR make the same call, with ARType passed through to
                                // tell them apart.
                                success = pub.cQB.CreateRODetailOnline(CID, roList.CompanyID, items, roList, ARType, 0, ref newInvoice, ref service, acctExpSet, cnn, Web, ref err);
                                break;
                            case rw.dll.cGlobalData.arType.AR:
                                success = pub.cQB.CreateRODetailOnline(CID, roList.CompanyID, items, roList, ARType, 0, ref newInvoice, ref service, acctExpSet, cnn, Web, ref err);
                                break;
                        }

                        // On success the row is first stamped by ROListID with the RO success
                        // text. On failure neither block below runs, so AcctExportStatus keeps its
                        // earlier value and false is returned.
                        if (success) {
                            ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, BatchNo, cnn, Web, ref err);
                            roList.AcctExportStatus = Properties.Resources.acctExportROQBSuccess;
                        }

                        // This block stamps again by ARType and overwrites the status: Main stamps
                        // the same ROListID a second time, AR also stamps every row with roList's
                        // DatePosted, and a nonzero CTID switches the text to the CT one.
                        if (success) {
                            switch (ARType) {
                                case rw.dll.cGlobalData.arType.Main:
                                    ChangeROExport(CID, roList.CompanyID, roList.ROListID, 1, BatchNo, cnn, Web, ref err);
                                    break;
                                case rw.dll.cGlobalData.arType.AR:
                                    ChangeROExport(CID, roList.CompanyID, roList.DatePosted, 1, BatchNo, cnn, Web, ref err);
                                    break;
                            }
                            if (roList.CTID != 0) {
                                roList.AcctExportStatus = Properties.Resources.acctExportCTQBSuccess;
                            } else {
                                roList.AcctExportStatus = Properties.Resources.acctExportROQBSuccess;
                            }
                        }

                        // Only a service created by this call is dropped; a shared one remains for
                        // the caller.
                        if (Online) {
                            service = null;
                        }
                        #endregion
                        break;
                }
            } catch (Exception ex) {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                // success keeps the value it had when the exception was thrown, so an exception
                // after a successful create still returns true, with the status showing the
                // exception message.
                roList.AcctExportStatus = "ERROR: " + ex.Message;
            }
            return success;
        }
        #endregion
    }
}
