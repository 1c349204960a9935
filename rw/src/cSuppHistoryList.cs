/*
 * Reads and writes supplier transaction history rows over OLE DB, where each row ties a supplier
 * to an invoice, credit memo or payment, with a date, description and amount. Query methods build
 * SQL from the ids, open the connection through pub.sdr_sql, copy rows into SupplierHistoryList
 * structs with GetSuppHistoryListDataSet, and hand exceptions to pub.sr.TrapError with err passed
 * by ref, returning their starting value on failure. Rows with a nonzero PaymentID or CreditMemoID
 * reduce the balance and all other rows add to it, both in the running list and in the summed
 * total. Saving goes through the ref-struct SaveSuppHistoryList, which assigns a HistoryListID
 * when it is zero and writes one row through a data adapter; three overloads fill the struct from
 * a credit memo, an invoice or a payment first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;

namespace rw.dll
{
  public class cSuppHistoryList
	{
		/// <summary>
		/// All SQL in this class reads this table, and the same name labels the DataTable that
		/// SaveSuppHistoryList fills and PopSuppHistoryListDataSet indexes, so the two must stay
		/// equal.
		/// </summary>
		private const string DB_TABLE = "tblSuppHistoryList";

		/// <summary>
		/// Fields map to the table columns of the same name, except Date, which maps to TransDate,
		/// and Desc, which maps to Description.
		/// </summary>
		public struct SupplierHistoryList
		{
			public int		CID;
			public int		CompanyID;
			public int		HistoryListID;
			public int		SupplierID;
			public int		InvoiceID;
			public int		CreditMemoID;
			public int		PaymentID;
			public string	Date;
			public string	Desc;
			public decimal 	Amount;
			public decimal 	Balance;
			public bool      Void;
			public bool      Archived;
			public bool      Web;
			public string	Updated;
		}

		/// <summary>
		/// Copies the reader's current row into the struct by ref, so an array element passed in is
		/// filled in place; a DBNull in a numeric or boolean column makes Convert throw, which the
		/// callers' catch blocks trap, while null text columns become empty strings.
		/// </summary>
		public void GetSuppHistoryListDataSet(ref SupplierHistoryList hxListSupp, OleDbDataReader dr)
		{
			hxListSupp.CID				= Convert.ToInt32(dr["CID"]);
			hxListSupp.CompanyID		= Convert.ToInt32(dr["CompanyID"]);
			hxListSupp.HistoryListID	= Convert.ToInt32(dr["HistoryListID"]);
			hxListSupp.SupplierID		= Convert.ToInt32(dr["SupplierID"]);
			hxListSupp.InvoiceID		= Convert.ToInt32(dr["InvoiceID"]);
			hxListSupp.CreditMemoID		= Convert.ToInt32(dr["CreditMemoID"]);
			hxListSupp.PaymentID		= Convert.ToInt32(dr["PaymentID"]);
			hxListSupp.Date				= dr["TransDate"].ToString();
			hxListSupp.Desc				= dr["Description"].ToString();
			hxListSupp.Amount			= Convert.ToDecimal(dr["Amount"]);
			hxListSupp.Void				= Convert.ToBoolean(dr["Void"]);
			hxListSupp.Archived			= Convert.ToBoolean(dr["Archived"]);
			hxListSupp.Web				= Convert.ToBoolean(dr["Web"]);
			hxListSupp.Updated			= dr["Updated"].ToString();
		}

		/// <summary>
		/// Expects the DataTable filled by SaveSuppHistoryList with at most one matching row; when
		/// the fill found none, a new row is added and given the three key columns, otherwise the
		/// existing keys are left alone and only the data columns below are overwritten.
		/// </summary>
		private void PopSuppHistoryListDataSet(ref DataSet ds, SupplierHistoryList hxListSupp, bool Web)
		{
			if(ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = hxListSupp.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = hxListSupp.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["HistoryListID"] = hxListSupp.HistoryListID;
			}
			ds.Tables[DB_TABLE].Rows[0]["SupplierID"] = hxListSupp.SupplierID;
			ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = hxListSupp.InvoiceID;
			ds.Tables[DB_TABLE].Rows[0]["CreditMemoID"] = hxListSupp.CreditMemoID;
			ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = hxListSupp.PaymentID;
			ds.Tables[DB_TABLE].Rows[0]["TransDate"] = pub.sr.EmptyToDBNull(hxListSupp.Date);
			ds.Tables[DB_TABLE].Rows[0]["Description"] = pub.sr.EmptyToDBNull(hxListSupp.Desc);
			ds.Tables[DB_TABLE].Rows[0]["Amount"] = hxListSupp.Amount;
			ds.Tables[DB_TABLE].Rows[0]["Void"] = hxListSupp.Void;
			ds.Tables[DB_TABLE].Rows[0]["Archived"] = hxListSupp.Archived;
			// The Web column takes the method's parameter, so the struct's own Web field is not
			// what gets stored.
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(hxListSupp.Updated);
		}

		/// <summary>
		/// Returns true on the first row found; with CompanyID 0 the company filter is dropped, so
		/// any company under the CID matches, and on error the result stays false.
		/// </summary>
		public bool CheckSupplierHxExist(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool	ex = false;
			bool	bWeb = false;
			string	sqlStr = null;

			if(CompanyID == 0)
				sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND SupplierID = " + SupplierID;
			else
				sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID;

			try
			{
				// bWeb is passed by ref here and again to CloseCnn in the finally block; every
				// method in this class that opens the connection follows this pairing.
				pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);
				OleDbCommand cmd = new OleDbCommand(sqlStr, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The loop breaks after one row, so it is only an existence test.
				while(dr.Read())
				{
					ex = true;
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception ex0)
			{
				pub.sr.TrapError(ex0, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bWeb, Web);
			}
			return ex;
		}

		/// <summary>
		/// type picks the column that ID is matched against: 0 HistoryListID, 1 InvoiceID, 2
		/// PaymentID, 3 CreditMemoID; any other value leaves sqlStr null, so executing the command
		/// throws and the error goes to TrapError.
		/// </summary>
		public SupplierHistoryList GetSuppHistoryList(int CID, int CompanyID, int ID, int type, OleDbConnection cnn, bool Web, ref string err)
		{
			SupplierHistoryList hxListSupp;
			hxListSupp = new SupplierHistoryList();
			bool bWeb = false;
			string sqlStr = null;

			switch(type)
			{
				case 0:
					sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND HistoryListID = " + ID;
					break;
				case 1:
					sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND InvoiceID = " + ID;
					break;
				case 2:
					sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PaymentID = " + ID;
					break;
				case 3:
					sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CreditMemoID = " + ID;
					break;
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);
				OleDbCommand cmd = new OleDbCommand(sqlStr, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first matching row is read; with no match the returned struct keeps its
				// defaults, so HistoryListID is 0.
				while(dr.Read())
				{
					GetSuppHistoryListDataSet(ref hxListSupp, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception ex0)
			{
				pub.sr.TrapError(ex0, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bWeb, Web);
			}
			return hxListSupp;
		}

        // *** Supplier as Array
        public SupplierHistoryList[] GetSuppHistoryListArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null when no rows match or a query fails, so callers must check for null
            // rather than an empty array.
            SupplierHistoryList[] hxListSuppA = null;
            bool bWeb = false;
            string sqlStr = null;

            // A CID of 0 reads the whole table, and a CompanyID of 0 reads every company under the
            // given CID.
            if (CID != 0)
            {
                if (CompanyID != 0)
                    sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                else
                    sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            }
            else
                sqlStr = "SELECT * FROM " + DB_TABLE;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);
                OleDbCommand cmd = new OleDbCommand(sqlStr, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count sizes the array, and the command is executed again below to get a
                // fresh reader for the filling pass.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);
                if (Count != 0)
                {
                    hxListSuppA = new SupplierHistoryList[Count];
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the element by ref fills the struct stored in the array itself
                        // rather than a copy.
                        this.GetSuppHistoryListDataSet(ref hxListSuppA[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex0)
            {
                pub.sr.TrapError(ex0, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bWeb, Web);
            }
            return hxListSuppA;
        }

		/// <summary>
		/// Builds a running balance for one supplier over non-void rows, ordered by date and then
		/// PaymentID, CreditMemoID and InvoiceID; for example a charge of 100 followed by a payment
		/// of 40 gives balances 100 and 60.
		/// </summary>
		public cHistoryList.HistoryListBalance[] GetSuppHistoryListBalances(int CID, int CompanyID, int SupplierID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bWeb = false;
			cHistoryList.HistoryListBalance[] hxListBal = null;
			string sqlStr = "SELECT TransDate, PaymentID, CreditMemoID, Amount FROM " + DB_TABLE +
							" WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID +
							" AND Void = 0 " +
							"ORDER BY TransDate, PaymentID, CreditMemoID, InvoiceID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);

				OleDbCommand cmd = new OleDbCommand(sqlStr, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int Count = pub.sdr_sql.GetDataReaderCount(dr);
				if(Count != 0)
				{
					hxListBal = new cHistoryList.HistoryListBalance[Count];
					Count = 0;
					// The running balance starts at zero, with no opening balance carried in.
					decimal balance = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read())
					{
						hxListBal[Count].Date = dr["TransDate"].ToString();

						hxListBal[Count].Amount = Convert.ToDecimal(dr["Amount"]);
						// A row counts as a payment or credit when either id is nonzero; its
						// amount goes into pay and is subtracted, otherwise it goes into charge
						// and is added.
						if(Convert.ToInt32(dr["PaymentID"]) != 0 || Convert.ToInt32(dr["CreditMemoID"]) != 0)
						{
							hxListBal[Count].pay = hxListBal[Count].Amount;
							balance = balance - hxListBal[Count].pay;
							hxListBal[Count].balance = balance;
						}
						else
						{
							hxListBal[Count].charge = hxListBal[Count].Amount;
							balance = balance + hxListBal[Count].charge;
							hxListBal[Count].balance = balance;
						}

						Count++;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception ex0)
			{
				pub.sr.TrapError(ex0, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bWeb, false);
			}
			return hxListBal;
		}

		/// <summary>
		/// Uses the same scope rules as GetSuppHistoryListArray, counting HistoryListID values and
		/// leaving the query and error handling to pub.sdr_sql.GetCount.
		/// </summary>
		public int GetSuppHistoryListCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sqlStr = null;

			if(CID != 0)
			{
				if(CompanyID != 0)
					sqlStr = "SELECT COUNT(HistoryListID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				else
					sqlStr = "SELECT COUNT(HistoryListID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID;
			}
			else
				sqlStr = "SELECT COUNT(HistoryListID) AS Total FROM " + DB_TABLE;

			return pub.sdr_sql.GetCount(CID, CompanyID, sqlStr, cnn, Web, ref err);
		}

		/// <summary>
		/// Null passes through; single quotes are doubled so a value such as O'x becomes O''x and
		/// stays inside the quoted SQL Server literal, and every # is removed so the value cannot
		/// end the #...# date delimiter.
		/// </summary>
		private static string SafeDate(string value)
		{
			if(value == null)
				return null;
			return value.Replace("'", "''").Replace("#", "");
		}

		/// <summary>
		/// Builds the statement shared by PopSuppHistoryListDGV and PopSuppHistoryListGV, applying
		/// the same ordering and Void filter as GetSuppHistoryListBalances.
		/// </summary>
		private string GetSuppHistoryListSQL(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn)
		{
			string sqlStr = null;
			string sqlDates = null;

			if(!All)
			{
				// The provider is detected from the connection string: with SQLOLEDB the bounds
				// are converted with CONVERT(DATETIME, ...), otherwise they are written as #date#
				// literals; when All is true sqlDates stays null and adds nothing to the query.
				if(cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
					sqlDates = sqlDates + " AND TransDate >= CONVERT(DATETIME, '" + SafeDate(Start) + "') AND TransDate <= CONVERT(DATETIME, '" + SafeDate(End) + "') ";
				else
					sqlDates = " AND TransDate >= #" + SafeDate(Start) + "# AND TransDate <= #" + SafeDate(End) + "# ";
			}
			// AllLoc drops the CID filter, so rows from every CID that share the company and
			// supplier are listed.
			if(AllLoc)
				sqlStr = "SELECT CompanyID, HistoryListID, InvoiceID, CreditMemoID, PaymentID, TransDate, Description, Amount FROM " + DB_TABLE +
							" WHERE  CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + sqlDates +
							" AND Void = 0 " +
							"ORDER BY TransDate, PaymentID, CreditMemoID, InvoiceID";
			else
				sqlStr = "SELECT CompanyID, HistoryListID, InvoiceID, CreditMemoID, PaymentID, TransDate, Description, Amount FROM " + DB_TABLE +
							" WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + sqlDates +
							" AND Void = 0 " +
							"ORDER BY TransDate, PaymentID, CreditMemoID, InvoiceID";
			return sqlStr;
		}

		/// <summary>
		/// Returns BegBal plus all non-void charges minus all non-void payments and credits; for
		/// example BegBal 50, charges 300 and payments 120 give 230.
		/// </summary>
		public decimal GetSupplierBalance(int CID, int CompanyID, int SupplierID, decimal BegBal, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bWeb = false;
			decimal balance = 0;
			string sqlStr = null;
			decimal charges = 0;
			decimal payments = 0;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);

				sqlStr = "SELECT SUM(Amount) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + " AND PaymentID = 0 AND CreditMemoID = 0 AND Void = 0";
				OleDbCommand cmd = new OleDbCommand(sqlStr, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while(dr.Read())
				{
					// SUM yields NULL when no rows match, and this check leaves the total at zero
					// in that case.
					if(dr["Total"] != System.DBNull.Value)
						charges = Convert.ToDecimal(dr["Total"]);
					break;
				}
				dr.Close();

				sqlStr = "SELECT SUM(Amount) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SupplierID = " + SupplierID + " AND (NOT PaymentID = 0 OR NOT CreditMemoID = 0) AND Void = 0";
				cmd = new OleDbCommand(sqlStr, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				dr = cmd.ExecuteReader();
				while(dr.Read())
				{
					if(dr["Total"] != System.DBNull.Value)
						payments = Convert.ToDecimal(dr["Total"]);
					break;
				}
				// If either query throws before this line, balance stays 0 and the error is
				// reported through TrapError.
				balance = BegBal + charges - payments;

				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception ex0)
			{
				pub.sr.TrapError(ex0, CID, ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bWeb, Web);
			}
			return balance;
		}

		/// <summary>
		/// Fills a DataSet and DataView from the shared history query through pub.sdr_sql.PopDGV
		/// and returns its result.
		/// </summary>
		public bool PopSuppHistoryListDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int SupplierID, bool All, string Start, string End, bool AllLoc, OleDbConnection cnn)
		{
			string sqlStr = GetSuppHistoryListSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, cnn);
			return pub.sdr_sql.PopDGV(CID, CompanyID, sqlStr, ref ds, ref dv, cnn);
		}

		/// <summary>
		/// Binds the shared history query to the GridView through pub.sdr_sql.PopGV, which reports
		/// the row count back through Count.
		/// </summary>
		public void PopSuppHistoryListGV(int CID, int CompanyID, int SupplierID, bool All, string Start, string End, bool AllLoc, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string sqlStr = GetSuppHistoryListSQL(CID, CompanyID, SupplierID, All, Start, End, AllLoc, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, sqlStr, gv, ref Count, null, null, cnn, ref err);
		}

		/// <summary>
		/// Inserts or updates one history row and returns true only when the whole try block
		/// completes; the struct is passed by ref so the caller sees any CID, CompanyID and
		/// HistoryListID assigned here.
		/// </summary>
		public bool SaveSuppHistoryList(int CID, int CompanyID, ref SupplierHistoryList hxListSupp, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bWeb = false;
			string sqlStr = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref bWeb, Web);
				// Only a new record gets its CID and CompanyID set from the parameters and an id
				// one more than the value returned by GetMaxID; an existing record keeps its own.
				if(hxListSupp.HistoryListID == 0)
				{
					hxListSupp.CID = CID;
					hxListSupp.CompanyID = CompanyID;
					hxListSupp.HistoryListID = pub.sdr_sql.GetMaxID(CID, hxListSupp.CompanyID, DB_TABLE, "HistoryListID", 0, 1, cnn, Web, ref err) + 1;
				}
				sqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
						 " AND HistoryListID = " + hxListSupp.HistoryListID;

                DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, cnn);
				// The command builder derives the insert and update commands from the SELECT, so
				// the Update call adds or changes the row depending on whether the fill found it.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);
				PopSuppHistoryListDataSet(ref ds, hxListSupp, Web);
				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch(Exception ex0)
			{
				pub.sr.TrapError(ex0, CID, ToString(), MethodBase.GetCurrentMethod().Name, sqlStr, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref bWeb, Web);
			}
			return false;
		}

		/// <summary>
		/// Fills the credit memo's history struct and saves it, discarding the save result; the
		/// description is the credit number with a prefix, or a fixed resource text when there are
		/// no comments, or the comments with a prefix.
		/// </summary>
		public void SaveSuppHistoryList(int CID, int CompanyID, cCredit.CreditMemo credit, OleDbConnection cnn, bool Web, ref string err)
		{
			credit.hxListSupp.CompanyID = credit.CompanyID;
			credit.hxListSupp.SupplierID = credit.supp.SupplierID;
			credit.hxListSupp.CreditMemoID = credit.CreditMemoID;
			credit.hxListSupp.Date = credit.CreditDate;
			if(credit.CreditNo != null && credit.CreditNo != "")
				credit.hxListSupp.Desc = Properties.Resources.sCreditNo + credit.CreditNo;
			else
			{
				if(credit.Comments == null || credit.Comments == "")
					credit.hxListSupp.Desc = Properties.Resources.creditMemo;
				else
				{
					// The combined text is cut to its first 50 characters, so a 62-character
					// result loses its last 12.
					if((Properties.Resources.creditMemoDash + credit.Comments).Length > 50)
						credit.hxListSupp.Desc = (Properties.Resources.creditMemoDash + credit.Comments).Substring(0, 50);
					else
						credit.hxListSupp.Desc = Properties.Resources.creditMemoDash + credit.Comments;
				}
			}
			credit.hxListSupp.Amount = credit.Amount;
			credit.hxListSupp.Void = credit.Void;

			SaveSuppHistoryList(CID, CompanyID, ref credit.hxListSupp, cnn, Web, ref err);
		}

		/// <summary>
		/// For invoices the description is always the invoice number with a prefix, and the amount
		/// comes from the invoice total.
		/// </summary>
		public void SaveSuppHistoryList(int CID, int CompanyID, cInvoice.SupplierInvoice inv, OleDbConnection cnn, bool Web, ref string err)
		{
			inv.hxListSupp.CompanyID = inv.CompanyID;
			inv.hxListSupp.SupplierID = inv.supp.SupplierID;
			inv.hxListSupp.InvoiceID = inv.InvoiceID;
			inv.hxListSupp.Date = inv.InvDate;
			inv.hxListSupp.Desc = Properties.Resources.sInvoiceNo + inv.InvNo;
			inv.hxListSupp.Amount = inv.Total;
			inv.hxListSupp.Void = inv.Void;

			SaveSuppHistoryList(CID, CompanyID, ref inv.hxListSupp, cnn, Web, ref err);
		}

		/// <summary>
		/// Fills the payment's history struct, describing it with a fixed resource text when Info
		/// is empty, or Info with a prefix, cut to 50 characters, before saving.
		/// </summary>
		public void SaveSuppHistoryList(int CID, int CompanyID, cSuppPay.SupplierPayment pay, OleDbConnection cnn, bool Web, ref string err)
		{
			pay.hxListSupp.CompanyID = pay.CompanyID;
			pay.hxListSupp.SupplierID = pay.supp.SupplierID;
			pay.hxListSupp.PaymentID = pay.PaymentID;
			pay.hxListSupp.Date = pay.Date;
			if(pay.Info == null || pay.Info == "")
				pay.hxListSupp.Desc = Properties.Resources.sPayment;
			else
			{
				if((Properties.Resources.sPaymentDash + pay.Info).Length > 50)
					pay.hxListSupp.Desc = (Properties.Resources.sPaymentDash + pay.Info).Substring(0, 50);
				else
					pay.hxListSupp.Desc = Properties.Resources.sPaymentDash + pay.Info;
			}
			pay.hxListSupp.Amount = pay.Amount;
			pay.hxListSupp.Void = pay.Void;

			pub.cSuppHistoryList.SaveSuppHistoryList(CID, CompanyID, ref pay.hxListSupp, cnn, Web, ref err);
		}

    } // public class cSuppHistoryList
} // namespace rw.dll
