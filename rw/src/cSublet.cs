/*
 * Reads, writes and lists sublet records in an OLE DB database, where each sublet has one header
 * row in tblSublet and a per-company stat row in tblSubletStat holding prices, monthly sales and
 * five supplier history slots. Readers fill the Sublet and SubletStat structs column by column,
 * and the save paths load the matching row into a DataSet, copy struct fields into it and let a
 * command builder write an insert or update. GetSublet and GetSubletArray chain into
 * GetSubletStat, so a loaded sublet carries its stat rows and a markup derived from cost and
 * retail. Most methods open and close the shared connection through pub.sdr_sql and report
 * failures through pub.sr.TrapError into the caller's err string instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Web.UI.WebControls;
using System.Globalization;

namespace rw.dll
{
	/// <summary>
	/// Every query filters on CID, and stat rows are keyed by CID, CompanyID and SubletID together,
	/// so one sublet can carry a different stat row for each company.
	/// </summary>
	public class cSublet
	{
		private const string DB_TABLE = "tblSublet";
		public const int SubletType = 3;   // tblROLine.ItemTypeID of a sublet line
		private const string DB_TABLE_STAT = "tblSubletStat";

		/// <summary>
		/// Header row of a sublet; stat is an array with one element per company row loaded, and
		/// callers index stat[0] for the current company.
		/// </summary>
		public struct Sublet
		{
			public int CID;
			public int SubletID;
			public SubletStat[] stat;
			public string Title;
			public string Desc;
			public bool PKHolder;
			public int ItemCatID;
			public bool Locked;
			public bool Web;
			public string Updated;
		}
		/// <summary>
		/// One tblSubletStat row for a single company; Markup is not a column, as it is derived
		/// from Cost and Retail when the row is read and is never written back.
		/// </summary>
		public struct SubletStat
		{
			public int CID;
			public int CompanyID;
			public int SubletID;
			public cSupplier.Supplier supp;
			public decimal Cost;
			public decimal Retail;
			public float Markup;
			public string Location;
			public string LastSold;
			public cPart.SalesHx salesHx;
			public cSupplier.SupplierHx suppHx1;
			public cSupplier.SupplierHx suppHx2;
			public cSupplier.SupplierHx suppHx3;
			public cSupplier.SupplierHx suppHx4;
			public cSupplier.SupplierHx suppHx5;
			public bool Web;
			public string Updated;
		}
		/// <summary>
		/// Bundles the sublets to print with the print options, exactly as GetSubletReport copies
		/// them in.
		/// </summary>
		public struct SubletReport
		{
			public Sublet[] arrSublet;
			public bool PrintCost;
			public bool PrintDesc;
			public bool UseMargins;
		}

		public int Record = 0;
		public int RecCount = 0;

		/// <summary>
		/// Columns read through Convert need a value in the row, while the string columns use
		/// ToString, so a database null arrives as an empty string.
		/// </summary>
		public void GetSubletDataSet(ref Sublet sublet, OleDbDataReader dr)
		{
			sublet.CID = Convert.ToInt32(dr["CID"]);
			sublet.SubletID = Convert.ToInt32(dr["SubletID"]);
			sublet.Title = dr["Title"].ToString();
			sublet.Desc = dr["Description"].ToString();
			sublet.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
			sublet.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
			sublet.Locked = Convert.ToBoolean(dr["Locked"]);
			sublet.Web = Convert.ToBoolean(dr["Web"]);
			sublet.Updated = dr["Updated"].ToString();
		}
		/// <summary>
		/// Only the supplier ID is read for the main supplier and each history slot; the other
		/// supplier fields stay at their defaults here.
		/// </summary>
		public void GetSubletStatDataSet(ref SubletStat stat, OleDbDataReader dr)
		{
			stat.CID = Convert.ToInt32(dr["CID"]);
			stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			stat.SubletID = Convert.ToInt32(dr["SubletID"]);
			stat.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
			stat.Cost = Convert.ToDecimal(dr["Cost"]);
			stat.Retail = Convert.ToDecimal(dr["Retail"]);
			stat.Location = dr["Location"].ToString();
			stat.LastSold = dr["LastSold"].ToString();
			stat.salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
			stat.salesHx.Jan = Convert.ToInt32(dr["January"]);
			stat.salesHx.Feb = Convert.ToInt32(dr["February"]);
			stat.salesHx.Mar = Convert.ToInt32(dr["March"]);
			stat.salesHx.Apr = Convert.ToInt32(dr["April"]);
			stat.salesHx.May = Convert.ToInt32(dr["May"]);
			stat.salesHx.Jun = Convert.ToInt32(dr["June"]);
			stat.salesHx.Jul = Convert.ToInt32(dr["July"]);
			stat.salesHx.Aug = Convert.ToInt32(dr["August"]);
			stat.salesHx.Sep = Convert.ToInt32(dr["September"]);
			stat.salesHx.Oct = Convert.ToInt32(dr["October"]);
			stat.salesHx.Nov = Convert.ToInt32(dr["November"]);
			stat.salesHx.Dec = Convert.ToInt32(dr["December"]);
			stat.suppHx1.supp.SupplierID = Convert.ToInt32(dr["SupplierID1"]);
			stat.suppHx1.Date = dr["TransDate1"].ToString();
			stat.suppHx1.Cost = Convert.ToDecimal(dr["Cost1"]);
			stat.suppHx1.Best = Convert.ToDecimal(dr["Best1"]);
			stat.suppHx2.supp.SupplierID = Convert.ToInt32(dr["SupplierID2"]);
			stat.suppHx2.Date = dr["TransDate2"].ToString();
			stat.suppHx2.Cost = Convert.ToDecimal(dr["Cost2"]);
			stat.suppHx2.Best = Convert.ToDecimal(dr["Best2"]);
			stat.suppHx3.supp.SupplierID = Convert.ToInt32(dr["SupplierID3"]);
			stat.suppHx3.Date = dr["TransDate3"].ToString();
			stat.suppHx3.Cost = Convert.ToDecimal(dr["Cost3"]);
			stat.suppHx3.Best = Convert.ToDecimal(dr["Best3"]);
			stat.suppHx4.supp.SupplierID = Convert.ToInt32(dr["SupplierID4"]);
			stat.suppHx4.Date = dr["TransDate4"].ToString();
			stat.suppHx4.Cost = Convert.ToDecimal(dr["Cost4"]);
			stat.suppHx4.Best = Convert.ToDecimal(dr["Best4"]);
			stat.suppHx5.supp.SupplierID = Convert.ToInt32(dr["SupplierID5"]);
			stat.suppHx5.Date = dr["TransDate5"].ToString();
			stat.suppHx5.Cost = Convert.ToDecimal(dr["Cost5"]);
			stat.suppHx5.Best = Convert.ToDecimal(dr["Best5"]);
			stat.Web = Convert.ToBoolean(dr["Web"]);
			stat.Updated = dr["Updated"].ToString();
		}
		/// <summary>
		/// Works on the single row loaded by the caller's SELECT on CID and SubletID: with no row
		/// it adds one and sets the key columns, and with a row it leaves the keys alone and
		/// overwrites the rest.
		/// </summary>
		private void PopSubletDataSet(ref DataSet ds, Sublet sublet, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = sublet.CID;
				ds.Tables[DB_TABLE].Rows[0]["SubletID"] = sublet.SubletID;
			}
			ds.Tables[DB_TABLE].Rows[0]["Title"] = sublet.Title.Trim();
			ds.Tables[DB_TABLE].Rows[0]["Description"] = pub.sr.EmptyToDBNull(sublet.Desc);
			ds.Tables[DB_TABLE].Rows[0]["PKHolder"] = sublet.PKHolder;
			ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = sublet.ItemCatID;
			ds.Tables[DB_TABLE].Rows[0]["Locked"] = sublet.Locked;
			// The Web argument, not sublet.Web, is stored, so the flag records which side saved
			// the row last.
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(sublet.Updated);
		}
		/// <summary>
		/// Same single-row pattern as PopSubletDataSet, but the supplier, location, sales and
		/// supplier history columns are written only when SaveAll is set or the loaded row's
		/// CompanyID equals stat.CompanyID, while Cost, Retail, Web and Updated are written in
		/// every case.
		/// </summary>
		private void PopSubletStatDataSet(ref DataSet ds, SubletStat stat, bool SaveAll, bool Web)
		{
			if (ds.Tables[DB_TABLE_STAT].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE_STAT].NewRow();
				ds.Tables[DB_TABLE_STAT].Rows.Add(dr);
				ds.Tables[DB_TABLE_STAT].Rows[0]["CID"] = stat.CID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"] = stat.CompanyID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SubletID"] = stat.SubletID;
			}
			// A row just added above got stat.CompanyID as its key, so it always passes this test;
			// e.g. a row for company 2 saved with stat.CompanyID 3 and SaveAll false gets only its
			// prices changed.
			if (SaveAll || Convert.ToInt32(ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"]) == stat.CompanyID)
			{
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID"] = stat.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Location"] = pub.sr.EmptyToDBNull(stat.Location);
				ds.Tables[DB_TABLE_STAT].Rows[0]["LastSold"] = pub.sr.EmptyToDBNull(stat.LastSold);
				ds.Tables[DB_TABLE_STAT].Rows[0]["ThisMonth"] = stat.salesHx.ThisMonth;
				ds.Tables[DB_TABLE_STAT].Rows[0]["January"] = stat.salesHx.Jan;
				ds.Tables[DB_TABLE_STAT].Rows[0]["February"] = stat.salesHx.Feb;
				ds.Tables[DB_TABLE_STAT].Rows[0]["March"] = stat.salesHx.Mar;
				ds.Tables[DB_TABLE_STAT].Rows[0]["April"] = stat.salesHx.Apr;
				ds.Tables[DB_TABLE_STAT].Rows[0]["May"] = stat.salesHx.May;
				ds.Tables[DB_TABLE_STAT].Rows[0]["June"] = stat.salesHx.Jun;
				ds.Tables[DB_TABLE_STAT].Rows[0]["July"] = stat.salesHx.Jul;
				ds.Tables[DB_TABLE_STAT].Rows[0]["August"] = stat.salesHx.Aug;
				ds.Tables[DB_TABLE_STAT].Rows[0]["September"] = stat.salesHx.Sep;
				ds.Tables[DB_TABLE_STAT].Rows[0]["October"] = stat.salesHx.Oct;
				ds.Tables[DB_TABLE_STAT].Rows[0]["November"] = stat.salesHx.Nov;
				ds.Tables[DB_TABLE_STAT].Rows[0]["December"] = stat.salesHx.Dec;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID1"] = stat.suppHx1.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate1"] = pub.sr.EmptyToDBNull(stat.suppHx1.Date);
				ds.Tables[DB_TABLE_STAT].Rows[0]["Cost1"] = stat.suppHx1.Cost;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Best1"] = stat.suppHx1.Best;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID2"] = stat.suppHx2.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate2"] = pub.sr.EmptyToDBNull(stat.suppHx2.Date);
				ds.Tables[DB_TABLE_STAT].Rows[0]["Cost2"] = stat.suppHx2.Cost;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Best2"] = stat.suppHx2.Best;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID3"] = stat.suppHx3.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate3"] = pub.sr.EmptyToDBNull(stat.suppHx3.Date);
				ds.Tables[DB_TABLE_STAT].Rows[0]["Cost3"] = stat.suppHx3.Cost;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Best3"] = stat.suppHx3.Best;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID4"] = stat.suppHx4.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate4"] = pub.sr.EmptyToDBNull(stat.suppHx4.Date);
				ds.Tables[DB_TABLE_STAT].Rows[0]["Cost4"] = stat.suppHx4.Cost;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Best4"] = stat.suppHx4.Best;
				ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID5"] = stat.suppHx5.supp.SupplierID;
				ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate5"] = pub.sr.EmptyToDBNull(stat.suppHx5.Date);
				ds.Tables[DB_TABLE_STAT].Rows[0]["Cost5"] = stat.suppHx5.Cost;
				ds.Tables[DB_TABLE_STAT].Rows[0]["Best5"] = stat.suppHx5.Best;
			}
			ds.Tables[DB_TABLE_STAT].Rows[0]["Cost"] = stat.Cost;
			ds.Tables[DB_TABLE_STAT].Rows[0]["Retail"] = stat.Retail;
			ds.Tables[DB_TABLE_STAT].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE_STAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(stat.Updated);
		}

		/// <summary>
		/// Returns true when another sublet under the same CID already has this title; the row
		/// being edited is excluded through its SubletID, and single quotes are doubled so a title
		/// like O'Brien becomes O''Brien inside the literal.
		/// </summary>
		public bool CheckDupSublet(int CID, int SubletID, string Title, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "SELECT * FROM tblSublet WHERE CID = " + CID + " AND Title = '" + (Title == null ? null : Title.Replace("'", "''")) + "' AND NOT SubletID = " + SubletID;
			return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
		}
		/// <summary>
		/// Stat rows are removed before the header so no tblSubletStat row is left for a sublet
		/// whose header is gone; both statements report into err and the method returns true
		/// whatever they report.
		/// </summary>
		public bool DeleteSublet(int CID, int SubletID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "DELETE FROM tblSubletStat WHERE CID = " + CID + " AND SubletID = " + SubletID;
			pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
			sql = "DELETE FROM tblSublet WHERE CID = " + CID + " AND SubletID = " + SubletID;
			pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
			return true;
		}
		/// <summary>
		/// The stat arrays are allocated before any query so callers can index stat[0] and
		/// stat[0].supp.stat[0] even when no row is found or an error is trapped.
		/// </summary>
		public Sublet GetSublet(int CID, int CompanyID, int SubletID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
		{
			Sublet sublet = new Sublet();
			bool OpenConn = false;
			sublet.stat = new SubletStat[1];
			sublet.stat[0].supp.stat = new cSupplier.SupplierStat[1];
			string sql = "SELECT * FROM tblSublet WHERE CID = " + CID + " AND SubletID = " + SubletID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first matching row is used because of the break; its stat rows are
				// fetched with CompanyID, which narrows them to one company unless CompanyID is 0,
				// in which case every company's row is returned.
				while (dr.Read())
				{
					GetSubletDataSet(ref sublet, dr);
					sublet.stat = GetSubletStat(CID, CompanyID, SubletID, UseMargins, cnn, Web, ref err);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				// GetSubletStat returns null when the sublet has no stat rows, so a single default
				// element is put back to keep stat[0] valid.
				if (sublet.stat == null)
				{
					sublet.stat = new SubletStat[1];
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return sublet;
		}
		/// <summary>
		/// Loads every sublet of one CID, or of all CIDs when CID is 0, ordered by title, each with
		/// the stat rows of all companies; returns null when there are no rows or when an error is
		/// trapped before the array is built.
		/// </summary>
		public Sublet[] GetSubletArray(int CID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
		{
			Sublet[] arrSublet = null;
			bool OpenConn = false;
			string sql = null;
			if (CID != 0) { sql = "SELECT * FROM tblSublet WHERE CID = " + CID + " ORDER BY Title"; }
			else { sql = "SELECT * FROM tblSublet ORDER BY Title"; }
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The array is sized from this count, then the query runs a second time and its
				// rows are read from the new reader into arrSublet.
				int Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count != 0)
				{
					arrSublet = new Sublet[Count];
					Count = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetSubletDataSet(ref arrSublet[Count], dr);
						arrSublet[Count].stat = GetSubletStat(CID, 0, arrSublet[Count].SubletID, UseMargins, cnn, Web, ref err);
						Count++;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return arrSublet;
		}
		/// <summary>
		/// Loads one sublet per grid row, taking each row's CompanyID and SubletID cells; errors
		/// from the inner calls land in a local err that is not returned.
		/// </summary>
		public Sublet[] GetSubletArray(int CID, DataGridView dgv, bool AllLoc, bool UseMargins, OleDbConnection cnn)
		{
			Sublet[] arrSublet = null;
			bool OpenConn = false;
			string err = null;
			try
			{
				// The connection is opened once around the loop and the same cnn is handed to
				// every GetSublet call, which runs its own OpenCnn and CloseCnn with its own flag.
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, false);
				arrSublet = new Sublet[dgv.Rows.Count];
				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					arrSublet[i] = GetSublet(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["SubletID"].Value), UseMargins, cnn, false, ref err);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, false);
			}
			return arrSublet;
		}
		/// <summary>
		/// Web counterpart of the grid overload: every row uses the same CompanyID, and the sublet
		/// ID comes from the CommandArgument of the row's lbOpen link button.
		/// </summary>
		public Sublet[] GetSubletArray(int CID, int CompanyID, bool AllLoc, GridView gv, bool UseMargins, OleDbConnection cnn, ref string err)
		{
			Sublet[] arrSublet = null;
			bool OpenConn = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, true);
				arrSublet = new Sublet[gv.Rows.Count];
				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");
					arrSublet[i] = GetSublet(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), UseMargins, cnn, true, ref err);
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, true);
			}
			return arrSublet;
		}
		/// <summary>
		/// Counts sublets for one CID, or across all CIDs when CID is 0.
		/// </summary>
		public int GetSubletCount(int CID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			if (CID != 0) { sql = "SELECT COUNT(SubletID) AS Total FROM tblSublet WHERE CID = " + CID; }
			else { sql = "SELECT COUNT(SubletID) AS Total FROM tblSublet"; }
			return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
		}
		/// <summary>
		/// Builds the list query that joins each sublet to its stat rows and, through a left join,
		/// to the stat row's supplier name; SelCrit is appended as is, so extra criteria must start
		/// with " AND".
		/// </summary>
		private string GetSubletSQL(int CID, int CompanyID, bool AllLoc, string SelCrit)
		{
			string WhereSQL = " WHERE tblSublet.CID = " + CID;
			// Example: CID 5, CompanyID 2, AllLoc false and SelCrit " AND Title LIKE 'A%'" give "
			// WHERE tblSublet.CID = 5 AND tblSubletStat.CompanyID = 2 AND Title LIKE 'A%'"; with
			// AllLoc true the company filter is dropped.
			if (AllLoc == false) { WhereSQL += " AND tblSubletStat.CompanyID = " + CompanyID; }
			WhereSQL += SelCrit;
			if (WhereSQL != null && WhereSQL != "" && WhereSQL.Substring(0, 4) == " AND")
			{
				WhereSQL = " WHERE" + WhereSQL.Substring(4);
			}
			// CompanyID and Retail are in the DISTINCT list, so a sublet stocked by three
			// companies shows as three rows when AllLoc is set.
			return "SELECT DISTINCT tblSublet.SubletID, CompanyID, Title, CoName, Retail FROM (tblSublet INNER JOIN tblSubletStat ON (tblSublet.CID = tblSubletStat.CID AND tblSublet.SubletID = tblSubletStat.SubletID)) LEFT JOIN tblSupplier ON tblSubletStat.SupplierID = tblSupplier.SupplierID " + WhereSQL;
		}
		/// <summary>
		/// The generated SQL is handed back through sql so the caller gets the exact query used to
		/// fill the grid.
		/// </summary>
		public bool PopSubletDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool AllLoc, ref string sql, OleDbConnection cnn)
		{
			sql = GetSubletSQL(CID, CompanyID, AllLoc, null);
			return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
		}
		public void PopSubletGV(int CID, int CompanyID, GridView gv, ref int Count, bool AllLoc, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
		{
			sql = GetSubletSQL(CID, CompanyID, AllLoc, SelCrit);
			pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}
		/// <summary>
		/// Saves only the header row, inserting it when no row has this CID and SubletID and
		/// updating it otherwise; no stat row is touched, and the method returns true once the
		/// update has run.
		/// </summary>
		public bool SaveSublet(int CID, ref Sublet sublet, OleDbConnection cnn, bool Web, ref string err)
		{
			bool OpenConn = false;
			string sql = "SELECT * FROM tblSublet WHERE CID = " + CID + " AND SubletID = " + sublet.SubletID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbDataAdapter adap = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder build = new OleDbCommandBuilder(adap);
				DataSet ds = new DataSet();
				adap.Fill(ds, DB_TABLE);
				PopSubletDataSet(ref ds, sublet, Web);
				adap.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(adap, build, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return false;
		}
		/// <summary>
		/// Full save of a sublet and its stat rows; sublet.stat must hold at least one element,
		/// because stat[0] is written for the new-ID case and for every stat save.
		/// </summary>
		public bool SaveSublet(int CID, int CompanyID, ref Sublet sublet, bool AllLoc, cCompany.Company[] arrCo, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
		{
			bool OpenConn = false;
			bool New = false;
			string sql = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				// A SubletID of 0 marks a new sublet: it gets the highest existing ID plus one,
				// e.g. 41 becomes 42, and stat[0] is stamped with the CID and company before
				// anything is written.
				if (sublet.SubletID == 0)
				{
					sublet.CID = CID;
					sublet.SubletID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "SubletID", 0, 0, cnn, Web, ref err) + 1;
					sublet.stat[0].CID = CID;
					sublet.stat[0].CompanyID = CompanyID;
					New = true;
				}

				// The header is saved first, so the stat rows saved below always have a header row
				// under the same SubletID.
				sql = "SELECT * FROM tblSublet WHERE CID = " + CID + " AND SubletID = " + sublet.SubletID;
				DataSet ds = new DataSet();
				OleDbDataAdapter adap = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder build = new OleDbCommandBuilder(adap);
				adap.Fill(ds, DB_TABLE);
				PopSubletDataSet(ref ds, sublet, Web);
				adap.Update(ds, DB_TABLE);

				// stat[0].CompanyID is overwritten inside the loop for each company, so its value
				// is kept here and put back once the loop ends.
				int OldCompanyID = sublet.stat[0].CompanyID;
				int Count = 1;
				SubletStat[] arrStat = null;
				// With AllLoc the loop runs once per company in arrCo, and the existing stat rows
				// for all companies are fetched so the loop can tell which companies already stock
				// the sublet.
				if (AllLoc) {
					Count = arrCo.Length;
					arrStat = GetSubletStat(CID, 0, sublet.SubletID, UseMargins, cnn, Web, ref err);
				}
				for (int i = 0; i <= Count - 1; i++)
				{
					sublet.stat[0].SubletID = sublet.SubletID;
					// Count is 1 without AllLoc, and also with AllLoc when arrCo has exactly one
					// company; in both cases the row is saved under the CompanyID argument with
					// SaveAll false.
					if (Count == 1)
					{
						sublet.stat[0].CompanyID = CompanyID;
						SaveSubletStat(CID, CompanyID, ref sublet.stat[0], false, cnn, Web, ref err);
					}
					else
					{
						sublet.stat[0].CompanyID = arrCo[i].CompanyID;
						// A new sublet gets a stat row for every company, but an existing one is
						// written only where that company already has a row; e.g. with companies
						// 1, 2 and 3 and rows only for 1 and 3, company 2 is skipped and no row is
						// made for it.
						if (New || CheckSubletStatExists(arrStat, arrCo[i].CompanyID))
						{
							// SaveAll is AllLoc here, so every field of stat[0] is copied into
							// each company's row.
							SaveSubletStat(CID, sublet.stat[0].CompanyID, ref sublet.stat[0], AllLoc, cnn, Web, ref err);
						}
					}
				}
				sublet.stat[0].CompanyID = OldCompanyID;
				pub.sdr_sql.CloseSave(adap, build, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return false;
		}
		/// <summary>
		/// Adds Qty to ThisMonth of a single company's stat row and stamps Updated with the current
		/// time; it reports into err and returns true whatever the statement does.
		/// </summary>
		public bool UpdateFluidSalesHx(int CID, int CompanyID, int SubletID, float Qty, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			string WhereSQL = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SubletID = " + SubletID;
			// The date literal depends on the provider: a connection string containing SQLOLEDB
			// gets CONVERT(DATETIME, '...'), any other gets a #...# literal. Qty is written with
			// the invariant culture, so 1.5 stays "1.5" whatever the local decimal separator is.
			if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1)) { sql = "UPDATE tblSubletStat SET ThisMonth = ThisMonth + " + Qty.ToString(CultureInfo.InvariantCulture) + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + WhereSQL; }
			else { sql = "UPDATE tblSubletStat SET ThisMonth = ThisMonth + " + Qty.ToString(CultureInfo.InvariantCulture) + ", Updated = #" + DateTime.Now + "# " + WhereSQL; }
			pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Copies every stat row of CompanyID to NewCoID, saving each under the new company, and
		/// returns the copied rows with their CompanyID already changed to NewCoID; returns null
		/// when the source company has no rows.
		/// </summary>
		public SubletStat[] CreateSubletStatArray(int CID, int CompanyID, int NewCoID, OleDbConnection cnn, bool Web, ref string err)
		{
			SubletStat[] arrStat = null;
			bool OpenConn = false;
			string sql = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count != 0)
				{
					arrStat = new SubletStat[Count];
					// The pub.fStatus form's progress bar is sized to the row count, and
					// Application.DoEvents lets the form repaint while this loop holds the thread.
					pub.fStatus.pbCurrent.Maximum = Count;
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					Application.DoEvents();
					Count = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetSubletStatDataSet(ref arrStat[Count], dr);
						arrStat[Count].CompanyID = NewCoID;
						// SaveAll is false, but the row's CompanyID equals NewCoID, so
						// PopSubletStatDataSet still writes every field, whether the target row is
						// new or already there.
						SaveSubletStat(CID, NewCoID, ref arrStat[Count], false, cnn, Web, ref err);
						Count++;
						pub.fStatus.pbCurrent.Value = Count;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						// Percent done is the current count over the maximum, e.g. 1 of 4 rows
						// shows "25%".
						pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return arrStat;
		}
		/// <summary>
		/// Removes one company's stat row for a sublet; the header and other companies' rows stay,
		/// and the method returns true whatever the statement reports.
		/// </summary>
		public bool DeleteSubletStat(int CID, int CompanyID, int SubletID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "DELETE FROM tblSubletStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SubletID = " + SubletID;
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
			return true;
		}
		/// <summary>
		/// A CompanyID of 0 returns the rows of every company for this sublet, otherwise at most
		/// the one row of that company; the result is null when nothing matches or an error is
		/// trapped.
		/// </summary>
		public SubletStat[] GetSubletStat(int CID, int CompanyID, int SubletID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
		{
			SubletStat[] stat = null;
			bool OpenConn = false;
			string sql = null;
			if (CompanyID == 0) { sql = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND SubletID = " + SubletID; }
			else { sql = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SubletID = " + SubletID; }
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int Count = pub.sdr_sql.GetDataReaderCount(dr);
				if (Count != 0)
				{
					stat = new SubletStat[Count];
					Count = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetSubletStatDataSet(ref stat[Count], dr);
						// Markup is derived here from Cost and Retail, with UseMargins passed on
						// to pub.cRW.CalcMarkup, so it reflects the prices as read.
						stat[Count].Markup = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].Retail, UseMargins);
						Count++;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return stat;
		}
		/// <summary>
		/// Each of CID and CompanyID narrows the count only when it is non-zero, giving four query
		/// forms, from one company under one CID down to the whole table.
		/// </summary>
		public int GetSubletStatCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			if (CID != 0)
			{
				if (CompanyID != 0) { sql = "SELECT COUNT(SubletID) AS Total FROM tblSubletStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID; }
				else { sql = "SELECT COUNT(SubletID) AS Total FROM tblSubletStat WHERE CID = " + CID; }
			}
			else
			{
				if (CompanyID != 0) { sql = "SELECT COUNT(SubletID) AS Total FROM tblSubletStat WHERE CompanyID = " + CompanyID; }
				else { sql = "SELECT COUNT(SubletID) AS Total FROM tblSubletStat"; }
			}
			return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
		}
		/// <summary>
		/// Fills a new DataSet with every company's stat row for the sublet, ordered by CompanyID,
		/// and adds six empty Supplier text columns for display; ds is replaced, so whatever the
		/// caller passed in is dropped.
		/// </summary>
		public bool GetSubletStatDGV(int CID, ref DataSet ds, ref DataView dv, int SubletID, OleDbConnection cnn)
		{
			bool OpenConn = false;
			string err = null;
			string sql = GetSubletStatSQL(CID, SubletID);
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, false);
				ds = new DataSet();
				OleDbDataAdapter adap = new OleDbDataAdapter(sql, cnn);
				adap.Fill(ds);
				// Each SetOrdinal counts positions after the columns already inserted, so adding
				// these pairs in a different order would place the columns elsewhere.
				ds.Tables[0].Columns.Add("Supplier");		// 4
				ds.Tables[0].Columns["Supplier"].SetOrdinal(4);
				ds.Tables[0].Columns.Add("Supplier1");		// 22
				ds.Tables[0].Columns["Supplier1"].SetOrdinal(22);
				ds.Tables[0].Columns.Add("Supplier2");		// 26
				ds.Tables[0].Columns["Supplier2"].SetOrdinal(26);
				ds.Tables[0].Columns.Add("Supplier3");		// 30
				ds.Tables[0].Columns["Supplier3"].SetOrdinal(30);
				ds.Tables[0].Columns.Add("Supplier4");		// 34
				ds.Tables[0].Columns["Supplier4"].SetOrdinal(34);
				ds.Tables[0].Columns.Add("Supplier5");		// 38
				ds.Tables[0].Columns["Supplier5"].SetOrdinal(38);
				dv = new DataView(ds.Tables[0]);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, false);
			}
			return false;
		}
		/// <summary>
		/// Uses the same query as PopSubletStatGV.
		/// </summary>
		private string GetSubletStatSQL(int CID, int SubletID)
		{
			return "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND SubletID = " + SubletID + " ORDER BY CompanyID";
		}
		public void PopSubletStatGV(int CID, int SubletID, GridView gv, OleDbConnection cnn, ref string err)
		{
			string sql = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND SubletID = " + SubletID + " ORDER BY CompanyID";
			pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
		}
		/// <summary>
		/// Loads the one row for CID, CompanyID and stat.SubletID, lets PopSubletStatDataSet add or
		/// fill it, and writes it with the command builder's generated statements; returns false
		/// when an error is trapped.
		/// </summary>
		public bool SaveSubletStat(int CID, int CompanyID, ref SubletStat stat, bool SaveAll, OleDbConnection cnn, bool Web, ref string err)
		{
			bool OpenConn = false;
			// The row is chosen by the CompanyID argument, while PopSubletStatDataSet compares
			// against stat.CompanyID, so the two must match for a full write when SaveAll is
			// false.
			string sql = "SELECT * FROM tblSubletStat WHERE CID = " + CID + " AND " + " CompanyID = " + CompanyID + " AND SubletID = " + stat.SubletID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);

				OleDbDataAdapter adap = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder build = new OleDbCommandBuilder(adap);
				DataSet ds = new DataSet();
				adap.Fill(ds, DB_TABLE_STAT);
				PopSubletStatDataSet(ref ds, stat, SaveAll, Web);
				adap.Update(ds, DB_TABLE_STAT);
				pub.sdr_sql.CloseSave(adap, build, ds);

				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, stat.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return false;
		}
		/// <summary>
		/// Builds a stat from row i of the grid, reading the same columns that GetSubletStatDataSet
		/// reads from the database; CID, Web and Markup are left at their defaults, and Updated is
		/// set to today's short date.
		/// </summary>
		public SubletStat SetMLDataStat(DataGridView dgv, int i, cSupplier.Supplier[] arrSupp)
		{
			SubletStat stat = new SubletStat();
			stat.CompanyID = Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
			stat.SubletID = Convert.ToInt32(dgv.Rows[i].Cells["SubletID"].Value);
			stat.supp.SupplierID = Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value);
			stat.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost"].Value);
			stat.Retail = Convert.ToDecimal(dgv.Rows[i].Cells["Retail"].Value);
			stat.Location = dgv.Rows[i].Cells["Location"].Value.ToString();
			stat.LastSold = dgv.Rows[i].Cells["LastSold"].Value.ToString();
			stat.salesHx.ThisMonth = Convert.ToInt32(dgv.Rows[i].Cells["ThisMonth"].Value);
			stat.salesHx.Jan = Convert.ToInt32(dgv.Rows[i].Cells["January"].Value);
			stat.salesHx.Feb = Convert.ToInt32(dgv.Rows[i].Cells["February"].Value);
			stat.salesHx.Mar = Convert.ToInt32(dgv.Rows[i].Cells["March"].Value);
			stat.salesHx.Apr = Convert.ToInt32(dgv.Rows[i].Cells["April"].Value);
			stat.salesHx.May = Convert.ToInt32(dgv.Rows[i].Cells["May"].Value);
			stat.salesHx.Jun = Convert.ToInt32(dgv.Rows[i].Cells["June"].Value);
			stat.salesHx.Jul = Convert.ToInt32(dgv.Rows[i].Cells["July"].Value);
			stat.salesHx.Aug = Convert.ToInt32(dgv.Rows[i].Cells["August"].Value);
			stat.salesHx.Sep = Convert.ToInt32(dgv.Rows[i].Cells["September"].Value);
			stat.salesHx.Oct = Convert.ToInt32(dgv.Rows[i].Cells["October"].Value);
			stat.salesHx.Nov = Convert.ToInt32(dgv.Rows[i].Cells["November"].Value);
			stat.salesHx.Dec = Convert.ToInt32(dgv.Rows[i].Cells["December"].Value);
			// Each history supplier ID is looked up in arrSupp through GetSupplierFromID, and the
			// ID of the returned supplier is stored.
			stat.suppHx1.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID1"].Value)).SupplierID;
			stat.suppHx1.Date = dgv.Rows[i].Cells["TransDate1"].Value.ToString();
			stat.suppHx1.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost1"].Value);
			stat.suppHx1.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best1"].Value);
			stat.suppHx2.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID2"].Value)).SupplierID;
			stat.suppHx2.Date = dgv.Rows[i].Cells["TransDate2"].Value.ToString();
			stat.suppHx2.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost2"].Value);
			stat.suppHx2.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best2"].Value);
			stat.suppHx3.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID3"].Value)).SupplierID;
			stat.suppHx3.Date = dgv.Rows[i].Cells["TransDate3"].Value.ToString();
			stat.suppHx3.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost3"].Value);
			stat.suppHx3.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best3"].Value);
			stat.suppHx4.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID4"].Value)).SupplierID;
			stat.suppHx4.Date = dgv.Rows[i].Cells["TransDate4"].Value.ToString();
			stat.suppHx4.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost4"].Value);
			stat.suppHx4.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best4"].Value);
			stat.suppHx5.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID5"].Value)).SupplierID;
			stat.suppHx5.Date = dgv.Rows[i].Cells["TransDate5"].Value.ToString();
			stat.suppHx5.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost5"].Value);
			stat.suppHx5.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best5"].Value);
			stat.Updated = DateTime.Now.ToShortDateString();
			return stat;
		}

		public SubletReport GetSubletReport(Sublet[] arrSublet, bool PrintCost, bool PrintDesc, bool UseMargins)
		{
			SubletReport rep = new SubletReport();
			rep.arrSublet = arrSublet;
			rep.PrintCost = PrintCost;
			rep.PrintDesc = PrintDesc;
			rep.UseMargins = UseMargins;
			return rep;
		}

		/// <summary>
		/// Builds a multi-line summary: the title, then the supplier name when stat[0] has a
		/// supplier ID, then either the retail price or, only when Secure is off, the cost.
		/// Example: ShowRetail false and Secure true give just the title and supplier lines.
		/// </summary>
		public string GetSubletInfoString(cSublet.Sublet sublet, bool Secure, bool ShowRetail)
		{
			string sTemp = null;
			sTemp += sublet.Title;
			// stat[0] must exist; sublets loaded through GetSublet always have at least one stat
			// element.
			if (sublet.stat[0].supp.SupplierID != 0)
			{
				sTemp += "\r\n" + sublet.stat[0].supp.CoName;
			}
			if (ShowRetail) { sTemp += "\r\n" + rw.dll.Properties.Resources.sRetailD + ": " + sublet.stat[0].Retail.ToString("f"); }
			else { if (!Secure) { sTemp += "\r\n" + rw.dll.Properties.Resources.sCostD + ": " + sublet.stat[0].Cost.ToString("f"); } }
			return sTemp;
		}

		/// <summary>
		/// Linear scan for a stat row of the given company; a null array means no rows, so the
		/// result is false.
		/// </summary>
		private bool CheckSubletStatExists(SubletStat[] stat, int CompanyID)
		{
			bool Exists = false;
			if (stat != null)
			{
				for (int i = 0; i <= stat.Length - 1; i++)
				{
					if (stat[i].CompanyID == CompanyID)
					{
						Exists = true;
						break;
					}
				}
			}
			return Exists;
		}
	}
}
