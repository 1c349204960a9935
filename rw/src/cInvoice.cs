/*
 * Reads, lists, counts, saves and totals supplier invoice rows from tblInvoice over a
 * caller-supplied OLE DB connection, for a desktop client and a web client chosen by the Web flag.
 * The reader methods open the connection through pub.sdr_sql, run concatenated SQL, and map each
 * row into the SupplierInvoice struct with GetInvoiceDataSet. Any exception goes to
 * pub.sr.TrapError, which reports through the ref err string instead of throwing. SaveInvoice runs
 * the reverse path through PopInvoiceDataSet and a command builder, then saves supplier history.
 * GetInvoiceSQL builds the grid queries, and GetInvoiceReport sums order costs for printing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace rw.dll
{
    public class cInvoice
    {
        public int Record = 0;
        public int RecCount = 0;

        /// <summary>
        /// Name given to the DataSet table in SaveInvoice and passed to GetMaxID; the SQL strings
        /// spell tblInvoice out themselves, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tblInvoice";

        /// <summary>
        /// Holds one invoice row plus nested supplier, employee, order and history data.
        /// GetInvoiceDataSet fills only the table columns, supp.SupplierID and emp's code and ID;
        /// order, hxListSupp and the rest of supp stay as the caller set them. An InvoiceID of 0
        /// marks an invoice not yet saved, which SaveInvoice treats as an insert.
        /// </summary>
        public struct SupplierInvoice
        {
            public int CID;
            public int CompanyID;
            public int InvoiceID;
            public int ROListID;
            public cSuppHistoryList.SupplierHistoryList hxListSupp;
            public cSupplier.Supplier supp;
            public cOrder.Order[] order;
            public string InvNo;
            public string InvDate;
            public decimal Shipping;
            public decimal Other;
            public decimal Core;
            public decimal Tax;
            public decimal Total;
            public decimal ItemTotal;
            public decimal RemBal;
            public bool MiscPart;
            public string Comments;
            public bool Complete;
            public bool Paid;
            public cEmp.Employee emp;
            public int PaymentID;
            public bool Void;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;
            public bool Export;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Wraps an invoice with the totals GetInvoiceReport adds up and the print flags passed to
        /// it, so a report gets all its inputs from one value.
        /// </summary>
        public struct SupplierInvoiceReport
        {
            public SupplierInvoice inv;
            public decimal TotalCost;
            public decimal TotalRetail;
            public bool IndividualPO;
            public bool FirstLast;
            public bool PrintCost;
        }

        /// <summary>
        /// Copies the reader's current row into inv, so the caller must already have called Read,
        /// and the row must carry every named column or the indexer throws. Because inv is passed
        /// by ref, callers fill array elements in place with ref inv[i]. Convert.ToInt32, ToDecimal
        /// and ToBoolean throw on DBNull, so those columns must hold values, while text columns
        /// read a DBNull as an empty string through ToString. The Web column is copied here, but
        /// PopInvoiceDataSet writes its own Web argument instead.
        /// </summary>
        public void GetInvoiceDataSet(ref SupplierInvoice inv, OleDbDataReader dr)
        {
            // Parses the Invoice Dataset into the Invoice Structure
            inv.CID = Convert.ToInt32(dr["CID"]);
            inv.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            inv.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            inv.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            inv.InvNo = dr["InvNo"].ToString();
            inv.ROListID = Convert.ToInt32(dr["ROListID"]);
            inv.InvDate = dr["InvDate"].ToString();
            inv.Shipping = Convert.ToDecimal(dr["Shipping"]);
            inv.Other = Convert.ToDecimal(dr["Other"]);
            inv.Core = Convert.ToDecimal(dr["Core"]);
            inv.Tax = Convert.ToDecimal(dr["Tax"]);
            inv.Total = Convert.ToDecimal(dr["Total"]);
            inv.ItemTotal = Convert.ToDecimal(dr["ItemTotal"]);
            inv.RemBal = Convert.ToDecimal(dr["RemBal"]);
            inv.MiscPart = Convert.ToBoolean(dr["MiscPart"]);
            inv.emp.EmpCode = dr["EmpCode"].ToString();
            inv.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            inv.Comments = dr["Comments"].ToString();
            inv.Complete = Convert.ToBoolean(dr["Complete"]);
            inv.Paid = Convert.ToBoolean(dr["Paid"]);
            inv.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            inv.Void = Convert.ToBoolean(dr["Void"]);
            inv.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            inv.AcctExportDate = dr["AcctExportDate"].ToString();
            inv.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            inv.Web = Convert.ToBoolean(dr["Web"]);
            inv.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes inv into row 0 of the table SaveInvoice filled. When the fill found no row, a new
        /// row is added and the key columns CID, CompanyID and InvoiceID are set once; an existing
        /// row keeps its keys and only the other columns are overwritten. The adapter's Update
        /// therefore issues an INSERT in the first case and an UPDATE in the second. The Web column
        /// takes the method's argument, not inv.Web.
        /// </summary>
        private void PopInvoiceDataSet(ref DataSet ds, SupplierInvoice inv, bool Web)
        {
            // Populates the current row of the dataset
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(NewRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = inv.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = inv.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = inv.InvoiceID;
            }
            ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = inv.supp.SupplierID;
            // inv.InvNo must not be null here, since Trim is called on it.
            ds.Tables[DB_TABLE].Rows[0]["InvNo"] = inv.InvNo.Trim();
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = inv.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["InvDate"] = pub.sr.EmptyToDBNull(inv.InvDate);
            ds.Tables[DB_TABLE].Rows[0]["Shipping"] = inv.Shipping;
            ds.Tables[DB_TABLE].Rows[0]["Other"] = inv.Other;
            ds.Tables[DB_TABLE].Rows[0]["Core"] = inv.Core;
            ds.Tables[DB_TABLE].Rows[0]["Tax"] = inv.Tax;
            ds.Tables[DB_TABLE].Rows[0]["Total"] = inv.Total;
            ds.Tables[DB_TABLE].Rows[0]["ItemTotal"] = inv.ItemTotal;
            ds.Tables[DB_TABLE].Rows[0]["RemBal"] = inv.RemBal;
            ds.Tables[DB_TABLE].Rows[0]["MiscPart"] = inv.MiscPart;
            ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(inv.emp.EmpCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpID"] = inv.emp.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["Comments"] = pub.sr.EmptyToDBNull(inv.Comments);
            ds.Tables[DB_TABLE].Rows[0]["Complete"] = inv.Complete;
            ds.Tables[DB_TABLE].Rows[0]["Paid"] = inv.Paid;
            ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = inv.PaymentID;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = inv.Void;
            ds.Tables[DB_TABLE].Rows[0]["AcctExport"] = inv.AcctExport;
            ds.Tables[DB_TABLE].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(inv.AcctExportDate);
            ds.Tables[DB_TABLE].Rows[0]["AcctBatchNo"] = inv.AcctBatchNo;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(inv.Updated);
        }

        /// <summary>
        /// Loads one invoice by its three-part key. The supplier's stat array gets one element up
        /// front, so stat[0] exists on the result even though the row only supplies SupplierID.
        /// When no row matches, or the query fails and TrapError records the error in err, the
        /// returned struct still holds those defaults with all IDs at 0.
        /// </summary>
        public SupplierInvoice GetInvoice(int CID, int CompanyID, int InvoiceID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Returns a Supplier Invoice Object for the specified Supplier Invoice ID
            SupplierInvoice inv;
            inv = new SupplierInvoice();
            inv.supp.stat = new cSupplier.SupplierStat[1];
            bool Open = false;
            string strSQL = "SELECT * FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InvoiceID = " + InvoiceID;

            try
            {
                // Open is passed by reference to both OpenCnn and CloseCnn, so the close in
                // finally sees what the open recorded for this call.
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetInvoiceDataSet(ref inv, dr);
                    // Only the first row is used; the key is expected to match at most one.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return inv;
        }

        /// <summary>
        /// whereClause starts as null, which C# concatenates as an empty string, and each part
        /// begins with AND so it can follow the base WHERE. A SupplierID of 0 or UnPaid false adds
        /// no filter. A CompanyID of 0 widens the query to every company for the CID, and a CID of
        /// 0 selects every row in the table with whereClause left out. Returns null, not an empty
        /// array, when nothing matches or an error is trapped.
        /// </summary>
        public SupplierInvoice[] GetInvoiceArray(int CID, int CompanyID, int SupplierID, bool UnPaid, OleDbConnection cnn, bool Web, ref string err)
        {
            // Returns an array of Supplier Invoices for the specified criteria
            SupplierInvoice[] inv = null;
            bool Open = false;
            string strSQL = null;
            string whereClause = null;

            if (SupplierID != 0)
            {
                whereClause = whereClause + " AND SupplierID = " + SupplierID;
            }

            if (UnPaid == true)
            {
                whereClause = whereClause + " AND Paid = 0 ";
            }

            if (CID != 0)
            {
                if  (CompanyID != 0)
                {
                    strSQL = "SELECT * FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + CompanyID + whereClause;
                }
                else
                {
                    strSQL = "SELECT * FROM tblInvoice WHERE CID = " + CID + whereClause;
                }
            }
            else
            {
                strSQL = "SELECT * FROM tblInvoice";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count from this first reader sizes the array, and the command is executed
                // again so the loop reads the rows from the start.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    inv = new SupplierInvoice[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetInvoiceDataSet(ref inv[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return inv;
        }

        /// <summary>
        /// The caller's where must include the WHERE keyword and order its ORDER BY, since both are
        /// appended straight after the join text. The join only finds matching keys: each row's
        /// CID, CompanyID and InvoiceID go to GetInvoice, which loads the invoice columns again, so
        /// the supplier columns from the join are not kept. Returns null when no rows match.
        /// </summary>
        public SupplierInvoice[] GetInvoiceArray(int CID, int CompanyID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            // Returns an array of Supplier Invoices for the specified criteria
            SupplierInvoice[] inv = null;
            bool Open = false;

            string strSQL = "SELECT * FROM tblSupplier INNER JOIN " +
                                "tblInvoice ON tblSupplier.SupplierID = tblInvoice.SupplierID " +
                                where + order;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    inv = new SupplierInvoice[i];

                    // Only the desktop client shows a progress form, sized to the row count taken
                    // before the second read.
                    if (Web == false)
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
                    while (dr.Read())
                    {
                        // GetInvoice reloads the invoice by key; its errors go into the same err
                        // string, and a missing row leaves this element holding the defaults
                        // GetInvoice returns.
                        inv[i] = GetInvoice(Convert.ToInt32(dr["CID"]), Convert.ToInt32(dr["CompanyID"]), Convert.ToInt32(dr["InvoiceID"]), cnn, Web, ref err);
                        i++;

                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Shows the share done so far; for example, after 3 of 12 rows, 3 / 12
                            // * 100 = 25, printed as 25%.
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();

                    // The catch block does not touch the progress form, so this is the only place
                    // it is closed, disposed and cleared from pub.fStatus.
                    if (Web == false)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return inv;
        }

        /// <summary>
        /// Zero acts as "no filter": CID and CompanyID both set counts one company, CID alone
        /// counts all its companies, CompanyID alone counts that company number across all CIDs,
        /// and both zero counts the whole table. The count itself comes from pub.sdr_sql.GetCount.
        /// </summary>
        public int GetInvoiceCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Keeps track of the total number of Invoices
            string strSQL = null;

            if (CID != 0)
            {
                if  (CompanyID != 0)
                {
                    strSQL = "SELECT COUNT(InvoiceID) AS Total " +
                                    "FROM tblInvoice " +
                                    "WHERE CID = " + CID + " " +
                                    "AND CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT COUNT(InvoiceID) AS Total " +
                                    "FROM tblInvoice " +
                                    "WHERE CID = " + CID;
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    strSQL = "SELECT COUNT(InvoiceID) AS Total " +
                                    "FROM tblInvoice " +
                                    "WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT COUNT(InvoiceID) AS Total " +
                                "FROM tblInvoice";
                }
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Selects the invoices a supplier has on one payment. The company filter comes from
        /// supp.stat[0].CompanyID rather than the CompanyID argument, which only goes to the error
        /// trap, so supp.stat must have at least one element. The query is built before the try
        /// block, so a missing stat array throws to the caller instead of reaching TrapError.
        /// Returns null when nothing matches.
        /// </summary>
        public SupplierInvoice[] GetInvoiceArrayFromPayment(int CID, int CompanyID, cSupplier.Supplier supp, int PaymentID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Returns an array of Supplier Invoices for the specified criteria
            SupplierInvoice[] inv = null;
            bool Open = false;
            string strSQL = "SELECT * FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + supp.stat[0].CompanyID + " AND SupplierID = " + supp.SupplierID + " AND PaymentID = " + PaymentID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    inv = new SupplierInvoice[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetInvoiceDataSet(ref inv[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return inv;
        }

        /// <summary>
        /// Returns null when the invoice does not exist or the query fails, and an empty string
        /// when the InvNo column is DBNull.
        /// </summary>
        public string GetInvoiceNo(int CID, int CompanyID, int InvoiceID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Finds the Invoice# for the specified Invoice
            string InvNo = null;
            bool Open = false;
            string strSQL = "SELECT InvNo FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InvoiceID = " + InvoiceID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    InvNo = dr["InvNo"].ToString();
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return InvNo;
        }

        /// <summary>
        /// Filters are appended as AND clauses after the CID test, as in GetInvoiceArray. With
        /// UnPaid set, a non-zero PaymentID selects the invoices on that payment instead of the
        /// unpaid ones. When All is false, InvDate is bounded inclusively by Start and End. AllLoc
        /// drops the CompanyID filter to show every company of the CID. SelCrit is appended as raw
        /// SQL after the built filters, and rows sort newest invoice date first, then by invoice
        /// number.
        /// </summary>
        private string GetInvoiceSQL(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool UnPaid, int PaymentID, bool AllLoc, string SelCrit, OleDbConnection cnn)
        {
            // Builds the SQL that selects all appropriate invoices
            string strSQL = null;
            string whereClause = null;

            if (SupplierID != 0)
            {
                whereClause = whereClause + " AND tblInvoice.SupplierID = " + SupplierID;
            }

            if (UnPaid == true)
            {
                if (PaymentID != 0)
                {
                    whereClause = whereClause + " AND PaymentID = " + PaymentID;
                }
                else
                {
                    whereClause = whereClause + " AND Paid = 0 ";
                }
            }

            if (All == false)
            {
                // A connection string naming the SQLOLEDB provider gets SQL Server CONVERT syntax;
                // any other provider gets Access-style hash-delimited date literals.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    whereClause = whereClause + " AND InvDate >= CONVERT(DATETIME, '" + FormatSqlDate(Start, true) + "') AND InvDate <= CONVERT(DATETIME, '" + FormatSqlDate(End, true) + "') ";
                }
                else
                {
                    whereClause = whereClause + " AND InvDate >= #" + FormatSqlDate(Start, false) + "# AND InvDate <= #" + FormatSqlDate(End, false) + "# ";
                }
            }

            if (AllLoc == true)
            {
                strSQL = "SELECT InvoiceID, CompanyID, Paid, CoName, InvDate, InvNo, Total, Comments, RemBal, Void " +
                        "FROM tblInvoice INNER JOIN " +
                        "tblSupplier ON tblInvoice.CID = tblSupplier.CID AND tblInvoice.SupplierID = tblSupplier.SupplierID WHERE " +
                        "tblInvoice.CID = " + CID +
                        whereClause +
                        SelCrit +
                        " ORDER BY InvDate DESC, InvNo";
            }
            else
            {
                strSQL = "SELECT InvoiceID, CompanyID, Paid, CoName, InvDate, InvNo, Total, Comments, RemBal, Void " +
                            "FROM tblInvoice INNER JOIN " +
                            "tblSupplier ON tblInvoice.CID = tblSupplier.CID AND tblInvoice.SupplierID = tblSupplier.SupplierID WHERE " +
                            "tblInvoice.CID = " + CID + " AND CompanyID = " + CompanyID +
                            whereClause +
                            SelCrit +
                            " ORDER BY InvDate DESC, InvNo";
            }
            return strSQL;
        }

        /// <summary>
        /// Parses value with the current culture, so Start and End must be valid date text in that
        /// culture or Convert.ToDateTime throws, then rewrites it in a fixed pattern: year, month,
        /// day with no separators for SQL Server, month/day/year otherwise. InvariantCulture keeps
        /// the slashes and digits fixed whatever the machine's regional settings. The time part is
        /// kept, so a date-only End compares against midnight at the start of that day.
        /// </summary>
        private static string FormatSqlDate(string value, bool sqlServer)
        {
            // Writes a date as an unambiguous literal for the connected database
            DateTime d = Convert.ToDateTime(value);
            return sqlServer
                ? d.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)
                : d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fixes UnPaid to false, PaymentID to 0 and SelCrit to null, so it always lists paid and
        /// unpaid invoices with no extra criteria, and returns whatever pub.sdr_sql.PopDGV returns
        /// for the query.
        /// </summary>
        public Boolean PopInvoiceDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int SupplierID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn, bool Web, ref string err)
        {
            // Populates the datagridview/dataview with all appropriate invoices
            string strSQL = GetInvoiceSQL(CID, CompanyID, SupplierID, All, Start, End, false, 0, AllLoc, null, cnn);
            return pub.sdr_sql.PopDGV(CID, CompanyID, strSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Passes every filter through to GetInvoiceSQL, then hands the query, SelCrit, Sort and
        /// the GridView to pub.sdr_sql.PopGV, with Count passed by ref for PopGV to set.
        /// </summary>
        public void PopInvoiceGV(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool UnPaid, int PaymentID, bool AllLoc, string SelCrit, string Sort, ref int Count, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            string strSQL = GetInvoiceSQL(CID, CompanyID, SupplierID, All, Start, End, UnPaid, PaymentID, AllLoc, SelCrit, cnn);
            pub.sdr_sql.PopGV(CID, CompanyID, strSQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Saves inv and then its supplier history. An InvoiceID of 0 marks a new invoice: it takes
        /// the CID and CompanyID arguments and the current maximum ID plus one, so a company whose
        /// highest InvoiceID is 41 gets 42. Because inv is passed by ref, the caller gets back the
        /// assigned IDs and the reloaded history list. Returns true when no exception reaches this
        /// method; otherwise TrapError handles it and false is returned.
        /// </summary>
        public Boolean SaveInvoice(int CID, int CompanyID, ref SupplierInvoice inv, OleDbConnection cnn, bool Web, ref string err)
        {
            // Inserts an Invoice Record into DB when new. Updates all fields on existing Invoice Record.
            Boolean Open = false;
            string strSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                if (inv.InvoiceID == 0)
                {
                    inv.CID = CID;
                    inv.CompanyID = CompanyID;
                    inv.InvoiceID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "InvoiceID", 0, 0, cnn, Web, ref err) + 1;
                }

                // For a new invoice this select finds no row, which leads PopInvoiceDataSet to add
                // one; for an existing invoice it finds the row to overwrite. The row is matched
                // on the CID and CompanyID arguments, not on inv.CID and inv.CompanyID.
                strSQL = "SELECT * FROM tblInvoice WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InvoiceID = " + inv.InvoiceID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);

                // The command builder generates the INSERT and UPDATE commands the adapter needs
                // from this single-table SELECT, so it must exist before Update is called.
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);

                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);
                PopInvoiceDataSet(ref ds, inv, Web);
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, bld, ds);

                // Save the history
                inv.hxListSupp = pub.cSuppHistoryList.GetSuppHistoryList(CID, CompanyID, inv.InvoiceID, 1, cnn, Web, ref err);

                pub.cSuppHistoryList.SaveSuppHistoryList(CID, CompanyID, inv, cnn, Web, ref err);

                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

        /// <summary>
        /// The struct copy shares the order array with the caller's inv, so TotalQty and the
        /// customer, estimate and vehicle data set here also show in the caller's array. Parts,
        /// fluids and tires add cost and retail times the combined customer and stock quantity; for
        /// example, a part costing 12.50 with CustQty 2 and StockQty 1 adds 12.50 × 3 = 37.50 to
        /// TotalCost. Sublets add their cost and retail once, and any other item type adds nothing.
        /// </summary>
        public SupplierInvoiceReport GetInvoiceReport(int CID, int CompanyID, SupplierInvoice inv, bool IndividualPO, bool FirstLast, bool PrintCost, OleDbConnection cnn, bool Web, ref string err)
        {
            // Populates the Supplier Invoice and related objects
            SupplierInvoiceReport inva;
            inva = new SupplierInvoiceReport();
            inva.inv = inv;
            inva.IndividualPO = IndividualPO;
            inva.FirstLast = FirstLast;
            inva.PrintCost = PrintCost;

            if (!(inv.order == null))
            {
                for (int i = 0; i <= inv.order.Length - 1; i++)
                {
                    decimal Cost = pub.sr.Round2(inv.order[i].Cost);
                    decimal Retail = pub.sr.Round2(inv.order[i].Retail);
                    float OrderQty = pub.sr.Round3(inv.order[i].CustQty + inv.order[i].StockQty);
                    inv.order[i].TotalQty = OrderQty;

                    switch (inv.order[i].ItemTypeID)
                    {
                        case cPart.PartType:
                            inva.TotalCost = inva.TotalCost + pub.sr.Round2(Cost * Convert.ToDecimal(OrderQty));
                            inva.TotalRetail = inva.TotalRetail + pub.sr.Round2(Retail * Convert.ToDecimal(OrderQty));
                            break;
                        case cSublet.SubletType:
                            inva.TotalCost = inva.TotalCost + pub.sr.Round2(Cost);
                            inva.TotalRetail = inva.TotalRetail + pub.sr.Round2(Retail);
                            break;
                        case cFluid.FluidType:
                            inva.TotalCost = inva.TotalCost + pub.sr.Round2(Cost * Convert.ToDecimal(OrderQty));
                            inva.TotalRetail = inva.TotalRetail + pub.sr.Round2(Retail * Convert.ToDecimal(OrderQty));
                            break;
                        case cTire.TireType:
                            inva.TotalCost = inva.TotalCost + pub.sr.Round2(Cost * Convert.ToDecimal(OrderQty));
                            inva.TotalRetail = inva.TotalRetail + pub.sr.Round2(Retail * Convert.ToDecimal(OrderQty));
                            break;
                    }

                    // Only orders tied to a repair order list get the customer and estimate
                    // lookups; the customer is found by the customer's own CompanyID, while the
                    // estimate uses the order's CompanyID.
                    if(inv.order[i].ROListID != 0)
                    { 
                        inva.inv.order[i].cust = pub.cCust.GetCustForReport(CID, inv.order[i].cust.CompanyID, inv.order[i].cust.CustID, cnn, Web, ref err);
                        inva.inv.order[i].EstID = pub.cRO.GetEstID(CID, inv.order[i].CompanyID, inv.order[i].ROListID, cnn, Web, ref err);

                        // Get the vehicle if printing individual POs
                        if (IndividualPO == true)
                        {
                            inva.inv.order[i].veh = pub.cVehicle.GetVehicle(CID, inv.order[i].cust.CompanyID, inv.order[i].veh.VehicleID, false, cnn, Web, ref err);
                        }
                    }
                }
            }
            return inva;
        }

        /// <summary>
        /// Gives a new invoice today's date in the current culture's short date format and the
        /// given IDs; InvoiceID stays 0, so SaveInvoice will insert it.
        /// </summary>
        public SupplierInvoice GetInvoiceDefaults(int CID, int CompanyID, int SupplierID, int ROListID)
        {
            // Populates the Invoice structure with all of the defaults for valid population of the form
            SupplierInvoice inv = new SupplierInvoice();
            inv.CID = CID;
            inv.CompanyID = CompanyID;
            inv.InvDate = DateTime.Now.ToShortDateString();
            inv.ROListID = ROListID;
            inv.supp.SupplierID = SupplierID;
            return inv;
        }

        /// <summary>
        /// Takes the whole supplier struct but leaves CID, CompanyID and InvoiceID at 0;
        /// SaveInvoice fills the first two from its arguments when it inserts.
        /// </summary>
        public SupplierInvoice GetInvoiceDefaults(cSupplier.Supplier supp)
        {
            // Populates the Invoice structure with all of the defaults for valid population of the form
            SupplierInvoice inv = new SupplierInvoice
            {
                InvDate = DateTime.Now.ToShortDateString(),
                supp = supp
            };
            return inv;
        }

        /// <summary>
        /// Clears the combo first, so a null array leaves it empty. Items are added in array order,
        /// so a combo index maps straight to the same array index.
        /// </summary>
        public void PopInvoiceCombo(ComboBox combo, SupplierInvoice[] inv)
        {
            // Populates the supplied dropdown with an array of invoice objects
            combo.Items.Clear();
            if (!(inv == null))
            {
                for (int i = 0; i <= inv.Length - 1; i++)
                {
                    combo.Items.Add(inv[i].InvNo);
                }
            }
        }

        /// <summary>
        /// A blank first item is always added, so the list item at index n holds inv[n - 1]; a null
        /// array leaves only the blank.
        /// </summary>
        public void PopInvoiceDropDown(System.Web.UI.WebControls.DropDownList ddl, SupplierInvoice[] inv)
        {
            // Populates the supplied dropdown with an array of invoice objects
            ddl.Items.Clear();
            ddl.Items.Add("");
            if (!(inv == null))
            {
                for (int i = 0; i <= inv.Length - 1; i++)
                {
                    ddl.Items.Add(inv[i].InvNo);
                }
            }
        }
    }
}
