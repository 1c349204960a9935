/*
 * Reads and writes rows of the tbl_Links table over OLE DB, holding each row in a Links struct
 * with a CID, a CompanyID, nine title and link pairs, a Web flag and an Updated string. GetLinks
 * and GetLinksArray build a SELECT from the ids and copy each reader row into a struct through
 * GetLinksDataSet. SaveLinks fills a DataSet through an adapter, overwrites its rows with
 * PopLinksDataSet and writes them back. Each public method opens the connection with
 * sdr_sql.OpenCnn and closes it in finally with the same flag passed by ref. Exceptions go to
 * sr.TrapError with err by ref, so the caller gets a default struct, null or false rather than an
 * exception.
 */
using System;
using System.Reflection;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace rw.dll
{
	using static pub;
	public class cLinks
	{
		/// <summary>
		/// A value type, so the readers pass it by ref to fill it in place and each array slot
		/// starts as a default instance.
		/// </summary>
		public struct Links 
		{
			public int CID;
			public int CompanyID;
			public string Title1;
			public string Link1;
			public string Title2;
			public string Link2;
			public string Title3;
			public string Link3;
			public string Title4;
			public string Link4;
			public string Title5;
			public string Link5;
			public string Title6;
			public string Link6;
			public string Title7;
			public string Link7;
			public string Title8;
			public string Link8;
			public string Title9;
			public string Link9;
			public bool Web;
			public string Updated;
		}

		private const string DB_TABLE = "tbl_Links";

		/// <summary>
		/// Reads columns by name, so every one of them must be in the result set; text columns turn
		/// DBNull into an empty string through ToString, but a DBNull in CID, CompanyID or Web
		/// makes Convert throw.
		/// </summary>
		private void GetLinksDataSet(ref Links link, OleDbDataReader dr)
		{
			link.CID = Convert.ToInt32(dr["CID"]);
			link.CompanyID = Convert.ToInt32 (dr["CompanyID"]);
			link.Title1 = dr["Title1"].ToString();
			link.Link1 = dr["Link1"].ToString();
			link.Title2 = dr["Title2"].ToString();
			link.Link2 = dr["Link2"].ToString();
			link.Title3 = dr["Title3"].ToString();
			link.Link3 = dr["Link3"].ToString();
			link.Title4 = dr["Title4"].ToString();
			link.Link4 = dr["Link4"].ToString();
			link.Title5 = dr["Title5"].ToString();
			link.Link5 = dr["Link5"].ToString();
			link.Title6 = dr["Title6"].ToString();
			link.Link6 = dr["Link6"].ToString();
			link.Title7 = dr["Title7"].ToString();
			link.Link7 = dr["Link7"].ToString();
			link.Title8 = dr["Title8"].ToString();
			link.Link8 = dr["Link8"].ToString();
			link.Title9 = dr["Title9"].ToString();
			link.Link9 = dr["Link9"].ToString();
			link.Web = Convert.ToBoolean(dr["Web"]);
			link.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// When the SELECT found nothing, one row keyed by link.CID and link.CompanyID is added so
		/// the later Update inserts it; otherwise the existing rows are overwritten and Update
		/// changes them.
		/// </summary>
		private void PopLinksDataSet(ref DataSet ds, Links link, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow row = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(row);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = link.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = link.CompanyID;
			}
			// Every row gets the same values, so when SaveLinks ran with All set, each company
			// under the CID receives identical links.
			for (int j = 0; j <= ds.Tables[DB_TABLE].Rows.Count - 1; j++)
			{
				ds.Tables[DB_TABLE].Rows[j]["Title1"] = sr.EmptyToDBNull(link.Title1);
				ds.Tables[DB_TABLE].Rows[j]["Link1"] = sr.EmptyToDBNull(link.Link1);
				ds.Tables[DB_TABLE].Rows[j]["Title2"] = sr.EmptyToDBNull(link.Title2);
				ds.Tables[DB_TABLE].Rows[j]["Link2"] = sr.EmptyToDBNull(link.Link2);
				ds.Tables[DB_TABLE].Rows[j]["Title3"] = sr.EmptyToDBNull(link.Title3);
				ds.Tables[DB_TABLE].Rows[j]["Link3"] = sr.EmptyToDBNull(link.Link3);
				ds.Tables[DB_TABLE].Rows[j]["Title4"] = sr.EmptyToDBNull(link.Title4);
				ds.Tables[DB_TABLE].Rows[j]["Link4"] = sr.EmptyToDBNull(link.Link4);
				ds.Tables[DB_TABLE].Rows[j]["Title5"] = sr.EmptyToDBNull(link.Title5);
				ds.Tables[DB_TABLE].Rows[j]["Link5"] = sr.EmptyToDBNull(link.Link5);
				ds.Tables[DB_TABLE].Rows[j]["Title6"] = sr.EmptyToDBNull(link.Title6);
				ds.Tables[DB_TABLE].Rows[j]["Link6"] = sr.EmptyToDBNull(link.Link6);
				ds.Tables[DB_TABLE].Rows[j]["Title7"] = sr.EmptyToDBNull(link.Title7);
				ds.Tables[DB_TABLE].Rows[j]["Link7"] = sr.EmptyToDBNull(link.Link7);
				ds.Tables[DB_TABLE].Rows[j]["Title8"] = sr.EmptyToDBNull(link.Title8);
				ds.Tables[DB_TABLE].Rows[j]["Link8"] = sr.EmptyToDBNull(link.Link8);
				ds.Tables[DB_TABLE].Rows[j]["Title9"] = sr.EmptyToDBNull(link.Title9);
				ds.Tables[DB_TABLE].Rows[j]["Link9"] = sr.EmptyToDBNull(link.Link9);
				// Writes the Web argument, not link.Web.
				ds.Tables[DB_TABLE].Rows[j]["Web"] = Web;
				ds.Tables[DB_TABLE].Rows[j]["Updated"] = sr.EmptyToDBNull(link.Updated);
			}
		}

		/// <summary>
		/// Returns the first matching row; with no match or after an error the result is a default
		/// struct with zero ids and null strings.
		/// </summary>
		public Links GetLinks(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			Links link = new Links();
			bool flag = false;
			string sql = "SELECT * FROM tbl_Links WHERE CID = " + CID.ToString() + " AND CompanyID = " + CompanyID.ToString();
			try
			{
				sdr_sql.OpenCnn(cnn, ref flag, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					GetLinksDataSet(ref link, dr);
					// Stops after one row even if more match.
					break;
				}
				sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref flag, Web);
			}
			return link;
		}

		//Get the Links Array for the CID & Company
		public Links[] GetLinksArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			Links[] link = null;
			bool flag = false;
			string sql = null;
			// A zero id widens the query, e.g. CID 5 with CompanyID 0 returns all companies for
			// CID 5, and CID 0 returns the whole table whatever CompanyID is.
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					sql = "SELECT * FROM tbl_Links WHERE CID = " + CID.ToString() + " AND CompanyID = " + CompanyID.ToString();
				}
				else
				{
					sql = "SELECT * FROM tbl_Links WHERE CID = " + CID.ToString();
				}
			}
			else
			{
				sql = "SELECT * FROM tbl_Links";
			}
			try
			{
				sdr_sql.OpenCnn(cnn, ref flag, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int intIndex = 0;
				// After counting, the command is executed a second time at the line below so the
				// rows can be read from the start into an array sized to that count.
				int count = sdr_sql.GetDataReaderCount(dr);
				if (count != 0)
				{
					// With a count of zero the method returns null, not an empty array.
					link = new Links[count];
					intIndex = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetLinksDataSet(ref link[intIndex], dr);
						intIndex++;
					}
					dr.Close();
				}
				sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref flag, Web);
			}
			return link;
		}

		/// <summary>
		/// With All set the SELECT covers every company under CID; if no row exists the inserted
		/// row takes its ids from link, not from the CID and CompanyID arguments.
		/// </summary>
		public bool SaveLinks(int CID, int CompanyID, ref Links link, bool All, OleDbConnection cnn, bool Web, ref string err)
		{
			 //If All is true then save to all companies; otherwise only save to the company currently loaded.
			bool flag = false;
			string sql;
			if (All)
			{
				sql = "SELECT * FROM tbl_Links WHERE CID = " + CID.ToString();
			}
			else
			{
				sql = "SELECT * FROM tbl_Links WHERE CID = " + CID.ToString() + " AND CompanyID = " + CompanyID.ToString();
			}
			try
			{
				sdr_sql.OpenCnn(cnn, ref flag, Web);
				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				// The builder generates the insert and update commands that da.Update needs from
				// the SELECT, which depends on the table having a key column.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);
				PopLinksDataSet(ref ds, link, Web);
				da.Update(ds, DB_TABLE);
				sdr_sql.CloseSave(da, cb, ds);
				// True only once Update has completed; any exception before it falls through to
				// the false return.
				return true;
			}
			catch (Exception ex)
			{
				sr.TrapError(ex, CID, ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref flag, Web);
			}
			return false;
		}
	}
}
