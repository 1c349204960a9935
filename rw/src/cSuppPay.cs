/*
 * Reads and writes supplier payment rows in tblSuppPay over an OLE DB connection, keyed by CID,
 * CompanyID and PaymentID together. Reads copy each data reader row into a SupplierPayment struct
 * through GetSuppPayDataSet. Saves load the matching row into a DataSet, overwrite its columns
 * through PopSuppPayDataSet and let a command builder write it back. Each public method opens the
 * connection through the shared pub helpers, reports exceptions into err through TrapError instead
 * of throwing, and closes the connection in a finally block. After a single read or a save, the
 * payment's supplier history list is loaded, and a save also stores that list again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;


namespace rw.dll
{
	public class cSuppPay
	{
		/// <summary>
		/// Used as the DataSet table key and in GetMaxID, while the SQL strings spell the table
		/// name out literally, so a rename has to change both.
		/// </summary>
		private const string DB_TABLE = "tblSuppPay";

		/// <summary>
		/// Only some members map to table columns; hxListSupp is filled from the history list,
		/// while arrInv, InvTotal, Reconciled and ReconcileID are neither read from nor written to
		/// the table by this class.
		/// </summary>
		public struct SupplierPayment
		{
			public int CID;
			public int CompanyID;
			public int PaymentID;
			public cSuppHistoryList.SupplierHistoryList hxListSupp;
			public cSupplier.Supplier supp;
			public cInvoice.SupplierInvoice inv;
			public cInvoice.SupplierInvoice[] arrInv;
			public decimal InvTotal;
			public string Date;
			public decimal Amount;
			public string Info;
			public cEmp.Employee emp;
			public bool Complete;
			public int Reconciled;
			public int ReconcileID;
			public bool Void;
			public int AcctExport;
			public string AcctExportDate;
			public int AcctBatchNo;
			public bool Web;
			public string Updated;
		}

		public int Record = 0;
		public int RecCount = 0;

		/// <summary>
		/// pay is passed by ref because SupplierPayment is a struct, so its nested members are set
		/// on the caller's copy. Convert.ToInt32, ToDecimal and ToBoolean throw on DBNull, so a
		/// null numeric or flag column aborts the read, while text columns turn DBNull into an
		/// empty string through ToString.
		/// </summary>
		public void GetSuppPayDataSet(ref cSuppPay.SupplierPayment pay, OleDbDataReader dr)
		{
            pay.CID = Convert.ToInt32(dr["CID"]);
			pay.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            pay.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            pay.inv.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            pay.Date = dr["TransDate"].ToString();
			pay.Amount = Convert.ToDecimal(dr["Amount"]);
			pay.Info = dr["Info"].ToString();
			pay.emp.EmpCode = dr["EmpCode"].ToString();
            pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
			pay.Complete = Convert.ToBoolean(dr["Complete"]);
            pay.Void = Convert.ToBoolean(dr["Void"]);
			pay.AcctExport = Convert.ToInt32(dr["AcctExport"]);
			pay.AcctExportDate = dr["AcctExportDate"].ToString();
			pay.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
			pay.Web = Convert.ToBoolean(dr["Web"]);
			pay.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// When the select found no row, a new row is added and its three key columns are set, so
        /// the adapter issues an INSERT. Otherwise the keys of the existing row are left as they
        /// are and it gets an UPDATE. The Web column takes the Web argument rather than pay.Web, so
        /// it records the caller of the latest save.
        /// </summary>
        private void PopSuppPayDataSet(ref DataSet ds, cSuppPay.SupplierPayment pay, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = pay.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = pay.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = pay.PaymentID;
            }
            ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = pay.supp.SupplierID;
            ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = pay.inv.InvoiceID;
            ds.Tables[DB_TABLE].Rows[0]["TransDate"] = pay.Date;
            ds.Tables[DB_TABLE].Rows[0]["Amount"] = pay.Amount;
            ds.Tables[DB_TABLE].Rows[0]["Info"] = pub.sr.EmptyToDBNull(pay.Info);
            ds.Tables[DB_TABLE].Rows[0]["EmpCode"] = pub.sr.EmptyToDBNull(pay.emp.EmpCode);
            ds.Tables[DB_TABLE].Rows[0]["EmpID"] = pay.emp.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["Complete"] = pay.Complete;
            ds.Tables[DB_TABLE].Rows[0]["Void"] = pay.Void;
            ds.Tables[DB_TABLE].Rows[0]["AcctExport"] = pay.AcctExport;
            ds.Tables[DB_TABLE].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(pay.AcctExportDate);
            ds.Tables[DB_TABLE].Rows[0]["AcctBatchNo"] = pay.AcctBatchNo;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(pay.Updated);
        }
		
		/// <summary>
		/// At most one row is used, because the loop breaks after the first one. With no match, the
		/// returned struct keeps its defaults, and on an exception it comes back partly filled with
		/// err set.
		/// </summary>
		public cSuppPay.SupplierPayment GetSuppPay(int CID, int CompanyID, int PaymentID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSuppPay.SupplierPayment pay; pay = new cSuppPay.SupplierPayment();
            // Allocated before the read so that stat[0] exists for callers even when no row
            // matches.
            pay.supp.stat = new cSupplier.SupplierStat[1];
            bool isOpen = false;
            string SQL = "SELECT * FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PaymentID = " + PaymentID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetSuppPayDataSet(ref pay, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);

                // Uses pay.PaymentID as read from the row rather than the argument, so when
                // nothing matched the history is requested for PaymentID 0.
                pay.hxListSupp = pub.cSuppHistoryList.GetSuppHistoryList(CID, CompanyID, pay.PaymentID, 1, cnn, Web, ref err);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
            }
            return pay;
        }

        /// <summary>
        /// A zero CID means no filter at all, and CompanyID only narrows the result when CID is
        /// nonzero. Returns null when there are no rows or when an exception was trapped.
        /// </summary>
        public cSuppPay.SupplierPayment[] GetSuppPayArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            cSuppPay.SupplierPayment[] pay = null;
            bool isOpen = false;
            string SQL = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQL = "SELECT * FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQL = "SELECT * FROM tblSuppPay WHERE CID = " + CID;
                }
            }
            else
            {
                SQL = "SELECT * FROM tblSuppPay";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The array is sized from this count, and the command is executed again below so
                // that the rows are read from the start.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pay = new cSuppPay.SupplierPayment[i];
                    i = 0;

                    // Only desktop callers get the status form, and DoEvents lets it repaint while
                    // the loop holds the thread.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = pay.Length;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        System.Windows.Forms.Application.DoEvents();
                    }

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        pay[i].supp.stat = new cSupplier.SupplierStat[1];
                        GetSuppPayDataSet(ref pay[i], dr);
                        i += 1;

                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = (i);
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The float cast avoids integer division, which would show 0% until
                            // the last row. For example, 2 of 3 rows gives 2/3*100 = 66.67,
                            // formatted "0" as "67%".
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            System.Windows.Forms.Application.DoEvents();
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        }                        
                    }
                    dr.Close();

                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
            }

            return pay;
        }

        /// <summary>
        /// Uses the same zero-means-no-filter rule as GetSuppPayArray, except that CompanyID alone
        /// also filters. For example, CID 0 with CompanyID 5 counts WHERE CompanyID = 5.
        /// </summary>
        public int GetSuppPayCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;

            if (CID != 0)
                if (CompanyID != 0)
                    SQL = "SELECT COUNT(PaymentID) AS Total FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                else
                    SQL = "SELECT COUNT(PaymentID) AS Total FROM tblSuppPay WHERE CID = " + CID;
            else
                if (CompanyID != 0)
                    SQL = "SELECT COUNT(PaymentID) AS Total FROM tblSuppPay WHERE CompanyID = " + CompanyID;
                else
                    SQL = "SELECT COUNT(PaymentID) AS Total FROM tblSuppPay";

            return pub.sdr_sql.GetCount(CID, CompanyID, SQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Doubles single quotes and strips # so the value can sit inside either a quoted or a
        /// #-delimited date literal. For example, O'x becomes O''x. Null stays null, which
        /// concatenates as an empty string.
        /// </summary>
        private static string SqlDate(string value)
        {
            return value == null ? null : value.Replace("'", "''").Replace("#", "");
        }

        /// <summary>
        /// Selects one supplier's payments ordered by TransDate and then PaymentID. AllLoc drops
        /// the CompanyID filter so that every company under the CID is included. SelCrit is
        /// appended after the other conditions and before ORDER BY, so it has to begin with a
        /// connective such as " AND" to form valid SQL, and null adds nothing.
        /// </summary>
        private string GetSuppPaySQL(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, string SelCrit, OleDbConnection cnn)
        {
            string SQL = null;
            string Date = null;

            if (!All)
            {
                // A connection string naming the SQLOLEDB provider gets SQL Server CONVERT syntax,
                // and any other provider gets #-delimited Access-style date literals.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    Date += " AND TransDate >= CONVERT(DATETIME, '" + SqlDate(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SqlDate(End) + "') ";
                else
                    Date = " AND TransDate >= #" + SqlDate(Start) + "# AND TransDate <= #" + SqlDate(End) + "# ";
            }

            if (AllLoc)
                SQL = "SELECT CompanyID, PaymentID, TransDate, Amount, Info, Void FROM tblSuppPay WHERE CID = " + CID + " AND SupplierID = " + SupplierID + Date + SelCrit + " ORDER BY TransDate, PaymentID";
            else
                SQL = "SELECT CompanyID, PaymentID, TransDate, Amount, Info, Void FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + Date + SelCrit + " ORDER BY TransDate, PaymentID";

            return SQL;
        }

        /// <summary>
        /// Desktop grid path, which passes no extra criteria.
        /// </summary>
        public bool PopSuppPayDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int SupplierID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn)
        {
            string SQL = GetSuppPaySQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, null, cnn);
            return pub.sdr_sql.PopDGV(CID, CompanyID, SQL, ref ds, ref dv, cnn);
        }

		/// <summary>
		/// Web GridView path; SelCrit goes into the SQL and also to PopGV, and Count comes back by
		/// ref.
		/// </summary>
		public void PopSuppPayGV(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, string SelCrit, string Sort, ref int Count, GridView gv, OleDbConnection cnn, ref string err)
		{
			string SQL = GetSuppPaySQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, SelCrit, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Returns true after both the row and the history list are saved. The return inside try
		/// still runs the finally block that closes the connection. Any exception is trapped into
		/// err and the method returns false.
		/// </summary>
		public bool SaveSuppPay(int CID, int CompanyID, ref cSuppPay.SupplierPayment pay, OleDbConnection cnn, bool Web, ref string err)
		{
			bool isOpen = false;
            string SQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);

                // A zero PaymentID marks a new payment, which takes its key from the arguments and
                // the next ID for that CID and CompanyID. For example, a maximum of 41 gives 42.
                if (pay.PaymentID == 0)
                {
                    pay.CID = CID;
                    pay.CompanyID = CompanyID;
                    pay.PaymentID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "PaymentID", 0, 0, cnn, Web, ref err) + 1;
                }
               
                // Mixes the CID argument with pay.CompanyID, so for an existing payment the
                // company stored in pay decides which row is updated.
                SQL = "SELECT * FROM tblSuppPay WHERE CID = " + CID + " AND CompanyID = " + pay.CompanyID + " AND PaymentID = " + pay.PaymentID;

                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // The command builder derives the INSERT and UPDATE statements from this SELECT *,
                // which needs the table to expose a key column for the update.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);

                PopSuppPayDataSet(ref ds, pay, Web);
                
                da.Update(ds, DB_TABLE);
                
                pub.sdr_sql.CloseSave(da, cb, ds);

                // Reloaded after the row is written so that the history list matches the saved
                // PaymentID, then saved together with pay.
                pay.hxListSupp = pub.cSuppHistoryList.GetSuppHistoryList(CID, CompanyID, pay.PaymentID, 2, cnn, Web, ref err);

                pub.cSuppHistoryList.SaveSuppHistoryList(CID, CompanyID, pay, cnn, Web, ref err);
                        
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
            }

            return false;
		}
	}
}
