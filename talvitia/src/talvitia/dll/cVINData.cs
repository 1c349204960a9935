/*
 * Reads and writes rows of tblVINData over OleDb: decoding lists, a grid view, per-year counts of
 * distinct WMI and Vin5 values, a full-table read for export, a bulk save and a single-vehicle
 * save. Each public data method opens the connection through pub.sdr_sql.OpenCnn with a local
 * OpenConn flag and hands that flag back to CloseCnn in finally. Exceptions are passed to
 * pub.sr.TrapError together with the SQL text and the caller's err string instead of being
 * rethrown. GetVINDataArrayExport fills whole VINData records through GetVINDataDataSet, and
 * SaveVINData writes such records back by ID through PopVINDataRowExport. Both report progress on
 * pub.fDBExporter and call Application.DoEvents.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace talvitia.dll
{
	public class cVINData
	{
		#region Declarations
		/// <summary>
		/// Names the DataTable that Fill creates and that Tables[] looks up. The SQL strings spell
		/// the database table name out separately, so changing this alone does not change the
		/// queries.
		/// </summary>
		private const string DB_TABLE = "tblVINData";
		public struct DataMine
		{
			public string Desc;
			public cMELRATORVehicle.MELRATORVehicle talviTia;
			public string Type;
		}

		/// <summary>
		/// Mirrors one tblVINData row column for column. GetVINDataDataSet fills every field, while
		/// GetVinDataDecodeArray fills only ID, YearID, MakeID, VIN and Validated and leaves the
		/// rest at 0 or null.
		/// </summary>
		public struct VINData
		{
			/// <summary>
			/// The ID of the record.
			/// </summary>
			public int ID;
			/// <summary>
			/// Unique identifier for the Vehicle.
			/// </summary>
			public int VehicleID;
			/// <summary>
			/// The ID part of the WMI reference.
			/// </summary>
			public int WMIID;
			/// <summary>
			/// The ID part of the Year reference.
			/// </summary>
			public int YearID;
			/// <summary>
			/// The ID part of the Make reference.
			/// </summary>
			public int MakeID;
			/// <summary>
			/// The ID part of the Model reference.
			/// </summary>
			public int ModelID;
			/// <summary>
			/// The ID part of the Submodel reference.
			/// </summary>
			public int SubmodelID;
			/// <summary>
			/// The ID part of the Body reference.
			/// </summary>
			public int BodyID;
			/// <summary>
			/// The ID part of the Engine reference.
			/// </summary>
			public int EngineID;
			/// <summary>
			/// The WMI portion of the VIN.
			/// </summary>
			public string WMI;
			/// <summary>
			/// VIN Characters 4-8 (5 VIN characters).
			/// </summary>
			public string Vin5;
			/// <summary>
			/// The model year of the vehicle.
			/// </summary>
			public string ModelYear;
			/// <summary>
			/// The Make name for the Vehicle.
			/// </summary>
			public string Make;
			/// <summary>
			/// The Model name for the Vehicle.
			/// </summary>
			public string Model;
			/// <summary>
			/// The Submodel name for the Vehicle.
			/// </summary>
			public string Submodel;
			/// <summary>
			/// The Body Style name for the Vehicle.
			/// </summary>
			public string Body;
			/// <summary>
			/// The Engine type name for the Vehicle.
			/// </summary>
			public string Engine;
			/// <summary>
			/// The entire VIN (may contain wild cards)
			/// </summary>
			public string VIN;
			/// <summary>
			/// The production date for the vehicle (mm/dd/yyyy).
			/// </summary>
			public string ProdDate;
			/// <summary>
			/// The Legacy AAIA No
			/// </summary>
			public int AAIANo;
			/// <summary>
			/// The AAIAVehID (AAIA ACES VcdbVehicleID).
			/// </summary>
			public int AAIAVehID;
			/// <summary>
			/// The Vehicle Configuration ID.
			/// </summary>
			public int VehicleConfigID;
			/// <summary>
			/// Record validation, if -1 nothing changes when updated from the internet
			/// </summary>
			public int Validated;
		}
		/// <summary>
		/// One distinct value (Title) with the number of adjacent sorted rows that carried it, as
		/// built by GetVin5Array and GetVINDataWMIArray.
		/// </summary>
		public struct VinDataCounts
		{
			public string Title;
			public int Count;
		}
		#endregion
		/// <summary>
		/// Copies the reader's current row into the struct passed by ref, so a caller can pass an
		/// array element such as vd[counter] and have it filled in place. The reader must already
		/// be positioned by a Read that returned true.
		/// </summary>
		private void GetVINDataDataSet(ref VINData vinData, OleDbDataReader dr)
		{
			// Convert.ToInt32 throws on DBNull, so a null in any integer column aborts the whole
			// read and lands in the caller's catch.
			vinData.ID = Convert.ToInt32(dr["ID"]);
			vinData.VehicleID = Convert.ToInt32(dr["VehicleID"]);
			vinData.WMIID = Convert.ToInt32(dr["WMIID"]);
			vinData.YearID = Convert.ToInt32(dr["YearID"]);
			vinData.MakeID = Convert.ToInt32(dr["MakeID"]);
			vinData.ModelID = Convert.ToInt32(dr["ModelID"]);
			vinData.SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
			vinData.BodyID = Convert.ToInt32(dr["BodyID"]);
			vinData.EngineID = Convert.ToInt32(dr["EngineID"]);
			// Text columns go through ToString, and DBNull.ToString gives an empty string, so null
			// text never throws here.
			vinData.WMI = dr["WMI"].ToString();
			vinData.Vin5 = dr["Vin5"].ToString();
			vinData.ModelYear = dr["ModelYear"].ToString();
			vinData.Make = dr["Make"].ToString();
			vinData.Model = dr["Model"].ToString();
			vinData.Submodel = dr["Submodel"].ToString();
			vinData.Body = dr["Body"].ToString();
			vinData.Engine = dr["Engine"].ToString();
			vinData.VIN = dr["VIN"].ToString();
			vinData.ProdDate = dr["ProdDate"].ToString();
			vinData.AAIANo = Convert.ToInt32(dr["AAIANo"]);
			vinData.AAIAVehID = Convert.ToInt32(dr["AAIAVehID"]);
			vinData.VehicleConfigID = Convert.ToInt32(dr["VehicleConfigID"]);
			vinData.Validated = Convert.ToInt32(dr["Validated"]);
		}
		/// <summary>
		/// Works only on row 0 of the table and adds that row when the table is empty.
		/// </summary>
		private void PopVINDataDataSet(ref DataSet ds, VINData vinData)
		{
			if(ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				// ID is written only for a newly added row, so an existing row keeps its key while
				// every other column is overwritten.
				ds.Tables[DB_TABLE].Rows[0]["ID"] = vinData.ID;
			}

			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = vinData.VehicleID;
			ds.Tables[DB_TABLE].Rows[0]["WMIID"] = vinData.WMIID;
			ds.Tables[DB_TABLE].Rows[0]["YearID"] = vinData.YearID;
			ds.Tables[DB_TABLE].Rows[0]["MakeID"] = vinData.MakeID;
			ds.Tables[DB_TABLE].Rows[0]["ModelID"] = vinData.ModelID;
			ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = vinData.SubmodelID;
			ds.Tables[DB_TABLE].Rows[0]["BodyID"] = vinData.BodyID;
			ds.Tables[DB_TABLE].Rows[0]["EngineID"] = vinData.EngineID;
			ds.Tables[DB_TABLE].Rows[0]["WMI"] = vinData.WMI;
			ds.Tables[DB_TABLE].Rows[0]["Vin5"] = vinData.Vin5;
			ds.Tables[DB_TABLE].Rows[0]["ModelYear"] = vinData.ModelYear;
			ds.Tables[DB_TABLE].Rows[0]["Make"] = vinData.Make;
			ds.Tables[DB_TABLE].Rows[0]["Model"] = vinData.Model;
			ds.Tables[DB_TABLE].Rows[0]["Submodel"] = pub.sr.EmptyToDBNull(vinData.Submodel);
			ds.Tables[DB_TABLE].Rows[0]["Body"] = pub.sr.EmptyToDBNull(vinData.Body);
			ds.Tables[DB_TABLE].Rows[0]["Engine"] = pub.sr.EmptyToDBNull(vinData.Engine);
			ds.Tables[DB_TABLE].Rows[0]["VIN"] = vinData.VIN;
			ds.Tables[DB_TABLE].Rows[0]["ProdDate"] = pub.sr.EmptyToDBNull(vinData.ProdDate);
			ds.Tables[DB_TABLE].Rows[0]["AAIANo"] = vinData.AAIANo;
			ds.Tables[DB_TABLE].Rows[0]["AAIAVehID"] = vinData.AAIAVehID;
			ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = vinData.VehicleConfigID;
			ds.Tables[DB_TABLE].Rows[0]["Validated"] = vinData.Validated;
		}
		/// <summary>
		/// Writes only the ID-type columns, WMI, Vin5 and the AAIA numbers. Names, VIN, ProdDate,
		/// VehicleID and Validated in row 0 keep whatever they held.
		/// </summary>
		private void PopVINDataDataSetExport(ref DataSet ds, VINData vinData)
		{
			if(ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["ID"] = vinData.ID;
			}

			ds.Tables[DB_TABLE].Rows[0]["WMIID"] = vinData.WMIID;
			ds.Tables[DB_TABLE].Rows[0]["YearID"] = vinData.YearID;
			ds.Tables[DB_TABLE].Rows[0]["MakeID"] = vinData.MakeID;
			ds.Tables[DB_TABLE].Rows[0]["ModelID"] = vinData.ModelID;
			ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = vinData.SubmodelID;
			ds.Tables[DB_TABLE].Rows[0]["BodyID"] = vinData.BodyID;
			ds.Tables[DB_TABLE].Rows[0]["EngineID"] = vinData.EngineID;
			ds.Tables[DB_TABLE].Rows[0]["WMI"] = vinData.WMI;
			ds.Tables[DB_TABLE].Rows[0]["Vin5"] = vinData.Vin5;
			ds.Tables[DB_TABLE].Rows[0]["AAIANo"] = vinData.AAIANo;
			ds.Tables[DB_TABLE].Rows[0]["AAIAVehID"] = vinData.AAIAVehID;
			ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = vinData.VehicleConfigID;
		}
		/// <summary>
		/// Like PopVINDataDataSetExport, but writes into the row whose ID matches the record,
		/// adding a new row with the record's ID when none matches.
		/// </summary>
		private void PopVINDataRowExport(DataTable dt, VINData vinData)
		{
			// ID is an int, so the filter reads like "ID = 42" and needs no quoting. When more
			// than one row matches, only the first is updated.
			DataRow[] rows = dt.Select("ID = " + vinData.ID);
			DataRow row;
			// A new row gets its ID before Rows.Add, so the key column is set by the time the row
			// joins the table.
			if(rows.Length == 0)
			{
				row = dt.NewRow();
				row["ID"] = vinData.ID;
				dt.Rows.Add(row);
			}
			else
			{
				row = rows[0];
			}

			row["WMIID"] = vinData.WMIID;
			row["YearID"] = vinData.YearID;
			row["MakeID"] = vinData.MakeID;
			row["ModelID"] = vinData.ModelID;
			row["SubmodelID"] = vinData.SubmodelID;
			row["BodyID"] = vinData.BodyID;
			row["EngineID"] = vinData.EngineID;
			row["WMI"] = vinData.WMI;
			row["Vin5"] = vinData.Vin5;
			row["AAIANo"] = vinData.AAIANo;
			row["AAIAVehID"] = vinData.AAIAVehID;
			row["VehicleConfigID"] = vinData.VehicleConfigID;
		}
		/// <summary>
		/// MakeID 0 means every make; any other value limits the rows to that make. Rows with a
		/// null or zero YearID are always left out.
		/// </summary>
		public cVINData.VINData[] GetVinDataDecodeArray(int MakeID, OleDbConnection cnn, bool Web, ref string err)
		{
			cVINData.VINData[] vd = null;
			string SQL = null;
			bool OpenConn = false;

			if(MakeID == 0)
			{
				SQL = "SELECT ID, YearID, MakeID, VIN, Validated FROM tblVINData WHERE YearID IS NOT NULL AND NOT YearID = 0 ORDER BY MakeID, YearID";
			}
			else
			{
				SQL = "SELECT ID, YearID, MakeID, VIN, Validated FROM tblVINData WHERE YearID IS NOT NULL AND NOT YearID = 0 AND MakeID = " + MakeID + " ORDER BY MakeID, YearID";
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand dc = new OleDbCommand(SQL, cnn);
				dc.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
				OleDbDataReader dr = dc.ExecuteReader();
				// The command is executed twice: GetDataReaderCount supplies the size of the
				// array, and a second reader then fills it.
				int counter = pub.sdr_sql.GetDataReaderCount(dr);

				if(counter != 0)
				{
					vd = new cVINData.VINData[counter];

					// Reset here because the counter now serves as the write index into vd.
					counter = 0;
					dr = dc.ExecuteReader();

					while(dr.Read())
					{
						vd[counter].ID = Convert.ToInt32(dr["ID"]);
						vd[counter].YearID = Convert.ToInt32(dr["YearID"]);
						vd[counter].MakeID = Convert.ToInt32(dr["MakeID"]);
						vd[counter].VIN = dr["VIN"].ToString();
						vd[counter].Validated = Convert.ToInt32(dr["Validated"]);
						counter++;
					}
					dr.Close();
				}
				// Runs whether or not rows were found. When the count was zero, vd stays null and
				// is returned as null.
				pub.sdr_sql.CloseRead(dc, dr);
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return vd;
		}
		/// <summary>
		/// Always filters on Make, with null treated as "". Year, Model and HideValidated each add
		/// one AND fragment to the query. Returns whatever PopDGV reports.
		/// </summary>
		public bool GetVINDataDGV(string Year, string Make, string Model, string Submodel, bool HideValidated, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			string sql = null;

			// sql starts as null, and C# concatenation treats null as "", so the first fragment
			// appends cleanly.
			if(Year != null)
			{
				sql = sql + " AND ModelYear = '" + Year.Replace("'", "''") + "'";
			}
			if(Model != null)
			{
				// A model of 5 or more characters is cut to its first 4 before the LIKE. For
				// example, "Camry LE" becomes LIKE '%Camr%', which widens the match.
				if(Model.Length >= 5)
				{
					Model = Model.Substring(0, 4);
				}
				sql = sql + " AND Model LIKE '%" + Model.Replace("'", "''") + "%'";
			}
			if(HideValidated == true)
			{
				// Keeps only rows whose Validated is exactly 0, so both -1 and any other nonzero
				// value are hidden.
				sql = sql + " AND Validated = 0 ";
			}

			string SQL = "SELECT ID, ModelYear, Make, Model, Submodel, Body, Engine, WMI, Vin5, VIN, Validated FROM tblVINData WHERE Make = '" + (Make ?? "").Replace("'", "''") + "'" + sql + " ORDER BY VIN5, Model, Submodel";
			bool bSuccess = pub.sdr_sql.PopDGV(SQL, ref ds, ref dv, cnn);

			return bSuccess;
		}
		/// <summary>
		/// ModelID 0 drops the model filter; the null SQL fragment then adds nothing to the query.
		/// </summary>
		public cVINData.VinDataCounts[] GetVin5Array(int YearID, int MakeID, int ModelID, OleDbConnection cnn, bool Web, ref string err)
		{
			cVINData.VinDataCounts[] v5 = null;
			string SQL = null;
			string s = null;
			bool OpenConn = false;

			if(ModelID != 0)
			{
				SQL = " AND ModelID = " + ModelID;
			}

			// ORDER BY Vin5 places equal values next to each other, which lets the loop below
			// count runs in a single pass.
			string _SQL = "SELECT Vin5 FROM tblVINData WHERE YearID = " + YearID
				+ " AND MakeID = " + MakeID + SQL + " ORDER BY Vin5";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand dc = new OleDbCommand(_SQL, cnn);
				dc.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
				OleDbDataReader dr = dc.ExecuteReader();
				
				// Each change of value appends one entry by resizing the array, and a repeat of
				// the value bumps the last entry's count. For example, rows ABC12, ABC12, XYZ34
				// give [{ABC12,2},{XYZ34,1}]. With no rows, v5 stays null.
				while(dr.Read())
				{
					string Vin5 = dr["Vin5"].ToString();

					if(v5 == null)
					{
						v5 = new cVINData.VinDataCounts[1];
						v5[0].Title = Vin5;
						v5[0].Count = 1;
						s = Vin5;
					}
					else
					{
						// != is an ordinal, case-sensitive string comparison, so values that
						// differ only in case start separate entries.
						if(Vin5 != s)
						{
							Array.Resize(ref v5, v5.Length + 1);
							v5[v5.Length - 1].Count = 1;
							v5[v5.Length - 1].Title = Vin5;
							s = Vin5;
						}
						else
						{
							v5[v5.Length - 1].Count++;
						}
					}
				}
				pub.sdr_sql.CloseRead(dc, dr);
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, _SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return v5;
		}
		/// <summary>
		/// Uses the same run-counting pass as GetVin5Array, applied to WMI.
		/// </summary>
		public cVINData.VinDataCounts[] GetVINDataWMIArray(int YearID, int MakeID, OleDbConnection cnn, bool Web, ref string err)
		{
			cVINData.VinDataCounts[] vd = null;
			bool OpenConn = false;
			string w = null;

			// In SQL, NOT Validated = -1 is unknown when Validated is null, so null rows are
			// excluded along with validated ones.
			string SQL = "SELECT WMI FROM tblVINData WHERE YearID = " + YearID
				+ " AND MakeID = " + MakeID + " AND NOT Validated = -1 ORDER BY WMI";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand dc = new OleDbCommand(SQL, cnn);
				dc.CommandTimeout = cMELRATORVehicle.COMMAND_TIMEOUT;
				OleDbDataReader dr = dc.ExecuteReader();
				
				while(dr.Read())
				{
					string WMI = dr["WMI"].ToString();

					if(vd == null)
					{
						vd = new cVINData.VinDataCounts[1];
						vd[0].Title = WMI;
						vd[0].Count = 1;
						w = WMI;
					}
					else
					{
						if(WMI != w)
						{
							Array.Resize(ref vd, vd.Length + 1);
							vd[vd.Length - 1].Count = 1;
							vd[vd.Length - 1].Title = WMI;
							w = WMI;
						}
						else
						{
							vd[vd.Length - 1].Count++;
						}
					}
				}
				pub.sdr_sql.CloseRead(dc, dr);
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return vd;
		}
		/// <summary>
		/// Reads every column of every row in ID order into VINData records. Returns null when the
		/// table is empty, and a partly filled array if a row fails part way through.
		/// </summary>
		public cVINData.VINData[] GetVINDataArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			cVINData.VINData[] vd = null;
			bool OpenConn = false;

			string SQL = "SELECT * FROM tblVINData ORDER BY ID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbCommand dc = new OleDbCommand(SQL, cnn);
				OleDbDataReader dr = dc.ExecuteReader();
				int counter = pub.sdr_sql.GetDataReaderCount(dr);

				if(counter != 0)
				{
					vd = new cVINData.VINData[counter];
					// The per-table progress bar is sized to the row count before the second
					// reader starts.
					pub.fDBExporter.pbCurrent.Maximum = vd.Length;

					counter = 0;
					dr = dc.ExecuteReader();

					while(dr.Read())
					{
						GetVINDataDataSet(ref vd[counter], dr);
						counter++;
						pub.fDBExporter.pbCurrent.Value = counter;
						pub.fDBExporter.tbStatus.Text = "Reading VINData (" + counter.ToString() + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
						Application.DoEvents();
					}

					dr.Close();
				}
				pub.sdr_sql.CloseRead(dc, dr);
				// The overall progress bar advances once per table read, whether or not the table
				// had rows.
				pub.fDBExporter.pbTotal.Value++;
				Application.DoEvents();
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return vd;
		}
		/// <summary>
		/// Loads the whole table and merges each record into it by ID. Nothing is ever deleted:
		/// rows whose ID is absent from vinData stay as they are.
		/// </summary>
		public bool SaveVINData(cVINData.VINData[] vinData, OleDbConnection cnn, bool Web, ref string err)
		{
			bool ReturnVal = false;
			bool OpenConn = false;

			string SQL = "SELECT * FROM tblVINData";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				// The builder derives INSERT and UPDATE commands from the SELECT, and these are
				// used by da.Update below.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();

				pub.fDBExporter.pbCurrent.Maximum = vinData.Length;

				da.Fill(ds, DB_TABLE);

				// Each record writes into the row with its ID, or into a new row when none matches.
				for(int x = 0; x <= vinData.Length - 1; x++)
				{
					PopVINDataRowExport(ds.Tables[DB_TABLE], vinData[x]);
					// x runs from 0 to Length - 1, so the status first reads "0 of N" and ends at
					// "N-1 of N".
					pub.fDBExporter.pbCurrent.Value = x;
					pub.fDBExporter.tbStatus.Text = "Exporting VINData (" + x.ToString() + " of " + pub.fDBExporter.pbCurrent.Maximum + ")";
					Application.DoEvents();
				}

				pub.fDBExporter.pbTotal.Value++;

				pub.fDBExporter.tbStatus.Text = "Writing VINData";
				Application.DoEvents();
				// All merged rows are sent in one Update after the loop, so a failure here skips
				// both the second pbTotal step and CloseSave.
				da.Update(ds, DB_TABLE);

				pub.fDBExporter.pbTotal.Value++;
				Application.DoEvents();

				pub.sdr_sql.CloseSave(da, cb, ds);
				// Success returns true here. An exception falls through to return ReturnVal, which
				// is still false.
				return true;
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return ReturnVal;
		}
		/// <summary>
		/// Saves the VIN data for the vehicle.  A new record is added if none is in place; an existing
		/// record is only overwritten when it has not been validated.
		/// </summary>
		public bool SaveVehicle(ref cMELRATORVehicle.MELRATORVehicle talviTia, int VehicleID, jalrivo.dll.cYear.Years[] arrYear, 
			cWMI.WMIs[] arrWMI,
			OleDbConnection cnn, bool Web, ref string err)
		{
			// The lookup key is the pair of VehicleID and the full VIN text.
			string SQL = "SELECT * FROM tblVINData WHERE VehicleID = " + VehicleID + " AND VIN = '" + (talviTia.VIN ?? "").Replace("'", "''") + "'";
			bool OpenConn = false;
			bool Validated = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref OpenConn, Web);
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();

				da.Fill(ds, DB_TABLE);

				if(ds.Tables[DB_TABLE].Rows.Count == 0)
				{
					DataRow dr = ds.Tables[DB_TABLE].NewRow();
					ds.Tables[DB_TABLE].Rows.Add(dr);

					//This only occurs for a new record.
					int ID = pub.sdr_sql.GetMaxID(DB_TABLE, "ID", 0, 0, cnn, false, ref pub.err) + 1;
					// The new ID is one above the current maximum in the table.
					ds.Tables[DB_TABLE].Rows[0]["ID"] = ID;
				}
				else
				{
					//Don't override validated data.
					if(Convert.ToInt32(ds.Tables[DB_TABLE].Rows[0]["Validated"]) == -1)
					{
						Validated = true;
					}
				}
				//If nothing is already in place for validated data, execute the overwrite, otherwise don't bother.
				if(Validated == false)
				{
					ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = VehicleID;
					// Slices the VIN by position. For "1ABCD23E4F5678901", WMI is "1AB", VIN5 is
					// "CD23E" and the year code at index 9 is "F". A VIN shorter than 10
					// characters, or a null VIN, throws here and the method returns false.
					ds.Tables[DB_TABLE].Rows[0]["WMI"] = talviTia.VIN.Substring(0, 3);
					ds.Tables[DB_TABLE].Rows[0]["VIN5"] = talviTia.VIN.Substring(3, 5);
					// Looks up the YearID for the tenth VIN character in the caller's arrYear.
					int YearID = pub.cYear.GetYearFromCode(arrYear, talviTia.VIN.Substring(9, 1)).YearID;
					ds.Tables[DB_TABLE].Rows[0]["YearID"] = YearID;
					ds.Tables[DB_TABLE].Rows[0]["ModelYear"] = YearID;
					ds.Tables[DB_TABLE].Rows[0]["Make"] = talviTia.aaiaVeh.vehicle.baseVeh.make.Make;
					ds.Tables[DB_TABLE].Rows[0]["Model"] = talviTia.aaiaVeh.vehicle.baseVeh.model.Model;
					ds.Tables[DB_TABLE].Rows[0]["Submodel"] = pub.sr.EmptyToDBNull(talviTia.aaiaVeh.vehicle.submodel.Submodel);
					ds.Tables[DB_TABLE].Rows[0]["Body"] = pub.sr.EmptyToDBNull(talviTia.aaiaVeh.vehicle.body.BodyString);
					ds.Tables[DB_TABLE].Rows[0]["Engine"] = pub.sr.EmptyToDBNull(talviTia.aaiaVeh.vehicle.engine.EngineString);
					ds.Tables[DB_TABLE].Rows[0]["VIN"] = talviTia.VIN;
					ds.Tables[DB_TABLE].Rows[0]["ProdDate"] = pub.sr.EmptyToDBNull(talviTia.ProdDate);
					ds.Tables[DB_TABLE].Rows[0]["AAIANo"] = talviTia.aaiaVeh.legacyAAIA.LegacyAAIANo;
					ds.Tables[DB_TABLE].Rows[0]["AAIAVehID"] = talviTia.aaiaVeh.vehicle.VehicleID;
					ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = talviTia.aaiaVeh.legacyAAIA.vehConfig.VehicleConfigID;
					ds.Tables[DB_TABLE].Rows[0]["WMIID"] = pub.cWMI.GetWMIID(arrWMI, talviTia.VIN.Substring(0, 3)).WMIID;
					ds.Tables[DB_TABLE].Rows[0]["MakeID"] = talviTia.aaiaVeh.vehicle.baseVeh.make.MakeID;
					ds.Tables[DB_TABLE].Rows[0]["ModelID"] = talviTia.aaiaVeh.vehicle.baseVeh.model.ModelID;
					// Submodel, body and engine are stored as text, with their ID columns set to
					// 0. Validated is reset to 0, so the saved row can be overwritten again by a
					// later call.
					ds.Tables[DB_TABLE].Rows[0]["SubmodelID"] = 0;
					ds.Tables[DB_TABLE].Rows[0]["BodyID"] = 0;
					ds.Tables[DB_TABLE].Rows[0]["EngineID"] = 0;
					ds.Tables[DB_TABLE].Rows[0]["Validated"] = 0;
					da.Update(ds, DB_TABLE);
				}
				pub.sdr_sql.CloseSave(da, cb, ds);
				// Also returns true when a validated row made the method skip the write.
				return true;
			}
			#region Error
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			#endregion
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref OpenConn, Web);
			}
			return false;
		}
	}
}
