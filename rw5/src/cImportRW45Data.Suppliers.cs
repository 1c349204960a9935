/*
 * Copies supplier-related records from the source OleDb database into the destination databases in
 * eight fixed stages: suppliers, supplier statistics, orders, purchase orders, supplier invoices,
 * credit memos, supplier payments and part cores. Each stage builds a SELECT, uses the row count
 * already held in convertSet.counts, and skips the query entirely when that count is zero.
 * Otherwise it reads each row, fills a record through the matching Get...DataSet method, stamps it
 * with CID and hands it to a pub save service. That service writes either to the current database
 * (cnnRWDest), the history database (cnnRWHxDest) or both. Per-stage progress uses the local
 * iTotal, while overall progress uses the class fields iCount and this.iTotal, which carry across
 * stages. The first exception ends the whole method, is logged through TrapError, and yields
 * false.
 */
#region

using static rw.dll.cCredit;
using static rw.dll.cInvoice;
using static rw.dll.cOrder;
using static rw.dll.cPartCore;
using static rw.dll.cPO;
using static rw.dll.cSupplier;
using static rw.dll.cSuppPay;
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace rw5
{
    public partial class cImportRW45Data
    {
        /// <summary>
        /// Returns true only when every stage finishes. Before calling, convertSet must hold open
        /// connections (cnnRWSource, cnnRWDest, cnnRWHxDest) and filled counts, and the class
        /// fields CID, CompanyID, iCount and iTotal must already be set. The status form
        /// pub.fImportRW45DataStat must also exist.
        /// </summary>
        private bool ImportSupp(ConvertSettings convertSet)
        {
            // One command and one reader are shared by all stages. Each stage closes them with
            // CloseRead before the next stage assigns new ones, so only one reader is open on the
            // source connection at a time.
            OleDbCommand sqlCmd = null;
            OleDbDataReader sqlDR = null;
            // This local shadows the class field iTotal. In each stage it first holds the expected
            // row count, and is then reset and reused as the count of rows done so far.
            var iTotal = 0;
            string sql = null;
            Supplier supp;
            SupplierStat suppStat;
            Order ord;
            PurchaseOrder PO;
            SupplierInvoice Inv;
            CreditMemo Credit;
            SupplierPayment suppPay;
            PartCore partCore;
            // Stays false unless the last stage finishes, because only the end of the try block
            // sets it to true.
            var result = default(bool);

            try
            {
                // Each stage updates the status label and then pumps messages, so the new text
                // paints before the long read loop starts.
                pub.fImportRW45DataStat.lblStat.Text = "Copying Suppliers";
                Application.DoEvents();

                // Checkbox pattern for every stage: the box is enabled while its stage runs, then
                // checked and disabled once the stage ends. It is checked even when the stage was
                // skipped because its count was zero.
                pub.fImportRW45DataStat.chkSupp.Enabled = true;
                // Unlike every later stage, suppliers are not filtered by CompanyID, so all
                // supplier rows are read.
                sql = "SELECT * FROM tblSupplier ORDER BY SupplierID";
                // The stage's size comes from the precomputed count, not from the query. A zero
                // count skips the stage even if the table has rows.
                iTotal = convertSet.counts.SuppCount;
                if (iTotal != 0)
                {
                    // The progress bar's Maximum is the expected count. If the query returns more
                    // rows than that count, setting ProgressBar.Value above Maximum throws, and
                    // the import ends in the catch block.
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    // Reset so the same variable now counts rows processed in this stage.
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        supp = new Supplier();
                        // Fills the new record from the reader's current row. The record is passed
                        // by ref, and each row gets a fresh object.
                        pub.cImportRW45Data.GetSupplierDataSet(ref supp, sqlDR);
                        // Every imported record is stamped with this import's CID before it is
                        // saved, overwriting whatever the source row supplied.
                        supp.CID = CID;

                        // Suppliers are the only stage whose save call receives both the
                        // destination and the history connections with no per-record branching.
                        pub.cSupp.SaveSupplier(CID, ref supp, convertSet.cnnRWDest.cnn,
                                                               convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbSuppCur.Text = iTotal.ToString();
                        // The cast to float avoids integer division: with 50 rows done of a
                        // Maximum of 200, 50/200 would give 0, whereas 50f/200*100 = 25 formats as
                        // "25%". The format "0" drops decimals, so 1 of 3 shows "33%".
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        // iCount is a class field that keeps growing across all stages, so pbTotal
                        // tracks the whole import. Its Maximum is not set in this method, so it
                        // must already cover every row counted here.
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        // this.iTotal is the class-level grand total, not the local stage counter.
                        // The zero check avoids dividing by zero when no grand total was set.
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        // Lets the form repaint and handle input after each row. Without it, the
                        // window would freeze until the stage finished.
                        Application.DoEvents();
                    }

                    // Closes this stage's reader and command so the source connection is free for
                    // the next stage's ExecuteReader.
                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkSupp.Checked = true;
                pub.fImportRW45DataStat.chkSupp.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Supplier Statistics";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkSuppStat.Enabled = true;
                // A nonzero CompanyID limits the stage to that company, and zero imports every
                // company. The ID is concatenated straight into the SQL text as a number.
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblSuppStat WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, SupplierID";
                else
                    sql = "SELECT * FROM tblSuppStat ORDER BY CompanyID, SupplierID";
                // Same counter reuse as the supplier stage: the value is the expected total until
                // the reset a few lines below.
                iTotal = convertSet.counts.SuppStatCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        suppStat = new SupplierStat();
                        // Statistics rows are filled by their own mapper, so each record's
                        // CompanyID comes from the source row rather than from the CompanyID
                        // field.
                        pub.cImportRW45Data.GetSupplierStatDataSet(ref suppStat, sqlDR);
                        suppStat.CID = CID;

                        // The save is keyed by the record's own CompanyID and passes an extra true
                        // flag that the supplier save does not take.
                        pub.cSupp.SaveSupplierStat(CID, suppStat.CompanyID, ref suppStat, true, convertSet.cnnRWDest.cnn,
                                                                           convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbSuppStatCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkSuppStat.Checked = true;
                pub.fImportRW45DataStat.chkSuppStat.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Orders";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkOrder.Enabled = true;
                // In the unfiltered case, orders differ from the other stages: they still require
                // CompanyID > 0, so orders stored under company 0 are never copied.
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblOrders WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, OrderID";
                else
                    sql = "SELECT * FROM tblOrders WHERE CompanyID > 0 ORDER BY CompanyID, OrderID";
                iTotal = convertSet.counts.OrderCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        ord = new Order();
                        pub.cImportRW45Data.GetOrderDataSet(ref ord, sqlDR);
                        ord.CID = CID;

                        // Received orders pass the history connection in both connection slots,
                        // with the first flag true. Unreceived orders go to the destination
                        // connection with that flag false, so each order lands in exactly one
                        // primary store by its Received state.
                        if (ord.Received)
                            pub.cOrder.SaveOrder(CID, ord.CompanyID, ref ord, convertSet.cnnRWHxDest.cnn, convertSet.cnnRWHxDest.cnn,
                                                           true, false, ref pub.err);
                        else
                            pub.cOrder.SaveOrder(CID, ord.CompanyID, ref ord, convertSet.cnnRWDest.cnn, convertSet.cnnRWHxDest.cnn,
                                                           false, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbOrderCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkOrder.Checked = true;
                pub.fImportRW45DataStat.chkOrder.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Purchase Orders";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkPO.Enabled = true;
                // Purchase orders use the same CompanyID rule as statistics, with no CompanyID > 0
                // condition when unfiltered.
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblPO WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, POID";
                else
                    sql = "SELECT * FROM tblPO ORDER BY CompanyID, POID";
                iTotal = convertSet.counts.POCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        PO = new PurchaseOrder();
                        // The CompanyID passed to SavePO below is the one read from the source row
                        // by this mapper.
                        pub.cImportRW45Data.GetPODataSet(ref PO, sqlDR);
                        PO.CID = CID;

                        // Purchase orders are saved to the destination connection only. No history
                        // connection is passed.
                        pub.cPO.SavePO(CID, PO.CompanyID, ref PO, convertSet.cnnRWDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbPOCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkPO.Checked = true;
                pub.fImportRW45DataStat.chkPO.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Supplier Invoices";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkSuppInv.Enabled = true;
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblInvoice WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, InvoiceID";
                else
                    sql = "SELECT * FROM tblInvoice ORDER BY CompanyID, InvoiceID";
                iTotal = convertSet.counts.InvCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        Inv = new SupplierInvoice();
                        // Invoice rows are mapped the same way as earlier stages, and the CID is
                        // stamped before saving.
                        pub.cImportRW45Data.GetInvoiceDataSet(ref Inv, sqlDR);
                        Inv.CID = CID;

                        // Supplier invoices are written only through the history connection.
                        pub.cInvoice.SaveInvoice(CID, Inv.CompanyID, ref Inv, convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbInvCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkSuppInv.Checked = true;
                pub.fImportRW45DataStat.chkSuppInv.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Credit Memos";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkCredit.Enabled = true;
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblCreditMemo WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, CreditMemoID";
                else
                    sql = "SELECT * FROM tblCreditMemo ORDER BY CompanyID, CreditMemoID";
                iTotal = convertSet.counts.CMCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        Credit = new CreditMemo();
                        // Credit memos follow the invoice pattern, keyed by the source row's
                        // CompanyID.
                        pub.cImportRW45Data.GetCreditMemoDataSet(ref Credit, sqlDR);
                        Credit.CID = CID;

                        // Like invoices, credit memos go only to the history database.
                        pub.cCredit.SaveCreditMemo(CID, Credit.CompanyID, ref Credit, convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbCreditCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkCredit.Checked = true;
                pub.fImportRW45DataStat.chkCredit.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Supplier Payments";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkSuppPay.Enabled = true;
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblSuppPay WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, PaymentID";
                else
                    sql = "SELECT * FROM tblSuppPay ORDER BY CompanyID, PaymentID";
                iTotal = convertSet.counts.SuppPayCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        suppPay = new SupplierPayment();
                        // Payment rows are filled by their own mapper before the CID stamp.
                        pub.cImportRW45Data.GetSuppPayDataSet(ref suppPay, sqlDR);
                        suppPay.CID = CID;

                        // Supplier payments also go only to the history database.
                        pub.cSuppPay.SaveSuppPay(CID, suppPay.CompanyID, ref suppPay, convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbSuppPayCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkSuppPay.Checked = true;
                pub.fImportRW45DataStat.chkSuppPay.Enabled = false;

                pub.fImportRW45DataStat.lblStat.Text = "Copying Part Cores";
                Application.DoEvents();

                pub.fImportRW45DataStat.chkPartCore.Enabled = true;
                if (CompanyID != 0)
                    sql = "SELECT * FROM tblPartCore WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, PartCoreID";
                else
                    sql = "SELECT * FROM tblPartCore ORDER BY CompanyID, PartCoreID";
                iTotal = convertSet.counts.CoreCount;
                if (iTotal != 0)
                {
                    pub.fImportRW45DataStat.pbCurrent.Maximum = iTotal;
                    pub.fImportRW45DataStat.tbTotal.Text = iTotal.ToString();
                    iTotal = 0;
                    sqlCmd = new OleDbCommand(sql, convertSet.cnnRWSource.cnn);
                    sqlDR = sqlCmd.ExecuteReader();

                    while (sqlDR.Read())
                    {
                        partCore = new PartCore();
                        // Part cores are the last stage, so their rows also push iCount to its
                        // final value for this method.
                        pub.cImportRW45Data.GetPartCoreDataSet(ref partCore, sqlDR);
                        partCore.CID = CID;

                        // Mirrors the order split. Returned cores pass the history connection in
                        // both slots, and the rest go to the destination connection with history
                        // as the second slot.
                        if (partCore.Returned)
                            pub.cPartCore.SavePartCore(CID, partCore.CompanyID, ref partCore, convertSet.cnnRWHxDest.cnn,
                                                             convertSet.cnnRWHxDest.cnn, false, ref pub.err);
                        else
                            pub.cPartCore.SavePartCore(CID, partCore.CompanyID, ref partCore, convertSet.cnnRWDest.cnn,
                                                             convertSet.cnnRWHxDest.cnn, false, ref pub.err);

                        iTotal = iTotal + 1;
                        pub.fImportRW45DataStat.pbCurrent.Value = iTotal;
                        pub.fImportRW45DataStat.tbCurrent.Text = iTotal.ToString();
                        pub.fImportRW45DataStat.tbPartCoreCur.Text = iTotal.ToString();
                        if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
                            pub.fImportRW45DataStat.lblCurrentPercent.Text = ((float)iTotal / pub.fImportRW45DataStat.pbCurrent.Maximum * 100).ToString("0") + "%";
                        iCount = iCount + 1;
                        pub.fImportRW45DataStat.pbTotal.Value = iCount;
                        pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();
                        if (this.iTotal != 0)
                            pub.fImportRW45DataStat.lblTotalPercent.Text = ((float)iCount / this.iTotal * 100).ToString("0") + "%";
                        Application.DoEvents();
                    }

                    pub.sdr_sql.CloseRead(sqlCmd, sqlDR);
                }

                pub.fImportRW45DataStat.chkPartCore.Checked = true;
                pub.fImportRW45DataStat.chkPartCore.Enabled = false;

                // Reached only after all eight stages finish without an exception.
                result = true;
            }
            catch (Exception ex)
            {
                // Any exception skips all remaining stages. Records saved by earlier stages are
                // not undone, and later stage checkboxes stay unchecked. The error is logged with
                // this method's name and pub.co.CompanyID, not the class CompanyID field.
                pub.sr.TrapError(ex, CID, pub.co.CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                result = false;
            }

            // True means every stage ran. False means one stage threw, and the error has already
            // been recorded in pub.err.
            return result;
        }
    }
}
