/*
 * Reads and writes cash drawer transactions in tblCashTrans, keyed by CID, CompanyID and
 * CashTransID, and reports on them. Every query follows one pattern: pub.sdr_sql.OpenCnn opens the
 * connection and sets a flag when it did so, and CloseCnn in the finally block uses that flag.
 * Errors go to pub.sr.TrapError, which fills err, so the method returns its default (an empty
 * struct, null, zero or false) and does not throw. Reader rows become CashTransaction values
 * through GetCashTransDataSet, and saving runs the other way through PopCashTransDataSet and a
 * command-built adapter. SQL is built by concatenation: ids go in as integers, and date text is
 * passed through SafeSqlDate first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;

namespace rw.dll
{
    /// <summary>
    /// Cash drawer transactions: single records, the full list with running balances, petty cash
    /// sums, grid binding and saving.
    /// </summary>
    public class cCashTrans
    {
        /// <summary>
        /// One drawer entry. A nonzero pay.PaymentID marks money taken in for a payment; zero marks
        /// money paid out. The balance methods use this to decide the sign of the amount.
        /// </summary>
        public struct CashTransaction
        {
            public int CID;
            public int CompanyID;
            public int CashTransID;
            public cPayment.Payment pay;
            public bool PettyCash;
            public bool CloseDay;
            public decimal Balance;	//Not Saved, used for transaction lists
            public bool Void;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Used as the DataSet table name and as the table for GetMaxID. The SQL strings spell
        /// tblCashTrans out in full, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tblCashTrans";
        public int Record = 0;
        public int RecCount = 0;
        /// <summary>
        /// Copies the current reader row into cash, which is passed by ref so the caller's struct
        /// is filled. Text columns are read with ToString, so a DBNull comes back as "". Numeric
        /// and boolean columns go through Convert, which throws on DBNull.
        /// </summary>
        public void GetCashTransDataSet(ref cCashTrans.CashTransaction cash, OleDbDataReader dr)
        {//refreshes object values with current data
            cash.CID = Convert.ToInt32(dr["CID"]);
            cash.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cash.CashTransID = Convert.ToInt32(dr["CashTransID"]);

            cash.pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            cash.pay.Date = dr["TransDate"].ToString();
            cash.PettyCash = Convert.ToBoolean(dr["PettyCash"]);
            cash.CloseDay = Convert.ToBoolean(dr["CloseDay"]);
            cash.pay.Other = dr["Notes"].ToString();
            cash.pay.Amount = Convert.ToDecimal(dr["Amount"]);
            cash.pay.Change = Convert.ToDecimal(dr["Change"]);
            cash.pay.emp.EmpCode = dr["EmpCode"].ToString();
            cash.pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            cash.Void = Convert.ToBoolean(dr["Void"]);
            cash.Web = Convert.ToBoolean(dr["Web"]);
            cash.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Writes cash into the single row that SaveCashTrans loaded. When the select found
        /// nothing, it adds a new row and sets the key columns; an existing row keeps its keys and
        /// has only its data columns replaced.
        /// </summary>
        private void PopCashTransDataSet(ref DataSet ds, cCashTrans.CashTransaction cash, bool Web)
        {//adds row to dataset
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                //Add Record
                DataRow dr;
                dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                //Set Record
                ds.Tables[DB_TABLE].Rows[0]["CID"] = cash.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = cash.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["CashTransID"] = cash.CashTransID;
            }
            //Rows
            ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = cash.pay.PaymentID;
            ds.Tables[DB_TABLE].Rows[0]["TransDate"] = cash.pay.Date;
            ds.Tables[DB_TABLE].Rows[0]["PettyCash"] = cash.PettyCash;
            ds.Tables[DB_TABLE].Rows[0]["CloseDay"] = cash.CloseDay;
            // EmptyToDBNull stores empty text as NULL, and GetCashTransDataSet reads NULL back as
            // "", so empty notes survive a save and load unchanged.
            ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(cash.pay.Other);
            ds.Tables[DB_TABLE].Rows[0]["Amount"] = cash.pay.Amount;
            ds.Tables[DB_TABLE].Rows[0]["Change"] = cash.pay.Change;
            ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(cash.pay.emp.EmpCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpID"] = cash.pay.emp.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = cash.Void;
            // The Web argument is stored here, not cash.Web, so the flag records the kind of call
            // that saved the row.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(cash.Updated);
        }
        /// <summary>
        /// For SQL Server, single quotes are doubled inside the '...' literal. For other providers,
        /// # is removed because it delimits date literals there. Null or empty input is returned as
        /// it is.
        /// </summary>
        private static string SafeSqlDate(string value, bool SqlServer)
        {//keeps a date value from closing its SQL literal
            if (string.IsNullOrEmpty(value)) { return value; }
            if (SqlServer) { return value.Replace("'", "''"); }
            return value.Replace("#", "");
        }
        /// <summary>
        /// Returns the first matching row only, because of the break. When no row matches, or the
        /// query fails, the result is a default struct whose CashTransID is 0.
        /// </summary>
        public cCashTrans.CashTransaction GetCashTrans(int CID, int CompanyID, int CashTransID, OleDbConnection cnn, bool Web, ref string err)
        {//returns cash transaction object
            cCashTrans.CashTransaction cash = new cCashTrans.CashTransaction();

            bool CloseCnn = false;
            string strSQL = "SELECT * FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CashTransID = " + CashTransID;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetCashTransDataSet(ref cash, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex){ pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web); }
            return cash;
        }
        /// <summary>
        /// Returns every transaction of the store ordered by TransDate, then CashTransID, and gives
        /// each one the running Balance up to and including itself. Returns null when there are no
        /// rows.
        /// </summary>
        public cCashTrans.CashTransaction[] GetCashTransArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {//returns cash transaction array
            bool CloseCnn = false;
            cCashTrans.CashTransaction[] cash = null;
            string strSQL = "SELECT * FROM tblCashTrans WHERE CID = " + CID +
                    " AND CompanyID = " + CompanyID +
                " ORDER BY TransDate, CashTransID";
            try {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int c = pub.sdr_sql.GetDataReaderCount(dr);
                if (c != 0)
                {
                    cash = new cCashTrans.CashTransaction[c];
                    c = 0;
                    decimal Balance = new decimal();
                    // The rows were already counted to size the array, so the command is run again
                    // to read them from the start.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        this.GetCashTransDataSet(ref cash[c], dr);

                        //Calculate Balance which is simply beginning balance minus total
                        if (!cash[c].Void) {
                            if (cash[c].pay.PaymentID != 0) {
                                Balance = Balance + cash[c].pay.Amount - cash[c].pay.Change;
                            }
                            else {
                                Balance = Balance - cash[c].pay.Amount;
                            }
                        }
                        cash[c].Balance = Balance;
                        c++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex){ pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web); }
            return cash;
        }
        /// <summary>
        /// A zero CID or CompanyID drops that filter. For example, CID 5 with CompanyID 0 counts
        /// the transactions of every store under 5, and both zero counts the whole table.
        /// </summary>
        public int GetCashTransCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0) { strSQL = "SELECT COUNT(CashTransID) AS Total FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID; }
                else { strSQL = "SELECT COUNT(CashTransID) AS Total FROM tblCashTrans WHERE CID = " + CID; }
            }
            else
            {
                if (CompanyID != 0) { strSQL = "SELECT COUNT(CashTransID) AS Total FROM tblCashTrans WHERE CompanyID = " + CompanyID; }
                else { strSQL = "SELECT COUNT(CashTransID) AS Total FROM tblCashTrans"; }
            }

            return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }
        /// <summary>
        /// Builds the list query for the grid methods. When All is false, it adds an inclusive
        /// TransDate range from Start to End.
        /// </summary>
        private string GetCashTransSQL(int CID, int CompanyID, bool All, string Start, string End,
                                        OleDbConnection cnn)
        {
            string strSQL = null;
            string strWhere = null;
            if (!All)
            {
                // A connection string containing SQLOLEDB is treated as SQL Server and gets
                // CONVERT(DATETIME, '...'). Any other provider gets #...# date literals. strWhere
                // starts as null, so the concatenation simply begins with " AND".
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) { strWhere = strWhere + " AND TransDate >= CONVERT(DATETIME, '" + SafeSqlDate(Start, true) + "') AND TransDate <= CONVERT(DATETIME, '" + SafeSqlDate(End, true) + "') "; }
                else { strWhere = " AND TransDate >= #" + SafeSqlDate(Start, false) + "# AND TransDate <= #" + SafeSqlDate(End, false) + "# "; }
            }
            strSQL = "SELECT CompanyID, CashTransID, PaymentID, TransDate, PettyCash, CloseDay, Notes, Amount, Change, Void " +
                        "FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID + strWhere +
                         " ORDER BY TransDate, CloseDay, Void, PettyCash, PaymentID";
            return strSQL;
        }
        /// <summary>
        /// Produces history list lines from the drawer. Amount is always net of change; payment
        /// rows count as charges that raise bal, and other rows count as pays that lower it. This
        /// ordering differs from GetCashTransArray's, so rows on the same date can run in a
        /// different order in the two balances.
        /// </summary>
        public cHistoryList.HistoryListBalance[] GetHistoryListBalancesCash(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseCnn = false;
            cHistoryList.HistoryListBalance[] arrHLB = null;
            string strSQL = "SELECT TransDate, PaymentID, Amount, Change, PettyCash, CloseDay, Void FROM tblCashTrans" +
             " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
            " ORDER BY TransDate, CloseDay, Void, PettyCash, PaymentID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int c = pub.sdr_sql.GetDataReaderCount(dr);
                if (c != 0)
                {
                    arrHLB = new cHistoryList.HistoryListBalance[c];
                    c = 0;
                    decimal bal = new decimal();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        bool Void = Convert.ToBoolean(dr["Void"]);
                        arrHLB[c].Date = dr["TransDate"].ToString();
                        arrHLB[c].Amount = Convert.ToDecimal(dr["Amount"]) - Convert.ToDecimal(dr["Change"]);
                        // Example: PaymentID 3, Amount 50, Change 5 gives charge 45 and bal +45; a
                        // following row with PaymentID 0 and Amount 10 gives pay 10 and bal 35.
                        // Void rows show their amount but do not move bal.
                        if (Convert.ToInt32(dr["PaymentID"]) != 0)
                        {
                            arrHLB[c].charge = arrHLB[c].Amount;
                            if (!Void) { bal += arrHLB[c].charge; }
                            arrHLB[c].balance = bal;
                        }
                        else
                        {
                            arrHLB[c].pay = arrHLB[c].Amount;
                            if (!Void) { bal -= arrHLB[c].pay; }
                            arrHLB[c].balance = bal;
                        }
                        c++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex){ pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web); }
            return arrHLB;
        }
        /// <summary>
        /// Sums Amount over non void petty cash rows with TransDate inside the inclusive Start to
        /// End range. Change is not subtracted here.
        /// </summary>
        public decimal GetPettyCashAmt(int CID, int CompanyID, string Start, string End, OleDbConnection cnn, bool Web, ref string err)
        {
            decimal PettyCash = new decimal();
            bool CloseCnn = false;
            string strSQL = null;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
                strSQL = "SELECT SUM(Amount) AS Total FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                 " AND PettyCash <> 0 AND Void = 0 AND TransDate >= CONVERT(DATETIME, '" + SafeSqlDate(Start, true) + "') AND TransDate <= CONVERT(DATETIME, '" + SafeSqlDate(End, true) + "')";
            }
            else {
                strSQL = "SELECT SUM(Amount) AS Total FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND PettyCash <> 0 AND Void = 0 AND TransDate >= #" + SafeSqlDate(Start, false) + "# AND TransDate <= #" + SafeSqlDate(End, false) + "#";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // SUM over no rows yields NULL, which DBNullToZero turns into 0.
                    PettyCash = Convert.ToDecimal(pub.sr.DBNullToZero(dr["Total"]));
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch(Exception ex){ pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web); }
            return PettyCash;
        }
        /// <summary>
        /// Uses the same query as the web grid method, so the two grids always list the same rows
        /// in the same order.
        /// </summary>
        public bool PopCashTransDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool All, string Start, string End,
                OleDbConnection cnn)
        {//populates datagridview with dataset
            string strSQL = GetCashTransSQL(CID, CompanyID, All, Start, End, cnn);
            return pub.sdr_sql.PopDGV(CID, CompanyID, strSQL, ref ds, ref dv, cnn);
        }
        public void PopCashTransGV(int CID, int CompanyID, bool All, string Start, string End, GridView gv, ref int Count, 
                OleDbConnection cnn, ref string err)
        {//populates gridview with datareader and returns count
            string strSQL = GetCashTransSQL(CID, CompanyID, All, Start, End, cnn);
            pub.sdr_sql.PopGV(CID, CompanyID, strSQL, gv, ref Count, null, null, cnn, ref err);
        }
        /// <summary>
        /// Inserts when cash.CashTransID is 0 and updates otherwise. Since cash is passed by ref,
        /// the caller gets the new keys back.
        /// </summary>
        public bool SaveCashTrans(int CID, int CompanyID, ref cCashTrans.CashTransaction cash, 
                OleDbConnection cnn, bool Web, ref string err)
        {//Saves cash transaction and returns true if successful
            bool CloseCnn = false;
            string strSQL = null;

            try {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                //Set Keys
                if (cash.CashTransID == 0)
                {
                    cash.CID = CID;
                    cash.CompanyID = CompanyID;
                    // A new id is the current maximum plus one within CID and CompanyID. The keys
                    // are copied into cash so PopCashTransDataSet can write them to the new row.
                    cash.CashTransID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "CashTransID", 0, 0, cnn, Web, ref err) + 1;
                }
                strSQL = "SELECT * FROM tblCashTrans WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                     " AND CashTransID = " + cash.CashTransID;
                //Get Table
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder creates the INSERT and UPDATE statements from the single
                // table SELECT, and da.Update uses them after the row has been added or changed.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopCashTransDataSet(ref ds, cash, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch(Exception ex){ pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web); }

            return false;
        }
    }
}
