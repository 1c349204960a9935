/*
 * Reads, lists, saves, deletes and checks for duplicate area code rows in tblAreaCode over OleDb,
 * carrying each row in the AreaCode struct. Reader rows pass through GetAreaCodeDataSet.
 * SaveAreaCode fills a one-row DataSet, which PopAreaCodeDataSet either extends or edits before
 * the adapter writes it back. Methods that open the connection close it in a finally block and
 * route exceptions, with the SQL text, to TrapError and err.
 */
namespace valvorio.dll
{
	public class cAreaCode
	{
		/// <summary>
		/// Names the table in the SQL text and also the DataSet table, so SaveAreaCode's Fill and
		/// PopAreaCodeDataSet address the same table.
		/// </summary>
		private const string DB_TABLE = "tblAreaCode";
		public struct AreaCode
		 {
			public int AreaCodeID;
			public cCountry.Country country;
			public cState.State state;
			public string Desc;
			public int Status;
		}
		public cAreaCode.AreaCode areaCode = new cAreaCode.AreaCode();

		/// <summary>
		/// Only the IDs of the nested country and state are set. A DBNull in a numeric column makes
		/// Convert.ToInt32 throw, and the caller's catch handles that.
		/// </summary>
		private void GetAreaCodeDataSet(ref cAreaCode.AreaCode areaCode, OleDbDataReader dr)
		{
			areaCode.AreaCodeID = System.Convert.ToInt32(dr["AreaCodeID"]);
			areaCode.country.CountryID = System.Convert.ToInt32(dr["CountryID"]);
			areaCode.state.StateID = System.Convert.ToInt32(dr["StateID"]);
			areaCode.Desc = dr["Description"].ToString();
			areaCode.Status = System.Convert.ToInt32(dr["Status"]);
		}
		private void PopAreaCodeDataSet(ref System.Data.DataSet ds, cAreaCode.AreaCode areaCode)
		{
			// An empty table means SaveAreaCode found no row with this ID, so a row is added and
			// keyed. Otherwise row 0 is the existing record and its key stays as it is.
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["AreaCodeID"] = areaCode.AreaCodeID;
			}
			ds.Tables[DB_TABLE].Rows[0]["CountryID"] = areaCode.country.CountryID;
			ds.Tables[DB_TABLE].Rows[0]["StateID"] = areaCode.state.StateID;
			ds.Tables[DB_TABLE].Rows[0]["Description"] = AppServices.SdrCore.EmptyToDBNull(areaCode.Desc);
			ds.Tables[DB_TABLE].Rows[0]["Status"] = areaCode.Status;
		}

		public bool CheckDupAreaCode(int AreaCodeID, string AreaCode, int CountryID, OleDbConnection cnn, bool Web, ref string err)
		{
			// Matches the same AreaCode text and CountryID under another AreaCodeID, so an edited
			// record never counts as its own duplicate. A null code is treated as empty, and
			// doubling quotes keeps the text inside the SQL literal.
			string sql = "SELECT * FROM " + DB_TABLE + " WHERE AreaCode = '" + (AreaCode ?? string.Empty).Replace("'", "''") + "' AND CountryID = " + CountryID + " AND NOT AreaCodeID = " + AreaCodeID;
			return AppServices.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
		}

		public bool DeleteAreaCode(int AreaCodeID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "DELETE FROM " + DB_TABLE + " WHERE AreaCodeID = " + AreaCodeID;
			// The outcome of ExecuteQuery is not examined; the method returns true once the call
			// returns.
			AppServices.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
			return true;
		}

