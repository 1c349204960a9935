/*
 * Collects the credits, repair-order lists and payments named by the rows of a DataGridView for
 * printing, and reshapes supplier invoices and credit memos into printable row lists and
 * per-category export summaries. The three Get...ForPrint methods share one pattern: open the
 * OleDb connection only if it is closed, drive the shared pub.fStatus progress form while walking
 * the grid rows, load each record through the pub service objects, keep it when it passes the one
 * filter the arguments select, then close the form and any connection they opened.
 * GetCreditsForPrint passes each loaded credit memo through ConvertCreditToAcctExportCredit before
 * filtering. The two Convert...ToPrintable... methods expand an array so that each input record is
 * followed by summary rows carrying a category total in ItemTotal and zero in Total or Amount.
 * Results grow one slot at a time with Array.Resize, and a null result means nothing was kept.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;

namespace rw.dll
{
    public partial class cAcctExport
    {
        /// <summary>
        /// Returns one AcctExportCredit per grid row that passes the filter, in grid order, or null
        /// when no row passes or the grid is empty. Date, BatchNo and Supplier are tested in that
        /// order, and only the first one that is set (non-null, non-zero, non-null) applies; with
        /// none set, every row is kept. err is passed by reference to every loader and to
        /// TrapError, and after an exception the credits gathered so far are returned.
        /// </summary>
        public cAcctExport.AcctExportCredit[] GetCreditsForPrint( int CID, int CompanyID,  DataGridView dgv, string Date, int BatchNo, string Supplier, OleDbConnection cnn, bool Web, ref string err )
        {
            // Stays null until the first kept credit; each kept credit grows it by exactly one
            // slot, so Length always equals the number kept.
            cAcctExport.AcctExportCredit[] arrCreditsForPrint = null;

            // Check the state of the connection
            //
            bool bConnectionOpened = false;

            // bConnectionOpened records whether this method opened the connection, so a connection
            // the caller passed in already open is left open for the caller.
            try
            {
                // Open the connection if needed
                if ( cnn.State == ConnectionState.Closed )
                {
                    // The wait cursor is set only when a connection has to be opened, and the
                    // finally block restores the default cursor under the same condition.
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    bConnectionOpened = true;
                }

                // Open the status form
                //
                pub.fStatus = new fStatus( true );
                // The status form is shown as an MDI child of pub.app.Owner and is held in
                // pub.fStatus, a shared slot that the loop below updates on every row.
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();

                // The progress bar counts grid rows, so it reaches its maximum once every row has
                // been loaded, whether or not that row was kept.
                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

                // Rows are walked by index in grid order, so the result keeps grid order; a grid
                // with no rows never enters the loop and the method returns null.
                for ( int i = 0; i <= dgv.Rows.Count-1; i++ )
                {
                    // Each row must have a CreditMemoID cell; a DBNull or unparsable value makes
                    // Convert.ToInt32 throw, which ends the loop and goes to the catch block.
                    int CreditID = Convert.ToInt32( dgv.Rows[i].Cells["CreditMemoID"].Value );
                    // The credit memo is loaded first because its ROListID selects the
                    // repair-order list whose EstID, ROID and CTID the conversion copies.
                    cCredit.CreditMemo credit = pub.cCredit.GetCreditMemo( CID, CompanyID, CreditID, cnn, Web, ref err );
                    cRO.ROList roList = pub.cRO.GetROListReport( CID, CompanyID, credit.ROListID, cnn, Web, ref err );

                    // Convert a Credit to an AccountExport credit
                    //
                    cAcctExport.AcctExportCredit cred = ConvertCreditToAcctExportCredit( credit, roList );

                    // Date filter: both values go through Convert.ToDateTime and are compared by
                    // their short date strings, so time of day is ignored and a credit exported
                    // late in the afternoon matches a Date that names the same day. A Date or
                    // AcctExportDate that cannot be converted throws and ends the whole loop.
                    if ( Date != null )
                    {
                        // Check if the Credit Date and the Date are the same
                        DateTime d1 = Convert.ToDateTime(Date);
                        DateTime d2 = Convert.ToDateTime(credit.AcctExportDate);

                        if ( d1.ToShortDateString() == d2.ToShortDateString() )
                        {
                            // The same grow-by-one append appears in every branch: allocate one
                            // slot on the first match, otherwise resize to Length + 1, then write
                            // into the last slot.
                            if ( arrCreditsForPrint == null ) arrCreditsForPrint = new cAcctExport.AcctExportCredit[1];
                            else Array.Resize( ref arrCreditsForPrint, arrCreditsForPrint.Length + 1 );

                            arrCreditsForPrint[arrCreditsForPrint.Length-1] = cred;
                        }
                    }
                    else if ( BatchNo != 0 )
                    {
                        // Batch filter, used only when Date is null; a BatchNo of zero turns this
                        // filter off rather than selecting credits whose AcctBatchNo is zero.
                        if ( credit.AcctBatchNo == BatchNo )
                        {
                            if ( arrCreditsForPrint == null ) arrCreditsForPrint = new cAcctExport.AcctExportCredit[1];
                            else Array.Resize( ref arrCreditsForPrint, arrCreditsForPrint.Length + 1 );

                            arrCreditsForPrint[arrCreditsForPrint.Length - 1] = cred;
                        }
                    }
                    else if ( Supplier != null )
                    {
                        // Supplier filter, used only when Date is null and BatchNo is zero; it is
                        // an exact, case-sensitive comparison with the loaded supplier's CoName.
                        if ( credit.supp.CoName == Supplier )
                        {
                            if ( arrCreditsForPrint == null ) arrCreditsForPrint = new cAcctExport.AcctExportCredit[1];
                            else Array.Resize( ref arrCreditsForPrint, arrCreditsForPrint.Length + 1 );

                            arrCreditsForPrint[arrCreditsForPrint.Length - 1] = cred;
                        }
                    }
                    else
                    {
                        // No filter set, so every converted credit is kept.
                        if ( arrCreditsForPrint == null ) arrCreditsForPrint = new cAcctExport.AcctExportCredit[1];
                        else Array.Resize( ref arrCreditsForPrint, arrCreditsForPrint.Length + 1 );

                        arrCreditsForPrint[arrCreditsForPrint.Length-1] = cred;
                    }

                    // Update the status form
                    //
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    // The percentage is computed in float and formatted with no decimals: after 1
                    // of 3 rows it shows 33%, after 2 of 3 it shows 67%. Maximum is non-zero here
                    // because the loop runs only when the grid has rows.
                    pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                    // DoEvents lets the status form repaint while this loop runs on the UI thread;
                    // it also processes any other pending window messages before the next row is
                    // loaded.
                    Application.DoEvents();
                }

                // Close the status viewer form
                //
                pub.fStatus.Close();
                // Closing, disposing and clearing pub.fStatus ends the progress display before the
                // connection is closed.
                pub.fStatus.Dispose();
                pub.fStatus = null;

                // Close the connection if originally opened
                //
                if ( bConnectionOpened ) cnn.Close();
            }
            catch( Exception ex )
            {
                // TrapError receives the exception with CID, CompanyID, this instance's ToString()
                // and the current method name obtained through reflection, along with Web and err.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err );
            }
            finally
            {
                // Because the cursor was changed only when this method opened the connection, it
                // is restored only in that case.
                if ( bConnectionOpened ) Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // A null return means either that no row matched or that an exception occurred before
            // the first match.
            return arrCreditsForPrint;
        }
        
        /// <summary>
        /// Same row walk as GetCreditsForPrint, reading ROListID from each row and keeping
        /// repair-order lists by export date or batch number; there is no supplier filter. It has
        /// no err or Web parameter: errors go into a local string, and false is passed to both
        /// boolean arguments of GetROList and as TrapError's Web argument.
        /// </summary>
        public cRO.ROList[] GetROsForPrint( int CID, int CompanyID, DataGridView dgv, string Date, int BatchNo, OleDbConnection cnn )
        {
            cRO.ROList[] arrROsForPrint = null;

            // Check the state of the connection
            //
            bool bConnectionOpened = false;

            // Local error text shared by GetROList and TrapError; it is never returned, so callers
            // see a failure only as a null or shorter result.
            string err = null;

            try
            {
                // Open the connection if needed
                if ( cnn.State == ConnectionState.Closed )
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    bConnectionOpened = true;
                }

                // Open the status form
                //
                pub.fStatus = new fStatus( true );
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();

                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

                for ( int i = 0; i <= dgv.Rows.Count-1; i++ )
                {
                    // Each row must have a ROListID cell; a DBNull or unparsable value throws and
                    // ends the loop.
                    int ROListID = Convert.ToInt32( dgv.Rows[i].Cells["ROListID"].Value );
                    cRO.ROList ro = pub.cRO.GetROList( CID, CompanyID, ROListID, false, cnn, false, ref err );

                    // As in GetCreditsForPrint, only the calendar day is compared, and Date takes
                    // precedence over BatchNo.
                    if ( Date != null )
                    {
                        // Check if the Export Date and the Date are the same
                        DateTime d1 = Convert.ToDateTime(Date);
                        DateTime d2 = Convert.ToDateTime(ro.AcctExportDate);

                        if ( d1.ToShortDateString() == d2.ToShortDateString() )
                        {
                            if ( arrROsForPrint == null ) arrROsForPrint = new cRO.ROList[1];
                            else Array.Resize( ref arrROsForPrint, arrROsForPrint.Length + 1 );

                            arrROsForPrint[arrROsForPrint.Length-1] = ro;
                        }
                    }
                    else if ( BatchNo != 0 )
                    {
                        // A BatchNo of zero disables this filter instead of matching repair-order
                        // lists whose AcctBatchNo is zero.
                        if ( ro.AcctBatchNo == BatchNo )
                        {
                            if ( arrROsForPrint == null ) arrROsForPrint = new cRO.ROList[1];
                            else Array.Resize( ref arrROsForPrint, arrROsForPrint.Length + 1 );

                            arrROsForPrint[arrROsForPrint.Length - 1] = ro;
                        }
                    }
                    else
                    {
                        // With neither filter set, every loaded repair-order list is kept.
                        if ( arrROsForPrint == null ) arrROsForPrint = new cRO.ROList[1];
                        else Array.Resize( ref arrROsForPrint, arrROsForPrint.Length + 1 );

                        arrROsForPrint[arrROsForPrint.Length-1] = ro;
                    }

                    // Update the status form
                    //
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                // Close the status viewer form
                //
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;


                // Close the connection if originally opened
                //
                if ( bConnectionOpened ) cnn.Close();
            }
            catch( Exception ex )
            {
                // Web is fixed at false here because this method takes no Web argument.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err );
            }
            finally
            {
                if ( bConnectionOpened ) Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            // Holds only the lists kept before any exception, or null when none were kept.
            return arrROsForPrint;
        }

        /// <summary>
        /// Same row walk as the other two, reading PaymentID from each row and loading payments
        /// through pub.cPayment.GetPayment. Filters are Date first, then a non-zero BatchNo; with
        /// neither set, every payment is kept, and the result is null when none are kept.
        /// </summary>
        public cPayment.Payment[] GetPaymentsForPrint( int CID, int CompanyID, DataGridView dgv, string Date, int BatchNo, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err )
        {
            cPayment.Payment[] arrPayments = null;

            // Check the state of the connection
            //
            bool bConnectionOpened = false;

            try
            {
                // Open the connection if needed
                if ( cnn.State == ConnectionState.Closed )
                {
                    Cursor.Current = Cursors.WaitCursor;
                    cnn.Open();
                    bConnectionOpened = true;
                }

                // Open the status form
                //
                pub.fStatus = new fStatus( true );
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();

                pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

                for ( int i = 0; i <= dgv.Rows.Count-1; i++ )
                {
                    int PaymentID = Convert.ToInt32( dgv.Rows[i].Cells["PaymentID"].Value );
                    // The caller's arrPayMethod array is handed unchanged to every GetPayment
                    // call, so one payment-method array serves all rows.
                    cPayment.Payment pay = pub.cPayment.GetPayment( CID, CompanyID, PaymentID, arrPayMethod, cnn, Web, ref err );

                    // Each payment's export date is compared with Date by calendar day only,
                    // through their short date strings.
                    if ( Date != null )
                    {
                        // Check if the Export Date and the Date are the same
                        DateTime d1 = Convert.ToDateTime(Date);
                        DateTime d2 = Convert.ToDateTime(pay.AcctExportDate);

                        if ( d1.ToShortDateString() == d2.ToShortDateString() )
                        {
                            if ( arrPayments == null ) arrPayments = new cPayment.Payment[1];
                            else Array.Resize( ref arrPayments, arrPayments.Length + 1 );

                            arrPayments[arrPayments.Length-1] = pay;
                        }
                    }
                    else if ( BatchNo != 0 )
                    {
                        // A BatchNo of zero disables this filter instead of matching payments
                        // whose AcctBatchNo is zero.
                        if ( pay.AcctBatchNo == BatchNo )
                        {
                            if ( arrPayments == null ) arrPayments = new cPayment.Payment[1];
                            else Array.Resize( ref arrPayments, arrPayments.Length + 1 );

                            arrPayments[arrPayments.Length - 1] = pay;
                        }
                    }
                    else
                    {
                        // No filter set, so every loaded payment is kept.
                        if ( arrPayments == null ) arrPayments = new cPayment.Payment[1];
                        else Array.Resize( ref arrPayments, arrPayments.Length + 1 );

                        arrPayments[arrPayments.Length-1] = pay;
                    }

                    // Update the status form
                    //
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                    Application.DoEvents();
                }

                // Close the status viewer form
                //
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;


                // Close the connection if originally opened
                //
                if ( bConnectionOpened ) cnn.Close();
            }
            catch( Exception ex )
            {
                // Any exception ends the loop; payments gathered before it are still returned
                // below.
                pub.sr.TrapError( ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err );
            }
            finally
            {
                if ( bConnectionOpened ) Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            return arrPayments;
        }

        /// <summary>
        /// Builds a print list in which each input invoice is followed by its summary rows. An
        /// invoice with no orders, or flagged MiscPart, gets one appended MiscPart row whose
        /// ItemTotal is its Total. Otherwise order lines are summed per category, and each category
        /// present gets a row with ItemTotal set and Total zero, which may be followed by a row for
        /// Core + Other + Shipping + Tax. inv must not be null; an empty inv returns null.
        /// </summary>
        public cInvoice.SupplierInvoice[] ConvertInvoiceToPrintableInvoice( cInvoice.SupplierInvoice[] inv )
        {
            // Starts null and grows as rows are written; each input invoice takes one slot plus
            // one for every summary row appended after it.
            cInvoice.SupplierInvoice[] arrInvoices = null;
            // OrigInvCount counts input invoices already processed and NewRows counts summary rows
            // appended so far; their sum is the base index, the slot that holds the current input
            // invoice.
            int OrigInvCount = 0;
            int NewRows = 0;

            for( int x = 0; x <= inv.Length - 1; x++ )
            {
                if ( arrInvoices == null ) arrInvoices = new cInvoice.SupplierInvoice[1];
                else Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );

                arrInvoices[OrigInvCount + NewRows] = inv[x];

                decimal fluid = 0;
                decimal tires = 0;
                decimal parts;
                decimal sublet;
                decimal tax;

                // All five totals and the four flags restart at zero for every input invoice, so
                // sums never carry over from one invoice to the next.
                parts = 0;
                fluid = 0;
                tires = 0;
                sublet = 0;
                tax = 0;

                bool bP = false;
                bool bF = false;
                bool bT = false;
                bool bS = false;

                // Copy the Invoice
                //
                if ( arrInvoices[OrigInvCount + NewRows].order == null || arrInvoices[OrigInvCount + NewRows].MiscPart )
                {
                    // No orders, or a misc-part invoice: the whole invoice Total becomes the
                    // ItemTotal of a single appended row. For example, an invoice with Total 84.20
                    // and no orders yields the invoice row followed by a row with ItemTotal 84.20,
                    // Total 0 and MiscPart true.
                    tax += arrInvoices[OrigInvCount + NewRows].Total;

                    // Check if this is a Misc Part and print it that way
                    // even if a RO# is somehow assigned
                    //
                    Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                    // The resize leaves a new last slot at base + 1 holding the element type's
                    // default value; supp and InvDate are copied into it from the base row, and
                    // order gets a fresh single-element array.
                    arrInvoices[OrigInvCount + NewRows + 1].supp = arrInvoices[OrigInvCount + NewRows].supp;
                    arrInvoices[OrigInvCount + NewRows + 1].order = new cOrder.Order[1];
                    arrInvoices[OrigInvCount + NewRows + 1].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                    arrInvoices[OrigInvCount + NewRows + 1].ItemTotal = tax;
                    arrInvoices[OrigInvCount + NewRows + 1].MiscPart = true;
                    // Total is zero on the appended row, so only the base row carries the invoice
                    // total and the appended row carries its amount in ItemTotal.
                    arrInvoices[OrigInvCount + NewRows + 1].Total = 0;

                    // One row was appended, so NewRows moves up by one and the next input invoice
                    // lands just after it.
                    NewRows++;
                }
                else
                {
                    // Sums each order line into its category: parts, fluids and tires add QtyRec
                    // converted to decimal times Cost, while sublets add Cost alone. Example: part
                    // lines of 2 x 10.00 and 1 x 5.50 give parts = 25.50, and a sublet line with
                    // Cost 40.00 and QtyRec 3 adds 40.00. Lines of any other type are ignored
                    // here.
                    for( int i = 0; i <= arrInvoices[OrigInvCount + NewRows].order.Length - 1; i++ )
                    {
                        switch( arrInvoices[OrigInvCount + NewRows].order[i].ItemTypeID )
                        {
                            case cPart.PartType:
                                parts += (decimal)arrInvoices[OrigInvCount + NewRows].order[i].QtyRec * arrInvoices[OrigInvCount + NewRows].order[i].Cost;
                                bP = true;
                                break;
                            case cSublet.SubletType:
                                sublet += arrInvoices[OrigInvCount + NewRows].order[i].Cost;
                                bS = true;
                                break;
                            case cFluid.FluidType:
                                fluid += (decimal)arrInvoices[OrigInvCount + NewRows].order[i].QtyRec * arrInvoices[OrigInvCount + NewRows].order[i].Cost;
                                bF = true;
                                break;
                            case cTire.TireType:
                                tires += (decimal)arrInvoices[OrigInvCount + NewRows].order[i].QtyRec * arrInvoices[OrigInvCount + NewRows].order[i].Cost;
                                bT = true;
                                break;
                        }
                    }

                    // bAllocatedTaxes is set once a charge row has been appended; in the tests
                    // below it stands in for the Core check only, so it can suppress a later
                    // charge row only when Other, Shipping and Tax are all zero.
                    bool bAllocatedTaxes = false;

                    // Print the other items
                    if ( bP )
                    {
                        // Parts row: appended at base + 1 with ItemTotal = parts and Total zero,
                        // with ROListID and StockQty copied from the base row's first order and
                        // tagged with the part item type.
                        Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                        arrInvoices[OrigInvCount + NewRows + 1].supp = arrInvoices[OrigInvCount + NewRows].supp;
                        arrInvoices[OrigInvCount + NewRows + 1].order = new cOrder.Order[1];
                        arrInvoices[OrigInvCount + NewRows + 1].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                        arrInvoices[OrigInvCount + NewRows + 1].ItemTotal = parts;
                        arrInvoices[OrigInvCount + NewRows + 1].Total = 0;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ItemTypeID = cPart.PartType;

                        // The empty branch means no charge row: it is taken when Other, Shipping
                        // and Tax are zero and either Core is zero or a charge row was already
                        // added. Otherwise a row at base + 2 carries Core + Other + Shipping +
                        // Tax; for example Tax 1.55 with the rest zero gives a charge row with
                        // ItemTotal 1.55, so the invoice ends with three rows.
                        if ( ( bAllocatedTaxes || arrInvoices[OrigInvCount + NewRows].Core == 0 ) && arrInvoices[OrigInvCount + NewRows].Other == 0 && arrInvoices[OrigInvCount + NewRows].Shipping == 0 && arrInvoices[OrigInvCount + NewRows].Tax == 0 )
                        {
                        }
                        else
                        {
                            Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                            arrInvoices[OrigInvCount + NewRows + 2].supp = arrInvoices[OrigInvCount + NewRows].supp;
                            arrInvoices[OrigInvCount + NewRows + 2].order = new cOrder.Order[1];
                            arrInvoices[OrigInvCount + NewRows + 2].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                            arrInvoices[OrigInvCount + NewRows + 2].ItemTotal = ( arrInvoices[OrigInvCount + NewRows].Core + arrInvoices[OrigInvCount + NewRows].Other + arrInvoices[OrigInvCount + NewRows].Shipping + arrInvoices[OrigInvCount + NewRows].Tax );
                            arrInvoices[OrigInvCount + NewRows + 2].Total = 0;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ItemTypeID = cPart.PartType;

                            bAllocatedTaxes = true;

                            // A charge row adds one here and the row above adds one below, so
                            // NewRows always matches the number of rows appended.
                            NewRows++;
                        }
                        NewRows++;
                    }
                    // Fluids row, built like the parts row and tagged with the fluid type. If
                    // parts rows were appended, NewRows has already advanced, so the base index
                    // now points at the last row appended for this invoice and the copied fields
                    // and the charge fields tested below are read from that row.
                    if ( bF )
                    {
                        if ( arrInvoices == null ) arrInvoices = new cInvoice.SupplierInvoice[1];
                        else Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                        arrInvoices[OrigInvCount + NewRows + 1].supp = arrInvoices[OrigInvCount + NewRows].supp;
                        arrInvoices[OrigInvCount + NewRows + 1].order = new cOrder.Order[1];
                        arrInvoices[OrigInvCount + NewRows + 1].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                        arrInvoices[OrigInvCount + NewRows + 1].ItemTotal = fluid;
                        arrInvoices[OrigInvCount + NewRows + 1].Total = 0;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ItemTypeID = cFluid.FluidType;

                        if ( ( bAllocatedTaxes || arrInvoices[OrigInvCount + NewRows].Core == 0 ) && arrInvoices[OrigInvCount + NewRows].Other == 0 && arrInvoices[OrigInvCount + NewRows].Shipping == 0 && arrInvoices[OrigInvCount + NewRows].Tax == 0 ) {
                        }
                        else
                        {
                            Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                            arrInvoices[OrigInvCount + NewRows + 2].supp = arrInvoices[OrigInvCount + NewRows].supp;
                            arrInvoices[OrigInvCount + NewRows + 2].order = new cOrder.Order[1];
                            arrInvoices[OrigInvCount + NewRows + 2].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                            arrInvoices[OrigInvCount + NewRows + 2].ItemTotal = ( arrInvoices[OrigInvCount + NewRows].Core + arrInvoices[OrigInvCount + NewRows].Other + arrInvoices[OrigInvCount + NewRows].Shipping + arrInvoices[OrigInvCount + NewRows].Tax );
                            arrInvoices[OrigInvCount + NewRows + 2].Total = 0;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ItemTypeID = cFluid.FluidType;

                            bAllocatedTaxes = true;

                            NewRows++;
                        }
                        NewRows++;
                    }
                    // Tires row, same pattern, tagged with the tire type; the values it copies and
                    // the charge test are again read from the row currently at the base index.
                    if ( bT )
                    {
                        if ( arrInvoices == null ) arrInvoices = new cInvoice.SupplierInvoice[1];
                        else Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                        arrInvoices[OrigInvCount + NewRows + 1].supp = arrInvoices[OrigInvCount + NewRows].supp;
                        arrInvoices[OrigInvCount + NewRows + 1].order = new cOrder.Order[1];
                        arrInvoices[OrigInvCount + NewRows + 1].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                        arrInvoices[OrigInvCount + NewRows + 1].ItemTotal = tires;
                        arrInvoices[OrigInvCount + NewRows + 1].Total = 0;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ItemTypeID = cTire.TireType;

                        if ( ( bAllocatedTaxes || arrInvoices[OrigInvCount + NewRows].Core == 0 ) && arrInvoices[OrigInvCount + NewRows].Other == 0 && arrInvoices[OrigInvCount + NewRows].Shipping == 0 && arrInvoices[OrigInvCount + NewRows].Tax == 0 ) {
                        }
                        else
                        {
                            Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                            arrInvoices[OrigInvCount + NewRows + 2].supp = arrInvoices[OrigInvCount + NewRows].supp;
                            arrInvoices[OrigInvCount + NewRows + 2].order = new cOrder.Order[1];
                            arrInvoices[OrigInvCount + NewRows + 2].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                            arrInvoices[OrigInvCount + NewRows + 2].ItemTotal = ( arrInvoices[OrigInvCount + NewRows].Core + arrInvoices[OrigInvCount + NewRows].Other + arrInvoices[OrigInvCount + NewRows].Shipping + arrInvoices[OrigInvCount + NewRows].Tax );
                            arrInvoices[OrigInvCount + NewRows + 2].Total = 0;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ItemTypeID = cTire.TireType;

                            bAllocatedTaxes = true;

                            NewRows++;
                        }
                        NewRows++;
                    }
                    // Sublet row, the last of the four categories, tagged with the sublet type;
                    // the rows for one invoice always follow the order parts, fluids, tires,
                    // sublets.
                    if ( bS )
                    {
                        if ( arrInvoices == null ) arrInvoices = new cInvoice.SupplierInvoice[1];
                        else Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                        arrInvoices[OrigInvCount + NewRows + 1].supp = arrInvoices[OrigInvCount + NewRows].supp;
                        arrInvoices[OrigInvCount + NewRows + 1].order = new cOrder.Order[1];
                        arrInvoices[OrigInvCount + NewRows + 1].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                        arrInvoices[OrigInvCount + NewRows + 1].ItemTotal = sublet;
                        arrInvoices[OrigInvCount + NewRows + 1].Total = 0;
                        arrInvoices[OrigInvCount + NewRows + 1].order[0].ItemTypeID = cSublet.SubletType;

                        if ( ( bAllocatedTaxes || arrInvoices[OrigInvCount + NewRows].Core == 0 ) && arrInvoices[OrigInvCount + NewRows].Other == 0 && arrInvoices[OrigInvCount + NewRows].Shipping == 0 && arrInvoices[OrigInvCount + NewRows].Tax == 0 ) {
                        }
                        else
                        {
                            Array.Resize( ref arrInvoices, arrInvoices.Length + 1 );
                            arrInvoices[OrigInvCount + NewRows + 2].supp = arrInvoices[OrigInvCount + NewRows].supp;
                            arrInvoices[OrigInvCount + NewRows + 2].order = new cOrder.Order[1];
                            arrInvoices[OrigInvCount + NewRows + 2].InvDate = arrInvoices[OrigInvCount + NewRows].InvDate;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ROListID = arrInvoices[OrigInvCount + NewRows].order[0].ROListID;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].StockQty = arrInvoices[OrigInvCount + NewRows].order[0].StockQty;
                            arrInvoices[OrigInvCount + NewRows + 2].ItemTotal = ( arrInvoices[OrigInvCount + NewRows].Core + arrInvoices[OrigInvCount + NewRows].Other + arrInvoices[OrigInvCount + NewRows].Shipping + arrInvoices[OrigInvCount + NewRows].Tax );
                            arrInvoices[OrigInvCount + NewRows + 2].Total = 0;
                            arrInvoices[OrigInvCount + NewRows + 2].order[0].ItemTypeID = cSublet.SubletType;

                            bAllocatedTaxes = true;

                            NewRows++;
                        }
                        NewRows++;
                    }
                }

                // Moves the base index past the input invoice itself; its appended rows are
                // already counted in NewRows.
                OrigInvCount++;
            }

            // Null only when inv is empty; otherwise Length equals inv.Length plus every appended
            // summary row.
            return arrInvoices;
        }

        /// <summary>
        /// Credit memo counterpart of ConvertInvoiceToPrintableInvoice: each input memo is copied
        /// to the base slot OrigCreditCount + NewRows and followed by summary rows with ItemTotal
        /// set and Amount zero. A memo without orders yields one row holding its Amount under its
        /// own ItemTypeID; a memo with orders yields one row per category present, in the order
        /// parts, tires, sublets, fluids. No charge rows are added. credit must not be null, and an
        /// empty array returns null.
        /// </summary>
        public cCredit.CreditMemo[] ConvertCreditMemoToPrintableCreditMemo( cCredit.CreditMemo[] credit )
        {
            cCredit.CreditMemo[] arrCredits = null;

            int OrigCreditCount = 0;
            int NewRows = 0;

            for ( int i = 0; i <= credit.Length-1; i++ )
            {
                if ( arrCredits == null ) arrCredits = new cCredit.CreditMemo[1];
                else Array.Resize( ref arrCredits, arrCredits.Length + 1 );

                arrCredits[OrigCreditCount + NewRows] = credit[i];

                // Per-memo totals and flags restart at zero for each input memo.
                decimal labor = 0;
                decimal part = 0;
                decimal sublet = 0;
                decimal fluids = 0;
                decimal misc = 0;
                decimal tires = 0;

                bool bPart = false;
                bool bSublet = false;
                bool bFluids = false;
                bool bTires = false;

                if ( arrCredits[OrigCreditCount + NewRows].order == null )
                {
                    // No orders: Amount is added to the one bucket matching ItemTypeID, covering
                    // labor, parts, sublets, fluids, misc parts and tires.
                    switch( arrCredits[OrigCreditCount + NewRows].ItemTypeID )
                    {
                        case cLabor.LaborType:
                            labor += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                        case cPart.PartType:
                            part += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                        case cSublet.SubletType:
                            sublet += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                        case cFluid.FluidType:
                            fluids += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                        case cMiscPart.MiscPartType:
                            misc += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                        case cTire.TireType:
                            tires += arrCredits[OrigCreditCount + NewRows].Amount;
                            break;
                    }

                    // Check if this is a Misc Part and print it that way
                    // even if a RO# is somehow assigned
                    //
                    Array.Resize( ref arrCredits, arrCredits.Length + 1 );
                    // A summary row is appended even when ItemTypeID matches none of the cases;
                    // its ItemTotal then keeps the new slot's default value.
                    arrCredits[OrigCreditCount + NewRows + 1].supp = arrCredits[OrigCreditCount + NewRows].supp;
                    arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                    arrCredits[OrigCreditCount + NewRows + 1].CreditDate = arrCredits[OrigCreditCount + NewRows].CreditDate;

                    // The second switch reads back the bucket filled above, so ItemTotal equals
                    // Amount: a labor credit of 60.00 yields an appended row with ItemTotal 60.00,
                    // Amount 0 and order[0].ItemTypeID set to the labor type.
                    switch( arrCredits[OrigCreditCount + NewRows].ItemTypeID )
                    {
                        case cLabor.LaborType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = labor;
                            break;
                        case cPart.PartType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = part;
                            break;
                        case cSublet.SubletType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = sublet;
                            break;
                        case cFluid.FluidType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = fluids;
                            break;
                        case cMiscPart.MiscPartType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = misc;
                            break;
                        case cTire.TireType:
                            arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = tires;
                            break;
                    }
                    arrCredits[OrigCreditCount + NewRows + 1].Amount = 0;
                    arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                    // The appended row records the category in order[0].ItemTypeID, the same field
                    // the order-based summary rows below use.
                    arrCredits[OrigCreditCount + NewRows + 1].order[0].ItemTypeID = arrCredits[OrigCreditCount + NewRows].ItemTypeID;
                    NewRows++;
                }
                else
                {
                    // With orders, only part, sublet, fluid and tire lines are summed: parts,
                    // fluids and tires add QtyRec times Cost, sublets add Cost alone, and labor or
                    // misc-part lines add nothing. Example: one tire line of 4 x 95.00 gives tires
                    // = 380.00 and a single tire summary row.
                    for ( int j = 0; j <= arrCredits[OrigCreditCount + NewRows].order.Length-1; j++ )
                    {
                        switch( arrCredits[OrigCreditCount + NewRows].order[j].ItemTypeID )
                        {
                            case cPart.PartType:
                                part += (decimal)arrCredits[OrigCreditCount + NewRows].order[j].QtyRec * arrCredits[OrigCreditCount + NewRows].order[j].Cost;
                                bPart = true;
                                break;
                            case cSublet.SubletType:
                                sublet += arrCredits[OrigCreditCount + NewRows].order[j].Cost;
                                bSublet = true;
                                break;
                            case cFluid.FluidType:
                                fluids += (decimal)arrCredits[OrigCreditCount + NewRows].order[j].QtyRec * arrCredits[OrigCreditCount + NewRows].order[j].Cost;
                                bFluids = true;
                                break;
                            case cTire.TireType:
                                tires += (decimal)arrCredits[OrigCreditCount + NewRows].order[j].QtyRec * arrCredits[OrigCreditCount + NewRows].order[j].Cost;
                                bTires = true;
                                break;
                        }
                    }

                    // Each category block copies supp, CreditDate, ROListID and StockQty from the
                    // row at the base index, then advances NewRows by one; after the first block
                    // that index points at the row just appended, which already holds the memo's
                    // copied values.
                    if ( bPart )
                    {
                        Array.Resize( ref arrCredits, arrCredits.Length + 1 );
                        arrCredits[OrigCreditCount + NewRows + 1].supp = arrCredits[OrigCreditCount + NewRows].supp;
                        arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                        arrCredits[OrigCreditCount + NewRows + 1].CreditDate = arrCredits[OrigCreditCount + NewRows].CreditDate;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ROListID = arrCredits[OrigCreditCount + NewRows].order[0].ROListID;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].StockQty = arrCredits[OrigCreditCount + NewRows].order[0].StockQty;
                        arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = part;
                        arrCredits[OrigCreditCount + NewRows + 1].Amount = 0;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ItemTypeID = cPart.PartType;
                        NewRows++;
                    }
                    if ( bTires )
                    {
                        if ( arrCredits == null ) arrCredits = new cCredit.CreditMemo[1];
                        else Array.Resize( ref arrCredits, arrCredits.Length + 1 );
                        arrCredits[OrigCreditCount + NewRows + 1].supp = arrCredits[OrigCreditCount + NewRows].supp;
                        arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                        arrCredits[OrigCreditCount + NewRows + 1].CreditDate = arrCredits[OrigCreditCount + NewRows].CreditDate;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ROListID = arrCredits[OrigCreditCount + NewRows].order[0].ROListID;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].StockQty = arrCredits[OrigCreditCount + NewRows].order[0].StockQty;
                        arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = tires;
                        arrCredits[OrigCreditCount + NewRows + 1].Amount = 0;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ItemTypeID = cTire.TireType;
                        NewRows++;
                    }
                    if ( bSublet )
                    {
                        if ( arrCredits == null ) arrCredits = new cCredit.CreditMemo[1];
                        else Array.Resize( ref arrCredits, arrCredits.Length + 1 );
                        arrCredits[OrigCreditCount + NewRows + 1].supp = arrCredits[OrigCreditCount + NewRows].supp;
                        arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                        arrCredits[OrigCreditCount + NewRows + 1].CreditDate = arrCredits[OrigCreditCount + NewRows].CreditDate;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ROListID = arrCredits[OrigCreditCount + NewRows].order[0].ROListID;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].StockQty = arrCredits[OrigCreditCount + NewRows].order[0].StockQty;
                        arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = sublet;
                        arrCredits[OrigCreditCount + NewRows + 1].Amount = 0;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ItemTypeID = cSublet.SubletType;
                        NewRows++;
                    }
                    if ( bFluids )
                    {
                        Array.Resize( ref arrCredits, arrCredits.Length + 1 );
                        arrCredits[OrigCreditCount + NewRows + 1].supp = arrCredits[OrigCreditCount + NewRows].supp;
                        arrCredits[OrigCreditCount + NewRows + 1].order = new cOrder.Order[1];
                        arrCredits[OrigCreditCount + NewRows + 1].CreditDate = arrCredits[OrigCreditCount + NewRows].CreditDate;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ROListID = arrCredits[OrigCreditCount + NewRows].order[0].ROListID;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].StockQty = arrCredits[OrigCreditCount + NewRows].order[0].StockQty;
                        arrCredits[OrigCreditCount + NewRows + 1].ItemTotal = fluids;
                        arrCredits[OrigCreditCount + NewRows + 1].Amount = 0;
                        arrCredits[OrigCreditCount + NewRows + 1].order[0].ItemTypeID = cFluid.FluidType;
                        NewRows++;
                    }
                }

                // Moves the base index past the input memo; its appended rows are already counted
                // in NewRows.
                OrigCreditCount++;
            }

            // Null only for an empty input array; otherwise each input memo appears once, followed
            // by its summary rows.
            return arrCredits;
        }

        /// <summary>
        /// Builds an export summary for one supplier invoice: header and money fields come from the
        /// invoice, EstID, ROID and CTID from the repair-order list, and the order lines are
        /// counted and totalled per category.
        /// </summary>
        public cAcctExport.AcctExportInvoice ConvertInvoiceToAcctExportInvoice( cInvoice.SupplierInvoice inv, cRO.ROList roList )
        {
            cAcctExport.AcctExportInvoice ae = new cAcctExport.AcctExportInvoice();
            ae.supp = inv.supp;
            ae.Date = inv.InvDate;
            ae.InvNo = inv.InvNo;

            // Tax, Shipping, Other and Total pass through Convert.ToDecimal before being stored on
            // the summary.
            ae.Tax = Convert.ToDecimal( inv.Tax );
            ae.Shipping = Convert.ToDecimal( inv.Shipping );
            ae.Other = Convert.ToDecimal( inv.Other );
            ae.Total = Convert.ToDecimal( inv.Total );

            ae.EstID = roList.EstID;
            ae.ROID = roList.ROID;
            ae.CTID = roList.CTID;
            ae.MiscPart = inv.MiscPart;
            ae.AcctExport = inv.AcctExport;
            ae.AcctExportDate = inv.AcctExportDate;
            ae.AcctBatchNo = inv.AcctBatchNo;

            // Stock is only ever set to true here; when EstID is non-zero it keeps the value a new
            // AcctExportInvoice starts with.
            if ( roList.EstID == 0 ) ae.Stock = true;

            // An invoice with no orders counts as one misc part carrying the full invoice Total.
            if ( inv.order == null )
            {
                ae.MPCount = 1;
                ae.MPTotal = Convert.ToDecimal( inv.Total );
            }
            else
            {
                for ( int z = 0; z <= inv.order.Length-1; z++ )
                {
                    switch( inv.order[z].ItemTypeID )
                    {
                        case cPart.PartType:
                            ae.PartCount++;
                            // Parts add both the extended cost and the extended core charge, each
                            // passed through pub.sr.Round2 separately before summing; for example
                            // QtyRec 2, Cost 12.50 and Core 5.00 add Round2(25.00) and
                            // Round2(10.00) to PartTotal.
                            ae.PartTotal += pub.sr.Round2( ( inv.order[z].Cost * (decimal)inv.order[z].QtyRec ) ); 
                            ae.PartTotal += pub.sr.Round2( ( inv.order[z].Core * (decimal)inv.order[z].QtyRec ) );
                            break;
                        case cSublet.SubletType:
                            ae.SubletCount++;
                            // Sublets add Cost alone, formatted with "f" and parsed back, which
                            // rounds it to the current culture's default number of decimal digits;
                            // QtyRec is not used.
                            ae.SubletTotal += Convert.ToDecimal( inv.order[z].Cost.ToString("f") );
                            break;
                        case cFluid.FluidType:
                            ae.FluidCount++;
                            // Fluids, and tires below, add Round2 of Cost times QtyRec for each
                            // line, so the total is a sum of per-line results rather than one
                            // result over the summed lines.
                            ae.FluidTotal += pub.sr.Round2( ( inv.order[z].Cost * (decimal)inv.order[z].QtyRec ) );
                            break;
                        case cMiscPart.MiscPartType:
                            // Misc-part order lines are counted but add nothing to MPTotal.
                            ae.MPCount++;
                            break;
                        case cTire.TireType:
                            ae.TireCount++;
                            ae.TireTotal += pub.sr.Round2( ( inv.order[z].Cost * (decimal)inv.order[z].QtyRec ) );
                            break;
                    }
                }
            }

            return ae;
        }

        /// <summary>
        /// Credit memo counterpart of ConvertInvoiceToAcctExportInvoice: Total comes from Amount
        /// and there are no tax, shipping or other fields. A memo without orders puts its whole
        /// Amount into the one category named by ItemTypeID with a count of one, while a memo with
        /// orders is counted and totalled line by line.
        /// </summary>
        public cAcctExport.AcctExportCredit ConvertCreditToAcctExportCredit( cCredit.CreditMemo credit, cRO.ROList roList )
        {
            cAcctExport.AcctExportCredit ae = new cAcctExport.AcctExportCredit();
            ae.supp = credit.supp;
            ae.Date = credit.CreditDate;
            ae.CreditNo = credit.CreditNo;
            ae.Total = Convert.ToDecimal( credit.Amount );

            ae.EstID = roList.EstID;
            ae.ROID = roList.ROID;
            ae.CTID = roList.CTID;
            ae.AcctExport = credit.AcctExport;
            ae.AcctExportDate = credit.AcctExportDate;
            ae.AcctBatchNo = credit.AcctBatchNo;

            // As for invoices, an EstID of zero marks the credit as stock; otherwise Stock keeps
            // its initial value.
            if ( roList.EstID == 0 ) ae.Stock = true;

            if ( credit.order == null )
            {
                // Exactly one category is set, so a fluid credit of 18.75 gives FluidCount 1 and
                // FluidTotal 18.75; an ItemTypeID matching no case leaves every count and category
                // total at its initial value while Total still holds Amount.
                switch( credit.ItemTypeID )
                {
                    case cLabor.LaborType:
                        ae.LaborCount = 1;
                        ae.LaborTotal = Convert.ToDecimal( credit.Amount );
                        break;
                    case cPart.PartType:
                        ae.PartCount = 1;
                        ae.PartTotal = Convert.ToDecimal( credit.Amount );
                        break;
                    case cSublet.SubletType:
                        ae.SubletCount = 1;
                        ae.SubletTotal = Convert.ToDecimal( credit.Amount );
                        break;
                    case cFluid.FluidType:
                        ae.FluidCount = 1;
                        ae.FluidTotal = Convert.ToDecimal( credit.Amount );
                        break;
                    case cMiscPart.MiscPartType:
                        ae.MPCount = 1;
                        ae.MPTotal = Convert.ToDecimal( credit.Amount );
                        break;
                    case cTire.TireType:
                        ae.TireCount = 1;
                        ae.TireTotal = Convert.ToDecimal( credit.Amount );
                        break;
                }
            }
            else
            {
                // Order lines: labor and misc-part lines are counted without a total, parts,
                // sublets and fluids add Round2 of Cost times QtyRec, and tires add Round2 of
                // Retail times QtyRec. Unlike the invoice conversion, sublets here are multiplied
                // by QtyRec and parts carry no core charge.
                for ( int z = 0; z <= credit.order.Length-1; z++ )
                {
                    switch( credit.order[z].ItemTypeID )
                    {
                        case cLabor.LaborType:
                            ae.LaborCount++;
                            break;
                        case cPart.PartType:
                            ae.PartCount++;
                            ae.PartTotal += pub.sr.Round2( ( credit.order[z].Cost * (decimal)credit.order[z].QtyRec ) );
                            break;
                        case cSublet.SubletType:
                            ae.SubletCount++;
                            ae.SubletTotal += pub.sr.Round2( ( credit.order[z].Cost * (decimal)credit.order[z].QtyRec ) );
                            break;
                        case cFluid.FluidType:
                            ae.FluidCount++;
                            ae.FluidTotal += pub.sr.Round2( ( credit.order[z].Cost * (decimal)credit.order[z].QtyRec ) );
                            break;
                        case cMiscPart.MiscPartType:
                            ae.MPCount++;
                            break;
                        case cTire.TireType:
                            ae.TireCount++;
                            // Tires use Retail rather than Cost, so a line of 4 x Retail 110.00
                            // adds Round2(440.00) to TireTotal.
                            ae.TireTotal += pub.sr.Round2( ( credit.order[z].Retail * (decimal)credit.order[z].QtyRec ) );
                            break;
                    }
                }
            }

            return ae;
        }

    }
}
