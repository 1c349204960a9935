/*
 * Reads, saves and formats customer records of tblCustomer, and builds the clauses and structures
 * that customer lists, statements and AR reports print from. Rows become a Customer through
 * GetCustDataSet, which reads every column, or GetCustDataSetReport, which reads the short column
 * list of GetCustForReport. PopCustDataSet writes a Customer back, and SaveCust runs it once on
 * the main connection and once on the history connection. Report clauses from GetCustReportSQL or
 * GetCashierReportSQL are appended to the fixed CID test of GetCustArrayReport. Each database
 * method opens through pub.sdr_sql with a local cnnOpen flag, hands exceptions to pub.sr.TrapError
 * with the caller's err, and closes the connection in finally.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// Customers (tblCustomer, kept alike in the main and the history database), their name,
    /// phone and address strings, statements, AR and list reports.
    /// </summary>
    public partial class cCust
    {
        /// <summary>
        /// One customer row in memory. GetCustDataSet fills every field from tblCustomer and
        /// PopCustDataSet writes them back, so a new column needs a field here and a line in both
        /// methods. stat is not a column: only GetCustStatementArray fills it.
        /// </summary>
        public struct Customer
        {
            /// <summary>
            /// CID, CompanyID and CustID together form the key that every single-customer query
            /// here filters on; CustID 0 marks a customer not yet saved.
            /// </summary>
            public int CID;
            public int CompanyID;
            public int CustID;
            public bool CashTicket;
            public string Sal;
            public string First;
            public string Mid;
            public string Last;
            public string Co;
            public string Add1;
            public string Add2;
            public string City;
            public string State;
            public string Zip;
            public string Country;
            public string Home;
            public string Work;
            public string Ext;
            public string Cell;
            public string Alt;
            public string Fax;
            public string Email;
            public decimal BegBal;
            public decimal Balance;
            public decimal Credit;
            public int PriceLevelID;
            public int Taxable;
            public string TaxNo;
            public bool UseCoName;
            public bool Active;
            public bool ChargeInterest;
            public bool Fleet;
            public bool NewCustomer;
            public bool ShipSameAs;
            public string ShipName;
            public string ShipCo;
            public string ShipAdd1;
            public string ShipAdd2;
            public string ShipCity;
            public string ShipState;
            public string ShipZip;
            public string ShipCountry;
            public string ShipPhone;
            public string Notes;
            public string IntComm;
            public int ContactType;
            public string Var1Cap;
            public string Var1;
            public string Var2Cap;
            public string Var2;
            /// <summary>
            /// Kept as text, but the CLV and FirstLast filters of GetCustReportSQL compare the
            /// column as a date.
            /// </summary>
            public string LastVisit;
            public bool DontChargeMP;
            public bool DontChargeHazWaste;
            public bool Wholesale;
            public decimal LaborRate;
            /// <summary>
            /// The percentage fields are floats in memory but are read through Convert.ToDecimal
            /// and then cast, so a column value of 12.5 arrives as 12.5f.
            /// </summary>
            public float LaborDiscount;
            public float PartMarkup;
            public float PartDiscount;
            public float TireMarkup;
            public float TireDiscount;
            public string FleetNotes;
            public bool OutsideSales;
            public string Salesperson;
            public string Carrier;
            public string CRMCustID;
            /// <summary>
            /// Only the Data member of each token is read from and saved to the MPToken columns.
            /// </summary>
            public cMerchPartners.AcctTolken mpToken1;
            public cMerchPartners.AcctTolken mpToken2;
            public cMerchPartners.AcctTolken mpToken3;
            public string AcctCode;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
            public string AcctExportStatus;
            public string QBID;
            public string QBEditToken;
            /// <summary>
            /// Filled only by GetCustStatementArray for a report; it has no column and is never
            /// saved.
            /// </summary>
            public cCust.Statement stat;
            /// <summary>
            /// The column is saved from the Web argument of SaveCust, not from this field.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Set by SaveCust to the local time, as text, just before each save.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Statement figures for one customer over one Start to End range. BegBal and EndBal come
        /// from the dated running balances in hxListBalance, and the four age buckets are filled by
        /// pub.cHistoryList.GetStatementAging.
        /// </summary>
        public struct Statement
        {
            public cHistoryList.HistoryListBalance[] hxListBalance;
            public decimal BegBal;
            public decimal EndBal;
            public decimal TotPay;
            public decimal TotCharge;
            public string Start;
            public string End;
            public decimal Age0To30;
            public decimal Age31To60;
            public decimal Age61To90;
            public decimal AgeOver90;
        }

        /// <summary>
        /// One customer with the history rows of the statement period; GetCustStatementArray builds
        /// one only when there is an end balance or activity.
        /// </summary>
        public struct StatementReport
        {
            public cCust.Customer cust;
            public cHistoryList.HistoryList[] arrHxList;
        }

        /// <summary>
        /// The AR list of one customer. GetARRpt fills Total and the four age buckets; each balance
        /// goes into exactly one bucket, so the buckets add up to Total.
        /// </summary>
        public struct ARReport
        {
            public cRO.ROList[] roList;
            public cCust.Customer cust;
            public cCorp.Corporate corp;
            public decimal Total;
            public decimal Age0To30;
            public decimal Age31To60;
            public decimal Age61To90;
            public decimal AgeOver90;
            /// <summary>
            /// Print options carried to the report unchanged.
            /// </summary>
            public bool Summary;
            public bool PrintDet;
            public bool FirstLast;
            public bool HxRpt;
        }

        // The customer list layouts, numbered as fReports passes them to GetCustReportSQL.
        public enum enCustPrt { FamilyName, City, State, Zip, SmartGrouping, Alpha, CLV, EmailList, FirstLast }

        /// <summary>
        /// Input to the customer list print: the customers plus the layout and print options, put
        /// together by GetCustRpt.
        /// </summary>
        public struct CustomerReport
        {
            public cCust.Customer[] arrCust;
            public enCustPrt Type;
            public int PrefIndex;
            public bool Fleet;
            public bool Phone;
            public bool Inactive;
            public bool PrintBal;
            public bool PrintDet;
            public bool FirstLast;
            public bool HxRpt;
        }

        public struct CustomerStatistics
        {
            public int Year;
            public decimal Jan;
            public decimal Feb;
            public decimal Mar;
            public decimal Apr;
            public decimal May;
            public decimal Jun;
            public decimal Jul;
            public decimal Aug;
            public decimal Sep;
            public decimal Oct;
            public decimal Nov;
            public decimal Dec;
            public decimal Total;
            public int Visits;
            public decimal AvgTicket;
        }

        public struct CustomerStatisticsReport
        {
            public cCust.Customer cust;
            public cCust.CustomerStatistics[] details;
        }

        /// <summary>
        /// Also the name of the DataSet table that SaveCust fills and PopCustDataSet indexes, and
        /// the table passed to GetMaxID and GetMLReportCompany. The SQL strings spell the name out,
        /// so a rename must change both.
        /// </summary>
        private const string DB_TABLE = "tblCustomer";

        public int Record = 0;

        /// <summary>
        /// A command with its values bound in order to the ? marks of the SQL.
        /// </summary>
        private OleDbCommand GetCommand(string strSQL, OleDbConnection cnn, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
            cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
            // OLE DB binds parameters by position, not by name. Every parameter is called "?", and
            // the values must come in the order the ? marks appear in the SQL; a count that does
            // not match fails when the command runs.
            for (int i = 0; i <= values.Length - 1; i++)
            { cmd.Parameters.AddWithValue("?", values[i]); }
            return cmd;
        }

        #region GET VALUES FROM DATASET
        /// <summary>
        /// Maps a reader row that holds every tblCustomer column. Text columns go through ToString,
        /// so a NULL becomes an empty string. The Convert calls on numeric and yes/no columns throw
        /// on DBNull, so those columns must hold values. A column left out of the SELECT also
        /// throws, which is why GetCust reads with SELECT * before calling this.
        /// </summary>
        public void GetCustDataSet(ref cCust.Customer cust, OleDbDataReader dr)
        {
            cust.CID = Convert.ToInt32(dr["CID"]);
            cust.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cust.CustID = Convert.ToInt32(dr["CustID"]);
            cust.CashTicket = Convert.ToBoolean(dr["CashTicket"]);
            cust.Sal = dr["Sal"].ToString();
            cust.First = dr["FirstName"].ToString();
            cust.Mid = dr["MidName"].ToString();
            cust.Last = dr["LastName"].ToString();
            cust.Co = dr["Co"].ToString();
            cust.Add1 = dr["Add1"].ToString();
            cust.Add2 = dr["Add2"].ToString();
            cust.City = dr["City"].ToString();
            cust.State = dr["State"].ToString();
            cust.Zip = dr["Zip"].ToString();
            cust.Country = dr["Country"].ToString();
            cust.Home = dr["Home"].ToString();
            cust.Work = dr["WorkPhone"].ToString();
            cust.Ext = dr["Ext"].ToString();
            cust.Cell = dr["Cell"].ToString();
            cust.Alt = dr["Alt"].ToString();
            cust.Fax = dr["Fax"].ToString();
            cust.Email = dr["Email"].ToString();
            cust.BegBal = Convert.ToDecimal(dr["BegBal"]);
            cust.Balance = Convert.ToDecimal(dr["Balance"]);
            cust.Credit = Convert.ToDecimal(dr["Credit"]);
            cust.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
            cust.Taxable = Convert.ToInt32(dr["Taxable"]);
            cust.TaxNo = dr["TaxNo"].ToString();
            cust.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
            cust.Active = Convert.ToBoolean(dr["Active"]);
            cust.ChargeInterest = Convert.ToBoolean(dr["ChargeInterest"]);
            cust.Fleet = Convert.ToBoolean(dr["Fleet"]);
            cust.NewCustomer = Convert.ToBoolean(dr["NewCustomer"]);
            cust.ShipSameAs = Convert.ToBoolean(dr["ShipSameAs"]);
            cust.ShipName = dr["ShipName"].ToString();
            cust.ShipCo = dr["ShipCo"].ToString();
            cust.ShipAdd1 = dr["ShipAdd1"].ToString();
            cust.ShipAdd2 = dr["ShipAdd2"].ToString();
            cust.ShipCity = dr["ShipCity"].ToString();
            cust.ShipState = dr["ShipState"].ToString();
            cust.ShipZip = dr["ShipZip"].ToString();
            cust.ShipCountry = dr["ShipCountry"].ToString();
            cust.ShipPhone = dr["ShipPhone"].ToString();
            cust.Notes = dr["Notes"].ToString();
            cust.IntComm = dr["IntComm"].ToString();
            cust.ContactType = Convert.ToInt32(dr["ContactType"]);
            cust.Var1Cap = dr["Var1Cap"].ToString();
            cust.Var1 = dr["Var1"].ToString();
            cust.Var2Cap = dr["Var2Cap"].ToString();
            cust.Var2 = dr["Var2"].ToString();
            cust.LastVisit = dr["LastVisit"].ToString();
            cust.DontChargeMP = Convert.ToBoolean(dr["DontChargeMP"]);
            cust.DontChargeHazWaste = Convert.ToBoolean(dr["DontChargeHazWaste"]);
            cust.Wholesale = Convert.ToBoolean(dr["Wholesale"]);
            cust.LaborRate = Convert.ToDecimal(dr["LaborRate"]);
            // Read as decimal, then narrowed to float to fit the struct.
            cust.LaborDiscount = (float)Convert.ToDecimal(dr["LaborDiscount"]);
            cust.PartMarkup = (float)Convert.ToDecimal(dr["PartMarkup"]);
            cust.PartDiscount = (float)Convert.ToDecimal(dr["PartDiscount"]);
            cust.TireMarkup = (float)Convert.ToDecimal(dr["TireMarkup"]);
            cust.TireDiscount = (float)Convert.ToDecimal(dr["TireDiscount"]);
            cust.FleetNotes = dr["FleetNotes"].ToString();
            cust.OutsideSales = Convert.ToBoolean(dr["OutsideSales"]);
            cust.Salesperson = dr["Salesperson"].ToString();
            cust.Carrier = dr["Carrier"].ToString();
            cust.CRMCustID = dr["CRMCustID"].ToString();
            cust.mpToken1.Data = dr["MPToken1"].ToString();
            cust.mpToken2.Data = dr["MPToken2"].ToString();
            cust.mpToken3.Data = dr["MPToken3"].ToString();
            cust.AcctCode = dr["AcctCode"].ToString();
            cust.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            cust.AcctExportDate = dr["AcctExportDate"].ToString();
            cust.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            cust.QBID = dr["QBID"].ToString();
            cust.QBEditToken = dr["QBEditToken"].ToString();
            cust.Web = Convert.ToBoolean(dr["Web"]);
            cust.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Reads only the columns named in GetCustForReport, so the two lists must name the same
        /// columns or the reader throws on the first one missing. Fields not read keep their
        /// defaults, for example BegBal 0 and Notes null.
        /// </summary>
        public void GetCustDataSetReport(ref cCust.Customer cust, OleDbDataReader dr)
        {
            cust.CID = Convert.ToInt32(dr["CID"]);
            cust.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cust.CustID = Convert.ToInt32(dr["CustID"]);
            cust.Sal = dr["Sal"].ToString();
            cust.First = dr["FirstName"].ToString();
            cust.Mid = dr["MidName"].ToString();
            cust.Last = dr["LastName"].ToString();
            cust.Co = dr["Co"].ToString();
            cust.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
            cust.Add1 = dr["Add1"].ToString();
            cust.Add2 = dr["Add2"].ToString();
            cust.City = dr["City"].ToString();
            cust.State = dr["State"].ToString();
            cust.Zip = dr["Zip"].ToString();
            cust.Country = dr["Country"].ToString();
            cust.Home = dr["Home"].ToString();
            cust.Work = dr["WorkPhone"].ToString();
            cust.Ext = dr["Ext"].ToString();
            cust.Cell = dr["Cell"].ToString();
            cust.Alt = dr["Alt"].ToString();
            cust.Fax = dr["Fax"].ToString();
            cust.Email = dr["Email"].ToString();
            cust.Balance = Convert.ToDecimal(dr["Balance"]);
            cust.Taxable = Convert.ToInt32(dr["Taxable"]);
            cust.TaxNo = dr["TaxNo"].ToString();
            cust.Active = Convert.ToBoolean(dr["Active"]);
            cust.Fleet = Convert.ToBoolean(dr["Fleet"]);
            cust.ContactType = Convert.ToInt32(dr["ContactType"]);
            cust.AcctCode = dr["AcctCode"].ToString();
        }
        #endregion

        #region POP FUNCTIONS
        /// <summary>
        /// Copies cust into the single row that SaveCust filled by key. When the fill found no row,
        /// a new row is added and given the three key values; an existing row keeps its keys and
        /// only the other columns change. The adapter then sends an INSERT for the added row or an
        /// UPDATE for the changed one.
        /// </summary>
        private void PopCustDataSet(ref DataSet ds, cCust.Customer cust, bool Web)
        {
            // Rows.Count is 0 only for a customer not yet in this database; the key columns are
            // set only here.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);

                ds.Tables[DB_TABLE].Rows[0]["CID"] = cust.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = cust.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["CustID"] = cust.CustID;
            }

            // Rows[0] is treated as the only row, because the select in SaveCust matches the full
            // key.
            DataRow row = ds.Tables[DB_TABLE].Rows[0];
            row["CashTicket"] = cust.CashTicket;
            row["Sal"] = pub.sr.EmptyToDBNull(cust.Sal);
            row["FirstName"] = pub.sr.EmptyToDBNull(cust.First);
            row["MidName"] = pub.sr.EmptyToDBNull(cust.Mid);
            row["LastName"] = pub.sr.EmptyToDBNull(cust.Last);
            row["Co"] = pub.sr.EmptyToDBNull(cust.Co);
            row["Add1"] = pub.sr.EmptyToDBNull(cust.Add1);
            row["Add2"] = pub.sr.EmptyToDBNull(cust.Add2);
            row["City"] = pub.sr.EmptyToDBNull(cust.City);
            row["State"] = pub.sr.EmptyToDBNull(cust.State);
            row["Zip"] = pub.sr.EmptyToDBNull(cust.Zip);
            row["Country"] = pub.sr.EmptyToDBNull(cust.Country);
            row["Home"] = pub.sr.EmptyToDBNull(cust.Home);
            row["WorkPhone"] = pub.sr.EmptyToDBNull(cust.Work);
            row["Ext"] = pub.sr.EmptyToDBNull(cust.Ext);
            row["Cell"] = pub.sr.EmptyToDBNull(cust.Cell);
            row["Alt"] = pub.sr.EmptyToDBNull(cust.Alt);
            row["Fax"] = pub.sr.EmptyToDBNull(cust.Fax);
            row["Email"] = pub.sr.EmptyToDBNull(cust.Email);
            row["BegBal"] = cust.BegBal;
            row["Balance"] = cust.Balance;
            row["Credit"] = cust.Credit;
            row["PriceLevelID"] = cust.PriceLevelID;
            row["Taxable"] = cust.Taxable;
            row["TaxNo"] = pub.sr.EmptyToDBNull(cust.TaxNo);
            row["UseCoName"] = cust.UseCoName;
            row["Active"] = cust.Active;
            row["ChargeInterest"] = cust.ChargeInterest;
            row["Fleet"] = cust.Fleet;
            row["NewCustomer"] = cust.NewCustomer;
            row["ShipSameAs"] = cust.ShipSameAs;
            row["ShipName"] = pub.sr.EmptyToDBNull(cust.ShipName);
            row["ShipCo"] = pub.sr.EmptyToDBNull(cust.ShipCo);
            row["ShipAdd1"] = pub.sr.EmptyToDBNull(cust.ShipAdd1);
            row["ShipAdd2"] = pub.sr.EmptyToDBNull(cust.ShipAdd2);
            row["ShipCity"] = pub.sr.EmptyToDBNull(cust.ShipCity);
            row["ShipState"] = pub.sr.EmptyToDBNull(cust.ShipState);
            row["ShipZip"] = pub.sr.EmptyToDBNull(cust.ShipZip);
            row["ShipCountry"] = pub.sr.EmptyToDBNull(cust.ShipCountry);
            row["ShipPhone"] = pub.sr.EmptyToDBNull(cust.ShipPhone);
            row["Notes"] = pub.sr.EmptyToDBNull(cust.Notes);
            row["IntComm"] = pub.sr.EmptyToDBNull(cust.IntComm);
            row["ContactType"] = cust.ContactType;
            row["Var1Cap"] = pub.sr.EmptyToDBNull(cust.Var1Cap);
            row["Var1"] = pub.sr.EmptyToDBNull(cust.Var1);
            row["Var2Cap"] = pub.sr.EmptyToDBNull(cust.Var2Cap);
            row["Var2"] = pub.sr.EmptyToDBNull(cust.Var2);
            row["LastVisit"] = pub.sr.EmptyToDBNull(cust.LastVisit);
            row["DontChargeMP"] = cust.DontChargeMP;
            row["DontChargeHazWaste"] = cust.DontChargeHazWaste;
            row["Wholesale"] = cust.Wholesale;
            row["LaborRate"] = cust.LaborRate;
            row["LaborDiscount"] = cust.LaborDiscount;
            row["PartMarkup"] = cust.PartMarkup;
            row["PartDiscount"] = cust.PartDiscount;
            row["TireMarkup"] = cust.TireMarkup;
            row["TireDiscount"] = cust.TireDiscount;
            row["FleetNotes"] = pub.sr.EmptyToDBNull(cust.FleetNotes);
            row["OutsideSales"] = cust.OutsideSales;
            row["Salesperson"] = pub.sr.EmptyToDBNull(cust.Salesperson);
            row["Carrier"] = pub.sr.EmptyToDBNull(cust.Carrier);
            row["CRMCustID"] = pub.sr.EmptyToDBNull(cust.CRMCustID);
            row["MPToken1"] = pub.sr.EmptyToDBNull(cust.mpToken1.Data);
            row["MPToken2"] = pub.sr.EmptyToDBNull(cust.mpToken2.Data);
            row["MPToken3"] = pub.sr.EmptyToDBNull(cust.mpToken3.Data);
            row["AcctCode"] = pub.sr.EmptyToDBNull(cust.AcctCode);
            row["AcctExport"] = cust.AcctExport;
            row["AcctExportDate"] = pub.sr.EmptyToDBNull(cust.AcctExportDate);
            row["AcctBatchNo"] = cust.AcctBatchNo;
            row["QBID"] = pub.sr.EmptyToDBNull(cust.QBID);
            row["QBEditToken"] = pub.sr.EmptyToDBNull(cust.QBEditToken);
            // Takes the Web argument of the save, not cust.Web.
            row["Web"] = Web;
            row["Updated"] = pub.sr.EmptyToDBNull(cust.Updated);
        }
        #endregion

        #region GET CUSTOMER FUNCTIONS
        /// <summary>
        /// Full record: SELECT * mapped by GetCustDataSet.
        /// </summary>
        public cCust.Customer GetCust(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            return GetCust(CID, CompanyID, CustID, "*", false, cnn, Web, ref err);
        }

        /// <summary>
        /// Only the columns the printed reports show: name, address, phones, balance and tax.
        /// </summary>
        public cCust.Customer GetCustForReport(int CID, int CompanyID, int CustID, OleDbConnection cnn, bool Web, ref string err)
        {
            return GetCust(CID, CompanyID, CustID, "CID, CompanyID, CustID, Sal, FirstName, MidName, LastName, Co, UseCoName, Add1, Add2, City, State, Zip, Country, Home, WorkPhone, Ext, Cell, Alt, Fax, Email, Balance, Taxable, TaxNo, Active, Fleet, ContactType, AcctCode", true, cnn, Web, ref err);
        }

        /// <summary>
        /// Returns the first row that matches the key. When no row matches, or an error was
        /// trapped, it returns a default Customer with CustID 0 and null strings, which callers can
        /// test. Report must match Columns: true for the short list, false for "*".
        /// </summary>
        private cCust.Customer GetCust(int CID, int CompanyID, int CustID, string Columns, bool Report, OleDbConnection cnn, bool Web, ref string err)
        {
            cCust.Customer cust = new cCust.Customer();
            bool cnnOpen = false;
            // Columns is put into the SQL text as given; only the key values are bound as
            // parameters.
            string strSQL = "SELECT " + Columns + " FROM tblCustomer WHERE CID = ? AND CompanyID = ? AND CustID = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = GetCommand(strSQL, cnn, CID, CompanyID, CustID);
                OleDbDataReader objDR = objCmd.ExecuteReader();
                while (objDR.Read())
                {
                    if (Report)
                    { GetCustDataSetReport(ref cust, objDR); }
                    else
                    { GetCustDataSet(ref cust, objDR); }
                    // The key matches one row, so the loop stops after the first.
                    break;
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                // The error goes out through err, and the method still returns the customer as far
                // as it was filled.
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                // Runs after a trapped error too; the cnnOpen flag set by OpenCnn is handed back
                // to CloseCnn.
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return cust;
        }

        /// <summary>
        /// Customers for a report, from the where and order clauses GetCustReportSQL or
        /// GetCashierReportSQL made.
        /// </summary>
        public cCust.Customer[] GetCustArrayReport(Form Owner, int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when no customer matches, so callers test for null rather than for an
            // empty array.
            cCust.Customer[] arrCust = null;
            bool cnnOpen = false;
            // where and order are appended as text. where must start with " AND" to follow the CID
            // test, and order with " ORDER BY", as the clause builders below produce. Only CID is
            // bound.
            string strSQL = "SELECT * FROM tblCustomer WHERE CID = ?" + where + order;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = GetCommand(strSQL, cnn, CID);
                OleDbDataReader objDR = objCmd.ExecuteReader();
                // The row count sizes the array and the progress bar before any row is mapped; the
                // reader is then run a second time to map the rows.
                int NoRecords = pub.sdr_sql.GetDataReaderCount(objDR);
                if (NoRecords != 0)
                {
                    arrCust = new cCust.Customer[NoRecords];

                    // The status form is shown only on the desktop. Application.DoEvents lets it
                    // repaint while this loop holds the UI thread.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = NoRecords;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    // NoRecords is reused as the write index of the second pass.
                    NoRecords = 0;
                    objDR = objCmd.ExecuteReader();
                    while (objDR.Read())
                    {
                        GetCustDataSet(ref arrCust[NoRecords], objDR);
                        NoRecords++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = NoRecords;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Percent done: for example, 50 of 200 rows shows "25%".
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    objDR.Close();

                    if (!Web)
                    {
                        // The form is closed, disposed and pub.fStatus cleared, so the next run
                        // creates a fresh one.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrCust;
        }

        /// <summary>
        /// A CID or CompanyID of 0 counts every database or store; NonZero counts only customers
        /// with a balance.
        /// </summary>
        public int GetCustCount(int CID, int CompanyID, bool NonZero, OleDbConnection cnn, bool Web, ref string err)
        {
            // Each filter is added as " AND ..." and its value goes into values in the same order,
            // so the ? marks and the values stay aligned.
            int Count = 0;
            bool cnnOpen = false;
            string where = null;
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            if (CID != 0)
            {
                where += " AND CID = ?";
                values.Add(CID);
            }
            if (CompanyID != 0)
            {
                where += " AND CompanyID = ?";
                values.Add(CompanyID);
            }
            if (NonZero)
            { where += " AND Balance <> 0"; }
            string strSQL = "SELECT COUNT(CustID) AS Total FROM tblCustomer";
            // Substring(4) drops the leading " AND" of the first filter. For CID 3, CompanyID 0
            // and NonZero true, where is " AND CID = ? AND Balance <> 0", the SQL ends " WHERE CID
            // = ? AND Balance <> 0", and values holds only 3. With every filter off there is no
            // WHERE and every row is counted.
            if (where != null)
            { strSQL += " WHERE" + where.Substring(4); }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand objCmd = GetCommand(strSQL, cnn, values.ToArray());
                OleDbDataReader objDR = objCmd.ExecuteReader();
                while (objDR.Read())
                {
                    Count = Convert.ToInt32(pub.sr.DBNullToZero(objDR["Total"]));
                    // COUNT returns a single row; the break keeps just that row.
                    break;
                }
                pub.sdr_sql.CloseRead(objCmd, objDR);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return Count;
        }
        #endregion

        #region SAVE CUSTOMER FUNCTIONS
        /// <summary>
        /// Saves the customer to the main and the history database. A customer with CustID 0 is
        /// new and takes the next id free in both.
        /// </summary>
        public bool SaveCust(int CID, int CompanyID, ref cCust.Customer cust, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool cnnOpen = false;
            bool cnnOpenHx = false;
            string strSQL = "SELECT * FROM tblCustomer WHERE CID = ? AND CompanyID = ? AND CustID = ?";
            try
            {
                // Both connections are opened first, because GetMaxID below takes both of them.
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpenHx, Web);
                // A new customer takes the CID and CompanyID of the call and a CustID one past the
                // value GetMaxID returns for the two connections. CRMCustID is set only here: for
                // example, CompanyID 2 and CustID 15 give "2-15". Saving an existing customer
                // leaves it unchanged.
                if (cust.CustID == 0)
                {
                    cust.CID = CID;
                    cust.CompanyID = CompanyID;
                    cust.CustID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "CustID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
                    cust.CRMCustID = cust.CompanyID + "-" + cust.CustID;
                }
                // cust is passed by ref, so the caller sees the new key, CRMCustID and this
                // Updated stamp, even though Customer is a value type.
                cust.Updated = DateTime.Now.ToString();

                // The same select, fill, populate and update pass runs first on the main database
                // and then on the history database, with the same cust values, so the row is
                // written alike in both.
                OleDbConnection[] arrCnn = { cnn, cnnHx };
                for (int i = 0; i <= arrCnn.Length - 1; i++)
                {
                    // Each connection gets its own adapter, command builder and DataSet, released
                    // by CloseSave at the end of its pass.
                    OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, arrCnn[i]);
                    adapt.SelectCommand.Parameters.AddWithValue("?", cust.CID);
                    adapt.SelectCommand.Parameters.AddWithValue("?", cust.CompanyID);
                    adapt.SelectCommand.Parameters.AddWithValue("?", cust.CustID);
                    // OleDbCommandBuilder derives the INSERT and UPDATE commands from the select;
                    // this relies on the table's key columns being in the result, which SELECT *
                    // supplies.
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(adapt);
                    DataSet ds = new DataSet();
                    adapt.Fill(ds, DB_TABLE);
                    PopCustDataSet(ref ds, cust, Web);
                    adapt.Update(ds, DB_TABLE);
                    pub.sdr_sql.CloseSave(adapt, cb, ds);
                }
                // Reached only when both passes finished; any exception goes to the trap and the
                // method returns false.
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpenHx, Web);
            }
            return false;
        }

        /// <summary>
        /// Writes only the two QB columns and the Updated stamp, without loading the row, and only
        /// on the connection passed in. A null QBID or token is stored as an empty string, and
        /// Updated is bound as a DateTime.
        /// </summary>
        public bool UpdateCustQBInfo(int CID, int CompanyID, int CustID, string QBID, string QBEditToken, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            string strSQL = "UPDATE tblCustomer SET QBID = ?, QBEditToken = ?, Updated = ? WHERE CID = ? AND CompanyID = ? AND CustID = ?";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                // Value order follows the ? marks: the three SET values first, then the three key
                // parts.
                OleDbCommand objCmd = GetCommand(strSQL, cnn, QBID ?? "", QBEditToken ?? "", DateTime.Now, CID, CompanyID, CustID);
                // The number of changed rows is not checked, so a key with no row still returns
                // true.
                objCmd.ExecuteNonQuery();
                objCmd.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }
        #endregion

        #region CUSTOMER REPORT FUNCTIONS
        /// <summary>
        /// The where and order clauses of a customer list. type is the layout (enCustPrt);
        /// StockedType 0 active, 1 inactive, else both; CLV and FirstLast take the customers last
        /// seen from Start to End.
        /// </summary>
        public void GetCustReportSQL(int CompanyID, ref string where, ref string order, string Start, string End, int type, ref bool Inactive,
            bool Fleet, int StockedType, bool StartsWith, string SelCrit, bool SelCrit1, bool SelCrit2, bool SelCrit3, bool SelCrit4, bool SelCrit5,
            ref string desc, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            // Every clause starts with " AND" because GetCustArrayReport appends where after "CID
            // = ?". AllLocCoIDs takes precedence over AllLoc. Without either, the list holds the
            // store's own customers plus those with CompanyID 0.
            if (AllLocCoIDs != null)
            { where = " AND CompanyID >= 0" + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, true); }
            else if (AllLoc)
            { where = " AND CompanyID >= 0"; }
            else
            { where = " AND (CompanyID = " + CompanyID + " OR CompanyID = 0)"; }

            // Fleet picks either fleet or non-fleet customers. Cash-ticket customers are left out
            // of every list built here; GetCashierReportSQL is the one that selects them.
            if (Fleet)
            { where += " AND Fleet <> 0 AND CashTicket = 0"; }
            else
            { where += " AND Fleet = 0 AND CashTicket = 0"; }

            // Inactive tells the print whether inactive customers can appear; it stays false only
            // for StockedType 0.
            Inactive = false;
            switch (StockedType)
            {
                case 0:
                    where += " AND Active <> 0";
                    break;
                case 1:
                    where += " AND Active = 0";
                    Inactive = true;
                    break;
                default:
                    Inactive = true;
                    break;
            }

            // The date test is written for the provider in use. A connection string naming
            // SQLOLEDB gets CONVERT(DATETIME, '...') literals, and any other provider gets #...#
            // literals. Start and End go through SqlDate first.
            if (type == (int)enCustPrt.CLV || type == (int)enCustPrt.FirstLast)
            {
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                { where += " AND LastVisit >= CONVERT(DATETIME, '" + SqlDate(Start) + "') AND LastVisit <= CONVERT(DATETIME, '" + SqlDate(End) + "')"; }
                else
                { where += " AND LastVisit >= #" + SqlDate(Start) + "# AND LastVisit <= #" + SqlDate(End) + "#"; }
            }

            // One field is filtered. SelCrit2 to SelCrit5 pick company, city, state or zip,
            // checked in that order; SelCrit1, or no flag at all, keeps the last name. GetSelCrit
            // receives where and desc by ref, together with StartsWith, the value, the field and
            // its title.
            if (SelCrit != null && SelCrit != "")
            {
                string selField = "LastName";
                string selTitle = rw.dll.Properties.Resources.sLast;
                if (SelCrit2)
                { selField = "Co"; selTitle = rw.dll.Properties.Resources.sCoName; }
                else if (SelCrit3)
                { selField = "City"; selTitle = rw.dll.Properties.Resources.sCity; }
                else if (SelCrit4)
                { selField = "State"; selTitle = rw.dll.Properties.Resources.sState; }
                else if (SelCrit5)
                { selField = "Zip"; selTitle = rw.dll.Properties.Resources.sZip; }
                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, selField, selTitle, ref desc);
            }

            // FamilyName, EmailList and any unknown value fall to the default last-name order, and
            // CLV lists the most recent visit first. For example, type City with CompanyID 4,
            // StockedType 0 and no fleet gives where " AND (CompanyID = 4 OR CompanyID = 0) AND
            // Fleet = 0 AND CashTicket = 0 AND Active <> 0" and order " ORDER BY City, LastName,
            // FirstName, Co".
            switch (type)
            {
                case (int)enCustPrt.City:
                    order = " ORDER BY City, LastName, FirstName, Co";
                    break;
                case (int)enCustPrt.State:
                    order = " ORDER BY State, City, LastName, FirstName, Co";
                    break;
                case (int)enCustPrt.Zip:
                    order = " ORDER BY Zip, LastName, FirstName, Co";
                    break;
                case (int)enCustPrt.SmartGrouping:
                    order = " ORDER BY State, City, Zip, LastName, FirstName, Co";
                    break;
                case (int)enCustPrt.Alpha:
                    order = " ORDER BY Co, LastName, FirstName";
                    break;
                case (int)enCustPrt.CLV:
                    order = " ORDER BY LastVisit DESC, LastName, FirstName";
                    break;
                case (int)enCustPrt.FirstLast:
                    order = " ORDER BY FirstName, LastName, Co";
                    break;
                default:
                    order = " ORDER BY LastName, FirstName, Co";
                    break;
            }
        }

        /// <summary>
        /// The cash-ticket (counter sale) customers of a store, for the daily cashier list.
        /// </summary>
        public void GetCashierReportSQL(int CompanyID, ref string where, ref string order, OleDbConnection cnn)
        {
            where = " AND CompanyID = " + CompanyID + " AND CashTicket <> 0 AND Active <> 0";
            // Sorted like the default customer list. The where above keeps this store only, with
            // no CompanyID 0 rows, and only active cash-ticket customers, and it starts with "
            // AND" for GetCustArrayReport.
            order = " ORDER BY LastName, FirstName, Co";
        }

        /// <summary>
        /// Doubles each single quote and removes every #, so the value can sit inside a '...' or
        /// #...# date literal; null stays null.
        /// </summary>
        private static string SqlDate(string value)
        {
            return value == null ? null : value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// type must be an enCustPrt value; the cast does no range check, so 1 means City and 8
        /// means FirstLast.
        /// </summary>
        public cCust.CustomerReport GetCustRpt(cCust.Customer[] arrCust, int type, int PrefIndex, bool Fleet, bool Phone, bool Inactive,
            bool PrintBal, bool PrintDet, bool FirstLast, bool HxRpt)
        {
            cCust.CustomerReport rpt = new cCust.CustomerReport();
            rpt.arrCust = arrCust;
            rpt.Type = (enCustPrt)type;
            rpt.PrefIndex = PrefIndex;
            rpt.Fleet = Fleet;
            rpt.Phone = Phone;
            rpt.Inactive = Inactive;
            rpt.PrintBal = PrintBal;
            rpt.PrintDet = PrintDet;
            rpt.FirstLast = FirstLast;
            rpt.HxRpt = HxRpt;
            return rpt;
        }

        /// <summary>
        /// The open orders of the AR list with their total and its age by date posted (as of
        /// today).
        /// </summary>
        public cCust.ARReport GetARRpt(cRO.ROList[] roList, cCust.Customer cust, cCorp.Corporate corp, bool Summary, bool PrintDet, bool FirstLast, bool HxRpt)
        {
            cCust.ARReport rpt = new cCust.ARReport();
            rpt.roList = roList;
            rpt.cust = cust;
            rpt.corp = corp;
            rpt.Summary = Summary;
            rpt.PrintDet = PrintDet;
            rpt.FirstLast = FirstLast;
            rpt.HxRpt = HxRpt;
            // A null roList leaves Total and every bucket at zero.
            if (roList != null)
            {
                for (int i = 0; i <= roList.Length - 1; i++)
                {
                    decimal bal = roList[i].RemBal;
                    rpt.Total += bal;
                    // Days is the whole number of days since DatePosted, truncated toward zero.
                    // 30.9 days counts as 30 and lands in 0-30, 45 days in 31-60, and 91 days in
                    // over 90. A date that IsDate rejects leaves Days at 0, and a future date
                    // gives a negative count; both land in 0-30.
                    int Days = 0;
                    if (pub.sr.IsDate(roList[i].DatePosted))
                    { Days = (int)DateTime.Now.Subtract(Convert.ToDateTime(roList[i].DatePosted)).TotalDays; }
                    if (Days <= 30)
                    { rpt.Age0To30 += bal; }
                    else if (Days <= 60)
                    { rpt.Age31To60 += bal; }
                    else if (Days <= 90)
                    { rpt.Age61To90 += bal; }
                    else
                    { rpt.AgeOver90 += bal; }
                }
            }
            return rpt;
        }

        /// <summary>
        /// One statement for each customer of the store(s) with a balance at End or activity from
        /// Start to End, read from the history database; All ages the balance as of today.
        /// </summary>
        public cCust.StatementReport[] GetCustStatementArray(int CID, int CompanyID, string Start, string End, bool All, int[] AllLocCoIDs, bool AllLoc,
            OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Customers and their history are read from the history connection only.
            cCust.StatementReport[] arrRpt = null;
            string where = null;
            // The store filter is the AllLocCoIDs clause if one is given, otherwise this store
            // alone. With AllLoc and no list, where stays null and only the cash-ticket test is
            // added.
            if (AllLocCoIDs != null)
            { where = pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE, false); }
            else if (!AllLoc)
            { where = " AND CompanyID = " + CompanyID; }
            // Cash-ticket customers never get a statement. pub.app.Owner becomes the parent of the
            // progress form on the desktop.
            cCust.Customer[] arrCust = GetCustArrayReport(pub.app.Owner, CID, where + " AND CashTicket = 0", " ORDER BY LastName, FirstName, Co", cnnHx, Web, ref err);
            if (arrCust == null) return null;

            // An unparseable Start counts as the earliest date, and an unparseable End as now.
            DateTime dtStart = pub.sr.IsDate(Start) ? Convert.ToDateTime(Start) : DateTime.MinValue;
            DateTime dtEnd = pub.sr.IsDate(End) ? Convert.ToDateTime(End) : DateTime.Now;
            for (int i = 0; i <= arrCust.Length - 1; i++)
            {
                cCust.StatementReport rpt = new cCust.StatementReport();
                rpt.cust = arrCust[i];
                rpt.cust.stat.Start = Start;
                rpt.cust.stat.End = End;
                rpt.cust.stat.hxListBalance = pub.cHistoryList.GetHistoryListBalances(CID, arrCust[i].CompanyID, arrCust[i].CustID, cnnHx, Web, ref err);
                rpt.cust.stat.BegBal = pub.cHistoryList.GetBegBal(rpt.cust.stat.hxListBalance, dtStart);
                // EndBal is the last running balance dated on or before End; the break depends on
                // the list coming in ascending date order. For example, balances 100, 250 and 80
                // on days 1, 10 and 40, with End on day 30, give EndBal 250. With no list, EndBal
                // stays 0.
                if (rpt.cust.stat.hxListBalance != null)
                {
                    for (int x = 0; x <= rpt.cust.stat.hxListBalance.Length - 1; x++)
                    {
                        if (Convert.ToDateTime(rpt.cust.stat.hxListBalance[x].Date) > dtEnd) break;
                        rpt.cust.stat.EndBal = rpt.cust.stat.hxListBalance[x].balance;
                    }
                }
                rpt.arrHxList = pub.cHistoryList.GetHistoryListArrayStatements(CID, arrCust[i].CompanyID, arrCust[i].CustID, Start, End, cnnHx, Web, ref err);
                // A customer with a zero end balance and no history rows in the range is left off;
                // either a nonzero balance or activity in the range is enough to keep the
                // customer.
                if (rpt.cust.stat.EndBal == 0 && rpt.arrHxList == null) continue;
                pub.cHistoryList.GetStatementAging(ref rpt.cust.stat, All, Web, ref err);
                // The array grows by one for each customer kept; null is returned when none is
                // kept.
                if (arrRpt == null)
                { arrRpt = new cCust.StatementReport[1]; }
                else
                { Array.Resize(ref arrRpt, arrRpt.Length + 1); }
                arrRpt[arrRpt.Length - 1] = rpt;
            }
            return arrRpt;
        }

        /// <summary>
        /// One label per customer, in the same order; a null array throws.
        /// </summary>
        public string[] GetCustLabels(cCust.Customer[] cust)
        {
            string[] s = new string[cust.Length];
            for (int i = 0; i <= cust.Length - 1; i++)
            { s[i] = GetCustLabel(cust[i]); }
            return s;
        }

        public string[] GetCustLabels(cVehicle.Vehicle[] veh)
        {
            string[] s = new string[veh.Length];
            for (int i = 0; i <= veh.Length - 1; i++)
            { s[i] = GetCustLabel(veh[i].cust); }
            return s;
        }

        /// <summary>
        /// Three tab-separated parts: the name in First Last order, the combined street address,
        /// and "City, State Zip". This line is not trimmed, so empty parts leave the comma and
        /// spaces in place.
        /// </summary>
        private string GetCustLabel(cCust.Customer cust)
        {
            return GetCustString(cust, true) + '\t' + CombineAddress(cust.Add1, cust.Add2) + '\t' + cust.City + ", " + cust.State + " " + cust.Zip;
        }
        #endregion

        #region CUSTOMER STRINGS
        /// <summary>
        /// The company name when the customer goes by it, else "First Last" or "Last, First".
        /// </summary>
        public string GetCustString(cCust.Customer cust, bool FirstLast)
        {
            // The company name is used only when it is not empty and either UseCoName is set or
            // both person names are empty. A customer with no names and no company gets Last,
            // which may be null or empty.
            if ((cust.UseCoName || (string.IsNullOrEmpty(cust.First) && string.IsNullOrEmpty(cust.Last))) && !string.IsNullOrEmpty(cust.Co))
            { return cust.Co; }
            if (string.IsNullOrEmpty(cust.First))
            { return cust.Last; }
            if (string.IsNullOrEmpty(cust.Last))
            { return cust.First; }
            // For example, First "A" and Last "B" give "A B" with FirstLast, and "B, A" without
            // it.
            if (FirstLast)
            { return cust.First + " " + cust.Last; }
            return cust.Last + ", " + cust.First;
        }

        /// <summary>
        /// With Both, the company and the person ("Co - First Last") when the customer has both.
        /// </summary>
        public string GetCoCustString(cCust.Customer cust, bool Both, bool FirstLast)
        {
            // cust is a struct passed by value, so clearing UseCoName changes only this copy and
            // makes GetCustString return the person's name. For example, Co "C", First "A" and
            // Last "B" with FirstLast give "C - A B". Without both a company and a person, the
            // result is the same as GetCustString.
            if (Both && !string.IsNullOrEmpty(cust.Co) && !(string.IsNullOrEmpty(cust.First) && string.IsNullOrEmpty(cust.Last)))
            {
                cust.UseCoName = false;
                return cust.Co + " - " + GetCustString(cust, FirstLast);
            }
            return GetCustString(cust, FirstLast);
        }

        public string GetCustFirstPhone(cCust.Customer cust)
        {
            // The first non-empty number in the order home, work with its extension, cell; Alt is
            // returned as it is, even when empty or null.
            if (!string.IsNullOrEmpty(cust.Home)) return cust.Home;
            if (!string.IsNullOrEmpty(cust.Work)) return CombineWorkExt(cust.Work, cust.Ext);
            if (!string.IsNullOrEmpty(cust.Cell)) return cust.Cell;
            return cust.Alt;
        }

        /// <summary>
        /// For example, "X" and "Y" give "X, Y"; when either part is empty, the other is returned
        /// alone with no comma.
        /// </summary>
        public string CombineAddress(string Add1, string Add2)
        {
            if (string.IsNullOrEmpty(Add2)) return Add1;
            if (string.IsNullOrEmpty(Add1)) return Add2;
            return Add1 + ", " + Add2;
        }

        /// <summary>
        /// For example, Work "W" and Ext "12" give "W x12"; with no extension the work number is
        /// returned unchanged, even when it is empty.
        /// </summary>
        public string CombineWorkExt(string Work, string Ext)
        {
            if (string.IsNullOrEmpty(Ext)) return Work;
            return Work + " x" + Ext;
        }

        /// <summary>
        /// The customer box of the repair order: name, address and phones, one a line.
        /// </summary>
        public string GetCustROInfo(cCust.Customer cust, bool FirstLast, bool SkipCust)
        {
            // Each line is added only when it has content and ends with CRLF; the last CRLF is cut
            // off at the end.
            string retChar = "\r\n";
            string info = null;
            if (!SkipCust)
            { info += GetCustString(cust, FirstLast) + retChar; }
            string add = CombineAddress(cust.Add1, cust.Add2);
            if (!string.IsNullOrEmpty(add))
            { info += add + retChar; }
            // Trim removes spaces and commas only at the ends. An empty city gives "ST Z" instead
            // of ", ST Z", and a city alone gives "C", but a missing state between city and zip
            // still leaves "C,  Z".
            if (!string.IsNullOrEmpty(cust.City) || !string.IsNullOrEmpty(cust.State) || !string.IsNullOrEmpty(cust.Zip))
            { info += (cust.City + ", " + cust.State + " " + cust.Zip).Trim(' ', ',') + retChar; }
            if (!string.IsNullOrEmpty(cust.Home))
            { info += rw.dll.Properties.Resources.sHome + ": " + cust.Home + retChar; }
            if (!string.IsNullOrEmpty(cust.Work))
            { info += rw.dll.Properties.Resources.sWork + ": " + CombineWorkExt(cust.Work, cust.Ext) + retChar; }
            if (!string.IsNullOrEmpty(cust.Cell))
            { info += rw.dll.Properties.Resources.sCell + ": " + cust.Cell + retChar; }
            if (!string.IsNullOrEmpty(cust.Alt))
            { info += rw.dll.Properties.Resources.sAlt + ": " + cust.Alt + retChar; }
            // With SkipCust set and every part empty, info stays null and null is returned.
            // Without SkipCust, an empty name leaves a lone CRLF, which is cut to an empty string.
            if (info != null && info.EndsWith(retChar))
            { info = info.Substring(0, info.Length - retChar.Length); }
            return info;
        }

        /// <summary>
        /// Puts the name searched for into the first and last name boxes of a new customer:
        /// "Last, First", or two words in the order the FirstLast option gives.
        /// </summary>
        public void FixName(string Search, TextBox tbFirst, TextBox tbLast, bool FirstLast)
        {
            // A comma always means "Last, First", whatever FirstLast says: "B, A" sets last name B
            // and first name A. Without a comma the split is at the first space, so "A B C" with
            // FirstLast gives first "A" and last "B C". A single word goes to the last name only,
            // and any box the input does not fill keeps its old text.
            string s = (Search ?? "").Trim();
            if (s == "") return;
            int pos = s.IndexOf(',');
            if (pos != -1)
            {
                tbLast.Text = s.Substring(0, pos).Trim();
                tbFirst.Text = s.Substring(pos + 1).Trim();
                return;
            }
            pos = s.IndexOf(' ');
            if (pos == -1)
            {
                tbLast.Text = s;
                return;
            }
            if (FirstLast)
            {
                tbFirst.Text = s.Substring(0, pos);
                tbLast.Text = s.Substring(pos + 1).Trim();
            }
            else
            {
                tbLast.Text = s.Substring(0, pos);
                tbFirst.Text = s.Substring(pos + 1).Trim();
            }
        }

        /// <summary>
        /// Copies the new-customer defaults; fields the defaults do not cover keep their values.
        /// The credit limit follows def.Fleet, the same flag that sets cust.Fleet.
        /// </summary>
        public void GetCustDefatuls(ref cCust.Customer cust, cDefaults.Defaults def)
        {
            cust.City = def.City;
            cust.State = def.StateInit;
            cust.Zip = def.Zip;
            cust.Country = def.CountryInit;
            cust.PriceLevelID = def.PriceLevelID;
            cust.Var1Cap = def.CustVar1Cap;
            cust.Var2Cap = def.CustVar2Cap;
            cust.ContactType = def.ContactTypeID;
            cust.UseCoName = def.UseCoName;
            cust.Active = def.CustActive;
            cust.Fleet = def.Fleet;
            cust.ShipSameAs = def.ShipSameAs;
            cust.Taxable = def.Taxable;
            cust.Credit = def.Fleet ? def.CreditLimitFleet : def.CreditLimitCust;
        }

        /// <summary>
        /// The price levels in PriceLevelID order (1 to 5), so a level is selected at index ID - 1.
        /// </summary>
        public void PopPriceLevelCombo(ComboBox combo, cPricing.Pricing price)
        {
            // The order is fixed: the three named levels, then the retail and list entries from
            // resources, matching PriceLevelID 1 to 5. A null level name shows as an empty item,
            // so the indexes never shift.
            combo.Items.Clear();
            combo.Items.Add(price.Level1 ?? "");
            combo.Items.Add(price.Level2 ?? "");
            combo.Items.Add(price.Level3 ?? "");
            combo.Items.Add(rw.dll.Properties.Resources.sRetailD);
            combo.Items.Add(rw.dll.Properties.Resources.sListD);
        }
        #endregion
    }
}
