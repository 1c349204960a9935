/*
 * Reads, counts, lists and saves tblPDF rows that record which PDF files hold the estimate, repair
 * order and payment receipt copies, and it also writes and opens those PDFs. GetPaperless copies
 * the first matching row into the Paperless struct through GetPaperlessDataSet. SavePaperless
 * fills a one row DataSet with PopPaperlessDataSet and lets a command builder insert or update
 * that row. For the grid, GetPaperlessSQL chooses a query by payment or repair order, by name
 * order and by provider, and PopPaperlessDGV runs it and adds pay method titles. Most database
 * methods bracket their work with sdr_sql.OpenCnn and CloseCnn and hand exceptions to
 * sr.TrapError. The two Convert methods run printing behind a status window held in pub.fStatus.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

namespace rw.dll
{
	using static pub;
    /// <summary>
    /// Data access for paperless PDF copies: one tblPDF row holding the estimate, repair order and
    /// payment receipt files for a repair order or payment.
    /// </summary>
    public class cPaperless
    {
        /// <summary>
        /// PaymentID and ROListID together pick a row; SavePaperless matches on both.
        /// </summary>
        public struct Paperless
        {
            public int CID;
            public int CompanyID;
            public int ROListID;
            public int PaymentID;
            /// <summary>
            /// File name fields are read with ToString, so a DBNull column comes back as empty text
            /// and never as null.
            /// </summary>
            public string PdfFileEst;
            public string PdfFileRO;
            public string PdfFilePay;
            /// <summary>
            /// Kept as text; PopPaperlessDataSet sends it through sr.EmptyToDBNull, so blank text
            /// is saved as null.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Used by GetPaperless, GetPaperlessCount and SavePaperless; the grid query from
        /// GetPaperlessSQL reads other tables instead.
        /// </summary>
        private const string DB_TABLE = "tblPDF";

        /// <summary>
        /// Copies one reader row into the struct. Convert.ToInt32 throws on DBNull, so all four id
        /// columns must hold values, while the four text columns turn DBNull into empty strings.
        /// </summary>
        public void GetPaperlessDataSet(ref Paperless paperless, OleDbDataReader dr)
        {
            paperless.CID = Convert.ToInt32(dr["CID"]);
            paperless.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            paperless.ROListID = Convert.ToInt32(dr["ROListID"]);
            paperless.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            paperless.PdfFileEst = dr["PdfFileEst"].ToString();
            paperless.PdfFileRO = dr["PdfFileRO"].ToString();
            paperless.PdfFilePay = dr["PdfFilePay"].ToString();
            paperless.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Same pattern as the imaging save: key columns are set only on a new row, and PDF file
        /// names are written as given, with empty text kept rather than turned into DBNull.
        /// </summary>
        private void PopPaperlessDataSet(ref DataSet ds,
                                        Paperless paperless)
        {
            // The select in SavePaperless filters on CID, CompanyID, ROListID and PaymentID, so a
            // new record returns no rows. For an existing record, only Rows[0] is written.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // A row added with NewRow and Rows.Add is in the Added state, which makes
                // da.Update run the builder's insert command for it.
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);
                // Key values come from the struct, not from the CID and CompanyID arguments that
                // SavePaperless used in its select.
                ds.Tables[DB_TABLE].Rows[0]["CID"] = paperless.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = paperless.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["ROListID"] = paperless.ROListID;
                ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = paperless.PaymentID;
            }

            // Writing to a row that was read marks it Modified, so da.Update runs the builder's
            // update command instead of an insert.
            ds.Tables[DB_TABLE].Rows[0]["PdfFileEst"] = paperless.PdfFileEst;
            ds.Tables[DB_TABLE].Rows[0]["PdfFileRO"] = paperless.PdfFileRO;
            ds.Tables[DB_TABLE].Rows[0]["PdfFilePay"] = paperless.PdfFilePay;
            // Updated is the only column here that goes through sr.EmptyToDBNull.
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = sr.EmptyToDBNull(paperless.Updated);
        }

        /// <summary>
        /// With Payment true, ID is a PaymentID, otherwise a ROListID; only the first matching row
        /// is returned, and no match leaves all fields at their defaults.
        /// </summary>
        public Paperless GetPaperless(int CID,
                                    int CompanyID,
                                    int ID,
                                    bool Payment,
                                    OleDbConnection cnn,
                                    bool Web,
                                    ref string err)
        {
            // When no row is read, this default struct is returned as is: all ids are 0 and the
            // string fields are null.
            Paperless paperless = new Paperless();
            // The same flag is passed by ref to OpenCnn and to CloseCnn in the finally block, so
            // both calls work on one shared value.
            bool blnOpenedCnn = false;
            // The query text is built before the try, so the catch can pass it to TrapError for
            // the log.
            string strSQL = null;

            // Build Query String
            if (Payment)
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                " AND PaymentID = " + ID;
            else
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                " AND ROListID = " + ID;

            try
            {
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, Web);

                // cmd and dr are declared inside the try, so the catch block has no reference to
                // them.
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break keeps only the first row. The select has no ORDER BY, so when several
                // rows share the ID, the row kept depends on the order the provider returns.
                while (dr.Read())
                {
                    // Write Data Reader to Data Set Class
                    GetPaperlessDataSet(ref paperless, dr);
                    break;
                }

                // This is reached only on success. On an exception, control goes straight to the
                // catch.
                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // err receives the failure, and the caller still gets the struct as it stood when
                // the exception was thrown.
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                // Runs after both the success path and the catch, so the connection step is the
                // same either way.
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, Web);
            }

            return paperless;
        }

        /// <summary>
        /// Zero in CID or CompanyID removes that filter, as in the imaging count.
        /// </summary>
        public int GetPaperlessCount(int CID,
                                    int CompanyID,
                                    OleDbConnection cnn,
                                    bool Web,
                                    ref string err)
        {
            // COUNT(ROListID) counts only rows whose ROListID is not NULL.
            string strSQL = null;

            // Worked example: CID 5 with CompanyID 0 gives "... FROM tblPDF WHERE CID = 5", which
            // counts every company under that CID.
            if (CID != 0)
                if (CompanyID != 0)
                    strSQL = "SELECT COUNT(ROListID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID +
                                    " AND CompanyID = " + CompanyID;
                else
                    strSQL = "SELECT COUNT(ROListID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID;
            else
                if (CompanyID != 0)
                    strSQL = "SELECT COUNT(ROListID) AS Total FROM " + DB_TABLE + " WHERE CompanyID = " + CompanyID;
                else
                    strSQL = "SELECT COUNT(ROListID) AS Total FROM " + DB_TABLE;

            return sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Quotes are doubled and # is removed so the date text cannot end a SQL Server quoted date
        /// or an Access #date# literal early.
        /// </summary>
        private static string SqlDateText(string value)
        {
            // Worked example: a'b#c becomes a''bc. A null value passes through as null.
            return value == null ? null : value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// Builds the list query for paperless payments or repair orders in CompanyID, limited to
        /// Paperless rows; CID is not used in the filter.
        /// </summary>
        private string GetPaperlessSQL(int CID,
                                        int CompanyID,
                                        bool Payment,
                                        bool FirstLast,
                                        bool All,
                                        string Start,
                                        string End,
                                        OleDbConnection cnn)
        {
            string strSQL = null;
            // Stays null when All is true. Concatenating a null string adds nothing, so the query
            // then ends at "Paperless <> 0".
            string strDateRange = null;

            // Both bounds are cleaned once here, so every query text below uses the cleaned
            // values.
            Start = SqlDateText(Start);
            End = SqlDateText(End);

            // Payment, FirstLast and the provider together select one of eight query texts: four
            // over tblPayment filtered by TransDate and four over tblROList filtered by
            // DatePosted. A connection string without the text SQLOLEDB gets the Access forms,
            // which use #...# and IIF.
            if (Payment)
            {
                // With All true there is no date filter; otherwise Start and End are both
                // inclusive bounds.
                if (!All)
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strDateRange = " AND TransDate >= CONVERT(DATETIME, '" + Start + "') AND TransDate <= CONVERT(DATETIME, '" + End + "')";
                    else
                        strDateRange = " AND TransDate >= #" + Start + "# AND TransDate <= #" + End + "#";

                // FirstLast picks "First Last" over "Last, First" for the customer name; only the
                // Access versions use IIF to show the company name when UseCoName is set.
                if (FirstLast)
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strSQL = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, TransDate, ROID, CTID, PayMethodID, " +
                                    "[FirstName]+' '+[LastName] AS Cust, (Amount - Change) AS Amt " +
                                    "FROM (tblCustomer INNER JOIN tblPayment ON (tblCustomer.CustID = tblPayment.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblPayment.CustCoID)) LEFT JOIN tblROList " +
                                    "ON (tblPayment.ROListID = tblROList.ROListID) AND " +
                                    "(tblPayment.CompanyID = tblROList.CompanyID) " +
                                    "WHERE tblPayment.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
                    else
                        strSQL = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, TransDate, ROID, CTID, PayMethodID, " +
                                    "IIF(UseCoName = 0, [FirstName]+' '+[LastName], Co) AS Cust, (Amount - Change) AS Amt " +
                                    "FROM (tblCustomer INNER JOIN tblPayment ON (tblCustomer.CustID = tblPayment.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblPayment.CustCoID)) LEFT JOIN tblROList " +
                                    "ON (tblPayment.ROListID = tblROList.ROListID) AND " +
                                    "(tblPayment.CompanyID = tblROList.CompanyID) " +
                                    "WHERE tblPayment.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
                else
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strSQL = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, TransDate, ROID, CTID, PayMethodID, " +
                                    "[LastName]+', '+[FirstName] AS Cust, (Amount - Change) AS Amt  " +
                                    "FROM (tblCustomer INNER JOIN tblPayment ON (tblCustomer.CustID = tblPayment.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblPayment.CustCoID)) LEFT JOIN tblROList " +
                                    "ON (tblPayment.ROListID = tblROList.ROListID) AND " +
                                    "(tblPayment.CompanyID = tblROList.CompanyID) " +
                                    "WHERE tblPayment.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
                    else
                        strSQL = "SELECT tblPayment.PaymentID, tblPayment.CompanyID, TransDate, ROID, CTID, PayMethodID, " +
                                    "IIF(UseCoName = 0, [LastName]+', '+[FirstName], Co) AS Cust, (Amount - Change) AS Amt  " +
                                    "FROM (tblCustomer INNER JOIN tblPayment ON (tblCustomer.CustID = tblPayment.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblPayment.CustCoID)) LEFT JOIN tblROList " +
                                    "ON (tblPayment.ROListID = tblROList.ROListID) AND " +
                                    "(tblPayment.CompanyID = tblROList.CompanyID) " +
                                    "WHERE tblPayment.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
            }
            else
            {
                // Repair orders are filtered on DatePosted, where payments use TransDate.
                if (!All)
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strDateRange = " AND DatePosted >= CONVERT(DATETIME, '" + Start + "') AND DatePosted <= CONVERT(DATETIME, '" + End + "')";
                    else
                        strDateRange = " AND DatePosted >= #" + Start + "# AND DatePosted <= #" + End + "#";

                // tblVehicle is right joined, so a repair order with no vehicle still appears. The
                // inner join to tblROListDet keeps only repair orders that have a detail row and
                // gives one result row per matching detail row.
                if (FirstLast)
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strSQL = "SELECT tblROList.ROListID, tblROList.CompanyID, DatePosted, EstID, ROID, CTID, " +
                                    "[FirstName]+' '+[LastName] AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total " +
                                    "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON " +
                                    "(tblCustomer.CustID = tblROList.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet " +
                                    "ON (tblROList.ROListID = tblROListDet.ROListID) AND " +
                                    "(tblROList.CompanyID = tblROListDet.CompanyID)) ON " +
                                    "(tblVehicle.VehicleID = tblROList.VehicleID) AND " +
                                    "(tblVehicle.CompanyID = tblROList.CustCoID) " +
                                    "WHERE tblROList.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
                    else
                        strSQL = "SELECT tblROList.ROListID, tblROList.CompanyID, DatePosted, EstID, ROID, CTID, " +
                                    "IIF(UseCoName = 0, [FirstName]+' '+[LastName], Co) AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total " +
                                    "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON " +
                                    "(tblCustomer.CustID = tblROList.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet " +
                                    "ON (tblROList.ROListID = tblROListDet.ROListID) AND " +
                                    "(tblROList.CompanyID = tblROListDet.CompanyID)) ON " +
                                    "(tblVehicle.VehicleID = tblROList.VehicleID) AND " +
                                    "(tblVehicle.CompanyID = tblROList.CustCoID) " +
                                    "WHERE tblROList.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
                else
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                        strSQL = "SELECT tblROList.ROListID, tblROList.CompanyID, DatePosted, EstID, ROID, CTID, " +
                                    "[LastName]+', '+[FirstName] AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total " +
                                    "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON " +
                                    "(tblCustomer.CustID = tblROList.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet " +
                                    "ON (tblROList.ROListID = tblROListDet.ROListID) AND " +
                                    "(tblROList.CompanyID = tblROListDet.CompanyID)) ON " +
                                    "(tblVehicle.VehicleID = tblROList.VehicleID) AND " +
                                    "(tblVehicle.CompanyID = tblROList.CustCoID) " +
                                    "WHERE tblROList.CompanyID = " + CompanyID + "AND Paperless <> 0" + strDateRange;
                    else
                        strSQL = "SELECT tblROList.ROListID, tblROList.CompanyID, DatePosted, EstID, ROID, CTID, " +
                                    "IIF(UseCoName = 0, [LastName]+', '+[FirstName], Co) AS Cust, [ModelYear]+' '+[Make]+' '+[Model] AS Veh, Total " +
                                    "FROM tblVehicle RIGHT JOIN ((tblCustomer INNER JOIN tblROList ON " +
                                    "(tblCustomer.CustID = tblROList.CustID) AND " +
                                    "(tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet " +
                                    "ON (tblROList.ROListID = tblROListDet.ROListID) AND " +
                                    "(tblROList.CompanyID = tblROListDet.CompanyID)) ON " +
                                    "(tblVehicle.VehicleID = tblROList.VehicleID) AND " +
                                    "(tblVehicle.CompanyID = tblROList.CustCoID) " +
                                    "WHERE tblROList.CompanyID = " + CompanyID + " AND Paperless <> 0" + strDateRange;
            }

            // Every branch above assigns strSQL, so the result is never null.
            return strSQL;
        }

        /// <summary>
        /// Fills ds and dv for the grid; the ref arguments are replaced with new objects, and err
        /// stays local, so callers see failure only as false.
        /// </summary>
        public bool PopPaperlessDGV(int CID,
                                    int CompanyID,
                                    ref DataSet ds,
                                    ref DataView dv,
                                    bool Payment,
                                    bool All,
                                    string Start,
                                    string End,
                                    cPayMethod.PaymentMethod[] arrPayMethod,
                                    bool FirstLast,
                                    OleDbConnection cnn)
        {
            // This call runs outside the try, so an exception here reaches the caller instead of
            // TrapError.
            string strSQL = GetPaperlessSQL(CID, CompanyID, Payment, FirstLast, All, Start, End, cnn);
            bool blnOpenedCnn = false;
            string err = null;

            try
            {
                // Web is fixed at false for every sdr_sql and TrapError call in this method.
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, false);

                // The caller's ds is replaced before Fill runs. If Fill throws, the caller is left
                // with a new empty DataSet while dv keeps its old value.
                ds = new DataSet();

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // Fill without a table name creates a table named Table, which is why the code
                // below uses Tables[0].
                da.Fill(ds);

                // Display Pay Method
                if (Payment)
                {
                    // Payment grids get a Title column looked up from arrPayMethod for each row's
                    // PayMethodID.
                    ds.Tables[0].Columns.Add("Title", typeof(string));
                    // PayMethodID is converted through its text. A DBNull value gives empty text,
                    // which makes Convert.ToInt32 throw; the catch then traps it and the method
                    // returns false.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        dr["Title"] = pub.cPayMethod.GetPayMethodFromID(arrPayMethod,
                                        Convert.ToInt32(dr["PayMethodID"].ToString())).Title;
                }

                // The view is built after the Title column is added so it shows that column too.
                dv = new DataView(ds.Tables[0]);

                // The finally block still runs CloseCnn before this value reaches the caller.
                return true;
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, false, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, false);
            }

            // Reached only after the catch has run.
            return false;
        }

        /// <summary>
        /// Updates the tblPDF row that matches CID, CompanyID, ROListID and PaymentID, or inserts
        /// one when there is no match. Unlike SaveImaging, it assigns no new id and does not change
        /// the ref struct.
        /// </summary>
        public bool SavePaperless(int CID,
                                int CompanyID,
                                ref Paperless paperless,
                                OleDbConnection cnn,
                                bool Web,
                                ref string err)
        {
            // Shared by ref between OpenCnn and CloseCnn, as in the read methods.
            bool blnOpenedCnn = false;

            // Build Query String
            string strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                " AND ROListID = " + paperless.ROListID + " AND PaymentID = " + paperless.PaymentID;

            try
            {
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, Web);

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // Linking the builder to da lets da.Update generate the insert or update command
                // from this select; that requires the table's key among the selected columns.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                // Fill with the table name creates ds.Tables[DB_TABLE] with its schema even when
                // no row matches, so PopPaperlessDataSet can add a row to it.
                da.Fill(ds, DB_TABLE);

                // Populate paperless data set
                PopPaperlessDataSet(ref ds, paperless);

                // Update Row
                da.Update(ds, DB_TABLE);

                // Cleanup
                sdr_sql.CloseSave(da, cb, ds);

                // CloseSave is skipped when an exception occurs, because the catch goes straight
                // to TrapError.
                return true;
            }
            catch (Exception ex)
            {
                // Update errors such as a key clash from the generated insert are written into
                // err, and the method then returns false.
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, Web);
            }
            // False means the exception was recorded in err.
            return false;
        }

        /// <summary>
        /// Writes a payment receipt PDF while a one step progress window is shown; the window is
        /// created and torn down here through pub.fStatus.
        /// </summary>
        public void ConvertPaytoPDF(cPayment.ReceiptReport receiptRpt, pPrint.PrintDocSettings pDocSet)
        {
            // pub.fStatus is shared state. Any code that reads it sees this window until it is
            // cleared at the end of this method.
            pub.fStatus = new fStatus(true, true, true);
            // Makes the status window a child of the form held in pub.app.Owner.
            pub.fStatus.MdiParent = pub.app.Owner;
            pub.fStatus.Show();

            // There is one step: Maximum 1 here and Value 1 after printing give 100 * 1 / 1, which
            // shows as 100%.
            pub.fStatus.pbCurrent.Maximum = 1;
            pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.paperlessWriting;
            // Shows the total step count, which here is the text 1.
            pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            // DoEvents lets the status window paint before the print call blocks the UI thread.
            Application.DoEvents();

            // Printing errors go into the shared pub.err rather than a parameter, so callers must
            // read pub.err to learn about them.
            pub.pCust.PrintReceipt(receiptRpt, ref pDocSet, false, ref pub.err);

            pub.fStatus.pbCurrent.Value = 1;
            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
            // The float cast stops integer division. ToString("0") then rounds to a whole percent,
            // so 1 of 1 shows as 100%.
            pub.fStatus.lblCurrentPercent.Text =
                ((float)100 * pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum).ToString("0") + "%";
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;

            // The window is closed and the shared reference cleared so later code does not reuse a
            // disposed form.
            pub.fStatus.Close();
            pub.fStatus.Dispose();
            pub.fStatus = null;
            // Lets the closed window leave the screen before control returns to the caller.
            Application.DoEvents();
        }

        /// <summary>
        /// Same as ConvertPaytoPDF for a repair order; Est true prints the estimate instead of the
        /// repair order.
        /// </summary>
        public void ConvertROtoPDF(cRO.ROReport roRpt, pPrint.PrintDocSettings pDocSet, bool Est)
        {
            // Follows the same status window steps as ConvertPaytoPDF, including the shared
            // pub.fStatus and pub.err.
            pub.fStatus = new fStatus(true, true, true);
            pub.fStatus.MdiParent = pub.app.Owner;
            pub.fStatus.Show();

            pub.fStatus.pbCurrent.Maximum = 1;
            pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.paperlessWriting;
            pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            Application.DoEvents();

            // Est picks which report is printed from the same roRpt and pDocSet.
            if (Est)
                pub.pRO.PrintEstimate(roRpt, ref pDocSet, false, ref pub.err);
            else
                pub.pRO.PrintRO(roRpt, ref pDocSet, false, ref pub.err);

            pub.fStatus.pbCurrent.Value = 1;
            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
            // Shows the same percent calculation as in ConvertPaytoPDF: 100 * 1 / 1 gives 100%.
            pub.fStatus.lblCurrentPercent.Text =
                ((float)100 * pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum).ToString("0") + "%";
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;

            // Closing, disposing and clearing pub.fStatus happen in the same order as in
            // ConvertPaytoPDF.
            pub.fStatus.Close();
            pub.fStatus.Dispose();
            pub.fStatus = null;
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the PDF with the program Windows has for that file type; failures such as a
        /// missing file or no viewer are logged into err.
        /// </summary>
        public void ShowFile(int CID,
                            int CompanyID,
                            string pdfFile,
                            bool Web,
                            ref string err)
        {
            try
            {
                // The path is handed over as given, with no check that the file exists beforehand;
                // any failure is caught below.
                Process.Start(pdfFile);
            }
            catch (Exception ex)
            {
                // No SQL is involved here, so null is passed where the other methods pass the
                // query text.
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }
    }
}
