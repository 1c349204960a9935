/*
 * Customer maintenance built on parameterised OleDb commands whose ? placeholders are filled in
 * order from the values passed to GetCommand. Count and Execute wrap a single statement with the
 * shared open and close pattern, and TrapError reports failures through err. Execute runs one
 * statement on each connection in turn, usually the main database and then the history database,
 * and stops at the first failure. MergeCust, MoveCustHx and ChangeCustLocation chain these calls
 * with &&, so a failure skips the later steps. Each statement commits on its own, so steps that
 * already ran stay in place.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace rw.dll
{
    /// <summary>
    /// The customer list of the customer screens, and the jobs that move a customer's records:
    /// delete, merge into another customer, move one transaction, move to another store.
    /// </summary>
    public partial class cCust
    {
        /// <summary>
        /// The customers of a store (or of all stores) for a list: CompanyID, CustID, Cust (the
        /// name as the customer screens show it), Home, WorkPhoneExt (work phone and extension),
        /// Cell, Balance, Email, Active and the name parts.
        /// </summary>
        public bool PopCustDGV(int CID, int CompanyID, bool AllLoc, bool ShowInactive, bool FirstLast, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            bool cnnOpen = false;
            // OleDb placeholders are matched by position. The CompanyID filter is appended after
            // CID, so the values must be passed in that same order.
            string strSQL = "SELECT CompanyID, CustID, Co, FirstName, LastName, UseCoName, Home, WorkPhone, Ext, Cell, Balance, Email, City, Active FROM tblCustomer WHERE CID = ?";
            if (!AllLoc)
            { strSQL += " AND CompanyID = ?"; }
            if (!ShowInactive)
            { strSQL += " AND Active <> 0"; }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, false);
                OleDbDataAdapter adapt = new OleDbDataAdapter(strSQL, cnn);
                // The command with one value or with two is chosen by the same AllLoc test that
                // added the second placeholder.
                adapt.SelectCommand = AllLoc ? GetCommand(strSQL, cnn, CID) : GetCommand(strSQL, cnn, CID, CompanyID);
                ds = new DataSet();
                adapt.Fill(ds, DB_TABLE);
                DataTable t = ds.Tables[DB_TABLE];
                t.Columns.Add("Cust", typeof(string));
                t.Columns.Add("WorkPhoneExt", typeof(string));
                foreach (DataRow r in t.Rows)
                {
                    Customer c = new Customer();
                    c.Co = r["Co"].ToString();
                    c.First = r["FirstName"].ToString();
                    c.Last = r["LastName"].ToString();
                    // A NULL UseCoName counts as false.
                    c.UseCoName = Convert.ToBoolean(pub.sr.DBNullToZero(r["UseCoName"]));
                    r["Cust"] = GetCustString(c, FirstLast);
                    // Example: WorkPhone "A" with Ext "12" gives "A / 12"; an empty Ext gives just
                    // "A".
                    r["WorkPhoneExt"] = r["Ext"].ToString() == "" ? r["WorkPhone"].ToString() : r["WorkPhone"] + " / " + r["Ext"];
                }
                // Marks the filled Cust and WorkPhoneExt values as unchanged, so the rows do not
                // count as edited.
                t.AcceptChanges();
                dv = new DataView(t);
                return true;
            }
            catch (Exception exc)
            {
                // The error text stays local, so callers learn of a failure only from the false
                // return.
                string err = null;
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, false);
            }
            return false;
        }

        /// <summary>
        /// True when the customer has any transaction (repair order or payment) in the history.
        /// </summary>
        public bool CheckCustHx(int CID, int CompanyID, int CustID, OleDbConnection cnnHx, bool Web, ref string err)
        {
            // Looks in tblHistoryList first and checks tblROList only when that finds nothing.
            // Count returns 0 when it fails, so an error reads as having no history, with err set.
            return Count(CID, "SELECT COUNT(*) AS Total FROM tblHistoryList WHERE CID = ? AND CustCoID = ? AND CustID = ?", cnnHx, Web, ref err, CID, CompanyID, CustID) != 0
                || Count(CID, "SELECT COUNT(*) AS Total FROM tblROList WHERE CID = ? AND CustCoID = ? AND CustID = ?", cnnHx, Web, ref err, CID, CompanyID, CustID) != 0;
        }

        /// <summary>
        /// Deletes the customer from the main and the history database.
        /// </summary>
        public bool DeleteCust(int CID, int CompanyID, int CustID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            string strSQL = "DELETE FROM tblCustomer WHERE CID = ? AND CompanyID = ? AND CustID = ?";
            // The delete runs on the main database first. If it fails there, the history database
            // is not touched.
            return Execute(CID, strSQL, new OleDbConnection[] { cnn, cnnHx }, Web, ref err, CID, CompanyID, CustID);
        }

        /// <summary>
        /// Gives the old customer's vehicles, orders, payments, history, appointments and parts
        /// orders to the new customer, then deletes the old customer.
        /// </summary>
        public bool MergeCust(int CID, int OldCustID, int OldCustCoID, int NewCustID, int NewCustCoID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            OleDbConnection[] both = { cnn, cnnHx };
            // Vehicles are matched on CompanyID, while the other tables use CustCoID. Every
            // statement runs on both databases, and ok stays false after the first failure, so the
            // remaining updates are skipped.
            bool ok = Execute(CID, "UPDATE tblVehicle SET CustID = ?, CompanyID = ? WHERE CID = ? AND CustID = ? AND CompanyID = ?", both, Web, ref err, NewCustID, NewCustCoID, CID, OldCustID, OldCustCoID);
            foreach (string table in new string[] { "tblROList", "tblPayment", "tblHistoryList", "tblOrders" })
            {
                ok = ok && Execute(CID, "UPDATE " + table + " SET CustID = ?, CustCoID = ? WHERE CID = ? AND CustID = ? AND CustCoID = ?", both, Web, ref err, NewCustID, NewCustCoID, CID, OldCustID, OldCustCoID);
            }
            // Schedule rows are updated on the main database only.
            ok = ok && Execute(CID, "UPDATE tblSchedule SET CustID = ?, CustCoID = ? WHERE CID = ? AND CustID = ? AND CustCoID = ?", new OleDbConnection[] { cnn }, Web, ref err, NewCustID, NewCustCoID, CID, OldCustID, OldCustCoID);
            // The old customer is deleted last, so after any failed step the old record still
            // exists.
            return ok && DeleteCust(CID, OldCustCoID, OldCustID, cnn, cnnHx, Web, ref err);
        }

        /// <summary>
        /// Moves one repair order (ROListID) or one payment (PaymentID) and its history entry to
        /// another customer.
        /// </summary>
        public bool MoveCustHx(int CID, int CompanyID, int ROListID, int PaymentID, int NewCustID, int NewCustCoID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            OleDbConnection[] both = { cnn, cnnHx };
            // A nonzero ROListID takes precedence, and PaymentID is then ignored. Otherwise the
            // payment is moved, with the history row matched by PaymentID.
            if (ROListID != 0)
            {
                return Execute(CID, "UPDATE tblROList SET CustID = ?, CustCoID = ? WHERE CID = ? AND CompanyID = ? AND ROListID = ?", both, Web, ref err, NewCustID, NewCustCoID, CID, CompanyID, ROListID)
                    && Execute(CID, "UPDATE tblHistoryList SET CustID = ?, CustCoID = ? WHERE CID = ? AND CompanyID = ? AND ROListID = ?", new OleDbConnection[] { cnnHx }, Web, ref err, NewCustID, NewCustCoID, CID, CompanyID, ROListID);
            }
            return Execute(CID, "UPDATE tblPayment SET CustID = ?, CustCoID = ? WHERE CID = ? AND CompanyID = ? AND PaymentID = ?", both, Web, ref err, NewCustID, NewCustCoID, CID, CompanyID, PaymentID)
                && Execute(CID, "UPDATE tblHistoryList SET CustID = ?, CustCoID = ? WHERE CID = ? AND CompanyID = ? AND PaymentID = ?", new OleDbConnection[] { cnnHx }, Web, ref err, NewCustID, NewCustCoID, CID, CompanyID, PaymentID);
        }

        /// <summary>
        /// Moves the customer, with its vehicles and transactions, to another store; the customer
        /// takes the next free number there, which is returned in cust.
        /// </summary>
        public bool ChangeCustLocation(int CID, ref cCust.Customer cust, int NewCompanyID, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            int OldCustID = cust.CustID;
            int OldCoID = cust.CompanyID;
            cCust.Customer moved = cust;
            // CustID 0 makes SaveCust treat the record as new in NewCompanyID, which gives it a
            // new number.
            moved.CustID = 0;
            if (!SaveCust(CID, NewCompanyID, ref moved, cnn, cnnHx, Web, ref err))
            { return false; }
            // The old customer's records are merged into the new one, and the old customer is
            // deleted. cust is replaced only on success. If the merge fails, the new record stays
            // saved and cust keeps its old values.
            if (MergeCust(CID, OldCustID, OldCoID, moved.CustID, moved.CompanyID, cnn, cnnHx, Web, ref err))
            {
                cust = moved;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sales per month of each year the customer has finished repair orders, with visits and
        /// average ticket, for the customer statistics report.
        /// </summary>
        public cCust.CustomerStatisticsReport GetCustStatistics(int CID, cCust.Customer cust, OleDbConnection cnnHx, bool Web, ref string err)
        {
            cCust.CustomerStatisticsReport rpt = new cCust.CustomerStatisticsReport();
            rpt.cust = cust;
            // Keyed by year, so the copied details come out in ascending year order.
            System.Collections.Generic.SortedDictionary<int, cCust.CustomerStatistics> years = new System.Collections.Generic.SortedDictionary<int, cCust.CustomerStatistics>();
            bool cnnOpen = false;
            string strSQL = "SELECT DatePosted, Total FROM tblROList WHERE CID = ? AND CustCoID = ? AND CustID = ? AND ROID <> 0";
            try
            {
                pub.sdr_sql.OpenCnn(cnnHx, ref cnnOpen, Web);
                OleDbCommand cmd = GetCommand(strSQL, cnnHx, CID, cust.CompanyID, cust.CustID);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Orders without DatePosted are skipped and add nothing to any year.
                    if (dr["DatePosted"] == DBNull.Value)
                    { continue; }
                    DateTime d = Convert.ToDateTime(dr["DatePosted"]);
                    decimal amount = Convert.ToDecimal(pub.sr.DBNullToZero(dr["Total"]));
                    cCust.CustomerStatistics y;
                    // For the first order of a year, TryGetValue gives the default value, so all
                    // sums start at zero. The updated value is stored back under its year after
                    // every row.
                    years.TryGetValue(d.Year, out y);
                    y.Year = d.Year;
                    switch (d.Month)
                    {
                        case 1: y.Jan += amount; break;
                        case 2: y.Feb += amount; break;
                        case 3: y.Mar += amount; break;
                        case 4: y.Apr += amount; break;
                        case 5: y.May += amount; break;
                        case 6: y.Jun += amount; break;
                        case 7: y.Jul += amount; break;
                        case 8: y.Aug += amount; break;
                        case 9: y.Sep += amount; break;
                        case 10: y.Oct += amount; break;
                        case 11: y.Nov += amount; break;
                        case 12: y.Dec += amount; break;
                    }
                    y.Total += amount;
                    y.Visits++;
                    // Example: two March orders of 100 and 50 in one year give Mar 150, Total 150,
                    // Visits 2 and AvgTicket 75.
                    y.AvgTicket = y.Total / y.Visits;
                    years[d.Year] = y;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, cust.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnnHx, ref cnnOpen, Web);
            }
            // When no order qualifies, details is left unset.
            if (years.Count != 0)
            {
                rpt.details = new cCust.CustomerStatistics[years.Count];
                years.Values.CopyTo(rpt.details, 0);
            }
            return rpt;
        }

        private int Count(int CID, string strSQL, OleDbConnection cnn, bool Web, ref string err, params object[] values)
        {
            int total = 0;
            bool cnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = GetCommand(strSQL, cnn, values);
                // A NULL scalar counts as 0. When the query fails, the result is also 0, with err
                // set.
                total = Convert.ToInt32(pub.sr.DBNullToZero(cmd.ExecuteScalar()));
                cmd.Dispose();
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return total;
        }

        private bool Execute(int CID, string strSQL, OleDbConnection[] arrCnn, bool Web, ref string err, params object[] values)
        {
            // Each connection is opened and closed on its own. The first failure returns false at
            // once, and the finally block still closes that connection.
            for (int i = 0; i <= arrCnn.Length - 1; i++)
            {
                bool cnnOpen = false;
                try
                {
                    pub.sdr_sql.OpenCnn(arrCnn[i], ref cnnOpen, Web);
                    OleDbCommand cmd = GetCommand(strSQL, arrCnn[i], values);
                    // The number of affected rows is ignored, so a statement that matches no rows
                    // still counts as success.
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception exc)
                {
                    pub.sr.TrapError(exc, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                    return false;
                }
                finally
                {
                    pub.sdr_sql.CloseCnn(arrCnn[i], ref cnnOpen, Web);
                }
            }
            return true;
        }
    }
}