		public cAreaCode.AreaCode GetAreaCode(int AreaCodeID, OleDbConnection cnn, bool Web, ref string err)
		{
			cAreaCode.AreaCode areaCode = new cAreaCode.AreaCode();
			bool cnnOpen = false;
			string sql = "SELECT * FROM " + DB_TABLE + " WHERE AreaCodeID = " + AreaCodeID;
			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first row is read. With no row, or after a trapped error, the struct
				// keeps its defaults, so AreaCodeID 0 means not found.
				while (dr.Read())
				{
					GetAreaCodeDataSet(ref areaCode, dr);
					break;
				}
				AppServices.sdr_sql.CloseRead(cmd, dr);
			}
			catch (System.Exception ex)
			{
				AppServices.SdrCore.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				AppServices.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
			}
			return areaCode;
		}

		public cAreaCode.AreaCode[] GetAreaCodeArray(int stat, string state, OleDbConnection cnn, bool Web, ref string err)
		{
			cAreaCode.AreaCode[] acArr = null;
			bool cnnOpen = false;
			string sql = null;

			// Filtering by state initials needs the join to tblState. A stat above zero adds a
			// Status filter, while zero or less returns every status.
			if (state != null)
			{
				if (stat > 0)
					sql = "Select * FROM tblState INNER JOIN tblAreaCode ON tblState.StateID = tblAreaCode.StateID WHERE StateInit = '" + state.Replace("'", "''") + "' AND Status = " + stat + " ORDER BY AreaCodeID";
				else
					sql = "Select * FROM tblState INNER JOIN tblAreaCode ON tblState.StateID = tblAreaCode.StateID WHERE StateInit = '" + state.Replace("'", "''") + "' ORDER BY AreaCodeID";
			}
			else
			{
				if (stat > 0)
					sql = "SELECT * FROM " + DB_TABLE + " WHERE Status = " + stat + " ORDER BY AreaCodeID";
				else
					sql = "SELECT * FROM " + DB_TABLE + " ORDER BY AreaCodeID";
			}
			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The rows are counted first to size the array, and then the command runs again to
				// fill it. With no rows the result stays null, not an empty array.
				int i = AppServices.sdr_sql.GetDataReaderCount(dr);
				if (i != 0)
				{
					acArr = new AreaCode[i];
					i = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetAreaCodeDataSet(ref acArr[i], dr);
						i++;
					} // end while read
					dr.Close();
				}
				AppServices.sdr_sql.CloseRead(cmd, dr);
			}
			catch (System.Exception ex)
			{
				AppServices.SdrCore.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				AppServices.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
			}
			return acArr;
		}

		public bool PopAreaCodeDGV(ref System.Data.DataSet ds, ref System.Data.DataView dv, OleDbConnection cnn)
		{
			// The left outer joins keep area codes whose state or country has no match, leaving
			// those columns empty.
			string sql = "SELECT AreaCodeID, tblState.StateID, State, tblCountry.CountryID, Country, Description, Status FROM tblAreaCode LEFT OUTER JOIN tblState ON tblAreaCode.StateID = tblState.StateID LEFT OUTER JOIN tblCountry ON tblAreaCode.CountryID = tblCountry.CountryID";
			return AppServices.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		} // end PopAreaCodeDGV

		public bool SaveAreaCode(ref cAreaCode.AreaCode areaCode, OleDbConnection conn, bool Web, ref string err)
		{
			string sql = null;
			OleDbConnection cnn = conn;
			bool cnnOpen = false;

			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				// ID 0 marks a new record, which takes the current maximum plus one, so a maximum
				// of 41 gives 42. Because of the ref parameter, the caller sees that ID.
				if (areaCode.AreaCodeID == 0)
				{
					areaCode.AreaCodeID = AppServices.sdr_sql.GetMaxID(DB_TABLE, "AreaCodeID", 0, 0, cnn, Web, ref err) + 1;
				}
				sql = "SELECT * FROM " + DB_TABLE + " WHERE AreaCodeID = " + areaCode.AreaCodeID;
				// The command builder derives insert and update commands from this SELECT. Update
				// therefore inserts when Fill found no row and updates when it found one.
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
				System.Data.DataSet ds = new System.Data.DataSet();
				da.Fill(ds, DB_TABLE);
				PopAreaCodeDataSet(ref ds, areaCode);
				da.Update(ds, DB_TABLE);
				AppServices.sdr_sql.CloseSave(da, bld, ds);
				return true;
			}
			catch (System.Exception ex)
			{
				AppServices.SdrCore.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				AppServices.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
			}
			return false;
		}

	} // end class
} // end namespace
