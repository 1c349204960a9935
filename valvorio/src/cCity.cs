/*
 * Loads, saves, deletes and checks for duplicate city rows in tblCity over OleDb, using the same
 * reader-to-struct and one-row DataSet save pattern as the other tables. It also offers in-memory
 * helpers that search a loaded City array, build city name lists from region data, or fill list
 * controls. These helpers do no database work and treat a null array as empty.
 */
namespace valvorio.dll
{
	public class cCity
	{
		private const string DB_TABLE = "tblCity";
		public struct City
		{
			public int CityID;
			public cState.State state;
			public cCountry.Country country;
			public string Name;
			public bool Imported;
		} // end struct City
		public cCity.City city = new cCity.City();

		//<cGeneric?>
		private void GetCityDataSet(ref cCity.City city, OleDbDataReader dr)
		{
			// Only the nested state and country IDs are filled. Imported goes through
			// Convert.ToBoolean, so that column must hold a convertible value.
			city.CityID = System.Convert.ToInt32(dr["CityID"]);
			city.state.StateID = System.Convert.ToInt32(dr["StateID"]);
			city.country.CountryID = System.Convert.ToInt32(dr["CountryID"]);
			city.Name = dr["City"].ToString();
			city.Imported = System.Convert.ToBoolean(dr["Imported"]);
		}

		private void PopCityDataSet(ref System.Data.DataSet ds, cCity.City city)
		{
			// No filled row means the CityID is new, so a keyed row is added. Otherwise row 0 is
			// updated and its key kept.
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["CityID"] = city.CityID;
			}
			ds.Tables[DB_TABLE].Rows[0]["StateID"] = city.state.StateID;
			ds.Tables[DB_TABLE].Rows[0]["CountryID"] = city.country.CountryID;
			ds.Tables[DB_TABLE].Rows[0]["City"] = city.Name;
			ds.Tables[DB_TABLE].Rows[0]["Imported"] = city.Imported;
		}

		public bool CheckDupCity(int CityID, string City, int StateID, int CountryID, OleDbConnection cnn, bool Web, ref string err)
		{
			// A duplicate must share state and country, and the row with CityID itself is excluded
			// so an edited city does not match itself.
			string sql = "SELECT * FROM " + DB_TABLE + " WHERE City = '" + (City ?? string.Empty).Replace("'", "''") + "' AND StateID = " + StateID + " AND CountryID = " + CountryID + " AND NOT CityID = " + CityID;
			return AppServices.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
		} // end CheckDupCity

		public bool DeleteCity(int CityID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "DELETE FROM " + DB_TABLE + " WHERE CityID = " + CityID;
			AppServices.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
			return true;
		} // end DeleteCity

		public cCity.City GetCity(int CityID, OleDbConnection cnn, bool Web, ref string err)
		{
			cCity.City city = new cCity.City();
			bool cnnOpen = false;
			string sql = "SELECT * FROM " + DB_TABLE + " WHERE CityID = " + CityID;
			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Stops after the first row. With none, or after a trapped error, the default
				// struct with CityID 0 is returned.
				while (dr.Read())
				{
					GetCityDataSet(ref city, dr);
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
			return city;
		} // end GetCity

		public cCity.City[] GetCityArray(OleDbConnection cnn, bool Web, ref string err)
		{
			cCity.City[] cityArr = null;
			bool cnnOpen = false;
			string sql = "SELECT * FROM " + DB_TABLE + " ORDER BY City";
			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The rows are counted to size the array, and the command is rerun to fill it in
				// City order. With no rows the result stays null.
				int i = AppServices.sdr_sql.GetDataReaderCount(dr);
				if (i != 0)
				{
					cityArr = new City[i];
					i = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetCityDataSet(ref cityArr[i], dr);
						i++;
					} // end while dr.read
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
			return cityArr;
		} // end GetCityArray

		public bool PopCityDGV(ref System.Data.DataSet ds, ref System.Data.DataView dv, OleDbConnection cnn)
		{
			string sql = "SELECT CityID, City, tblState.StateID, State, StateInit, tblCountry.CountryID, Country, CountryInit";
			// The inner joins drop any city whose state or country has no matching row, so the
			// grid can list fewer cities than the table holds.
			sql += " FROM tblCity INNER JOIN tblCountry ON tblCity.CountryID = tblCountry.CountryID";
			sql += " INNER JOIN tblState ON tblCity.StateID = tblState.StateID";
			return AppServices.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		} // end PopCityDGV

		public bool SaveCity(ref cCity.City city, OleDbConnection conn, bool Web, ref string err)
		{
			string sql = null;
			OleDbConnection cnn = conn;
			bool cnnOpen = false;

			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
				// CityID 0 takes the maximum plus one, so 120 gives 121. The ref parameter hands
				// the ID back, and SaveCityZip reads it after saving.
				if (city.CityID == 0)
				{
					city.CityID = AppServices.sdr_sql.GetMaxID(DB_TABLE, "CityID", 0, 0, cnn, Web, ref err) + 1;
				}
				sql = "SELECT * FROM " + DB_TABLE + " WHERE CityID = " + city.CityID;
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder bld = new OleDbCommandBuilder(da);
				System.Data.DataSet ds = new System.Data.DataSet();
				da.Fill(ds, DB_TABLE);
				PopCityDataSet(ref ds, city);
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
		//</cGeneric?>

		//<cCustom>
		public cCity.City GetCityFromID(cCity.City[] arrCity, int CityID, int StateID, int CountryID)
		{
			// Linear search in which all three IDs must match. Returns the first match, or a
			// default City with CityID 0 when the array is null or holds no match.
			cCity.City city = new cCity.City();
			if (arrCity != null)
			{
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					if (arrCity[i].CityID == CityID &&
						arrCity[i].state.StateID == StateID &&
						arrCity[i].country.CountryID == CountryID)
					{
						city = arrCity[i];
						break;
					}
				}
			}
			return city;
		} // end GetCityFromID

		public cCity.City GetCityFromName(cCity.City[] arrCity, string City, int StateID, int CountryID)
		{
			cCity.City city = new cCity.City();
			if (arrCity != null)
			{
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					// The name comparison is exact and case-sensitive, so "Springfield" and
					// "SPRINGFIELD" do not match.
					if (arrCity[i].Name == City &&
						arrCity[i].state.StateID == StateID &&
						arrCity[i].country.CountryID == CountryID)
					{
						city = arrCity[i];
						break;
					}
				}
			}
			return city;
		} // end GetCityFromName

