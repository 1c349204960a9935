/*
 * Reads and writes customer ledger rows in tblHistoryList over an OleDb connection. A row with
 * PaymentID 0 is treated as a charge, and any other PaymentID marks a payment. Query methods build
 * SQL text, open the connection through pub.sdr_sql.OpenCnn, and copy rows into HistoryList
 * structs through GetHistoryListDataSet; arrays are sized by counting rows first and then running
 * the command again. Saves go through SaveHistoryList, which the payment and cRO.ROList overloads
 * feed after copying their fields into the embedded hxList. GetHistoryListBalances builds a
 * running ledger that GetBegBal and GetStatementAging then read, and most methods pass exceptions
 * to pub.sr.TrapError along with the caller's err before returning a default.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Web.UI.WebControls;
using System.Reflection;

namespace rw.dll
{
    /// <summary>
    /// The class has no instance fields, so every call depends only on its arguments; the
    /// connection and the CID/CompanyID scope come from the caller each time.
    /// </summary>
    public class cHistoryList
    {
        /// <summary>
        /// This is the table name used inside the DataSet on the save path, but the SQL strings
        /// spell tblHistoryList out themselves, so a rename must change both.
        /// </summary>
        private const string DB_TABLE = "tblHistoryList";

        /// <summary>
        /// Holds one tblHistoryList row. Depending on the method, queries match the customer on
        /// CustID/CustCoID, on OGCustID/OGCustCoID, or on either pair.
        /// </summary>
        public struct HistoryList
        {
            public int CID;
            public int CompanyID;
            public int HistoryListID;
            public int CustID;
            public int CustCoID;
            public int OGCustID;
            public int OGCustCoID;
            public int VehicleID;
            /// <summary>
            /// Zero in PaymentID marks a charge row and nonzero a payment; every query and the
            /// balance routine branch on that test.
            /// </summary>
            public int ROListID;
            public int PaymentID;
            /// <summary>
            /// Date holds the reader's ToString of TransDate, so its text follows the current
            /// culture; GetBegBal and GetStatementAging turn it back into a date with
            /// Convert.ToDateTime.
            /// </summary>
            public string Date;
            public string Desc;
            public decimal Amount;
            public decimal Balance;
            /// <summary>
            /// Finished is an int, but the queries only ever test it for zero or nonzero.
            /// </summary>
            public int Finished;
            public bool PaymentMade;
            public bool Paid;
            public bool AR;
            public bool InterestCharge;
            public float Interest;
            public bool Sold;
            public bool Purchased;
            public bool Void;
            public bool Archived;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Holds one line of the running ledger built by GetHistoryListBalances. Amount is copied
        /// into exactly one of charge or pay, the other stays at its default of zero, and balance
        /// is the running total after this line.
        /// </summary>
        public struct HistoryListBalance
        {
            public string Date;
            public decimal Amount;
            public decimal charge;
            public decimal pay;
            public decimal balance;
        }

        /// <summary>
        /// Escapes text that is spliced into date literals. Doubling single quotes keeps it inside
        /// '...', and removing # keeps it inside #...#; for example a'b# becomes a''b. A null
        /// passes through, and string concatenation treats it as empty.
        /// </summary>
        private static string SqlDateText(string value)
        {
            return value == null ? null : value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// Copies the reader's current row into hxList by column name, so the caller must already
        /// have called Read. Convert.ToInt32, ToDecimal and ToBoolean throw on DBNull, so a null in
        /// any of these columns sends the calling method to its catch block.
        /// </summary>
        public void GetHistoryListDataSet(ref HistoryList hxList, OleDbDataReader dr)
        {
            hxList.CID = Convert.ToInt32(dr["CID"]);
            hxList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            hxList.HistoryListID = Convert.ToInt32(dr["HistoryListID"]);
            hxList.CustID = Convert.ToInt32(dr["CustID"]);
            hxList.CustCoID = Convert.ToInt32(dr["CustCoID"]);
            hxList.OGCustID = Convert.ToInt32(dr["OGCustID"]);
            hxList.OGCustCoID = Convert.ToInt32(dr["OGCustCoID"]);
            hxList.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            hxList.ROListID = Convert.ToInt32(dr["ROListID"]);
            hxList.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            hxList.Date = dr["TransDate"].ToString();
            hxList.Desc = dr["Description"].ToString();
            hxList.Amount = Convert.ToDecimal(dr["Amount"]);
            hxList.Finished = Convert.ToInt32(dr["Finished"]);
            hxList.PaymentMade = Convert.ToBoolean(dr["PaymentMade"]);
            hxList.Paid = Convert.ToBoolean(dr["Paid"]);
            hxList.AR = Convert.ToBoolean(dr["AR"]);
            hxList.InterestCharge = Convert.ToBoolean(dr["InterestCharge"]);
            hxList.Interest = (float)Convert.ToDecimal(dr["Interest"]);
            hxList.Void = Convert.ToBoolean(dr["Void"]);
            hxList.Archived = Convert.ToBoolean(dr["Archived"]);
            hxList.Web = Convert.ToBoolean(dr["Web"]);
            hxList.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes hxList into the single row that SaveHistoryList's key query filled.
        /// </summary>
        private void PopHistoryListDataSet(ref DataSet ds, HistoryList hxList, bool Web)
        {
            // An empty table means the key query found nothing, so a new row is added and only
            // then given its key columns; an existing row keeps its keys untouched.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = hxList.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = hxList.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["HistoryListID"] = hxList.HistoryListID;
            }
            // From here on, every column except the keys is overwritten on row 0, whether that row
            // is new or existing.
            ds.Tables[DB_TABLE].Rows[0]["CustID"] = hxList.CustID;
            ds.Tables[DB_TABLE].Rows[0]["CustCoID"] = hxList.CustCoID;
            ds.Tables[DB_TABLE].Rows[0]["OGCustID"] = hxList.OGCustID;
            ds.Tables[DB_TABLE].Rows[0]["OGCustCoID"] = hxList.OGCustCoID;
            ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = hxList.VehicleID;
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = hxList.ROListID;
            ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = hxList.PaymentID;
            ds.Tables[DB_TABLE].Rows[0]["TransDate"] = pub.sr.EmptyToDBNull(hxList.Date);
            ds.Tables[DB_TABLE].Rows[0]["Description"] = pub.sr.EmptyToDBNull(hxList.Desc);
            ds.Tables[DB_TABLE].Rows[0]["Amount"] = hxList.Amount;
            ds.Tables[DB_TABLE].Rows[0]["Finished"] = hxList.Finished;
            ds.Tables[DB_TABLE].Rows[0]["PaymentMade"] = hxList.PaymentMade;
            ds.Tables[DB_TABLE].Rows[0]["Paid"] = hxList.Paid;
            ds.Tables[DB_TABLE].Rows[0]["AR"] = hxList.AR;
            ds.Tables[DB_TABLE].Rows[0]["InterestCharge"] = hxList.InterestCharge;
            ds.Tables[DB_TABLE].Rows[0]["Interest"] = hxList.Interest;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = hxList.Void;
            ds.Tables[DB_TABLE].Rows[0]["Archived"] = hxList.Archived;
            // The Web column takes the method's Web argument, not hxList.Web.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(hxList.Updated);
        }

        /// <summary>
        /// Returns the customer balance as the sum of charges minus the sum of payments, with voids
        /// excluded. A charge counts either when its current pair matches and its CompanyID/CustID
        /// equal its OG pair, or when its OG pair matches; payments count only by the current pair.
        /// For example, charges of 300 and payments of 120 give 180.
        /// </summary>
        public decimal GetCustBalance(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            // If either query throws, bal stays 0, because the subtraction runs only after both
            // reads succeed.
            decimal bal = 0;

            bool bOpenCnn = false;
            string strSQL = null;
            decimal CustBal = 0, PayBal = 0;

            try
            {
                // OpenCnn sets the ref flag, and the same flag is handed to CloseCnn in finally,
                // so the two calls must share it.
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                strSQL = "SELECT SUM(Amount) AS Total FROM tblHistoryList WHERE CID = " + CID + " AND PaymentID = 0 AND Void = 0 " +
                    "AND ((CustCoID = " + CompanyID + " AND CustID = " + CustID + " AND CompanyID = OGCustCoID AND CustID = OGCustID) " +
                         "OR (OGCustID = " + CustID + " AND OGCustCoID = " + CompanyID + "))";

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // SUM over no matching rows yields NULL, which leaves the total at 0.
                    if (dr["Total"] != DBNull.Value)
                        CustBal = Convert.ToDecimal(dr["Total"]);
                    // A SUM without GROUP BY yields one row, so the loop reads at most once.
                    break;
                }
                dr.Close();

                strSQL = "SELECT SUM(Amount) AS Total FROM tblHistoryList WHERE CID = " + CID + " " +
                    "AND CustCoID = " + CompanyID + " AND CustID = " + CustID + " " +
                    "AND NOT PaymentID = 0 AND Void = 0";

                cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    if (dr["Total"] != DBNull.Value)
                        PayBal = Convert.ToDecimal(dr["Total"]);
                    break;
                }

                bal = CustBal - PayBal;

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return bal;
        }

        /// <summary>
        /// Reads one row, and type chooses the filter: 0 matches ROListID among charge rows, 1
        /// matches PaymentID, and 2 matches HistoryListID. Only the first row read is kept. With no
        /// match, a type outside 0 to 2 (which leaves strSQL null so the command fails inside the
        /// try), or any error, every field of the returned struct is at its default.
        /// </summary>
        public cHistoryList.HistoryList GetHistoryList(int CID, int CompanyID, int ID, int type, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bOpenCnn = false;
            cHistoryList.HistoryList hxListT = new cHistoryList.HistoryList();
            string strSQL = null;
            switch (type)
            {
                case 0: // ID is RO
                    strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " " +
                             "AND ROListID = " + ID + " AND PaymentID = 0";
                    break;
                case 1: // ID is PaymentID
                    // The NOT PaymentID = 0 clause makes an ID of 0 return nothing instead of a
                    // charge row.
                    strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " " +
                             "AND PaymentID = " + ID + " AND NOT PaymentID = 0";
                    break;
                case 2: //ID is the HxID
                    strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " " +
                             "AND HistoryListID = " + ID;
                    break;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetHistoryListDataSet(ref hxListT, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return hxListT;
        }

        /// <summary>
        /// Returns every row for CID and CompanyID. A CompanyID of 0 widens the query to all
        /// companies under CID, and a CID of 0 widens it to the whole table. The result is null,
        /// never an empty array, when no rows match or the read fails.
        /// </summary>
        public cHistoryList.HistoryList[] GetHistoryListArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cHistoryList.HistoryList[] arrHistoryList = null;

            bool bOpenCnn = false;
            string strSQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                    strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                else
                    strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID;
            }
            else
                strSQL = "SELECT * FROM tblHistoryList";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count from GetDataReaderCount sizes the array, then the command is executed
                // again from the start to fill it, with Count reused as the write index.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    arrHistoryList = new cHistoryList.HistoryList[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetHistoryListDataSet(ref arrHistoryList[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return arrHistoryList;
        }

        /// <summary>
        /// Returns charge rows (PaymentID 0) for one vehicle within CID and CompanyID, whether void
        /// or not. The result is null when none match.
        /// </summary>
        public cHistoryList.HistoryList[] GetHistoryListArrayForMerge(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
        {
            cHistoryList.HistoryList[] arrHistoryListT = null;

            bool bOpenCnn = false;
            string strSQL = null;

            strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID + " AND PaymentID = 0";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    arrHistoryListT = new cHistoryList.HistoryList[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetHistoryListDataSet(ref arrHistoryListT[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return arrHistoryListT;
        }

        /// <summary>
        /// Returns every row whose OG pair matches CustID and CompanyID, charges and payments alike
        /// and voids included; the current customer columns are not checked. The result is null
        /// when none match.
        /// </summary>
        public cHistoryList.HistoryList[] GetHistoryListArrayNoVeh(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            cHistoryList.HistoryList[] arrHistoryListT = null;

            bool bOpenCnn = false;
            string strSQL = null;

            strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND OGCustCoID = " + CompanyID + " AND OGCustID = " + CustID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    arrHistoryListT = new cHistoryList.HistoryList[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetHistoryListDataSet(ref arrHistoryListT[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return arrHistoryListT;
        }

        /// <summary>
        /// Builds a running balance in date order: charges add and payments subtract. For example,
        /// a 200 charge followed by a 50 payment gives balances 200 then 150.
        /// </summary>
        public cHistoryList.HistoryListBalance[] GetHistoryListBalances(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bOpenCnn = false;
            cHistoryList.HistoryListBalance[] arrHistoryListBalance = null;

            // Only finished charges and unfinished payments are selected, so unfinished charges
            // and finished payments never enter the running balance. Ordering by HistoryListID
            // after TransDate gives rows on the same date a fixed order.
            string strSQL = "SELECT TransDate, PaymentID, Amount FROM tblHistoryList WHERE CID = " + CID + " " +
                "AND CustCoID = " + CompanyID + " AND CustID = " + CustID + " AND Void = 0 " +
                " AND(" +
                "  (Finished <> 0 AND PaymentID = 0) " +
                " OR " +
                " (Finished = 0 AND PaymentID <> 0) " +
                ")" +
                " ORDER BY TransDate, HistoryListID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    // The array is sized by the first pass, and the command is run again below to
                    // fill it.
                    arrHistoryListBalance = new cHistoryList.HistoryListBalance[Count];
                    Count = 0;
                    // The balance starts at zero, so each line's balance reflects only the rows
                    // this query returns, with no opening amount.
                    decimal bal = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        arrHistoryListBalance[Count].Date = dr["TransDate"].ToString();
                        arrHistoryListBalance[Count].Amount = Convert.ToDecimal(dr["Amount"]);
                        // A nonzero PaymentID sends the row to pay and subtracts it from the
                        // balance. A charge row with Amount 0 also leaves charge at 0, so
                        // GetStatementAging's charge != 0 test skips it as it skips payments.
                        if (Convert.ToInt32(dr["PaymentID"]) != 0)
                        {
                            arrHistoryListBalance[Count].pay = arrHistoryListBalance[Count].Amount;
                            bal = bal - arrHistoryListBalance[Count].pay;
                            arrHistoryListBalance[Count].balance = bal;
                        }
                        else
                        {
                            arrHistoryListBalance[Count].charge = arrHistoryListBalance[Count].Amount;
                            bal = bal + arrHistoryListBalance[Count].charge;
                            arrHistoryListBalance[Count].balance = bal;
                        }
                        Count++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return arrHistoryListBalance;
        }

        /// <summary>
        /// Counts rows with the same CID/CompanyID widening as GetHistoryListArray; running the
        /// query and handling errors are left to pub.sdr_sql.GetCount.
        /// </summary>
        public int GetHistoryListCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                    strSQL = "SELECT COUNT(HistoryListID) AS Total FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                else
                    strSQL = "SELECT COUNT(HistoryListID) AS Total FROM tblHistoryList WHERE CID = " + CID;
            }
            else
                strSQL = "SELECT COUNT(HistoryListID) AS Total FROM tblHistoryList";

            return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Builds the history grid query for one customer, matched on either the current or the OG
        /// pair. It excludes voids, keeps payments and finished charges, and orders by date. Unless
        /// All is set, TransDate is bounded inclusively by Start and End.
        /// </summary>
        private string GetHistoryListSQL(int CID, int CompanyID, int CustID, int ROComplete, bool All, string Start, string End, OleDbConnection cnn)
        {
            string strSQL = null;

            string strDT = null;

            if (!All)
            {
                // The connection string decides the date syntax: without SQLOLEDB the bounds are
                // #...# literals, and with it they go through CONVERT(DATETIME, '...'). Both paths
                // pass the text through SqlDateText.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
                    strDT += " AND TransDate >= #" + SqlDateText(Start) + "# AND TransDate <= #" + SqlDateText(End) + "# ";
                else
                    strDT += " AND TransDate >= CONVERT(DATETIME, '" + SqlDateText(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SqlDateText(End) + "') ";
            }

            string strFinished = null;
            // Charge rows need a nonzero Finished, while payments pass through the PaymentID <> 0
            // branch whatever their Finished value.
            strFinished = " Finished <> 0 ";

            // When All is set, strDT is still null, and concatenating null adds nothing, so the
            // query has no date bounds.
            strSQL = "SELECT CompanyID, HistoryListID, ROListID, PaymentID, CustID, CustCoID, OGCustID, OGCustCoID, " +
                "TransDate, Description, Amount, Finished " +
                "FROM tblHistoryList WHERE CID = " + CID + " AND ((CustID = " + CustID + " " +
                "AND CustCoID = " + CompanyID + ") OR (OGCustID = " + CustID + " AND OGCustCoID = " + CompanyID + ")) AND Void = 0 " +
                " AND (PaymentID <> 0 OR " + strFinished + ") "
                +
                strDT +
                " ORDER BY TransDate, HistoryListID";
            return strSQL;
        }

        /// <summary>
        /// Runs the GetHistoryListSQL query into ds and dv through pub.sdr_sql.PopDGV and returns
        /// that call's result.
        /// </summary>
        public bool PopHistoryListDGV(int CID, int CompanyID, int CustID, ref DataSet ds, ref DataView dv, int ROComplete, bool All, string Start, string End, OleDbConnection cnn)
        {
            string strSQL = GetHistoryListSQL(CID, CompanyID, CustID, ROComplete, All, Start, End, cnn);

            return pub.sdr_sql.PopDGV(CID, CompanyID, strSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Passes the same query as PopHistoryListDGV, together with SelCrit and Sort, to
        /// pub.sdr_sql.PopGV for a web GridView; Count and err are passed through by ref.
        /// </summary>
        public void PopHistoryListGV(int CID, int CompanyID, int CustID, int ROComplete, bool All, string Start, string End, GridView gv, ref int Count, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            string strSQL = GetHistoryListSQL(CID, CompanyID, CustID, ROComplete, All, Start, End, cnn);

            pub.sdr_sql.PopGV(CID, CompanyID, strSQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates one row, returning true on success and false after an error. A
        /// HistoryListID of 0 marks a new row, which gets CID, CompanyID and the GetMaxID result
        /// plus one; for example, 41 from GetMaxID gives 42. Because hxList is passed by ref, the
        /// caller sees the assigned ID.
        /// </summary>
        public bool SaveHistoryList(int CID, int CompanyID, ref cHistoryList.HistoryList hxList, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bOpenCnn = false;
            string strSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                if (hxList.HistoryListID == 0)
                {
                    hxList.CID = CID;
                    hxList.CompanyID = CompanyID;
                    hxList.HistoryListID = pub.sdr_sql.GetMaxID(CID, hxList.CompanyID, DB_TABLE, "HistoryListID", 0, 0, cnn, Web, ref err) + 1;
                }

                // The key query returns either the existing row or nothing, and
                // PopHistoryListDataSet handles both cases.
                strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND HistoryListID = " + hxList.HistoryListID;
                DataSet ds = new DataSet();

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder generates the INSERT or UPDATE that da.Update runs, based on
                // the SELECT given to the adapter.
                OleDbCommandBuilder bld = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);

                PopHistoryListDataSet(ref ds, hxList, Web);

                // Update inserts the row if PopHistoryListDataSet added it and updates it if the
                // key query filled it.
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, bld, ds);
                return true;
            }
            catch (Exception ex)
            {
                // log any errors that happen during the save
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }
            return false;
        }

        /// <summary>
        /// Fills pay.hxList from a payment and saves it, setting both the current and the OG
        /// customer pairs to the paying customer. The method returns nothing, so failure is
        /// reported only through err.
        /// </summary>
        public void SaveHistoryList(int CID, int CompanyID, ref cPayment.Payment pay, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn, bool Web, ref string err)
        {
            pay.hxList.CID = pay.CID;
            pay.hxList.CompanyID = pay.CompanyID;
            pay.hxList.CustID = pay.cust.CustID;
            pay.hxList.CustCoID = pay.cust.CompanyID;
            pay.hxList.OGCustID = pay.cust.CustID;
            pay.hxList.OGCustCoID = pay.cust.CompanyID;
            pay.hxList.PaymentID = pay.PaymentID;
            pay.hxList.Date = pay.Date;
            pay.hxList.VehicleID = pay.roList.veh.VehicleID;
            pay.hxList.ROListID = pay.roList.ROListID;

            // With neither ROID nor CTID set, the description is the method title plus sPayment.
            // Otherwise ROID takes priority over CTID for the number appended after " - ".
            if (pay.roList.ROID == 0 && pay.roList.CTID == 0)
                pay.hxList.Desc = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, pay.payMethod.PayMethodID).Title + " " + rw.dll.Properties.Resources.sPayment;
            else
            {
                if (pay.roList.ROID != 0)
                    pay.hxList.Desc = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, pay.payMethod.PayMethodID).Title + " - " + rw.dll.Properties.Resources.sRONum + pay.roList.ROID;
                else
                    pay.hxList.Desc = pub.cPayMethod.GetPayMethodFromID(arrPayMethod, pay.payMethod.PayMethodID).Title + " - " + rw.dll.Properties.Resources.sCTNum + pay.roList.CTID;
            }
            
            // The recorded amount is net of change: 100 tendered with 20 change records 80.
            pay.hxList.Amount = pay.Amount - pay.Change;
            pay.hxList.Void = pay.Void;
            SaveHistoryList(CID, CompanyID, ref pay.hxList, cnn, Web, ref err);
        }

        /// <summary>
        /// Fills roList.hxList from an ROList and saves it through pub.cHistoryList. It does not
        /// set hxList.CID itself, so a new row gets CID from SaveHistoryList.
        /// </summary>
        public void SaveHistoryList(int CID, int CompanyID, ref cRO.ROList roList, OleDbConnection cnn, bool Web, ref string err)
        {
            roList.hxList.CompanyID = roList.CompanyID;
            roList.hxList.CustID = roList.cust.CustID;
            roList.hxList.CustCoID = roList.cust.CompanyID;
            roList.hxList.OGCustID = roList.custOG.CustID;
            roList.hxList.OGCustCoID = roList.custOG.CompanyID;
            roList.hxList.VehicleID = roList.veh.VehicleID;
            roList.hxList.ROListID = roList.ROListID;

            // A null or empty DatePosted falls back to today's short date string in the current
            // culture.
            if (roList.DatePosted == null || roList.DatePosted == "")
                roList.hxList.Date = DateTime.Now.ToShortDateString();
            else
                roList.hxList.Date = roList.DatePosted;

            // A nonzero ROID gives sRONum with ROID, followed by " | " with sEstNum and EstID;
            // otherwise the text is sCTNum with CTID.
            if (roList.ROID != 0)
            {
                roList.hxList.Desc = rw.dll.Properties.Resources.sRONum + roList.ROID;
                roList.hxList.Desc += " | " + rw.dll.Properties.Resources.sEstNum + roList.EstID;
            }
            else
                roList.hxList.Desc = rw.dll.Properties.Resources.sCTNum + roList.CTID;

            // The ROList Total becomes the amount of this charge row.
            roList.hxList.Amount = roList.Total;

            roList.hxList.Finished = roList.Finished;
            roList.hxList.PaymentMade = roList.PaymentMade;
            roList.hxList.Paid = roList.Paid;
            roList.hxList.AR = roList.AR;
            roList.hxList.Void = roList.Void;

            pub.cHistoryList.SaveHistoryList(CID, CompanyID, ref roList.hxList, cnn, Web, ref err);
        }

        /// <summary>
        /// Returns the balance just before StartDate by finding the first entry dated on or after
        /// StartDate and taking the previous entry's balance, which assumes entries in date order
        /// as GetHistoryListBalances returns them. It returns 0 when the first entry already
        /// qualifies, when none qualifies, or when the array is null. For example, balances 200
        /// (before the start) and 150 (on the start) give 200.
        /// </summary>
        public decimal GetBegBal(HistoryListBalance[] hxListBalance, DateTime StartDate)
        {
            decimal BegBal = 0;
            if (hxListBalance != null)
            {
                for (int x = 0; x <= hxListBalance.Length - 1; x++)
                {
                    DateTime TransDate = Convert.ToDateTime(hxListBalance[x].Date);
                    // TotalDays is truncated toward zero, so an entry 12 hours before StartDate
                    // gives -0.5, which becomes 0 and counts as on or after the start.
                    int Days = (int)TransDate.Subtract(StartDate).TotalDays;
                    if (Days >= 0)
                    {
                        if (x != 0)
                        {
                            BegBal = hxListBalance[x - 1].balance;
                        }
                        break;
                    }
                }
            }
            return BegBal;
        }

        /// <summary>
        /// Splits the statement's EndBal into four age buckets by walking stat.hxListBalance. The
        /// buckets are cleared first, so with no balance rows or an EndBal of 0 or less they all
        /// stay 0. Errors go to TrapError through err.
        /// </summary>
        public void GetStatementAging(ref cCust.Statement stat, bool All, bool Web, ref string err)
        {
            stat.Age0To30 = 0;
            stat.Age31To60 = 0;
            stat.Age61To90 = 0;
            stat.AgeOver90 = 0;

            // With All set, ages are measured from now; otherwise from stat.End, which is set to
            // today when empty and so is changed on the caller's statement too.
            DateTime AS_OF = DateTime.Now;
            decimal TotBal = stat.EndBal;
            if (!All)
            {
                if (stat.End == null || stat.End == "")
                    stat.End = DateTime.Now.ToShortDateString();
                AS_OF = Convert.ToDateTime(stat.End);
            }
            try
            {
            
                // Charge rows are visited newest first, and each one's amount fills the bucket
                // for its age until the running remainder TotBal is used up. For example, with
                // EndBal 100, a 60 entry 10 days old and a 70 entry 45 days old, 0-30 gets 60 and
                // TotBal drops to 40. Then 70 >= 40, so 31-60 gets 40 and the loop stops.
                if (stat.hxListBalance != null)
                {
                    if (stat.EndBal > 0)
                    {
                        for (int x = stat.hxListBalance.Length - 1; x >= 0; x--)
                        {
                            // Only charges are aged, and without All only those up to the end
                            // date; payments and later charges are passed over without
                            // touching TotBal.
                            if (stat.hxListBalance[x].charge != 0 && (All || Convert.ToDateTime(stat.hxListBalance[x].Date) <= AS_OF))
                            {
                                TimeSpan ts = AS_OF - Convert.ToDateTime(stat.hxListBalance[x].Date);
                                // TimeSpan.Days counts whole days only, so 30 days and some hours
                                // still falls in 0-30, and 31-60 starts at 31 days.
                                if (ts.Days <= 30)
                                {
                                    // Once the row would reach the remaining balance, the
                                    // bucket takes only what remains and ageing ends.
                                    // The buckets therefore never add up to more than EndBal.
                                    if (stat.hxListBalance[x].Amount >= TotBal)
                                    {
                                        stat.Age0To30 += TotBal;
                                        break;
                                    }
                                    else
                                        stat.Age0To30 += stat.hxListBalance[x].Amount;
                                }
                                if (ts.Days >= 31 && ts.Days <= 60)
                                {
                                    if (stat.hxListBalance[x].Amount >= TotBal)
                                    {
                                        stat.Age31To60 += TotBal;
                                        break;
                                    }
                                    else
                                        stat.Age31To60 += stat.hxListBalance[x].Amount;
                                }
                                if (ts.Days >= 61 && ts.Days <= 90)
                                {
                                    if (stat.hxListBalance[x].Amount >= TotBal)
                                    {
                                        stat.Age61To90 += TotBal;
                                        break;
                                    }
                                    else
                                        stat.Age61To90 += stat.hxListBalance[x].Amount;
                                }
                                if (ts.Days > 90)
                                {
                                    if (stat.hxListBalance[x].Amount >= TotBal)
                                    {
                                        stat.AgeOver90 += TotBal;
                                        break;
                                    }
                                    else
                                        stat.AgeOver90 += stat.hxListBalance[x].Amount;
                                }

                                TotBal -= stat.hxListBalance[x].Amount;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Loads full records for the rows shown in a WinForms grid, reading each row's CompanyID
        /// and HistoryListID cells. The connection is opened once around the loop and closed in
        /// finally, and errors from individual reads go to a local err that is not returned. An
        /// empty grid returns null.
        /// </summary>
        public cHistoryList.HistoryList[] GetHistoryListArray(int CID, DataGridView dgv, OleDbConnection cnn)
        {
            HistoryList[] arrHistoryList = null;
            bool bOpenCnn = false;
            string err = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, false);

                // get all records
                if (dgv.Rows.Count != 0)
                {
                    arrHistoryList = new HistoryList[dgv.Rows.Count];
                    for (int x = 0; x <= dgv.Rows.Count - 1; x++)
                    {
                        // Type 2 looks up by HistoryListID; a row that no longer exists leaves an
                        // all-default struct in that slot.
                        arrHistoryList[x] = GetHistoryList(CID, Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[x].Cells["HistoryListID"].Value), 2, cnn, false, ref err);
                    }
                }
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, false);
            }
            return arrHistoryList;
        }

        /// <summary>
        /// Date bounds are inclusive at both ends and void rows are excluded. Rows are selected by
        /// current customer only, in date order.
        /// </summary>
        public cHistoryList.HistoryList[] GetHistoryListArrayStatements(int CID, int CompanyID, int CustID, string Start, string End, OleDbConnection cnn, bool Web, ref string err)
        {
            cHistoryList.HistoryList[] arrHistoryList = null;

            bool bOpenCnn = false;
            string strSQL = null;
            string strDT = null;

            // Uses the same connection-string test and date syntax as GetHistoryListSQL. Void = 0
            // sits inside strDT on both branches, so an edit to one branch must keep it in the
            // other.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)
            {
                strDT += " AND Void = 0 AND TransDate >= #" + SqlDateText(Start) + "# AND TransDate <= #" + SqlDateText(End) + "#";

            }
            else
            {
                strDT += " AND Void = 0 AND TransDate >= CONVERT(DATETIME, '" + SqlDateText(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SqlDateText(End) + "') ";
            }

            // Unlike the history grid query, this ignores the OG customer columns and takes
            // charges and payments regardless of Finished.
            strSQL = "SELECT * FROM tblHistoryList WHERE CID = " + CID + " AND CustCoID = " + CompanyID + " AND CustID = " + CustID + strDT +
                " ORDER BY TransDate, HistoryListID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpenCnn, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Fills the array in two passes, as GetHistoryListArray does, and returns null
                // when no rows match.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                if (Count != 0)
                {
                    arrHistoryList = new cHistoryList.HistoryList[Count];

                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetHistoryListDataSet(ref arrHistoryList[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // log any errors that happen during the read
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpenCnn, Web);
            }

            return arrHistoryList;
        }

    }
}
