/*
 * Reads, saves and formats bed configurations from tblBedConfig, each with a length in two units
 * and a bed type. The database methods share one pattern: OpenCnn and CloseCnn share a local flag,
 * readers fill the BedConfig struct through GetBedConfigDataSet, and errors go to pub.sr.TrapError
 * and the ref err string. The other methods work on arrays already loaded. GetBedConfigString
 * turns a configuration into the display text used by the combo and drop-down fillers, and
 * GetBedConfigFromName searches an array by text close to that text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Reflection;

namespace jalrivo.dll
{
	/// <summary>
	/// Summary description for cBedConfig.
	/// </summary>
	public class cBedConfig
	{
		/// <summary>
		/// Lengths are kept as text, and GetBedConfigString treats N/R and N/A as absent.
		/// </summary>
		public struct BedConfig
		{
			public int			BedConfigID;
			public string		BedLength;
			public string		BedLengthMetric;
			public string		BedType;
		}

		private const string DB_TABLE = "tblBedConfig";

		/// <summary>
		/// A DBNull text column becomes an empty string through ToString, while a DBNull ID makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private void GetBedConfigDataSet(ref BedConfig bedConfig, OleDbDataReader dr)
		{			
			bedConfig.BedConfigID		= Convert.ToInt32(dr["BedConfigID"]);
			bedConfig.BedLength			= dr["BedLength"].ToString();
			bedConfig.BedLengthMetric	= dr["BedLengthMetric"].ToString();
			bedConfig.BedType			= dr["BedType"].ToString();
		}
		
		/// <summary>
		/// With no row in ds it adds one and sets BedConfigID, so the adapter inserts; an existing
		/// row keeps its key and only its three text columns change.
		/// </summary>
		private void PopBedConfigDataSet(ref DataSet ds, BedConfig bedConfig)
		{
			if(ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);

				ds.Tables[DB_TABLE].Rows[0]["BedConfigID"]		= bedConfig.BedConfigID;
			}

			ds.Tables[DB_TABLE].Rows[0]["BedLength"]			= bedConfig.BedLength;
			ds.Tables[DB_TABLE].Rows[0]["BedLengthMetric"]		= bedConfig.BedLengthMetric;
			ds.Tables[DB_TABLE].Rows[0]["BedType"]				= bedConfig.BedType;
		}

		/// <summary>
		/// Returns the first row with this ID, or a struct with ID 0 and null strings when none is
		/// found or an error is trapped.
		/// </summary>
		public BedConfig GetBedConfig(int BedConfigID, OleDbConnection cnn, bool Web, ref string err)
		{
			BedConfig bedConfig = new BedConfig();

			bool sdrCnnOpen = false;
			
			string sql = "SELECT * FROM tblBedConfig WHERE BedConfigID = " + BedConfigID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				while(dr.Read())
				{
					GetBedConfigDataSet(ref bedConfig, dr);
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
		
			return bedConfig;
		}

		/// <summary>
		/// Lists the distinct configurations joined through tblVehicleConfig for one vehicle, body
		/// style and engine configuration; BodyConfigID is compared with the BodyStyleConfigID
		/// column. Returns null when nothing matches.
		/// </summary>
		public BedConfig[] GetBedConfigArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn, bool Web, ref string err)
		{
			BedConfig[] bedConfig = null;

			bool sdrCnnOpen = false;

			string sql = "SELECT DISTINCT BedLength, BedLengthMetric, BedType, tblBedConfig.BedConfigID FROM tblBedConfig INNER JOIN tblVehicleConfig ON tblBedConfig.BedConfigID = tblVehicleConfig.BedConfigID WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				// The count only sizes the array; executing the command again restarts reading at
				// the first row.
				int nRow = pub.sdr_sql.GetDataReaderCount(dr);

				if(nRow != 0)
				{
					bedConfig						= new BedConfig[nRow];

					nRow = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read())
					{
						GetBedConfigDataSet(ref bedConfig[nRow], dr);
						nRow++;
					}
					dr.Close();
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
		
			return bedConfig;
		}

		/// <summary>
		/// Loads all rows in ID order behind a progress form that exists only when rows are found;
		/// returns null for an empty table.
		/// </summary>
		public BedConfig[] GetBedConfigArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			BedConfig[] bedConfig = null;

			bool sdrCnnOpen = false;

			string sql = "SELECT * FROM tblBedConfig ORDER BY BedConfigID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);
				OleDbCommand		cmd				= new OleDbCommand(sql, cnn);
				cmd.CommandTimeout					= 1000;
				OleDbDataReader	dr	= cmd.ExecuteReader();

				int nRow = pub.sdr_sql.GetDataReaderCount(dr);

				if(nRow != 0)
				{
					bedConfig						= new BedConfig[nRow];

					pub.fAAIAReadStat					= new fAAIAReadStat();
					pub.fAAIAReadStat.Show();
					pub.fAAIAReadStat.pbCurrent.Maximum	= bedConfig.Length;

					nRow = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read())
					{
						GetBedConfigDataSet(ref bedConfig[nRow], dr);
						nRow++;
						pub.fAAIAReadStat.pbCurrent.Value = nRow;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Bed Configurations (" + nRow.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						Application.DoEvents();
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);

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
		
			return bedConfig;
		}

		/// <summary>
		/// Inserts when the ID is absent, otherwise updates the text columns; returns false after a
		/// trapped error.
		/// </summary>
		public bool SaveBedConfig(ref BedConfig bedConfig, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			bool sdrCnnOpen = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref sdrCnnOpen, Web);

				sql											= "SELECT * FROM tblBedConfig WHERE BedConfigID = " + bedConfig.BedConfigID;
							
				OleDbDataAdapter	da					= new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cmdBldr				= new OleDbCommandBuilder(da);
				DataSet ds								= new DataSet();
				da.Fill(ds, DB_TABLE);

				PopBedConfigDataSet(ref ds, bedConfig);
						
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
		/// Linear search; a null array or no match returns the default struct, whose ID of 0 serves
		/// as not found.
		/// </summary>
		public BedConfig GetBedConfigFromID(BedConfig[] arrBedConfig, int BedConfigID)
		{
			BedConfig bedConfig = new BedConfig();
			
			if(arrBedConfig != null)
			{
				for(int i = 0; i <= arrBedConfig.Length - 1; i++)
				{
					if(BedConfigID == arrBedConfig[i].BedConfigID)
					{
						bedConfig = arrBedConfig[i];
						break;
					}
				}
			}
			
			return bedConfig;
		}

		/// <summary>
		/// The candidate text is type, length and sIn, then " / ", then metric and sCm inside
		/// parentheses. It is compared in uppercase, so text from PopBedConfigCombo still matches
		/// when pub.UpperCaseVehicle is set. It equals GetBedConfigString output only when all
		/// three fields are present.
		/// </summary>
		public BedConfig GetBedConfigFromName(BedConfig[] arrBedConfig, string BedConfig)
		{
			BedConfig bedConfig = new BedConfig();
			
			if(arrBedConfig != null)
			{
				for(int i = 0; i <= arrBedConfig.Length - 1; i++)
				{
					if(BedConfig.ToUpper() == (arrBedConfig[i].BedType + " (" + arrBedConfig[i].BedLength + Properties.Resources.sIn + " / "+ arrBedConfig[i].BedLengthMetric + Properties.Resources.sCm + ")").ToUpper())
					{
						bedConfig = arrBedConfig[i];
						break;
					}
				}
			}
			
			return bedConfig;
		}

		/// <summary>
		/// Keeps parts that are not null, empty, N/R or N/A. Only the imperial length sets nCount,
		/// so the separator and parentheses appear only when that length is present. Example: type
		/// X, length 78, metric 198 gives X (78 with sIn, " / ", 198 with sCm); with length N/A it
		/// gives X followed by 198 with sCm and no parentheses.
		/// </summary>
		public string GetBedConfigString(BedConfig bedConfig)
		{
			string result = "";
			int nCount = 0;

			if(bedConfig.BedLength != null && bedConfig.BedLength != "" && bedConfig.BedLength != "N/R" && bedConfig.BedLength != "N/A")
			{
				result += bedConfig.BedLength + Properties.Resources.sIn;
				nCount++;
			}

			if(bedConfig.BedLengthMetric != null && bedConfig.BedLengthMetric != "" && bedConfig.BedLengthMetric != "N/R" && bedConfig.BedLengthMetric != "N/A")
			{
				if(nCount != 0) result += " / ";
				result += bedConfig.BedLengthMetric + Properties.Resources.sCm;
			}

			if(nCount != 0) result = "("+ result + ")";

			if(bedConfig.BedType != null && bedConfig.BedType != "" && bedConfig.BedType != "N/R" && bedConfig.BedType != "N/A")
			{
				result = bedConfig.BedType + " " + result;
			}

			return result;
		}

		/// <summary>
		/// Replaces the combo's items with four bed type names from resources.
		/// </summary>
		public void PopBedCombo(System.Windows.Forms.ComboBox combo)
		{
			combo.Items.Clear();
			combo.Items.Add(Properties.Resources.sFleetside);
			combo.Items.Add(Properties.Resources.sStyleside);
			combo.Items.Add(Properties.Resources.sStepside);
			combo.Items.Add(Properties.Resources.sFlareside);
		}

		/// <summary>
		/// The same four names, after an empty first entry that leaves the type unselected.
		/// </summary>
		public void PopBedDropDown(DropDownList ddl)
		{
			ddl.Items.Clear();
			ddl.Items.Add("");
			ddl.Items.Add(Properties.Resources.sFleetside);
			ddl.Items.Add(Properties.Resources.sStyleside);
			ddl.Items.Add(Properties.Resources.sStepside);
			ddl.Items.Add(Properties.Resources.sFlareside);
		}

		/// <summary>
		/// Adds one item per configuration in array order, so item i shows bed[i]; a null array
		/// leaves the combo empty.
		/// </summary>
		public void PopBedConfigCombo(System.Windows.Forms.ComboBox combo, BedConfig[] bed)
		{
			combo.Items.Clear();

			if(bed != null)
			{
				for(int i = 0; i <= bed.Length - 1; i++)
				{
					string temp = GetBedConfigString(bed[i]);

					if(pub.UpperCaseVehicle)
						combo.Items.Add(temp.ToUpper());
					else
						combo.Items.Add(temp);
				}
			}
		}

		/// <summary>
		/// The web form of PopBedConfigCombo, with the same order and the same uppercase rule.
		/// </summary>
		public void PopBedConfigDropDown(DropDownList ddl, BedConfig[] bed)
		{
			ddl.Items.Clear();

			if(bed != null)
			{
				for(int i = 0; i <= bed.Length - 1; i++)
				{
					string temp = GetBedConfigString(bed[i]);

					if(pub.UpperCaseVehicle)
						ddl.Items.Add(temp.ToUpper());
					else
						ddl.Items.Add(temp);
				}
			}
		}
	}
}
