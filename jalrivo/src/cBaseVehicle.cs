/*
 * Reads, exports, saves and imports rows of tblBaseVehicle, each tying a year, make and model ID
 * to a BaseVehicleID. Every public method builds its own SQL and opens cnn through
 * pub.sdr_sql.OpenCnn with a local flag passed by ref. It hands that same flag to CloseCnn in
 * finally, so the close runs after success and after a trapped error. Reader rows reach the
 * BaseVehicle struct through GetBaseVehicleDataSet, while saves and imports write through a data
 * adapter with a command builder. Errors go to pub.sr.TrapError with the failing SQL and come back
 * through the ref err string rather than being thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;

namespace jalrivo.dll
{
	/// <summary>
	/// Summary description for cBaseVehicle.
	/// </summary>
	public class cBaseVehicle
	{
		/// <summary>
		/// One tblBaseVehicle row; this class fills only the ID fields of the nested year, make and
		/// model values.
		/// </summary>
		public struct BaseVehicle
		{
			public int			BaseVehicleID;
			public cYear.Years	year;
			public cMake.Makes	make;
			public cModel.Models	model;
		}

		private const string DB_TABLE = "tblBaseVehicle";

		/// <summary>
		/// Copies the current row's four ID columns; a DBNull column makes Convert.ToInt32 throw,
		/// which the callers' catch blocks pass to TrapError.
		/// </summary>
		private void GetBaseVehicleDataSet(ref BaseVehicle baseVeh, OleDbDataReader dr)
		{
			baseVeh.BaseVehicleID	= Convert.ToInt32(dr["BaseVehicleID"]);
			baseVeh.year.YearID		= Convert.ToInt32(dr["YearID"]);
			baseVeh.make.MakeID		= Convert.ToInt32(dr["MakeID"]);
			baseVeh.model.ModelID	= Convert.ToInt32(dr["ModelID"]);
		}
		
		/// <summary>
		/// Expects ds to hold a select by BaseVehicleID. With no row it adds one and sets its key,
		/// so the adapter inserts; an existing row keeps its key and gets new year, make and model
		/// IDs, so the adapter updates.
		/// </summary>
		private void PopBaseVehicleDataSet(ref DataSet ds, BaseVehicle baseVeh)
		{
			if(ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["BaseVehicleID"]	= baseVeh.BaseVehicleID;
			}

			ds.Tables[DB_TABLE].Rows[0]["YearID"]	= baseVeh.year.YearID;
			ds.Tables[DB_TABLE].Rows[0]["MakeID"]	= baseVeh.make.MakeID;
			ds.Tables[DB_TABLE].Rows[0]["ModelID"]	= baseVeh.model.ModelID;
		}

		/// <summary>
		/// Returns the matching row, or a struct left at default values when no row matches or an
		/// error is trapped; only err tells those two cases apart.
		/// </summary>
		public BaseVehicle GetBaseVehicle(int BaseVehicleID, OleDbConnection cnn, bool Web, ref string err)
		{
			BaseVehicle baseVeh = new BaseVehicle();
			bool sdrCnnOpen = false;

			string sql = "SELECT * FROM tblBaseVehicle WHERE BaseVehicleID = " + BaseVehicleID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				while(dr.Read())
				{
					GetBaseVehicleDataSet(ref baseVeh, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception err1)
			{
				pub.sr.TrapError(err1, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref sdrCnnOpen, Web);
			}
		
			return baseVeh;
		}

		/// <summary>
		/// Loads every row in ID order behind a progress form; returns null when the table is empty
		/// or an error is trapped.
		/// </summary>
		public BaseVehicle[] GetBaseVehicleArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			BaseVehicle[] baseVeh = null;
			bool sdrCnnOpen = false;

			string sql = "SELECT * FROM tblBaseVehicle ORDER BY BaseVehicleID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				// This count sizes the array and the progress bar; the command is executed again
				// so the rows are read from the first one.
				int nRow = pub.sdr_sql.GetDataReaderCount(dr);

				if(nRow != 0)
				{
					baseVeh						= new BaseVehicle[nRow];

					pub.fAAIAReadStat					= new fAAIAReadStat();
					pub.fAAIAReadStat.Show();
					pub.fAAIAReadStat.pbCurrent.Maximum	= baseVeh.Length;

					nRow = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read())
					{
						GetBaseVehicleDataSet(ref baseVeh[nRow], dr);
						nRow++;
						pub.fAAIAReadStat.pbCurrent.Value = nRow;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Base Vehicles (" + nRow.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						// Processes pending window messages so the progress form repaints while
						// the loop runs.
						Application.DoEvents();
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);

				// The form exists only when rows were read; clearing it lets the next export
				// create a fresh one.
				if(pub.fAAIAReadStat != null)
				{
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat	= null;
				}

			}
			catch(Exception err1)
			{
				pub.sr.TrapError(err1, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref sdrCnnOpen, Web);
			}
		
			return baseVeh;
		}

		/// <summary>
		/// Copies source rows read over cnnAAIA into tblBaseVehicle on cnn, keeping only rows whose
		/// MakeID pub.cMake.CheckMakeIDExist accepts against arrMake. cnnAAIA is not opened here
		/// and pub.fImportAAIA is not created here, so both must already exist. Returns true after
		/// a full pass and false after a trapped error.
		/// </summary>
		public bool ImportBaseVehicle(OleDbConnection cnn, OleDbConnection cnnAAIA, cMake.Makes[] arrMake, bool Web, ref string err)
		{
			bool sdrCnnOpen = false;
			bool exist;

			string sql = "SELECT * FROM BaseVehicle";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);

				OleDbCommand		cmdAAIA			= new OleDbCommand(sql, cnnAAIA);
				cmdAAIA.CommandTimeout				= 1000;
				OleDbDataReader	drAAIA	= cmdAAIA.ExecuteReader();
				
				// A first pass only counts the source rows to set the progress maximum.
				int nRow = 0;
				while(drAAIA.Read())
				{
					nRow++;
				}
				drAAIA.Close();

				if(nRow != 0)
				{
					pub.fImportAAIA.pbCurrent.Value			= 0;
					pub.fImportAAIA.pbCurrent.Maximum		= nRow;

					nRow									= 0;
					drAAIA	= cmdAAIA.ExecuteReader();
					while(drAAIA.Read())
					{
						exist		= pub.cMake.CheckMakeIDExist(Convert.ToInt32(drAAIA["MakeID"]), arrMake);
						if(exist == true)
						{
							// sql is replaced for each row, so a trapped error reports the select
							// for the row being written.
							sql = "SELECT * FROM tblBaseVehicle WHERE BaseVehicleID = " + Convert.ToInt32(drAAIA["BaseVehicleID"]);
							
							OleDbDataAdapter	da		= new OleDbDataAdapter(sql, cnn);
							OleDbCommandBuilder cmdBldr	= new OleDbCommandBuilder(da);
							DataSet ds					= new DataSet();
							da.Fill(ds, DB_TABLE);

							// A new row is added only when no row has this ID, so da.Update sends an
							// insert for a new catalogue row and an update for an existing one.
							if(ds.Tables[DB_TABLE].Rows.Count == 0)
							{
								DataRow dr				= ds.Tables[DB_TABLE].NewRow();
								ds.Tables[DB_TABLE].Rows.Add(dr);
							}

							ds.Tables[DB_TABLE].Rows[0]["BaseVehicleID"]	= drAAIA["BaseVehicleID"];
							ds.Tables[DB_TABLE].Rows[0]["YearID"]			= drAAIA["YearID"];
							ds.Tables[DB_TABLE].Rows[0]["MakeID"]			= drAAIA["MakeID"];
							ds.Tables[DB_TABLE].Rows[0]["ModelID"]			= drAAIA["ModelID"];
						
							da.Update(ds, DB_TABLE);

							pub.sdr_sql.CloseSave(da, cmdBldr, ds);
						}

						// The counter and bar advance for skipped rows too, so the bar still
						// reaches its maximum.
						nRow++;
						pub.fImportAAIA.pbCurrent.Value += 1;
						pub.fImportAAIA.tbStatus.Text = "Importing Base Vehicles (" + nRow.ToString() + " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";
						Application.DoEvents();
					}
					drAAIA.Close();
				}

				pub.sdr_sql.CloseRead(cmdAAIA, drAAIA);

				return true;
			}
			catch(Exception err1)
			{
				pub.sr.TrapError(err1, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref sdrCnnOpen, Web);
			}
		
			return false;
		}

		/// <summary>
		/// Inserts baseVeh when its ID is absent and otherwise updates it; the command builder
		/// derives both statements from the select. baseVeh itself is not changed.
		/// </summary>
		public bool SaveBaseVehicle(ref BaseVehicle baseVeh, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			bool sdrCnnOpen = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);

				sql											= "SELECT * FROM tblBaseVehicle WHERE BaseVehicleID = " + baseVeh.BaseVehicleID;
							
				OleDbDataAdapter	da					= new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cmdBldr				= new OleDbCommandBuilder(da);
				DataSet ds								= new DataSet();
				da.Fill(ds, DB_TABLE);

				PopBaseVehicleDataSet(ref ds, baseVeh);
						
				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cmdBldr, ds);

				
				return true;
			}
			catch(Exception err1)
			{
				pub.sr.TrapError(err1, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref sdrCnnOpen, Web);
			}
		
			return false;
		}

		/// <summary>
		/// Returns the first row matching the year, make and model combination, or a default struct
		/// when none does.
		/// </summary>
		public BaseVehicle GetBaseVehicle(int YearID, int MakeID, int ModelID, OleDbConnection cnn, bool Web, ref string err)
		{
			BaseVehicle baseVeh = new BaseVehicle();
			bool sdrCnnOpen = false;

			string sql = "SELECT * FROM tblBaseVehicle WHERE YearID = " + YearID + " AND MakeID = " + MakeID + " AND ModelID = " + ModelID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				while(dr.Read())
				{
					GetBaseVehicleDataSet(ref baseVeh, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch(Exception err1)
			{
				pub.sr.TrapError(err1, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref sdrCnnOpen, Web);
			}
		
			return baseVeh;
		}

	}
}
