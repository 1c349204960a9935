/*
 * Reads, checks, deletes and saves brake configurations in tblBrakeConfig over OleDb, maps each
 * row into a BrakeConfig value, and fills WinForms combo boxes and web drop-down lists from arrays
 * of those values. Every database method opens the connection through OpenCnn with a local
 * blnOpened flag and hands the same flag to CloseCnn in a finally block; errors go to TrapError
 * along with the SQL text and the caller's err string. The array getters feed the Pop*Combo and
 * Pop*DropDown fillers and the lookup methods GetBrakeConfigID and GetBrakeConfigFromID.
 * PopBrakeConfigCombo and the text overload of GetBrakeConfigID build the same description string,
 * so the two must change together. Shared state read here is pub.UpperCaseVehicle for display case
 * and pub.fAAIAReadStat for the export progress form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace jalrivo.dll
{
	public class cBrake
	{
		/// <summary>
		/// Names the DataTable inside the DataSet, and must be the same in Fill, Update and
		/// PopBrakeConfigDataSet; the SQL strings spell the table name out on their own.
		/// </summary>
		private const string DB_TABLE = "tblBrakeConfig";

		public BrakeConfig brake = new BrakeConfig();
		/// <summary>
		/// Being a struct, a new BrakeConfig has BrakeConfigID 0 and null strings, and it is passed
		/// by ref wherever a method fills it in place, including array elements.
		/// </summary>
		public struct BrakeConfig
		{
			public int BrakeConfigID;
			public string FrontType;
			public string RearType;
			public string BrakeSystem;
			public string ABS;
		}

		/// <summary>
		/// Copies one reader row into the struct; the column names FrontBrakeType and RearBrakeType
		/// differ from the field names, so any query feeding this must return those five columns by
		/// name.
		/// </summary>
		private void GetBrakeConfigDataSet(ref BrakeConfig brake, OleDbDataReader dr)
		{
			brake.BrakeConfigID = Convert.ToInt32(dr["BrakeConfigID"]);
			brake.FrontType = dr["FrontBrakeType"].ToString();
			brake.RearType = dr["RearBrakeType"].ToString();
			brake.BrakeSystem = dr["BrakeSystem"].ToString();
			brake.ABS = dr["ABS"].ToString();
		}

		/// <summary>
		/// Works only on row 0 of the table; when the fill found nothing it adds one row and sets
		/// its ID, so the adapter will insert it, otherwise the existing row keeps its ID and only
		/// the four text columns change.
		/// </summary>
		private void PopBrakeConfigDataSet(ref DataSet ds, BrakeConfig brake)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["BrakeConfigID"] = brake.BrakeConfigID;
			}
			ds.Tables[DB_TABLE].Rows[0]["FrontBrakeType"] = brake.FrontType;
			ds.Tables[DB_TABLE].Rows[0]["RearBrakeType"] = brake.RearType;
			ds.Tables[DB_TABLE].Rows[0]["BrakeSystem"] = brake.BrakeSystem;
			ds.Tables[DB_TABLE].Rows[0]["ABS"] = brake.ABS;
		}

		/// <summary>
		/// Quotes are doubled before being put into the SQL, so "Disc's" becomes 'Disc''s'; a null
		/// value concatenates as empty and so matches ''. Excluding the given ID lets an edited
		/// record compare against every other row without matching itself.
		/// </summary>
		public bool CheckDupBrakeConfig(int BrakeConfigID, string Front, string Rear, string BrakeSystem, string ABS, OleDbConnection cnn, Boolean Web, ref string err)
		{
			string sSQL = "SELECT * FROM tblBrakeConfig " +
				"WHERE " +
				"FrontBrakeType = '" + Front?.Replace("'", "''") + "' " +
				"AND RearBrakeType = '" + Rear?.Replace("'", "''") + "' " +
				"AND BrakeSystem = '" + BrakeSystem?.Replace("'", "''") + "' " +
				"AND ABS = '" + ABS?.Replace("'", "''") + "' " +
				"AND NOT BrakeConfigID = " + BrakeConfigID;
			// The result of CheckSQLTrue is returned unchanged.
			return pub.sdr_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
		}

		public bool CheckDupBrakeConfigID(int BrakeConfigID, OleDbConnection cnn, Boolean Web, ref string err)
		{
			string sSQL = "SELECT * FROM tblBrakeConfig WHERE BrakeConfigID = " + BrakeConfigID;
			return pub.sdr_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Passes false to ExecuteQuery and returns true on every path that reaches the end,
		/// whatever ExecuteQuery reports.
		/// </summary>
		public bool DeleteBrakeConfig(int BrakeConfigID, OleDbConnection cnn, Boolean Web, ref string err)
		{
			string sSQL = "DELETE FROM tblBrakeConfig WHERE BrakeConfigID = " + BrakeConfigID;
			pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Returns the first matching row; with no match the default struct comes back with ID 0,
		/// which callers can test. After an exception the value returned is whatever was filled
		/// before the throw.
		/// </summary>
		public BrakeConfig GetBrakeConfig(int BrakeConfigID, OleDbConnection cnn, Boolean Web, ref string err)
		{
			BrakeConfig fBrake = new BrakeConfig();
			Boolean blnOpened = false;
			string sSQL = "SELECT * FROM tblBrakeConfig WHERE BrakeConfigID = " + BrakeConfigID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
				OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while (dr.Read())
				{
					GetBrakeConfigDataSet(ref fBrake, dr);
					// The break stops reading after one row, so with duplicate IDs only the first
					// row returned is used.
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				return fBrake;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
			}
			return fBrake;
		}

		/// <summary>
		/// Returns null rather than an empty array when the table has no rows, and also after an
		/// exception.
		/// </summary>
		public BrakeConfig[] GetBrakeConfigArray(OleDbConnection cnn, Boolean Web, ref string err)
		{
			BrakeConfig[] arrBrake = null;
			Boolean blnOpened = false;
			string sSQL = "SELECT * FROM tblBrakeConfig";
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
				OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				// The count sizes the array, and the command then runs a second time so the fill
				// loop reads the rows into it from the first one.
				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					arrBrake = new BrakeConfig[I];

					I = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetBrakeConfigDataSet(ref arrBrake[I], dr);
						I++;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				return arrBrake;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
			}
			return arrBrake;
		}

		/// <summary>
		/// DISTINCT over the join with tblVehicleConfig lists a brake configuration once even when
		/// several vehicle configuration rows for this vehicle, body and engine use it; the columns
		/// are named so GetBrakeConfigDataSet finds each one it reads.
		/// </summary>
		public BrakeConfig[] GetBrakeConfigArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn, Boolean Web, ref string err)
		{
			BrakeConfig[] arrBrake = null;
			Boolean blnOpened = false;
			string sSQL = "SELECT DISTINCT FrontBrakeType, RearBrakeType, BrakeSystem, ABS, tblBrakeConfig.BrakeConfigID FROM tblBrakeConfig INNER JOIN tblVehicleConfig ON tblBrakeConfig.BrakeConfigID = tblVehicleConfig.BrakeConfigID WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
				OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					arrBrake = new BrakeConfig[I];

					I = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetBrakeConfigDataSet(ref arrBrake[I], dr);
						I++;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				return arrBrake;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
			}
			return arrBrake;
		}

		/// <summary>
		/// Same read as GetBrakeConfigArray but ordered by ID, and it shows a progress form while
		/// rows are read.
		/// </summary>
		public BrakeConfig[] GetBrakeConfigArrayExport(OleDbConnection cnn, Boolean Web, ref string err)
		{
			BrakeConfig[] arrBrake = null;
			Boolean blnOpened = false;
			string sSQL = "SELECT * FROM tblBrakeConfig ORDER BY BrakeConfigID";
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
				OleDbCommand cmd = new OleDbCommand(sSQL, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					arrBrake = new BrakeConfig[I];

					// The progress form is created only when there are rows, which is why it is
					// null-checked before being closed.
					pub.fAAIAReadStat = new fAAIAReadStat();
					pub.fAAIAReadStat.Show();
					pub.fAAIAReadStat.pbCurrent.Maximum = arrBrake.Length;
					I = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						GetBrakeConfigDataSet(ref arrBrake[I], dr);
						I++;
						// Value runs from 1 up to Maximum; with 250 rows the status reads "(1 of
						// 250)" through "(250 of 250)".
						pub.fAAIAReadStat.pbCurrent.Value = I;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Brake Configurations (" + I.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // DoEvents lets the progress form repaint during the loop, which otherwise
                        // runs without yielding.
                        Application.DoEvents();
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
				if (pub.fAAIAReadStat != null)
				{
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat = null;
				}
				return arrBrake;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
			}
			return arrBrake;
		}

		/// <summary>
		/// Selects the same five columns as the readers; the grid binding itself is done by PopDGV
		/// through the ref DataSet and DataView.
		/// </summary>
		public Boolean PopBrakeConfigDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			String sSQL = "SELECT BrakeConfigID, FrontBrakeType, RearBrakeType, BrakeSystem, ABS FROM tblBrakeConfig";
			return pub.sdr_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
		}

		/// <summary>
		/// Fetches the row for brake.BrakeConfigID, so an ID with no row becomes an insert and an
		/// existing ID becomes an update of its four text columns.
		/// </summary>
		public bool SaveBrakeConfig(ref BrakeConfig brake, OleDbConnection cnn, Boolean Web, ref string err)
		{
			string sSQL = null;
			Boolean blnOpened = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref blnOpened, Web);
				sSQL = "SELECT * FROM tblBrakeConfig WHERE BrakeConfigID = " + brake.BrakeConfigID;
				OleDbDataAdapter da = new OleDbDataAdapter(sSQL, cnn);
				// The command builder is needed so da.Update has insert and update commands
				// generated from the SELECT; without it Update has no command to run for the
				// changed row.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();
				da.Fill(ds, DB_TABLE);
				PopBrakeConfigDataSet(ref ds, brake);
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, sSQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref blnOpened, Web);
			}
			// Reached only after an exception has been handled by the catch.
			return false;
		}

		/// <summary>
		/// Linear scan that takes the first element with a matching ID; a null array or no match
		/// gives the default struct with ID 0.
		/// </summary>
		public BrakeConfig GetBrakeConfigFromID(BrakeConfig[] arrBrakeConfig, int BrakeConfigID)
		{
			BrakeConfig fBrakeConfig = new BrakeConfig();
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					if (BrakeConfigID == arrBrakeConfig[i].BrakeConfigID)
					{
						fBrakeConfig = arrBrakeConfig[i];
						break;
					}
				}
			}
			return fBrakeConfig;
		}

		/// <summary>
		/// The text must be built as PopBrakeConfigCombo builds it. The compare ignores case, so
		/// text taken from a combo filled with upper case on still matches. Returns 0 when nothing
		/// matches.
		/// </summary>
		public int GetBrakeConfigID(BrakeConfig[] arrBrakeConfig, string BrakeConfig)
		{
			// 0 is the not-found result, so a configuration whose real ID is 0 cannot be told
			// apart from no match.
			int iBrakeConfigID = 0;
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					if (BrakeConfig.ToUpper() == (Properties.Resources.sFront + arrBrakeConfig[i].FrontType + " " + Properties.Resources.sRear + arrBrakeConfig[i].RearType + " / " + Properties.Resources.sSystemC + arrBrakeConfig[i].BrakeSystem + " / " + Properties.Resources.sABS + arrBrakeConfig[i].ABS).ToUpper())
					{
						iBrakeConfigID = arrBrakeConfig[i].BrakeConfigID;
						break;
					}
				}
			}
			return iBrakeConfigID;
		}

		/// <summary>
		/// All four fields are compared ignoring case and the first element where all four match
		/// wins; 0 is returned when none do.
		/// </summary>
		public int GetBrakeConfigID(BrakeConfig[] arrBrakeConfig, string Front, string Rear, string System, string ABS)
		{
			int iBrakeConfigID = 0;
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					if (arrBrakeConfig[i].FrontType.ToUpper() == Front.ToUpper() && arrBrakeConfig[i].RearType.ToUpper() == Rear.ToUpper() && arrBrakeConfig[i].BrakeSystem.ToUpper() == System.ToUpper() && arrBrakeConfig[i].ABS.ToUpper() == ABS.ToUpper())
					{
						iBrakeConfigID = arrBrakeConfig[i].BrakeConfigID;
						break;
					}
				}
			}
			return iBrakeConfigID;
		}

		public void PopABSCombo(ComboBox combo)
		{
			combo.Items.Clear();
			combo.Items.Add(Properties.Resources.sNoABS);
			combo.Items.Add(Properties.Resources.s4ABS);
			combo.Items.Add(Properties.Resources.s2ABS);
		}

		/// <summary>
		/// Web lists get an empty first item that the WinForms combo version does not, presumably
		/// for an unselected choice; the same difference holds for the brake and brake system lists
		/// below.
		/// </summary>
		public void PopABSDropDown(DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(Properties.Resources.sNoABS);
			ddl.Items.Add(Properties.Resources.s4ABS);
			ddl.Items.Add(Properties.Resources.s2ABS);
		}

		public void PopBrakeCombo(ComboBox combo)
		{
			combo.Items.Clear();
			combo.Items.Add(Properties.Resources.sDisc);
			combo.Items.Add(Properties.Resources.sDrum);
		}

		public void PopBrakeDropDown(DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(Properties.Resources.sDisc);
			ddl.Items.Add(Properties.Resources.sDrum);
		}

		public void PopBrakeSystemCombo(ComboBox combo)
		{
			combo.Items.Clear();
			combo.Items.Add(Properties.Resources.sPower);
			combo.Items.Add(Properties.Resources.sManual);
		}

		public void PopBrakeSystemDropDown(DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(Properties.Resources.sPower);
			ddl.Items.Add(Properties.Resources.sManual);
		}

		public void PopBrakeConfigCombo(ComboBox combo, BrakeConfig[] arrBrakeConfig)
		{
			combo.Items.Clear();
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					// Resource prefixes are joined with one space between front and rear and " / "
					// before the system and ABS parts; GetBrakeConfigID(string) rebuilds exactly
					// this string.
					string sDesc = Properties.Resources.sFront + arrBrakeConfig[i].FrontType + " " + Properties.Resources.sRear + arrBrakeConfig[i].RearType + " / " + Properties.Resources.sSystemC + arrBrakeConfig[i].BrakeSystem + " / " + Properties.Resources.sABS + arrBrakeConfig[i].ABS;
					// The setting changes only the text shown; GetBrakeConfigID(string) matches that
					// text ignoring case.
					if (pub.UpperCaseVehicle)
					{
						combo.Items.Add(sDesc.ToUpper());
					}
					else
					{
						combo.Items.Add(sDesc);
					}
				}
			}
		}

		/// <summary>
		/// Fills each of the four combos with the distinct values of one field, in the order first
		/// seen. Values are compared in lower case, so FrontType values "Disc", "DISC" and "Drum"
		/// give two items, "Disc" and "Drum" (upper-cased when UpperCaseVehicle is set).
		/// </summary>
		public void PopBrakeConfigCombos(ComboBox comboFront, ComboBox comboRear, ComboBox comboSystem, ComboBox comboABS, BrakeConfig[] arrBrakeConfig)
		{
			comboFront.Items.Clear();
			comboRear.Items.Clear();
			comboSystem.Items.Clear();
			comboABS.Items.Clear();
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					Boolean blnFound = false;
					if (comboFront.Items.Count > 0)
					{
						// The scan does not break on a match, so it reads every existing item, but
						// only the found flag it sets matters.
						for (int j = 0; j <= comboFront.Items.Count - 1; j++)
						{
							// Both sides are lowered, so items already stored in upper case still
							// count as duplicates of mixed-case values.
							if (arrBrakeConfig[i].FrontType.ToLower() == comboFront.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							comboFront.Items.Add(arrBrakeConfig[i].FrontType.ToUpper());
						}
						else
						{
							comboFront.Items.Add(arrBrakeConfig[i].FrontType);
						}
					}

					blnFound = false;
					if (comboRear.Items.Count > 0)
					{
						for (int j = 0; j <= comboRear.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].RearType.ToLower() == comboRear.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							comboRear.Items.Add(arrBrakeConfig[i].RearType.ToUpper());
						}
						else
						{
							comboRear.Items.Add(arrBrakeConfig[i].RearType);
						}
					}

					blnFound = false;
					if (comboSystem.Items.Count > 0)
					{
						for (int j = 0; j <= comboSystem.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].BrakeSystem.ToLower() == comboSystem.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							comboSystem.Items.Add(arrBrakeConfig[i].BrakeSystem.ToUpper());
						}
						else
						{
							comboSystem.Items.Add(arrBrakeConfig[i].BrakeSystem);
						}
					}

					blnFound = false;
					if (comboABS.Items.Count > 0)
					{
						for (int j = 0; j <= comboABS.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].ABS.ToLower() == comboABS.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							comboABS.Items.Add(arrBrakeConfig[i].ABS.ToUpper());
						}
						else
						{
							comboABS.Items.Add(arrBrakeConfig[i].ABS);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same distinct-value fill as PopBrakeConfigCombos for web DropDownLists, comparing each
		/// field against the string form of every item already added.
		/// </summary>
		public void PopBrakeConfigDropDowns(DropDownList ddlFront, DropDownList ddlRear, DropDownList ddlSystem, DropDownList ddlABS, BrakeConfig[] arrBrakeConfig)
		{
			ddlFront.Items.Clear();
			ddlRear.Items.Clear();
			ddlSystem.Items.Clear();
			ddlABS.Items.Clear();
			if (arrBrakeConfig != null)
			{
				for (int i = 0; i <= arrBrakeConfig.Length - 1; i++)
				{
					Boolean blnFound = false;
					if (ddlFront.Items.Count > 0)
					{
						for (int j = 0; j <= ddlFront.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].FrontType.ToLower() == ddlFront.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							ddlFront.Items.Add(arrBrakeConfig[i].FrontType.ToUpper());
						}
						else
						{
							ddlFront.Items.Add(arrBrakeConfig[i].FrontType);
						}
					}

					blnFound = false;
					if (ddlRear.Items.Count > 0)
					{
						for (int j = 0; j <= ddlRear.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].RearType.ToLower() == ddlRear.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							ddlRear.Items.Add(arrBrakeConfig[i].RearType.ToUpper());
						}
						else
						{
							ddlRear.Items.Add(arrBrakeConfig[i].RearType);
						}
					}

					blnFound = false;
					if (ddlSystem.Items.Count > 0)
					{
						for (int j = 0; j <= ddlSystem.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].BrakeSystem.ToLower() == ddlSystem.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							ddlSystem.Items.Add(arrBrakeConfig[i].BrakeSystem.ToUpper());
						}
						else
						{
							ddlSystem.Items.Add(arrBrakeConfig[i].BrakeSystem);
						}
					}

					blnFound = false;
					if (ddlABS.Items.Count > 0)
					{
						for (int j = 0; j <= ddlABS.Items.Count - 1; j++)
						{
							if (arrBrakeConfig[i].ABS.ToLower() == ddlABS.Items[j].ToString().ToLower())
							{
								blnFound = true;
							}
						}
					}
					if (blnFound == false)
					{
						if (pub.UpperCaseVehicle)
						{
							ddlABS.Items.Add(arrBrakeConfig[i].ABS.ToUpper());
						}
						else
						{
							ddlABS.Items.Add(arrBrakeConfig[i].ABS);
						}
					}
				}
			}
		}
	}
}
