/*
 * Moves a labor pricing matrix between a database table, an Excel workbook, an in-memory grid and
 * a delimited text string, and looks up rates from it. Each table row holds ten tenth-hour values
 * for one CID, company, price level and whole hour. GetLaborMatrix reads these rows into
 * LaborMatrixDB arrays, GetLaborMatrixFromDB turns them into five 21×10 grids, and
 * GetLMDBFromLaborMatrix flattens a grid back into rows for SaveLaborMatrix. Saving fills a
 * DataSet with the stored rows and overwrites them by position, so both sides must keep the CID,
 * CompanyID, PriceLevelID, Hours order. Database methods open and close the connection through
 * sdr_sql with a local flag, and report failures through TrapError into err instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;

namespace rw.dll
{
	using static pub;
	/// <summary>
	/// Holds no fields; every method works only on its arguments and the connection passed in.
	/// </summary>
	public class cLaborMatrix
	{
		/// <summary>
		/// Copies one reader row into the caller's struct through ref, so it writes straight into
		/// an array element in GetLaborMatrix. Hour columns go through decimal to float; a DBNull
		/// in any numeric or boolean column makes Convert throw, and GetLaborMatrix's catch turns
		/// that into an error message.
		/// </summary>
		internal void GetLaborMatrixDataSet(ref LaborMatrixDB matrix, OleDbDataReader dr)
		{
			matrix.CID = Convert.ToInt32(dr["CID"]);
			matrix.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			matrix.PriceLevelID = Convert.ToInt32(dr["PriceLevelID"]);
			matrix.Hours = Convert.ToInt32(dr["Hours"]);
			matrix.hrs0 = (float) Convert.ToDecimal(dr["Hrs0"]);
			matrix.hrs1 = (float) Convert.ToDecimal(dr["Hrs1"]);
			matrix.hrs2 = (float) Convert.ToDecimal(dr["Hrs2"]);
			matrix.hrs3 = (float) Convert.ToDecimal(dr["Hrs3"]);
			matrix.hrs4 = (float) Convert.ToDecimal(dr["Hrs4"]);
			matrix.hrs5 = (float) Convert.ToDecimal(dr["Hrs5"]);
			matrix.hrs6 = (float) Convert.ToDecimal(dr["Hrs6"]);
			matrix.hrs7 = (float) Convert.ToDecimal(dr["Hrs7"]);
			matrix.hrs8 = (float) Convert.ToDecimal(dr["Hrs8"]);
			matrix.hrs9 = (float) Convert.ToDecimal(dr["Hrs9"]);
			matrix.Web = Convert.ToBoolean(dr["Web"]);
			matrix.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Matches entries to the filled rows by position, not by key: entry i overwrites row i. A
		/// row is appended only when the table holds exactly i rows, and only then are the key
		/// columns written, so existing rows keep their keys and just get new values. For this to
		/// work, the entries must be in the same order as the SELECT in SaveLaborMatrix. Example:
		/// with 21 stored rows and 105 entries, rows 0–20 are updated and rows 21–104 are appended.
		/// </summary>
		private void PopLaborMatrixDataSet(ref System.Data.DataSet ds, LaborMatrixDB[] matrix, bool Web)
		{
			for (int i = 0; i <= matrix.Length - 1; i++)
			{
				if (ds.Tables["tbl_LaborMatrix"].Rows.Count == i)
				{
					var row = ds.Tables["tbl_LaborMatrix"].NewRow();
					ds.Tables["tbl_LaborMatrix"].Rows.Add(row);
					ds.Tables["tbl_LaborMatrix"].Rows[i]["CID"] = matrix[i].CID;
					ds.Tables["tbl_LaborMatrix"].Rows[i]["CompanyID"] = matrix[i].CompanyID;
					ds.Tables["tbl_LaborMatrix"].Rows[i]["PriceLevelID"] = matrix[i].PriceLevelID;
					ds.Tables["tbl_LaborMatrix"].Rows[i]["Hours"] = matrix[i].Hours;
				}

				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs0"] = matrix[i].hrs0;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs1"] = matrix[i].hrs1;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs2"] = matrix[i].hrs2;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs3"] = matrix[i].hrs3;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs4"] = matrix[i].hrs4;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs5"] = matrix[i].hrs5;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs6"] = matrix[i].hrs6;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs7"] = matrix[i].hrs7;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs8"] = matrix[i].hrs8;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Hrs9"] = matrix[i].hrs9;
				// The Web column takes the method's argument, not the entry's own Web field.
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Web"] = Web;
				ds.Tables["tbl_LaborMatrix"].Rows[i]["Updated"] = pub.sr.EmptyToDBNull(matrix[i].Updated);
			}
		}

		/// <summary>
		/// Used by the single-entry SaveLaborMatrix, whose query selects at most the one matching
		/// key. Row 0 is therefore either that row, which is updated, or a fresh row inserted with
		/// the entry's keys.
		/// </summary>
		private void PopLaborMatrixDataSet(ref System.Data.DataSet ds, LaborMatrixDB matrix, bool Web)
		{
			if (ds.Tables["tbl_LaborMatrix"].Rows.Count == 0)
			{
				var row = ds.Tables["tbl_LaborMatrix"].NewRow();
				ds.Tables["tbl_LaborMatrix"].Rows.Add(row);
				ds.Tables["tbl_LaborMatrix"].Rows[0]["CID"] = matrix.CID;
				ds.Tables["tbl_LaborMatrix"].Rows[0]["CompanyID"] = matrix.CompanyID;
				ds.Tables["tbl_LaborMatrix"].Rows[0]["PriceLevelID"] = matrix.PriceLevelID;
				ds.Tables["tbl_LaborMatrix"].Rows[0]["Hours"] = matrix.Hours;
			}

			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs0"] = matrix.hrs0;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs1"] = matrix.hrs1;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs2"] = matrix.hrs2;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs3"] = matrix.hrs3;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs4"] = matrix.hrs4;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs5"] = matrix.hrs5;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs6"] = matrix.hrs6;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs7"] = matrix.hrs7;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs8"] = matrix.hrs8;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Hrs9"] = matrix.hrs9;

			ds.Tables["tbl_LaborMatrix"].Rows[0]["Web"] = Web;
			ds.Tables["tbl_LaborMatrix"].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(matrix.Updated);
		}

		/// <summary>
		/// A zero CID or CompanyID means no filter on that column; both zero reads the whole table.
		/// Returns null when nothing matches or when an error occurs, with the message put into err
		/// by TrapError.
		/// </summary>
		public LaborMatrixDB[] GetLaborMatrix(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			LaborMatrixDB[] l = null;
			var CnnOpen = false;
			string SQL = null;
			// Every branch uses the same ORDER BY. GetLaborMatrixFromDB and the grouping in
			// SaveLaborMatrix rely on rows arriving grouped by company and price level, with hours
			// ascending.
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT * FROM tbl_LaborMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CID, CompanyID, PriceLevelID, Hours";
				}
				else
				{
					SQL = "SELECT * FROM tbl_LaborMatrix WHERE CID = " + CID + " ORDER BY CID, CompanyID, PriceLevelID, Hours";
				}
			}
			else
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT * FROM tbl_LaborMatrix WHERE CompanyID = " + CompanyID + " ORDER BY CID, CompanyID, PriceLevelID, Hours";
				}
				else
				{
					SQL = "SELECT * FROM tbl_LaborMatrix ORDER BY CID, CompanyID, PriceLevelID, Hours";
				}
			}

			try
			{
				// OpenCnn and CloseCnn share the CnnOpen flag; the finally block passes it back
				// whether or not the read succeeded.
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
				OleDbDataReader dr = cmd.ExecuteReader();
				// This first reader is used only to count rows so the array can be sized; the
				// command then runs a second time to read the rows into it.
				var Counter = sdr_sql.GetDataReaderCount(dr);

				if (Counter != 0)
				{
					l = new LaborMatrixDB[Counter];
					Counter = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						// LaborMatrixDB is a struct, so passing the array element by ref fills it
						// in place; without ref, a copy would be filled and the array would stay
						// at defaults.
						GetLaborMatrixDataSet(ref l[Counter], dr);
						Counter++;
					}
					dr.Close();
				}

				sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}

			return l;
		}

		/// <summary>
		/// Writes matrix rows for one CID, one company at a time. With All false, the entries in
		/// matrix are grouped by their own CompanyID and written. With All true, the rows already
		/// stored for CID under every company act as the template: each one takes the values of the
		/// matrix entry with the same PriceLevelID and Hours. This copies one matrix to every
		/// company that has rows. Returns true once all groups are saved, or false after TrapError.
		/// </summary>
		public bool SaveLaborMatrix(int CID, int CompanyID, ref LaborMatrixDB[] matrix, bool All, OleDbConnection cnn, bool Web, ref string err)
		{
			var CnnOpen = false;
			string SQL = null;
			DistinctCoLaborMatrixDB[] distinctCo = null;
			LaborMatrixDB[] ogLM = null;

			try
			{
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				if (All)
					ogLM = GetLaborMatrix(CID, 0, cnn, Web, ref err);
				else
					ogLM = matrix;
				// Argument order matters: ogLM is the list that gets grouped, and matrix is the
				// lookup source for values when All is set.
				distinctCo = GetDistinctCoFromLaborMatrix(ogLM, matrix, All);

				for (int i = 0; i <= distinctCo.Length - 1; i++)
				{
					// Each company's rows are fetched in the order PopLaborMatrixDataSet fills
					// them, so row positions line up with the group's entries.
					SQL = "SELECT * FROM tbl_LaborMatrix WHERE CID = " + CID + " AND CompanyID = " + distinctCo[i].CompanyID + " ORDER BY CID, CompanyID, PriceLevelID, Hours";
					OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
					// The command builder generates the INSERT and UPDATE commands that da.Update
					// runs. It needs the selected table to have a primary key or unique column.
					OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
					System.Data.DataSet ds = new System.Data.DataSet();
					da.Fill(ds, "tbl_LaborMatrix");
					PopLaborMatrixDataSet(ref ds, distinctCo[i].matrix, Web);
					da.Update(ds, "tbl_LaborMatrix");
					sdr_sql.CloseSave(da, cb, ds);
				}

				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
				return false;
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
		}

		/// <summary>
		/// Reads the sheets Level1, Level2, Level3, Retail and List into 21×10 grids. Rows 3–23 of
		/// each filled DataTable give hour rows 0–20, and columns 2–11 give tenths .0–.9. On error,
		/// the catch reports into err and the partly filled struct is still returned, so rows of
		/// grids not yet read have null x arrays. CID, CompanyID and the factor fields stay 0.
		/// </summary>
		public LaborMatrix GetLaborMatrixFromExcel(string file, bool Web, ref string err)
		{
			LaborMatrix l = new LaborMatrix();
			l.Level1.y = new LaborMatrixX[21];
			l.Level2.y = new LaborMatrixX[21];
			l.Level3.y = new LaborMatrixX[21];
			l.Retail.y = new LaborMatrixX[21];
			l.List.y = new LaborMatrixX[21];

			try
			{
				// The workbook is read from the path given in the file parameter.
				OleDbConnection cnn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Extended Properties=Excel 8.0;");
				cnn.Open();
				var SQL = "SELECT * FROM [Level1$]";
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				System.Data.DataSet ds = new System.Data.DataSet();
				da.Fill(ds, "Level1");

				for (int i = 0; i <= l.Level1.y.Length - 1; i++)
				{
					l.Level1.y[i].x = new float[10];
				}

				for (int i = 0; i <= l.Level1.y.Length - 1; i++)
				{
					// The offset i + 3 skips the leading DataTable rows, and cells start at column
					// index 2. Every cell must be numeric: an empty cell gives DBNull, and
					// Convert.ToDecimal throws.
					l.Level1.y[i].x[0] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][2]);
					l.Level1.y[i].x[1] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][3]);
					l.Level1.y[i].x[2] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][4]);
					l.Level1.y[i].x[3] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][5]);
					l.Level1.y[i].x[4] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][6]);
					l.Level1.y[i].x[5] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][7]);
					l.Level1.y[i].x[6] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][8]);
					l.Level1.y[i].x[7] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][9]);
					l.Level1.y[i].x[8] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][10]);
					l.Level1.y[i].x[9] = (float) Convert.ToDecimal(ds.Tables["Level1"].Rows[i + 3][11]);
				}

                // The 0.0-hour cell is forced to 0 whatever the sheet holds; the same is done for
                // every sheet.
                l.Level1.y[0].x[0] = 0.0F;

				SQL = "SELECT * FROM [Level2$]";
				da = new OleDbDataAdapter(SQL, cnn);
				ds = new System.Data.DataSet();
				da.Fill(ds, "Level2");

				for (int i = 0; i <= l.Level2.y.Length - 1; i++)
				{
					l.Level2.y[i].x = new float[10];
				}

				for (int i = 0; i <= l.Level2.y.Length - 1; i++)
				{
					l.Level2.y[i].x[0] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][2]);
					l.Level2.y[i].x[1] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][3]);
					l.Level2.y[i].x[2] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][4]);
					l.Level2.y[i].x[3] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][5]);
					l.Level2.y[i].x[4] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][6]);
					l.Level2.y[i].x[5] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][7]);
					l.Level2.y[i].x[6] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][8]);
					l.Level2.y[i].x[7] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][9]);
					l.Level2.y[i].x[8] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][10]);
					l.Level2.y[i].x[9] = (float) Convert.ToDecimal(ds.Tables["Level2"].Rows[i + 3][11]);
				}

				l.Level2.y[0].x[0] = 0.0F;

				SQL = "SELECT * FROM [Level3$]";
				da = new OleDbDataAdapter(SQL, cnn);
				ds = new System.Data.DataSet();
				da.Fill(ds, "Level3");

				for (int i = 0; i <= l.Level3.y.Length - 1; i++)
				{
					l.Level3.y[i].x = new float[10];
				}

				for (int i = 0; i <= l.Level3.y.Length - 1; i++)
				{
					l.Level3.y[i].x[0] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][2]);
					l.Level3.y[i].x[1] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][3]);
					l.Level3.y[i].x[2] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][4]);
					l.Level3.y[i].x[3] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][5]);
					l.Level3.y[i].x[4] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][6]);
					l.Level3.y[i].x[5] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][7]);
					l.Level3.y[i].x[6] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][8]);
					l.Level3.y[i].x[7] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][9]);
					l.Level3.y[i].x[8] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][10]);
					l.Level3.y[i].x[9] = (float) Convert.ToDecimal(ds.Tables["Level3"].Rows[i + 3][11]);
				}

				l.Level3.y[0].x[0] = 0.0F;

				SQL = "SELECT * FROM [Retail$]";
				da = new OleDbDataAdapter(SQL, cnn);
				ds = new System.Data.DataSet();
				da.Fill(ds, "Retail");

				for (int i = 0; i <= l.Retail.y.Length - 1; i++)
				{
					l.Retail.y[i].x = new float[10];
				}

				for (int i = 0; i <= l.Retail.y.Length - 1; i++)
				{
					l.Retail.y[i].x[0] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][2]);
					l.Retail.y[i].x[1] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][3]);
					l.Retail.y[i].x[2] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][4]);
					l.Retail.y[i].x[3] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][5]);
					l.Retail.y[i].x[4] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][6]);
					l.Retail.y[i].x[5] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][7]);
					l.Retail.y[i].x[6] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][8]);
					l.Retail.y[i].x[7] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][9]);
					l.Retail.y[i].x[8] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][10]);
					l.Retail.y[i].x[9] = (float) Convert.ToDecimal(ds.Tables["Retail"].Rows[i + 3][11]);
				}

				l.Retail.y[0].x[0] = 0.0F;

				SQL = "SELECT * FROM [List$]";
				da = new OleDbDataAdapter(SQL, cnn);
				ds = new System.Data.DataSet();
				da.Fill(ds, "List");

				for (int i = 0; i <= l.List.y.Length - 1; i++)
				{
					l.List.y[i].x = new float[10];
				}

				for (int i = 0; i <= l.List.y.Length - 1; i++)
				{
					l.List.y[i].x[0] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][2]);
					l.List.y[i].x[1] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][3]);
					l.List.y[i].x[2] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][4]);
					l.List.y[i].x[3] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][5]);
					l.List.y[i].x[4] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][6]);
					l.List.y[i].x[5] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][7]);
					l.List.y[i].x[6] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][8]);
					l.List.y[i].x[7] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][9]);
					l.List.y[i].x[8] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][10]);
					l.List.y[i].x[9] = (float) Convert.ToDecimal(ds.Tables["List"].Rows[i + 3][11]);
				}

				l.List.y[0].x[0] = 0.0F;

				ds.Dispose();
				ds = null;
				da.Dispose();
				da = null;
				cnn.Close();
				cnn.Dispose();
				cnn = null;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			
			return l;
		}

		/// <summary>
		/// Saves one entry, selected by the CID argument plus the entry's CompanyID, PriceLevelID
		/// and Hours. The CompanyID argument is used only in the error report. If no row matches, a
		/// new row is inserted using the entry's own CID.
		/// </summary>
		public bool SaveLaborMatrix(int CID, int CompanyID, ref LaborMatrixDB matrix, OleDbConnection cnn, bool Web, ref string err)
		{
			var CnnOpen = false;
			string SQL = null;

			try
			{
				sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);
				SQL = "SELECT * FROM tbl_LaborMatrix WHERE CID = " + CID + " AND CompanyID = " + matrix.CompanyID + " AND PriceLevelID = " + matrix.PriceLevelID + " AND Hours = " + matrix.Hours + " ORDER BY CID, CompanyID, PriceLevelID, Hours";
				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				System.Data.DataSet ds = new System.Data.DataSet();
				da.Fill(ds, "tbl_LaborMatrix");
				PopLaborMatrixDataSet(ref ds, matrix, Web);
				da.Update(ds, "tbl_LaborMatrix");
				sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
				return false;
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
			}
		}

		/// <summary>
		/// Holds five price levels; IDs 1–5 map to Level1, Level2, Level3, Retail and List, as in
		/// GetLaborMatrixFromDB and CalcLaborMatrixRate. Each level is a grid indexed as [whole
		/// hour].x[tenth]. The Factor fields are neither read nor written by the methods here.
		/// </summary>
		public struct LaborMatrix
		{
			public int CID;
			public int CompanyID;
			public LaborMatrixY Level1;
			public float Level1Factor;
			public LaborMatrixY Level2;
			public float Level2Factor;
			public LaborMatrixY Level3;
			public float Level3Factor;
			public LaborMatrixY Retail;
			public float RetailFactor;
			public LaborMatrixY List;
			public float ListFactor;
		}

		/// <summary>
		/// One hour row: x[t] holds the value for that hour plus t tenths. Arrays created here have
		/// length 10.
		/// </summary>
		public struct LaborMatrixX
		{
			public float[] x;
		}

		/// <summary>
		/// y[h] is the row for h whole hours. Methods here allocate 21 rows, covering hours 0
		/// through 20.
		/// </summary>
		public struct LaborMatrixY
		{
			public LaborMatrixX[] y;
		}

		/// <summary>
		/// One table row: Hours is the whole-hour row index, and hrs0–hrs9 are its ten tenth-hour
		/// cells.
		/// </summary>
		public struct LaborMatrixDB
		{
			public int CID;
			public int CompanyID;
			public int PriceLevelID;
			public int Hours;
			public float hrs0;
			public float hrs1;
			public float hrs2;
			public float hrs3;
			public float hrs4;
			public float hrs5;
			public float hrs6;
			public float hrs7;
			public float hrs8;
			public float hrs9;
			public bool Web;
			public string Updated;
		}

		/// <summary>
		/// One company's entries as built by GetDistinctCoFromLaborMatrix, saved together in one
		/// fill and update pass.
		/// </summary>
		private struct DistinctCoLaborMatrixDB
		{
			public int CompanyID;
			public LaborMatrixDB[] matrix;
		}

		public struct LaborMatrixReport
		{
			public LaborMatrix matrix;
			public cPricing.Pricing price;
			public int PriceLevelID;
		}

		/// <summary>
		/// Only copies its three arguments into the report struct; it does no lookups.
		/// </summary>
		public LaborMatrixReport GetLaborMatrixReport(LaborMatrix matrix, cPricing.Pricing price, int PriceLevelID)
		{
			LaborMatrixReport report = new LaborMatrixReport
			{
				matrix = matrix,
				price = price,
				PriceLevelID = PriceLevelID
			};
			return report;
		}

		/// <summary>
		/// Looks up the grid cell for the billed time and divides it by that time to give an hourly
		/// figure. Example: 3.7 hours at level 2 gives "3.70" under "f", so the point is at index
		/// 1; "0.0" gives "3.7", so hour is 3 and tenth is 7, and rate = Level2.y[3].x[7] / 3.7.
		/// Returns 0 when HrsBilled is not above zero or PriceLevel is not 1–5.
		/// </summary>
		public decimal CalcLaborMatrixRate(LaborMatrix laborMatrix, float HrsBilled, int PriceLevel)
		{
			decimal rate = default(decimal);
			// InvariantCulture keeps '.' as the separator, so the point search and the substrings
			// work on any machine culture.
			int period = HrsBilled.ToString("f", CultureInfo.InvariantCulture).IndexOf(".");
			int hour = Convert.ToInt32(HrsBilled.ToString("0.0", CultureInfo.InvariantCulture).Substring(0, period));
			int tenth = Convert.ToInt32(HrsBilled.ToString("0.0", CultureInfo.InvariantCulture).Substring(period + 1));

			// Hours above 20 use the last row, and the divisor uses the capped hour too: 25.3
			// hours reads y[20].x[3] and divides by 20.3.
			if (hour > 20) hour = 20;

			if (HrsBilled > 0)
			{
				switch (PriceLevel)
				{
					case 1:
						// The float cell is cast to decimal, and the divisor is rebuilt from the
						// parsed hour and tenth, so it is the rounded one-decimal time rather than
						// the raw float.
						rate = (decimal) laborMatrix.Level1.y[hour].x[tenth] / Convert.ToDecimal(hour + "." + tenth, CultureInfo.InvariantCulture);
						break;
					case 2:
						rate = (decimal) laborMatrix.Level2.y[hour].x[tenth] / Convert.ToDecimal(hour + "." + tenth, CultureInfo.InvariantCulture);
						break;
					case 3:
						rate = (decimal) laborMatrix.Level3.y[hour].x[tenth] / Convert.ToDecimal(hour + "." + tenth, CultureInfo.InvariantCulture);
						break;
					case 4:
						rate = (decimal) laborMatrix.Retail.y[hour].x[tenth] / Convert.ToDecimal(hour + "." + tenth, CultureInfo.InvariantCulture);
						break;
					case 5:
						rate = (decimal) laborMatrix.List.y[hour].x[tenth] / Convert.ToDecimal(hour + "." + tenth, CultureInfo.InvariantCulture);
						break;
				}
			}

			return rate;
		}


		/// <summary>
		/// Splits entries into runs of equal CompanyID in input order. A company that appears in
		/// two separate runs gets two groups: companies 5, 5, 7, 5 give groups 5 (two entries), 7
		/// and 5. With All, each entry is replaced by the ogMatrix values for the same price level
		/// and hours, relabelled with the entry's company. Returns null for null input.
		/// </summary>
		private DistinctCoLaborMatrixDB[] GetDistinctCoFromLaborMatrix(LaborMatrixDB[] matrix, LaborMatrixDB[] ogMatrix, bool All)
		{
			DistinctCoLaborMatrixDB[] distinctCo = null;
			int CompanyID = 0;

			if (matrix != null)
			{
				for (int i = 0; i <= matrix.Length - 1; i++)
				{
					if (CompanyID != matrix[i].CompanyID)
					{
						if (distinctCo == null)
						{
							distinctCo = new DistinctCoLaborMatrixDB[1];
						}
						else
						{
							Array.Resize(ref distinctCo, distinctCo.Length + 1);
						}

						distinctCo[distinctCo.Length - 1].CompanyID = matrix[i].CompanyID;
						distinctCo[distinctCo.Length - 1].matrix = new LaborMatrixDB[1];

						if (All)
						{
							distinctCo[distinctCo.Length - 1].matrix[0] = GetOGMatrixValues(matrix[i], ogMatrix);
						}
						else
						{
							distinctCo[distinctCo.Length - 1].matrix[0] = matrix[i];
						}

						CompanyID = distinctCo[distinctCo.Length - 1].CompanyID;
					}
					else
					{
						Array.Resize(ref distinctCo[distinctCo.Length - 1].matrix, distinctCo[distinctCo.Length - 1].matrix.Length + 1);

						if (All)
						{
							distinctCo[distinctCo.Length - 1].matrix[distinctCo[distinctCo.Length - 1].matrix.Length - 1] = GetOGMatrixValues(matrix[i], ogMatrix);
						}
						else
						{
							distinctCo[distinctCo.Length - 1].matrix[distinctCo[distinctCo.Length - 1].matrix.Length - 1] = matrix[i];
						}
					}
				}
			}
			return distinctCo;
		}

		/// <summary>
		/// Fills five 21×10 grids from the entries matching CID and CompanyID. The row comes from a
		/// counter over matching entries, not from Hours, so entries must arrive level by level in
		/// blocks of 21 sorted by hours, as GetLaborMatrix's ORDER BY and GetLMDBFromLaborMatrix
		/// produce. The counter is shared by all levels and wraps to 0 at 21: the 22nd matching
		/// entry, the first of level 2, lands in Level2.y[0]. Entries with another PriceLevelID do
		/// not move the counter, and unfilled cells stay 0.
		/// </summary>
		public void GetLaborMatrixFromDB(int CID, int CompanyID, LaborMatrixDB[] dbLM, ref LaborMatrix matrix)
		{
			// The grids are always reallocated, so any earlier content in matrix is dropped even
			// when dbLM is null.
			matrix.Level1.y = new LaborMatrixX[21];
			matrix.Level2.y = new LaborMatrixX[21];
			matrix.Level3.y = new LaborMatrixX[21];
			matrix.Retail.y = new LaborMatrixX[21];
			matrix.List.y = new LaborMatrixX[21];

			for (int i = 0; i <= matrix.Level1.y.Length - 1; i++)
			{
				matrix.Level1.y[i].x = new float[10];
			}

			for (int i = 0; i <= matrix.Level2.y.Length - 1; i++)
			{
				matrix.Level2.y[i].x = new float[10];
			}

			for (int i = 0; i <= matrix.Level3.y.Length - 1; i++)
			{
				matrix.Level3.y[i].x = new float[10];
			}

			for (int i = 0; i <= matrix.Retail.y.Length - 1; i++)
			{
				matrix.Retail.y[i].x = new float[10];
			}

			for (int i = 0; i <= matrix.List.y.Length - 1; i++)
			{
				matrix.List.y[i].x = new float[10];
			}

			var Counter = 0;

			if (dbLM != null)
			{
				for (int i = 0; i <= dbLM.Length - 1; i++)
				{
					if (CID == dbLM[i].CID && CompanyID == dbLM[i].CompanyID)
					{
						// Wrapping here is what moves each new price level back to row 0.
						if (Counter == 21) Counter = 0;

						if (dbLM[i].PriceLevelID == 1)
						{
							matrix.Level1.y[Counter].x[0] = dbLM[i].hrs0;
							matrix.Level1.y[Counter].x[1] = dbLM[i].hrs1;
							matrix.Level1.y[Counter].x[2] = dbLM[i].hrs2;
							matrix.Level1.y[Counter].x[3] = dbLM[i].hrs3;
							matrix.Level1.y[Counter].x[4] = dbLM[i].hrs4;
							matrix.Level1.y[Counter].x[5] = dbLM[i].hrs5;
							matrix.Level1.y[Counter].x[6] = dbLM[i].hrs6;
							matrix.Level1.y[Counter].x[7] = dbLM[i].hrs7;
							matrix.Level1.y[Counter].x[8] = dbLM[i].hrs8;
							matrix.Level1.y[Counter].x[9] = dbLM[i].hrs9;
							Counter++;
						}

						if (dbLM[i].PriceLevelID == 2)
						{
							matrix.Level2.y[Counter].x[0] = dbLM[i].hrs0;
							matrix.Level2.y[Counter].x[1] = dbLM[i].hrs1;
							matrix.Level2.y[Counter].x[2] = dbLM[i].hrs2;
							matrix.Level2.y[Counter].x[3] = dbLM[i].hrs3;
							matrix.Level2.y[Counter].x[4] = dbLM[i].hrs4;
							matrix.Level2.y[Counter].x[5] = dbLM[i].hrs5;
							matrix.Level2.y[Counter].x[6] = dbLM[i].hrs6;
							matrix.Level2.y[Counter].x[7] = dbLM[i].hrs7;
							matrix.Level2.y[Counter].x[8] = dbLM[i].hrs8;
							matrix.Level2.y[Counter].x[9] = dbLM[i].hrs9;
							Counter++;
						}

						if (dbLM[i].PriceLevelID == 3)
						{
							matrix.Level3.y[Counter].x[0] = dbLM[i].hrs0;
							matrix.Level3.y[Counter].x[1] = dbLM[i].hrs1;
							matrix.Level3.y[Counter].x[2] = dbLM[i].hrs2;
							matrix.Level3.y[Counter].x[3] = dbLM[i].hrs3;
							matrix.Level3.y[Counter].x[4] = dbLM[i].hrs4;
							matrix.Level3.y[Counter].x[5] = dbLM[i].hrs5;
							matrix.Level3.y[Counter].x[6] = dbLM[i].hrs6;
							matrix.Level3.y[Counter].x[7] = dbLM[i].hrs7;
							matrix.Level3.y[Counter].x[8] = dbLM[i].hrs8;
							matrix.Level3.y[Counter].x[9] = dbLM[i].hrs9;
							Counter++;
						}

						if (dbLM[i].PriceLevelID == 4)
						{
							matrix.Retail.y[Counter].x[0] = dbLM[i].hrs0;
							matrix.Retail.y[Counter].x[1] = dbLM[i].hrs1;
							matrix.Retail.y[Counter].x[2] = dbLM[i].hrs2;
							matrix.Retail.y[Counter].x[3] = dbLM[i].hrs3;
							matrix.Retail.y[Counter].x[4] = dbLM[i].hrs4;
							matrix.Retail.y[Counter].x[5] = dbLM[i].hrs5;
							matrix.Retail.y[Counter].x[6] = dbLM[i].hrs6;
							matrix.Retail.y[Counter].x[7] = dbLM[i].hrs7;
							matrix.Retail.y[Counter].x[8] = dbLM[i].hrs8;
							matrix.Retail.y[Counter].x[9] = dbLM[i].hrs9;
							Counter++;
						}

						if (dbLM[i].PriceLevelID == 5)
						{
							matrix.List.y[Counter].x[0] = dbLM[i].hrs0;
							matrix.List.y[Counter].x[1] = dbLM[i].hrs1;
							matrix.List.y[Counter].x[2] = dbLM[i].hrs2;
							matrix.List.y[Counter].x[3] = dbLM[i].hrs3;
							matrix.List.y[Counter].x[4] = dbLM[i].hrs4;
							matrix.List.y[Counter].x[5] = dbLM[i].hrs5;
							matrix.List.y[Counter].x[6] = dbLM[i].hrs6;
							matrix.List.y[Counter].x[7] = dbLM[i].hrs7;
							matrix.List.y[Counter].x[8] = dbLM[i].hrs8;
							matrix.List.y[Counter].x[9] = dbLM[i].hrs9;
							Counter++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Flattens the grids back into 105 entries: 21 hour rows for each of the five levels, in
		/// level order. PriceLevelID runs 1–5 and Hours equals the row index, matching the order
		/// PopLaborMatrixDataSet expects. Web and Updated are left at their defaults. Each grid
		/// must have 21 rows of at least 10 cells, since the array is fixed at 5 × 21.
		/// </summary>
		public LaborMatrixDB[] GetLMDBFromLaborMatrix(int CID, int CompanyID, LaborMatrix matrix)
		{
			LaborMatrixDB[] rLM = new LaborMatrixDB[105];
			var Counter = 0;
			int i;
			int loopTo;

			for (i = 0, loopTo = matrix.Level1.y.Length - 1; i <= loopTo; i++)
			{
				rLM[Counter].CID = CID;
				rLM[Counter].CompanyID = CompanyID;
				rLM[Counter].PriceLevelID = 1;
				rLM[Counter].Hours = i;
				rLM[Counter].hrs0 = matrix.Level1.y[i].x[0];
				rLM[Counter].hrs1 = matrix.Level1.y[i].x[1];
				rLM[Counter].hrs2 = matrix.Level1.y[i].x[2];
				rLM[Counter].hrs3 = matrix.Level1.y[i].x[3];
				rLM[Counter].hrs4 = matrix.Level1.y[i].x[4];
				rLM[Counter].hrs5 = matrix.Level1.y[i].x[5];
				rLM[Counter].hrs6 = matrix.Level1.y[i].x[6];
				rLM[Counter].hrs7 = matrix.Level1.y[i].x[7];
				rLM[Counter].hrs8 = matrix.Level1.y[i].x[8];
				rLM[Counter].hrs9 = matrix.Level1.y[i].x[9];
				Counter++;
			}

			for (i = 0, loopTo = matrix.Level2.y.Length - 1; i <= loopTo; i++)
			{
				rLM[Counter].CID = CID;
				rLM[Counter].CompanyID = CompanyID;
				rLM[Counter].PriceLevelID = 2;
				rLM[Counter].Hours = i;
				rLM[Counter].hrs0 = matrix.Level2.y[i].x[0];
				rLM[Counter].hrs1 = matrix.Level2.y[i].x[1];
				rLM[Counter].hrs2 = matrix.Level2.y[i].x[2];
				rLM[Counter].hrs3 = matrix.Level2.y[i].x[3];
				rLM[Counter].hrs4 = matrix.Level2.y[i].x[4];
				rLM[Counter].hrs5 = matrix.Level2.y[i].x[5];
				rLM[Counter].hrs6 = matrix.Level2.y[i].x[6];
				rLM[Counter].hrs7 = matrix.Level2.y[i].x[7];
				rLM[Counter].hrs8 = matrix.Level2.y[i].x[8];
				rLM[Counter].hrs9 = matrix.Level2.y[i].x[9];
				Counter++;
			}

			for (i = 0, loopTo = matrix.Level3.y.Length - 1; i <= loopTo; i++)
			{
				rLM[Counter].CID = CID;
				rLM[Counter].CompanyID = CompanyID;
				rLM[Counter].PriceLevelID = 3;
				rLM[Counter].Hours = i;
				rLM[Counter].hrs0 = matrix.Level3.y[i].x[0];
				rLM[Counter].hrs1 = matrix.Level3.y[i].x[1];
				rLM[Counter].hrs2 = matrix.Level3.y[i].x[2];
				rLM[Counter].hrs3 = matrix.Level3.y[i].x[3];
				rLM[Counter].hrs4 = matrix.Level3.y[i].x[4];
				rLM[Counter].hrs5 = matrix.Level3.y[i].x[5];
				rLM[Counter].hrs6 = matrix.Level3.y[i].x[6];
				rLM[Counter].hrs7 = matrix.Level3.y[i].x[7];
				rLM[Counter].hrs8 = matrix.Level3.y[i].x[8];
				rLM[Counter].hrs9 = matrix.Level3.y[i].x[9];
				Counter++;
			}

			for (i = 0, loopTo = matrix.Retail.y.Length - 1; i <= loopTo; i++)
			{
				rLM[Counter].CID = CID;
				rLM[Counter].CompanyID = CompanyID;
				rLM[Counter].PriceLevelID = 4;
				rLM[Counter].Hours = i;
				rLM[Counter].hrs0 = matrix.Retail.y[i].x[0];
				rLM[Counter].hrs1 = matrix.Retail.y[i].x[1];
				rLM[Counter].hrs2 = matrix.Retail.y[i].x[2];
				rLM[Counter].hrs3 = matrix.Retail.y[i].x[3];
				rLM[Counter].hrs4 = matrix.Retail.y[i].x[4];
				rLM[Counter].hrs5 = matrix.Retail.y[i].x[5];
				rLM[Counter].hrs6 = matrix.Retail.y[i].x[6];
				rLM[Counter].hrs7 = matrix.Retail.y[i].x[7];
				rLM[Counter].hrs8 = matrix.Retail.y[i].x[8];
				rLM[Counter].hrs9 = matrix.Retail.y[i].x[9];
				Counter++;
			}

			for (i = 0, loopTo = matrix.List.y.Length - 1; i <= loopTo; i++)
			{
				rLM[Counter].CID = CID;
				rLM[Counter].CompanyID = CompanyID;
				rLM[Counter].PriceLevelID = 5;
				rLM[Counter].Hours = i;
				rLM[Counter].hrs0 = matrix.List.y[i].x[0];
				rLM[Counter].hrs1 = matrix.List.y[i].x[1];
				rLM[Counter].hrs2 = matrix.List.y[i].x[2];
				rLM[Counter].hrs3 = matrix.List.y[i].x[3];
				rLM[Counter].hrs4 = matrix.List.y[i].x[4];
				rLM[Counter].hrs5 = matrix.List.y[i].x[5];
				rLM[Counter].hrs6 = matrix.List.y[i].x[6];
				rLM[Counter].hrs7 = matrix.List.y[i].x[7];
				rLM[Counter].hrs8 = matrix.List.y[i].x[8];
				rLM[Counter].hrs9 = matrix.List.y[i].x[9];
				Counter++;
			}

			return rLM;
		}

		/// <summary>
		/// Returns a copy of the first ogMatrix entry with the same PriceLevelID and Hours,
		/// ignoring its CID and company, and sets CompanyID to the entry's. With no match or a null
		/// ogMatrix, it returns a default struct with all hour values 0 and CompanyID 0.
		/// </summary>
		private LaborMatrixDB GetOGMatrixValues(LaborMatrixDB matrix, LaborMatrixDB[] ogMatrix)
		{
			LaborMatrixDB ogMatrixValue = new LaborMatrixDB();

			if (ogMatrix != null)
			{
				for (int i = 0; i <= ogMatrix.Length - 1; i++)
				{
					if (matrix.PriceLevelID == ogMatrix[i].PriceLevelID && matrix.Hours == ogMatrix[i].Hours)
					{
						ogMatrixValue = ogMatrix[i];
						ogMatrixValue.CompanyID = matrix.CompanyID;
						break;
					}
				}
			}

			return ogMatrixValue;
		}

		/// <summary>
		/// Serializes entries as text: each entry is Hours followed by hrs0–hrs9, joined with '~'.
		/// Entries are separated by '|', except where PriceLevelID changes, where the separator is
		/// '^'. Example: level 1 hours 0 and 1, then level 2 hour 0, gives "0~…|1~…^0~…". Returns
		/// null for null or empty input. Floats are turned to text through concatenation, so the
		/// current culture sets the decimal separator.
		/// </summary>
		public string SetLaborMatrixToJavascriptString(LaborMatrixDB[] lm)
		{
			string s = null;
			var PriceLevelID = 0;

			if (lm != null)
			{
				for (int i = 0; i <= lm.Length - 1; i++)
				{
					if (i == 0)
					{
						PriceLevelID = lm[i].PriceLevelID;
					}
					else
					{
						if (lm[i].PriceLevelID != PriceLevelID)
						{
							// The previous entry ended with '|', which is cut off and replaced by
							// '^', so levels are split by '^' and rows within a level by '|'.
							s = s.Substring(0, s.Length - 1);
							s = s + "^";
							PriceLevelID = lm[i].PriceLevelID;
						}
					}


					s = s + lm[i].Hours + "~";
					s = s + lm[i].hrs0 + "~";
					s = s + lm[i].hrs1 + "~";
					s = s + lm[i].hrs2 + "~";
					s = s + lm[i].hrs3 + "~";
					s = s + lm[i].hrs4 + "~";
					s = s + lm[i].hrs5 + "~";
					s = s + lm[i].hrs6 + "~";
					s = s + lm[i].hrs7 + "~";
					s = s + lm[i].hrs8 + "~";
					s = s + lm[i].hrs9;
					// No separator follows the last entry, so the string never ends in '|'.
					if (i != lm.Length - 1) s = s + "|";
				}
			}

			return s;
		}
	}
}