		public string[] GetCitySpecArray(System.Windows.Forms.TextBox tb, cValvoRio.Region[] reg, string State, string Zip)
		{
			int StateCount = 0;
			int StateI = 0;
			string[] CityNames = null;
			// Returns null when reg is null. Otherwise one loop counts matches and the next copies
			// names into an array of exactly that size, so no matches gives an empty array. Zip
			// and State must not be null, because their Length is read.
			if (reg != null)
			{
				for (int i = 0; i <= reg.Length - 1; i++)
				{
					// A non-empty Zip wins and State is ignored. With only State, the initials are
					// compared case-insensitively, and with both empty every region counts. For
					// example, Zip "" and State "tx" select regions whose Init is "TX".
					if (Zip.Length != 0)
					{
						if (reg[i].zip.Code == Zip)
						{
							StateCount += 1;
						}
					}
					else
					{
						if (State.Length != 0)
						{
							if (reg[i].state.Init.ToUpper() == State.ToUpper())
							{
								StateCount += 1;
							}
						}
						else
						{
							StateCount += 1;
						}
					} // end if zip.length
				}
				CityNames = new string[StateCount];
				// These tests must mirror the counting loop exactly; otherwise StateI overruns the
				// array or leaves trailing nulls.
				for (int i = 0; i <= reg.Length - 1; i++)
				{
					if (Zip.Length != 0)
					{
						if (reg[i].zip.Code == Zip)
						{
							CityNames[StateI] = reg[i].city.Name;
							StateI += 1;
						}
					}
					else
					{
						if (State.Length != 0)
						{
							if (reg[i].state.Init.ToUpper() == State.ToUpper())
							{
								CityNames[StateI] = reg[i].city.Name;
								StateI += 1;
							}
						}
						else
						{
							CityNames[StateI] = reg[i].city.Name;
							StateI += 1;
						}
					} // end if Zip.length
				} // end for i
			} // end if arrReg != null
			return CityNames;
		} // end GetCitySpecArray

		public void PopCityCombo(System.Windows.Forms.ComboBox combo, cCity.City[] arrCity)
		{
			// Clearing first keeps repeated calls from stacking names, and each item's index
			// equals its index in arrCity.
			combo.Items.Clear();
			if (arrCity != null)
			{
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					combo.Items.Add(arrCity[i].Name);
				}
			}
		} // end PopCityCombo

		public void PopCityDropDown(System.Web.UI.WebControls.DropDownList ddl, cCity.City[] arrCity)
		{
			ddl.Items.Clear();
			// The blank first item shifts every city to its array index plus one.
			ddl.Items.Add("");
			if (arrCity != null)
			{
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					ddl.Items.Add(arrCity[i].Name);
				}
			}
		} // end PopCityDropDown
		//</cCustom>
	} // end class
} // end namespace
