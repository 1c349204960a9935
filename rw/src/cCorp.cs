/*
 * Loads and saves the corporate record for a CID in tbl_Corp over an OleDb connection.
 * GetCorporateDataSet copies a data reader row into a Corporate struct. A save fills a DataSet,
 * lets PopCorporateDataSet edit or add the first row, then writes it back through a command
 * builder. Each public method opens the connection with sdr_sql.OpenCnn and closes it in finally
 * with CloseCnn through the shared CnnOpen flag. Exceptions go to pub.sr.TrapError with err
 * instead of propagating.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace rw.dll { 
	using static pub;
	public class cCorp {
		private const string DB_TABLE = "tbl_Corp";

		/// <summary>
		/// Text columns are read with ToString, so DBNull becomes an empty string; UseCorp and Web
		/// use Convert.ToBoolean and CID uses Convert.ToInt32.
		/// </summary>
		private void GetCorporateDataSet(ref Corporate corp, OleDbDataReader dr) {
			corp.CID = Convert.ToInt32(dr["CID"]);
			corp.DBVer = dr["DBVer"].ToString();
			corp.RegTo = dr["RegTo"].ToString();
			corp.ProdKey = dr["ProdKey"].ToString();
			corp.RenewalCode = dr["RenewalCode"].ToString();
			corp.UseCorp = Convert.ToBoolean(dr["UseCorp"]);
			corp.CoName = dr["CoName"].ToString();
			corp.Add1 = dr["Add1"].ToString();
			corp.Add2 = dr["Add2"].ToString();
			corp.City = dr["City"].ToString();
			corp.State = dr["State"].ToString();
			corp.Zip = dr["Zip"].ToString();
			corp.Country = dr["Country"].ToString();
			corp.Phone = dr["Phone"].ToString();
			corp.Fax = dr["Fax"].ToString();
			corp.Email = dr["Email"].ToString();
			corp.MLUsers = dr["MLUsers"].ToString();
			corp.Web = Convert.ToBoolean(dr["Web"]);
			corp.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Only row 0 is edited, so any further rows the select returned for the same CID stay
		/// unchanged. An empty fill gets a new row keyed by corp.CID rather than the queried CID.
		/// Text values pass through EmptyToDBNull, and the Web column takes the Web argument, not
		/// corp.Web.
		/// </summary>
		private void PopCorporateDataSet(ref DataSet ds, Corporate corp, bool Web) {
			if (ds.Tables[DB_TABLE].Rows.Count == 0) {
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = corp.CID;
			}
			ds.Tables[DB_TABLE].Rows[0]["DBVer"] = pub.sr.EmptyToDBNull(corp.DBVer);
			ds.Tables[DB_TABLE].Rows[0]["RegTo"] = pub.sr.EmptyToDBNull(corp.RegTo);
			ds.Tables[DB_TABLE].Rows[0]["ProdKey"] = pub.sr.EmptyToDBNull(corp.ProdKey);
			ds.Tables[DB_TABLE].Rows[0]["RenewalCode"] = pub.sr.EmptyToDBNull(corp.RenewalCode);
			ds.Tables[DB_TABLE].Rows[0]["UseCorp"] = corp.UseCorp;
			ds.Tables[DB_TABLE].Rows[0]["CoName"] = pub.sr.EmptyToDBNull(corp.CoName);
			ds.Tables[DB_TABLE].Rows[0]["Add1"] = pub.sr.EmptyToDBNull(corp.Add1);
			ds.Tables[DB_TABLE].Rows[0]["Add2"] = pub.sr.EmptyToDBNull(corp.Add2);
			ds.Tables[DB_TABLE].Rows[0]["City"] = pub.sr.EmptyToDBNull(corp.City);
			ds.Tables[DB_TABLE].Rows[0]["State"] = pub.sr.EmptyToDBNull(corp.State);
			ds.Tables[DB_TABLE].Rows[0]["Zip"] = pub.sr.EmptyToDBNull(corp.Zip);
			ds.Tables[DB_TABLE].Rows[0]["Country"] = pub.sr.EmptyToDBNull(corp.Country);
			ds.Tables[DB_TABLE].Rows[0]["Phone"] = pub.sr.EmptyToDBNull(corp.Phone);
			ds.Tables[DB_TABLE].Rows[0]["Fax"] = pub.sr.EmptyToDBNull(corp.Fax);
			ds.Tables[DB_TABLE].Rows[0]["Email"] = pub.sr.EmptyToDBNull(corp.Email);
			ds.Tables[DB_TABLE].Rows[0]["MLUsers"] = pub.sr.EmptyToDBNull(corp.MLUsers);
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(corp.Updated);
		}

		/// <summary>
		/// At most one row is read. With no match the default struct is returned, with CID 0, false
		/// flags and null strings. The timeout is a fixed 120 seconds.
		/// </summary>
		public Corporate GetCorporate(int CID, OleDbConnection cnn, bool Web, ref string err) {
			Corporate corp = new Corporate();
			bool CnnOpen = false;
			string sql = "SELECT * FROM tbl_Corp WHERE CID = " + CID;
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = 120;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read()) {
					GetCorporateDataSet(ref corp, dr);
					break;
				}
				sdr_sql.CloseRead(cmd, dr);
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return corp;
		}

		/// <summary>
		/// CID 0 drops the filter and returns every corporate row. The reader is counted to size
		/// the array, executed again and read into it in order. The result is null when nothing
		/// matched.
		/// </summary>
		public Corporate[] GetCorporateArray(int CID, OleDbConnection cnn, bool Web, ref string err) {
			Corporate[] corps = null;
			bool CnnOpen = false;
			string sql = null;
			if (CID != 0) {
				sql = "SELECT * FROM tbl_Corp WHERE CID = " + CID;
			} else {
				sql = "SELECT * FROM tbl_Corp";
			}
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = 120;
				OleDbDataReader dr = cmd.ExecuteReader();
				int c = sdr_sql.GetDataReaderCount(dr);
				if (c != 0) {
					corps = new Corporate[c];
					c = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read()) {
						GetCorporateDataSet(ref corps[c], dr);
						c += 1;
					}
					dr.Close();
				}
				sdr_sql.CloseRead(cmd, dr);
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return corps;
		}

		/// <summary>
		/// The command builder derives insert and update commands from the select. That lets
		/// da.Update insert the row PopCorporateDataSet added or update the existing one. The
		/// method returns true only when every step finishes; after an exception it returns false.
		/// </summary>
		public bool SaveCorporate(int CID, ref Corporate corp, OleDbConnection cnn, bool Web, ref string err) {
			bool CnnOpen = false;
			string sql = "SELECT * FROM tbl_Corp WHERE CID = " + CID;
			try {
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);
				PopCorporateDataSet(ref ds, corp, Web);
				da.Update(ds, DB_TABLE);
				sdr_sql.CloseSave(da, cb, ds);
				return true;
			} catch (Exception e) {
				pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			} finally {
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
			return false;
		}

		/// <summary>
		/// Each field matches a tbl_Corp column of the same name and is read and written only by
		/// the two private helpers above.
		/// </summary>
		public struct Corporate {
			public int CID;
			public string DBVer;
			public string RegTo;
			public string ProdKey;
			public string RenewalCode;
			public bool UseCorp;
			public string CoName;
			public string Add1;
			public string Add2;
			public string City;
			public string State;
			public string Zip;
			public string Country;
			public string Phone;
			public string Fax;
			public string Email;
			public string MLUsers;
			public bool Web;
			public string Updated;
		}
	}
}
