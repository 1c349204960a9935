/*
 * Loads, saves and caches per-company default settings from the tbl_Defaults table as a Defaults
 * struct. Reads run a SELECT through an OleDbDataReader, and GetDefaultsDataSet copies each row
 * into the struct. Saves fill a DataSet through an adapter with a command builder, let
 * PopDefaultsDataSet overwrite its columns, and write them back with Update. The same struct can
 * be stored in the ASP.NET session under "Def"-prefixed keys and rebuilt from it.
 * UpdateCustVehTitles copies the custom field captions onto customer and vehicle rows. Each
 * database method reports failures through sr.TrapError into the err string and gives the
 * connection back to sdr_sql.CloseCnn in finally, with the flag that OpenCnn set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;

namespace rw.dll
{
	using static pub;

public class cDefaults {

	/// <summary>
	/// One row of tbl_Defaults. Field names match column names except Terms, which maps to the
	/// SuppTerms column. As a struct it is copied on assignment and when passed by value.
	/// </summary>
	public struct Defaults {
		public int CID;
		public int CompanyID;
		public string AreaCode;
		public string City;
		public bool CityUp;
		public string StateInit;
		public string Zip;
		public string CountryInit;
		public int AccessLevelID;
		public int RateTypeID;
		public bool CommParts;
		public bool CommLabor;
		public bool CommFluids;
		public bool CommSublet;
		public bool CommTires;
		public bool CommIncDisc;
		/// <summary>
		/// Read as decimal and narrowed to float, both from the database and from the session.
		/// </summary>
		public float CommInv;
		public int PayMethodID;
		public string TimeDue;
		public string SchedTime;
		public int PriceLevelID;
		public string CustVar1Cap;
		public string CustVar2Cap;
		public int ContactTypeID;
		public bool UseCoName;
		public bool CustActive;
		public bool Fleet;
		public bool ShipSameAs;
		/// <summary>
		/// Kept as an int rather than a bool, both in the column and in the session.
		/// </summary>
		public int Taxable;
		public decimal CreditLimitCust;
		public decimal CreditLimitFleet;
		public string Make;
		public string SOC;
		public int NSMonths;
		public int NSMiles;
		public string VehVar1Cap;
		public string VehVar2Cap;
		public bool VehicleUp;
		public bool VehActive;
		public bool SendReminder;
		public int ROType;
		public int Terms;
		/// <summary>
		/// Filled on read. On save, the Web column is written from the method's Web argument, not
		/// from this field.
		/// </summary>
		public bool Web;
		/// <summary>
		/// Kept as text. It is produced by calling ToString on the column value and handed back
		/// through sr.EmptyToDBNull on save.
		/// </summary>
		public string Updated;
	}



	/// <summary>
	/// Names the DataSet table used by SaveDefaults and PopDefaultsDataSet. The SQL strings spell
	/// the table name literally, so renaming it means changing both.
	/// </summary>
	const string DB_TABLE = "tbl_Defaults";
	/// <summary>
	/// Copies the reader's current row into def field by field, so the caller must already have
	/// called Read. Convert.ToInt32, ToBoolean and ToDecimal throw on a DBNull column, so a NULL in
	/// any numeric or flag column aborts the read. The callers trap that exception, and def is left
	/// partly filled. String columns give an empty string for DBNull through ToString.
	/// </summary>
	private void GetDefaultsDataSet(ref Defaults def, OleDbDataReader dr)
	{
		def.CID = Convert.ToInt32(dr["CID"]);
		def.CompanyID = Convert.ToInt32(dr["CompanyID"]);
		def.AreaCode = dr["AreaCode"].ToString();
		def.City = dr["City"].ToString();
		def.CityUp = Convert.ToBoolean(dr["CityUp"]);
		def.StateInit = dr["StateInit"].ToString();
		def.Zip = dr["Zip"].ToString();
		def.CountryInit = dr["CountryInit"].ToString();
		def.AccessLevelID = Convert.ToInt32(dr["AccessLevelID"]);
		def.RateTypeID = Convert.ToInt32(dr["RateTypeID"]);
		def.CommParts = Convert.ToBoolean(dr["CommParts"]);
		def.CommLabor = Convert.ToBoolean(dr["CommLabor"]);
		def.CommFluids = Convert.ToBoolean(dr["CommFluids"]);
		def.CommSublet = Convert.ToBoolean(dr["CommSublet"]);
		def.CommTires = Convert.ToBoolean(dr["CommTires"]);
		def.CommIncDisc = Convert.ToBoolean(dr["CommIncDisc"]);
		def.CommInv = (float)(Convert.ToDecimal(dr["CommInv"]));
		def.PayMethodID = Convert.ToInt32(dr["PayMethodID"]);
		def.TimeDue = dr["TimeDue"].ToString();
		def.SchedTime = dr["SchedTime"].ToString();
		def.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
		def.CustVar1Cap = dr["CustVar1Cap"].ToString();
		def.CustVar2Cap = dr["CustVar2Cap"].ToString();
		def.ContactTypeID = Convert.ToInt32(dr["ContactTypeID"]);
		def.UseCoName = Convert.ToBoolean(dr["UseCoName"]);
		def.CustActive = Convert.ToBoolean(dr["CustActive"]);
		def.Fleet = Convert.ToBoolean(dr["Fleet"]);
		def.ShipSameAs = Convert.ToBoolean(dr["ShipSameAs"]);
		def.Taxable = Convert.ToInt32(dr["Taxable"]);
		def.CreditLimitCust = Convert.ToDecimal(dr["CreditLimitCust"]);
		def.CreditLimitFleet = Convert.ToDecimal(dr["CreditLimitFleet"]);
		def.Make = dr["Make"].ToString();
		def.SOC = dr["SOC"].ToString();
		def.NSMonths = Convert.ToInt32(dr["NSMonths"]);
		def.NSMiles = Convert.ToInt32(dr["NSMiles"]);
		def.VehVar1Cap = dr["VehVar1Cap"].ToString();
		def.VehVar2Cap = dr["VehVar2Cap"].ToString();
		def.VehicleUp = Convert.ToBoolean(dr["VehicleUp"]);
		def.VehActive = Convert.ToBoolean(dr["VehActive"]);
		def.SendReminder = Convert.ToBoolean(dr["SendReminder"]);
		def.ROType = Convert.ToInt32(dr["ROType"]);
		// The struct's Terms field is read from the SuppTerms column.
		def.Terms = Convert.ToInt32(dr["SuppTerms"]);
		def.Web = Convert.ToBoolean(dr["Web"]);
		def.Updated = dr["Updated"].ToString();
	}

	/// <summary>
	/// Writes def into the rows that SaveDefaults loaded. Columns in the CompanyID-matching branch
	/// change only on rows for def.CompanyID. Every other column is written to every loaded row. So
	/// when all companies of a CID are loaded, the shared settings spread to each company, while
	/// address, make, SOC, UseCoName and Fleet stay per company.
	/// </summary>
	private void PopDefaultsDataSet(ref DataSet ds, Defaults def, bool Web)
	{
		DataRow ParentRow;
		// With no row loaded, a new row keyed by def.CID and def.CompanyID is added. The loop then
		// fills the rest of it, because its CompanyID matches. Example: an empty result and
		// def.CompanyID 3 give one row with CompanyID 3, and at i=0 every column is written.
		if ((ds.Tables[DB_TABLE].Rows.Count == 0))
		{
			ParentRow = ds.Tables[DB_TABLE].NewRow();
			ds.Tables[DB_TABLE].Rows.Add(ParentRow);

			ds.Tables[DB_TABLE].Rows[0]["CID"] = def.CID;
			ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = def.CompanyID;
		}

		for (int i=0; (i <= (ds.Tables[DB_TABLE].Rows.Count - 1)); i++)
		{
			// CID is never rewritten on existing rows. Only CompanyID decides which rows get the
			// company-specific columns.
			if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[i]["CompanyID"]) == def.CompanyID)
			{
				ds.Tables[DB_TABLE].Rows[i]["AreaCode"] = sr.EmptyToDBNull(def.AreaCode);
				ds.Tables[DB_TABLE].Rows[i]["City"] = sr.EmptyToDBNull(def.City);
				ds.Tables[DB_TABLE].Rows[i]["StateInit"] = sr.EmptyToDBNull(def.StateInit);
				ds.Tables[DB_TABLE].Rows[i]["Zip"] = sr.EmptyToDBNull(def.Zip);
				ds.Tables[DB_TABLE].Rows[i]["CountryInit"] = sr.EmptyToDBNull(def.CountryInit);
				ds.Tables[DB_TABLE].Rows[i]["Make"] = sr.EmptyToDBNull(def.Make);
				ds.Tables[DB_TABLE].Rows[i]["SOC"] = sr.EmptyToDBNull(def.SOC);
				ds.Tables[DB_TABLE].Rows[i]["UseCoName"] = def.UseCoName;
				ds.Tables[DB_TABLE].Rows[i]["Fleet"] = def.Fleet;
			}

			// Written unconditionally, so these settings reach every row the SELECT returned,
			// whatever its company.
			ds.Tables[DB_TABLE].Rows[i]["CityUp"] = def.CityUp;
			ds.Tables[DB_TABLE].Rows[i]["AccessLevelID"] = def.AccessLevelID;
			ds.Tables[DB_TABLE].Rows[i]["RateTypeID"] = def.RateTypeID;
			ds.Tables[DB_TABLE].Rows[i]["CommParts"] = def.CommParts;
			ds.Tables[DB_TABLE].Rows[i]["CommLabor"] = def.CommLabor;
			ds.Tables[DB_TABLE].Rows[i]["CommFluids"] = def.CommFluids;
			ds.Tables[DB_TABLE].Rows[i]["CommSublet"] = def.CommSublet;
			ds.Tables[DB_TABLE].Rows[i]["CommTires"] = def.CommTires;
			ds.Tables[DB_TABLE].Rows[i]["CommIncDisc"] = def.CommIncDisc;
			ds.Tables[DB_TABLE].Rows[i]["CommInv"] = def.CommInv;
			ds.Tables[DB_TABLE].Rows[i]["PayMethodID"] = def.PayMethodID;
			ds.Tables[DB_TABLE].Rows[i]["TimeDue"] = sr.EmptyToDBNull(def.TimeDue);
			ds.Tables[DB_TABLE].Rows[i]["SchedTime"] = sr.EmptyToDBNull(def.SchedTime);
			ds.Tables[DB_TABLE].Rows[i]["PriceLevelID"] = def.PriceLevelID;
			ds.Tables[DB_TABLE].Rows[i]["CustVar1Cap"] = sr.EmptyToDBNull(def.CustVar1Cap);
			ds.Tables[DB_TABLE].Rows[i]["CustVar2Cap"] = sr.EmptyToDBNull(def.CustVar2Cap);
			ds.Tables[DB_TABLE].Rows[i]["ContactTypeID"] = def.ContactTypeID;
			ds.Tables[DB_TABLE].Rows[i]["CustActive"] = def.CustActive;
			ds.Tables[DB_TABLE].Rows[i]["ShipSameAs"] = def.ShipSameAs;
			ds.Tables[DB_TABLE].Rows[i]["Taxable"] = def.Taxable;
			ds.Tables[DB_TABLE].Rows[i]["CreditLimitCust"] = def.CreditLimitCust;
			ds.Tables[DB_TABLE].Rows[i]["CreditLimitFleet"] = def.CreditLimitFleet;
			ds.Tables[DB_TABLE].Rows[i]["NSMonths"] = def.NSMonths;
			ds.Tables[DB_TABLE].Rows[i]["NSMiles"] = def.NSMiles;
			ds.Tables[DB_TABLE].Rows[i]["VehVar1Cap"] = sr.EmptyToDBNull(def.VehVar1Cap);
			ds.Tables[DB_TABLE].Rows[i]["VehVar2Cap"] = sr.EmptyToDBNull(def.VehVar2Cap);
			ds.Tables[DB_TABLE].Rows[i]["VehicleUp"] = def.VehicleUp;
			ds.Tables[DB_TABLE].Rows[i]["VehActive"] = def.VehActive;
			ds.Tables[DB_TABLE].Rows[i]["SendReminder"] = def.SendReminder;
			ds.Tables[DB_TABLE].Rows[i]["ROType"] = def.ROType;
			ds.Tables[DB_TABLE].Rows[i]["SuppTerms"] = def.Terms;
			// Takes the method's Web argument, so def.Web is ignored on save.
			ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[i]["Updated"] = sr.EmptyToDBNull(def.Updated);
		}
	}

	/// <summary>
	/// Every key must have been set, normally by SetDefaultsToSession. The string fields use
	/// Convert.ToString on the session value, so a missing or null value gives an empty string.
	/// Web is not kept in the session and always comes back false.
	/// </summary>
	public Defaults GetDefaultsFromSession()
	{
		Defaults def = new Defaults();
		def.CID = Convert.ToInt32(HttpContext.Current.Session["DefCID"]);
		def.CompanyID = Convert.ToInt32(HttpContext.Current.Session["DefCompanyID"]);
		def.AreaCode = Convert.ToString(HttpContext.Current.Session["DefAreaCode"]);
		def.City = Convert.ToString(HttpContext.Current.Session["DefCity"]);
		def.CityUp = Convert.ToBoolean(HttpContext.Current.Session["DefCityUp"]);
		def.StateInit = Convert.ToString(HttpContext.Current.Session["DefStateInit"]);
		def.Zip = Convert.ToString(HttpContext.Current.Session["DefZip"]);
		def.CountryInit = Convert.ToString(HttpContext.Current.Session["DefCountryInit"]);
		def.AccessLevelID = Convert.ToInt32(HttpContext.Current.Session["DefAccessLevelID"]);
		def.RateTypeID = Convert.ToInt32(HttpContext.Current.Session["DefRateTypeID"]);
		def.CommParts = Convert.ToBoolean(HttpContext.Current.Session["DefCommParts"]);
		def.CommLabor = Convert.ToBoolean(HttpContext.Current.Session["DefCommLabor"]);
		def.CommFluids = Convert.ToBoolean(HttpContext.Current.Session["DefCommFluids"]);
		def.CommSublet = Convert.ToBoolean(HttpContext.Current.Session["DefCommSublet"]);
		def.CommTires = Convert.ToBoolean(HttpContext.Current.Session["DefCommTires"]);
		def.CommIncDisc = Convert.ToBoolean(HttpContext.Current.Session["DefCommIncDisc"]);
		// SetDefaultsToSession stores CommInv as a boxed float, and it is converted through
		// decimal back to float here.
		def.CommInv = (float)(Convert.ToDecimal(HttpContext.Current.Session["DefCommInv"]));
		def.PayMethodID = Convert.ToInt32(HttpContext.Current.Session["DefPayMethodID"]);
		def.TimeDue = Convert.ToString(HttpContext.Current.Session["DefTimeDue"]);
		def.SchedTime = Convert.ToString(HttpContext.Current.Session["DefSchedTime"]);
		def.PriceLevelID = Convert.ToInt32(HttpContext.Current.Session["DefPriceLevelID"]);
		def.CustVar1Cap = Convert.ToString(HttpContext.Current.Session["DefCustVar1Cap"]);
		def.CustVar2Cap = Convert.ToString(HttpContext.Current.Session["DefCustVar2Cap"]);
		def.ContactTypeID = Convert.ToInt32(HttpContext.Current.Session["DefContactTypeID"]);
		def.UseCoName = Convert.ToBoolean(HttpContext.Current.Session["DefUseCoName"]);
		def.CustActive = Convert.ToBoolean(HttpContext.Current.Session["DefCustActive"]);
		def.Fleet = Convert.ToBoolean(HttpContext.Current.Session["DefFleet"]);
		def.ShipSameAs = Convert.ToBoolean(HttpContext.Current.Session["DefShipSameAs"]);
		def.Taxable = Convert.ToInt32(HttpContext.Current.Session["DefTaxable"]);
		def.CreditLimitCust = Convert.ToDecimal(HttpContext.Current.Session["DefCreditLimitCust"]);
		def.CreditLimitFleet = Convert.ToDecimal(HttpContext.Current.Session["DefCreditLimitFleet"]);
		def.Make = Convert.ToString(HttpContext.Current.Session["DefMake"]);
		def.SOC = Convert.ToString(HttpContext.Current.Session["DefSOC"]);
		def.NSMonths = Convert.ToInt32(HttpContext.Current.Session["DefNSMonths"]);
		def.NSMiles = Convert.ToInt32(HttpContext.Current.Session["DefNSMiles"]);
		def.VehVar1Cap = Convert.ToString(HttpContext.Current.Session["DefVehVar1Cap"]);
		def.VehVar2Cap = Convert.ToString(HttpContext.Current.Session["DefVehVar2Cap"]);
		def.VehicleUp = Convert.ToBoolean(HttpContext.Current.Session["DefVehicleUp"]);
		def.VehActive = Convert.ToBoolean(HttpContext.Current.Session["DefVehActive"]);
		def.SendReminder = Convert.ToBoolean(HttpContext.Current.Session["DefSendReminder"]);
		def.ROType = Convert.ToInt32(HttpContext.Current.Session["DefROType"]);
		def.Terms = Convert.ToInt32(HttpContext.Current.Session["DefSuppTerms"]);
		def.Updated = Convert.ToString(HttpContext.Current.Session["DefUpdated"]);
		return def;
	}

	/// <summary>
	/// Stores every field except Web in the current request's session. Terms goes under
	/// "DefSuppTerms". The key names must match those in GetDefaultsFromSession exactly, or that
	/// method reads back defaults for the missing keys.
	/// </summary>
	public void SetDefaultsToSession(Defaults def)
	{
		HttpContext.Current.Session["DefCID"] = def.CID;
		HttpContext.Current.Session["DefCompanyID"] = def.CompanyID;
		HttpContext.Current.Session["DefAreaCode"] = def.AreaCode;
		HttpContext.Current.Session["DefCity"] = def.City;
		HttpContext.Current.Session["DefStateInit"] = def.StateInit;
		HttpContext.Current.Session["DefZip"] = def.Zip;
		HttpContext.Current.Session["DefCountryInit"] = def.CountryInit;
		HttpContext.Current.Session["DefMake"] = def.Make;
		HttpContext.Current.Session["DefSOC"] = def.SOC;
		HttpContext.Current.Session["DefUseCoName"] = def.UseCoName;
		HttpContext.Current.Session["DefFleet"] = def.Fleet;
		HttpContext.Current.Session["DefCityUp"] = def.CityUp;
		HttpContext.Current.Session["DefAccessLevelID"] = def.AccessLevelID;
		HttpContext.Current.Session["DefRateTypeID"] = def.RateTypeID;
		HttpContext.Current.Session["DefCommParts"] = def.CommParts;
		HttpContext.Current.Session["DefCommLabor"] = def.CommLabor;
		HttpContext.Current.Session["DefCommFluids"] = def.CommFluids;
		HttpContext.Current.Session["DefCommSublet"] = def.CommSublet;
		HttpContext.Current.Session["DefCommTires"] = def.CommTires;
		HttpContext.Current.Session["DefCommIncDisc"] = def.CommIncDisc;
		HttpContext.Current.Session["DefCommInv"] = def.CommInv;
		HttpContext.Current.Session["DefPayMethodID"] = def.PayMethodID;
		HttpContext.Current.Session["DefTimeDue"] = def.TimeDue;
		HttpContext.Current.Session["DefSchedTime"] = def.SchedTime;
		HttpContext.Current.Session["DefPriceLevelID"] = def.PriceLevelID;
		HttpContext.Current.Session["DefCustVar1Cap"] = def.CustVar1Cap;
		HttpContext.Current.Session["DefCustVar2Cap"] = def.CustVar2Cap;
		HttpContext.Current.Session["DefContactTypeID"] = def.ContactTypeID;
		HttpContext.Current.Session["DefCustActive"] = def.CustActive;
		HttpContext.Current.Session["DefShipSameAs"] = def.ShipSameAs;
		HttpContext.Current.Session["DefTaxable"] = def.Taxable;
		HttpContext.Current.Session["DefCreditLimitCust"] = def.CreditLimitCust;
		HttpContext.Current.Session["DefCreditLimitFleet"] = def.CreditLimitFleet;
		HttpContext.Current.Session["DefNSMonths"] = def.NSMonths;
		HttpContext.Current.Session["DefNSMiles"] = def.NSMiles;
		HttpContext.Current.Session["DefVehVar1Cap"] = def.VehVar1Cap;
		HttpContext.Current.Session["DefVehVar2Cap"] = def.VehVar2Cap;
		HttpContext.Current.Session["DefVehicleUp"] = def.VehicleUp;
		HttpContext.Current.Session["DefVehActive"] = def.VehActive;
		HttpContext.Current.Session["DefSendReminder"] = def.SendReminder;
		HttpContext.Current.Session["DefROType"] = def.ROType;
		HttpContext.Current.Session["DefSuppTerms"] = def.Terms;
		HttpContext.Current.Session["DefUpdated"] = def.Updated;
	}

	/// <summary>
	/// Returns the settings for one CID and CompanyID pair. If no row matches, the struct keeps its
	/// defaults: numbers 0, flags false, strings null. So a CID of 0 in the result shows that
	/// nothing was read unless 0 was asked for. On an exception err is set, and the struct may be
	/// partly filled, because GetDefaultsDataSet writes into mClient in place.
	/// </summary>
	public Defaults GetDefaults(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
	{
		Defaults mClient = new Defaults();
		bool cnnWasClosed = false;
		string strSQL = "SELECT * FROM tbl_Defaults WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
		try
		{
			sdr_sql.OpenCnn(cnn, ref cnnWasClosed, Web);
			OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
			cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			OleDbDataReader dr = cmd.ExecuteReader();

			while (dr.Read())
			{
				GetDefaultsDataSet(ref mClient, dr);
				// Only the first row is used. Any further rows for the same pair are ignored.
				break;
			}
			
			// Skipped when an exception is thrown. The connection still goes to CloseCnn in
			// finally.
			sdr_sql.CloseRead(cmd, dr);
		}
		catch (Exception ex)
		{
			sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
		}
		finally
		{
			sdr_sql.CloseCnn(cnn, ref cnnWasClosed, Web);
		}

		return mClient;
	}

	/// <summary>
	/// Chooses the filter from the arguments. CID 0 loads the whole table, whatever CompanyID is. A
	/// nonzero CID with CompanyID 0 loads every company of that CID, for example "WHERE CID = 5".
	/// Both nonzero load one pair. Returns null when no rows match or the count fails.
	/// </summary>
	public Defaults[] GetDefaultsArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
	{
		Defaults[] mClient = null;
		bool cnnWasClosed = false;
		string strSQL = null;
		if (CID != 0)
		{
			if (CompanyID != 0)
			{
				strSQL = "SELECT * FROM tbl_Defaults WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}
			else
			{
				strSQL = "SELECT * FROM tbl_Defaults WHERE CID = " + CID;
			}
		}
		else
		{
			strSQL = "SELECT * FROM tbl_Defaults";
		}

		try
		{
			sdr_sql.OpenCnn(cnn, ref cnnWasClosed, Web);
			OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
			cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			OleDbDataReader dr = cmd.ExecuteReader();

			// The rows are counted on one reader, and the command is executed again below to read
			// them. The array size comes from the first pass.
			int intRC = sdr_sql.GetDataReaderCount(dr);

			if (intRC != 0)
			{
				mClient = new Defaults[intRC];
				// Reused as the write index. If the second pass returned more rows than were
				// counted, the index would run past the array. The resulting exception is trapped,
				// and the partly filled array is returned.
				intRC = 0;
				dr = cmd.ExecuteReader();

				while (dr.Read())
				{
					// Passing the array element by ref fills it in place. Otherwise a copy of the
					// struct would be filled and lost.
					GetDefaultsDataSet(ref mClient[intRC], dr);
					intRC += 1;
				}

				dr.Close();
			}

			sdr_sql.CloseRead(cmd, dr);
		}
		catch (Exception ex)
		{
			sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
		}
		finally
		{
			sdr_sql.CloseCnn(cnn, ref cnnWasClosed, Web);
		}

		return mClient;
	}

	/// <summary>
	/// Loads the CID's rows, either every company when All is true or only the CompanyID argument
	/// when false. PopDefaultsDataSet changes them, and the adapter writes the added or modified
	/// rows back. Returns true on success, or false with err set. The row to create and the
	/// company-specific match both use def.CompanyID, not the CompanyID argument.
	/// </summary>
	public bool SaveDefaults(int CID, int CompanyID, ref Defaults def, bool All, OleDbConnection cnn, bool Web, ref string err)
	{
		bool cnnWasClosed = false;
		string strSQL = null;
		if (All)
		{
			strSQL = "SELECT * FROM tbl_Defaults WHERE CID = " + CID;
		}
		else
		{
			strSQL = "SELECT * FROM tbl_Defaults WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
		}
		
		try
		{
			sdr_sql.OpenCnn(cnn, ref cnnWasClosed, Web);
			DataSet ds = new DataSet();
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, cnn);
			// Must exist before Update so the adapter can generate its INSERT and UPDATE commands
			// from the SELECT. OleDbCommandBuilder needs the selected columns to include a primary
			// key or unique column to build an UPDATE.
			OleDbCommandBuilder cmdBldr = new OleDbCommandBuilder(dataAdapter);
			dataAdapter.Fill(ds, DB_TABLE);

			PopDefaultsDataSet(ref ds, def, Web);

			dataAdapter.Update(ds, DB_TABLE);

			// Runs only on success. After an exception, only CloseCnn in finally runs.
			sdr_sql.CloseSave(dataAdapter, cmdBldr, ds);
			return true;
		}
		catch (Exception ex)
		{
			sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
		}
		finally
		{
			sdr_sql.CloseCnn(cnn, ref cnnWasClosed, Web);
		}

		return false;
	}

	/// <summary>
	/// For each non-empty caption, sets that caption column and Updated on every customer or
	/// vehicle row of the CID. A null or empty caption skips its column, so captions are never
	/// cleared here. Each UPDATE is sent to both cnn and cnnHx, and any errors are reported through
	/// err.
	/// </summary>
	public void UpdateCustVehTitles(int CID, Defaults def, bool OverWriteAll, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
	{
		string strSQL = null;
		string strWhere = null;

		//UPDATE CUSTOMER TITLES
		if ((def.CustVar1Cap != null) && def.CustVar1Cap != "")
		{
			strWhere = " WHERE CID = " + CID;
			if (!OverWriteAll)
			{
				// Without OverWriteAll, only rows whose caption is empty or NULL get the new
				// caption, so captions already set stay.
				strWhere += " AND (Var1Cap = '' OR Var1Cap IS NULL) ";
			}
			// The date syntax is chosen from cnn's connection string alone. If it contains
			// "SQLOLEDB", CONVERT(DATETIME, '...') is used; otherwise a #...# literal is used.
			// DateTime.Now is formatted with the current culture by string concatenation. The same
			// text is also run on cnnHx.
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				// Doubling single quotes keeps the caption inside one SQL string literal; for
				// example, Cust's becomes 'Cust''s'.
				strSQL = "UPDATE tblCustomer SET Var1Cap = '" + def.CustVar1Cap.Replace("'", "''") + "', Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + strWhere;
			}
			else
			{
				strSQL = "UPDATE tblCustomer SET Var1Cap = '" + def.CustVar1Cap.Replace("'", "''") + "', Updated = #" + DateTime.Now + "#" + strWhere;
			}

			sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
			// The identical statement runs against the second connection, so the customer rows
			// there get the same caption and timestamp.
			sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);
		}

		if ((def.CustVar2Cap != null) && def.CustVar2Cap != "")
		{
			strWhere = " WHERE CID = " + CID;
			if (!OverWriteAll)
			{
				strWhere += " AND (Var2Cap = '' OR Var2Cap IS NULL) ";
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				strSQL = "UPDATE tblCustomer SET Var2Cap = '" + def.CustVar2Cap.Replace("'", "''") + "', Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + strWhere;
			}
			else
			{
				strSQL = "UPDATE tblCustomer SET Var2Cap = '" + def.CustVar2Cap.Replace("'", "''") + "', Updated = #" + DateTime.Now + "#" + strWhere;
			}

			sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
			sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);
		}

		//UPDATE VEHICLE TITLES
		if ((def.VehVar1Cap != null) && def.VehVar1Cap != "")
		{
			strWhere = " WHERE CID = " + CID;
			if (!OverWriteAll)
			{
				// Same rule as for customers, applied to the vehicle table's own Var1Cap column.
				strWhere += " AND (Var1Cap = '' OR Var1Cap IS NULL) ";
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				strSQL = "UPDATE tblVehicle SET Var1Cap = '" + def.VehVar1Cap.Replace("'", "''") + "', Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + strWhere;
			}
			else
			{
				strSQL = "UPDATE tblVehicle SET Var1Cap = '" + def.VehVar1Cap.Replace("'", "''") + "', Updated = #" + DateTime.Now + "#" + strWhere;
			}

			sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
			sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);
		}

		if ((def.VehVar2Cap != null) && def.VehVar2Cap != "")
		{
			strWhere = " WHERE CID = " + CID;
			if (!OverWriteAll)
			{
				// Rows of tblVehicle whose Var2Cap is already set keep it unless OverWriteAll is
				// true.
				strWhere += " AND (Var2Cap = '' OR Var2Cap IS NULL) ";
			}
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				strSQL = "UPDATE tblVehicle SET Var2Cap = '" + def.VehVar2Cap.Replace("'", "''") + "', Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + strWhere;
			}
			else
			{
				strSQL = "UPDATE tblVehicle SET Var2Cap = '" + def.VehVar2Cap.Replace("'", "''") + "', Updated = #" + DateTime.Now + "#" + strWhere;
			}

			sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
			// Last of the four caption updates. Each caption is handled independently, so one
			// empty caption does not stop the others.
			sdr_sql.ExecuteQuery(CID, strSQL, cnnHx, false, Web, ref err);
		}
	}
}
}
