/*
 * Stores and reads per-vehicle labor service reminders in tblServRemLabor over an OleDb
 * connection. Each row links a vehicle, a labor item and a repair-order line, with the LSD/LSM and
 * NSD/NSM date and mileage pairs. Most reads follow one pattern: open through pub.sdr_sql.OpenCnn,
 * run a reader, map rows with GetServRemLaborDataSet, report failures through pub.sr.TrapError,
 * and close in finally. Every write goes through SaveServRemLabor, which fills a DataSet row with
 * PopServRemLaborDataSet and lets a command builder write it back. GetPendingServRem and
 * CombineServRemLabor build reminder lists in memory from repair-order lines and merge them with
 * stored history by labor ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;

namespace rw.dll
{
	public class cServRemLabor
	{
		
		/// <summary>
		/// A value type, so methods that fill one take it by ref; otherwise they would change only
		/// a copy and the caller would see nothing.
		/// </summary>
		public struct ServiceReminderLabor
		{
			public int CID;
			public int ServRemLaborID;
			public int CompanyID;
			public cCust.Customer cust;
			public cVehicle.Vehicle veh;
			public cLabor.Labor labor;
			public int ROLineID;
			/// <summary>
			/// LSD, NSD and Updated are strings, not dates; on save each goes through
			/// pub.sr.EmptyToDBNull before it reaches the row.
			/// </summary>
			public string LSD;
			public int LSM;
			public string NSD;
			public int NSM;
			public bool Web;
			public string Updated;
		}
		
		private const string DB_TABLE = "tblServRemLabor";
		
		/// <summary>
		/// Maps the reader's current row into the struct, so every column named here must be in the
		/// select. A DB null in a text column becomes an empty string through ToString, but
		/// Convert.ToInt32 or Convert.ToBoolean on a DB null throws InvalidCastException. cust and
		/// the labor fields other than LaborID and Title are left untouched.
		/// </summary>
		public void GetServRemLaborDataSet(ref ServiceReminderLabor servRemLabor, OleDbDataReader dr)
		{
			servRemLabor.CID = Convert.ToInt32(dr["CID"]);
			servRemLabor.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			servRemLabor.ServRemLaborID = Convert.ToInt32(dr["ServRemLaborID"]);
			servRemLabor.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
			servRemLabor.ROLineID = Convert.ToInt32(dr["ROLineID"]);
			servRemLabor.labor.LaborID = Convert.ToInt32(dr["LaborID"]);
			servRemLabor.labor.Title = dr["Title"].ToString();
			servRemLabor.LSD = dr["LSD"].ToString();
			servRemLabor.LSM = Convert.ToInt32(dr["LSM"]);
			servRemLabor.NSD = dr["NSD"].ToString();
			servRemLabor.NSM = Convert.ToInt32(dr["NSM"]);
			servRemLabor.Web = Convert.ToBoolean(dr["Web"]);
			servRemLabor.Updated = dr["Updated"].ToString();
		}
		
		/// <summary>
		/// Writes into row 0 of the filled table. When the keyed select found nothing, a new row is
		/// added and only then are CID, CompanyID and ServRemLaborID set, so an existing row keeps
		/// its key columns. The Web column takes the argument, not servRemLabor.Web.
		/// </summary>
		private void PopServRemLaborDataSet(ref DataSet ds, ServiceReminderLabor servRemLabor, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow r = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(r);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = servRemLabor.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = servRemLabor.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["ServRemLaborID"] = servRemLabor.ServRemLaborID;
			}
			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = servRemLabor.veh.VehicleID;
			ds.Tables[DB_TABLE].Rows[0]["ROLineID"] = servRemLabor.ROLineID;
			ds.Tables[DB_TABLE].Rows[0]["LaborID"] = servRemLabor.labor.LaborID;
			// A null labor.Title throws here, and SaveServRemLabor's catch turns that into a false
			// return with err set.
			ds.Tables[DB_TABLE].Rows[0]["Title"] = servRemLabor.labor.Title.Trim();
			ds.Tables[DB_TABLE].Rows[0]["LSD"] = pub.sr.EmptyToDBNull(servRemLabor.LSD);
			ds.Tables[DB_TABLE].Rows[0]["LSM"] = servRemLabor.LSM;
			ds.Tables[DB_TABLE].Rows[0]["NSD"] = pub.sr.EmptyToDBNull(servRemLabor.NSD);
			ds.Tables[DB_TABLE].Rows[0]["NSM"] = servRemLabor.NSM;
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(servRemLabor.Updated);
		}
		
		/// <summary>
		/// Creates a new reminder row for one labor item on a vehicle. ServRemLaborID stays 0, so
		/// SaveServRemLabor assigns an ID and replaces the CompanyID taken from veh with the
		/// CompanyID argument.
		/// </summary>
		public bool AttachLaborToServRem(int CID, int CompanyID, cVehicle.Vehicle veh, cLabor.Labor labor, int ROLineID, OleDbConnection cnn, bool Web, ref string err) 
		{
			ServiceReminderLabor servRemLabor = new ServiceReminderLabor();
			servRemLabor.CompanyID = veh.CompanyID;
			servRemLabor.cust = veh.cust;
			servRemLabor.labor = labor;
			servRemLabor.veh = veh;
			servRemLabor.ROLineID = ROLineID;
			DateTime sn = DateTime.Now;
			// AddMonths keeps the day of month unless the target month is shorter, in which case
			// it uses that month's last day. With NSMonths 6 and veh.Mileage 42000 plus NSMiles
			// 5000, NSD is six months from today in the short date format of the current culture,
			// and NSM is 47000.
			sn = sn.AddMonths(labor.NSMonths);
			servRemLabor.NSD = sn.ToShortDateString();
			servRemLabor.NSM = veh.Mileage + labor.NSMiles;
			int LSM = 0;
			string LSD = "";
			// LSM starts at 0 and LSD at empty, and they stay that way when no earlier repair
			// order matches, so LSD is saved as null. The result and err of this lookup are not
			// checked before saving.
			GetPrevLaborInfo(CID, CompanyID, veh.VehicleID, labor.LaborID, ref LSM, ref LSD, cnn, Web, ref err);
			servRemLabor.LSD = LSD;
			servRemLabor.LSM = LSM;
			sn = DateTime.Now;
			servRemLabor.Updated = sn.ToString();
			if (SaveServRemLabor(CID, CompanyID, ref servRemLabor, cnn, Web, ref err))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns true when another reminder for the same vehicle already has this Title. A
		/// nonzero ServRemLaborID excludes that row, so re-saving an existing record does not count
		/// as a duplicate. A 0 ID means a new record, and any match counts.
		/// </summary>
		public bool CheckDupServRemLabor(int CID, int CompanyID, int ServRemLaborID, int VehicleID, string Title, OleDbConnection cnn, bool Web, ref string err) 
		{
			string SQL = null;
			// Doubling quotes keeps the literal intact, so Driver's side becomes 'Driver''s side'.
			// A null Title is searched as the empty string.
			string safeTitle = (Title ?? "").Replace("'", "''");
			if (! (ServRemLaborID == 0))
			{
				SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND Title = '" + safeTitle + "' AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID + " AND NOT ServRemLaborID = " + ServRemLaborID;
			}
			else
			{
				SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID + " AND Title = '" + safeTitle + "'";
			}
			return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, SQL, cnn, Web, ref err);
		}
		
		public bool DeleteServRemLabor(int CID, int CompanyID, int ServRemLaborID, OleDbConnection cnn, bool Web, ref string err) 
		{
			// Returns true whatever ExecuteQuery does, so failures surface only through err.
			string SQL = "DELETE FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ServRemLaborID = " + ServRemLaborID;
			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);
			return true;
		}
		
		/// <summary>
		/// Finds the most recent repair order on which this labor item was done for the vehicle.
		/// tblROList is joined to tblROLine and tblROListDet on ROListID and CompanyID, and the
		/// labor is matched through ItemID. It returns true even after an error, so callers must
		/// look at err.
		/// </summary>
		public bool GetPrevLaborInfo(int CID, int CompanyID, int VehicleID, int LaborID, ref int Mileage, ref string Date, OleDbConnection cnn, bool Web, ref string err) 
		{
			bool ConnectionOpenBeforeTransaction = false;
			string SQL = "SELECT DateOut, MileageOut FROM (tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID) WHERE tblROList.CID = " + CID + " AND CustCoID = " + CompanyID + " AND VehicleID = " + VehicleID + " AND ItemID = " + LaborID + " ORDER BY DateOut DESC, MileageOut DESC";
			try
			{
				// OpenCnn sets ConnectionOpenBeforeTransaction, and CloseCnn in finally receives
				// the same variable, so the two calls stay paired.
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first row is used. Rows are ordered newest DateOut first, so the row
				// taken is the latest visit. When nothing matches, Mileage and Date
				// keep the values passed in.
				while ((dr.Read()))
				{
					// A null MileageOut becomes an empty string, and Convert.ToInt32 then throws
					// FormatException. That is caught, and Mileage and Date keep their earlier
					// values.
					Mileage = Convert.ToInt32(dr["MileageOut"].ToString());
					Date = dr["DateOut"].ToString();
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return true;
		}
		
		/// <summary>
		/// The third argument is compared with ServRemLaborID. When no row matches or the query
		/// fails, the default struct comes back with zero IDs and null strings.
		/// </summary>
		public ServiceReminderLabor GetServRemLabor(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err) 
		{
			ServiceReminderLabor servRemLabor = new ServiceReminderLabor();
			bool ConnectionOpenBeforeTransaction = false;
			string SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ServRemLaborID = " + VehicleID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while ((dr.Read()))
				{
					GetServRemLaborDataSet(ref servRemLabor, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return servRemLabor;
		}
		
		/// <summary>
		/// A CID of 0 selects the whole table. A nonzero CID with CompanyID 0 selects every company
		/// under that CID. No rows or an error gives null rather than an empty array.
		/// </summary>
		public ServiceReminderLabor[] GetServRemLaborArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) 
		{
			ServiceReminderLabor[] srl = null;
			bool ConnectionOpenBeforeTransaction = false;
			string SQL = null;
			if (! (CID == 0))
			{
				if (! (CompanyID == 0))
				{
					SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT * FROM tblServRemLabor";
			}
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The rows are counted first to size the array. The command then runs again,
				// because the first reader cannot be rewound.
				int idx = pub.sdr_sql.GetDataReaderCount(dr);
				if (! (idx == 0))
				{
					srl = new ServiceReminderLabor[idx];
					idx = 0;
					dr = cmd.ExecuteReader();
					while ((dr.Read()))
					{
						GetServRemLaborDataSet(ref srl[idx], dr);
						idx += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return srl;
		}
		
		/// <summary>
		/// The same two-pass read, filtered to one vehicle, and 0 is not treated as a wildcard
		/// here.
		/// </summary>
		public ServiceReminderLabor[] GetServRemLaborArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err) 
		{
			ServiceReminderLabor[] srl = null;
			bool ConnectionOpenBeforeTransaction = false;
			string SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int idx = pub.sdr_sql.GetDataReaderCount(dr);
				if (! (idx == 0))
				{
					srl = new ServiceReminderLabor[idx];
					idx = 0;
					dr = cmd.ExecuteReader();
					while ((dr.Read()))
					{
						GetServRemLaborDataSet(ref srl[idx], dr);
						idx += 1;
					}
					dr.Close();
				}
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return srl;
		}
		
		/// <summary>
		/// Uses the same zero rules as the two-argument GetServRemLaborArray, so with unchanged
		/// data the count equals that array's length.
		/// </summary>
		public int GetServRemLaborCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) 
		{
			string SQL = null;
			if (! (CID == 0))
			{
				if (! (CompanyID == 0))
				{
					SQL = "SELECT COUNT(ServRemLaborID) AS Total FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					SQL = "SELECT COUNT(ServRemLaborID) AS Total FROM tblServRemLabor WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT COUNT(ServRemLaborID) AS Total FROM tblServRemLabor";
			}
			return pub.sdr_sql.GetCount(CID, CompanyID, SQL, cnn, Web, ref err);
		}
		
		/// <summary>
		/// Looks up an existing reminder for the vehicle in three tries: first the same ROLineID,
		/// then the same LaborID, then the same Title. Each later try runs only when the earlier
		/// ones found nothing, and the first row wins. It returns 0 when nothing matches or on
		/// error.
		/// </summary>
		public int GetServRemLaborIDFromInfo(int CID, int CompanyID, ServiceReminderLabor servRemLabor, OleDbConnection cnn, bool Web, ref string err) 
		{
			int srlid = 0;
			string SQL = null;
			bool ConnectionOpenBeforeTransaction = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + servRemLabor.veh.VehicleID + " AND ROLineID = " + servRemLabor.ROLineID;
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while ((dr.Read()))
				{
					srlid = Convert.ToInt32(dr["ServRemLaborID"]);
					break;
				}
				dr.Close();
				if (srlid == 0)
				{
					SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + servRemLabor.veh.VehicleID + " AND LaborID = " + servRemLabor.labor.LaborID;
					cmd = new OleDbCommand(SQL, cnn);
					cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
					dr = cmd.ExecuteReader();
					while ((dr.Read()))
					{
						srlid = Convert.ToInt32(dr["ServRemLaborID"]);
						break;
					}
					dr.Close();
				}
				if (srlid == 0)
				{
					// OleDb binds ? markers by position, so the @Title name is only a label. A
					// null title is sent as empty.
					SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + servRemLabor.veh.VehicleID + " AND Title = ?";
					cmd = new OleDbCommand(SQL, cnn);
					cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
					cmd.Parameters.AddWithValue("@Title", servRemLabor.labor.Title ?? "");
					dr = cmd.ExecuteReader();
					while ((dr.Read()))
					{
						srlid = Convert.ToInt32(dr["ServRemLaborID"]);
						break;
					}
					dr.Close();
				}
				// Only the last command and reader reach CloseRead; the earlier readers were
				// closed explicitly above.
				pub.sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return srlid;
		}
		
		/// <summary>
		/// Shared by both grid fillers, so PopServRemLaborDGV and PopServRemLaborGV show the same
		/// columns.
		/// </summary>
		private string GetServRemLaborSQL(int CID, int CompanyID, int VehicleID) 
		{
			return "SELECT ServRemLaborID, CompanyID, LaborID, Title, LSD, LSM, NSD, NSM FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
		}
		
		public bool PopServRemLaborDGV(int CID, int CompanyID, int VehicleID, ref DataSet ds, ref DataView dv, OleDbConnection cnn) 
		{
			string SQL = GetServRemLaborSQL(CID, CompanyID, VehicleID);
			return pub.sdr_sql.PopDGV(CID, CompanyID, SQL, ref ds, ref dv, cnn);
		}
		
		public void PopServRemLaborGV(int CID, int CompanyID, int VehicleID, GridView gv, OleDbConnection cnn, ref string err) 
		{
			string SQL = GetServRemLaborSQL(CID, CompanyID, VehicleID);
			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, cnn, ref err);
		}
		
		/// <summary>
		/// Inserts or updates through a data adapter. With ServRemLaborID 0, CID and CompanyID are
		/// overwritten from the arguments and the ID becomes GetMaxID plus 1. For example, a
		/// highest ID of 41 gives 42. Because the struct is passed by ref, the caller sees the new
		/// ID. It returns false after any exception.
		/// </summary>
		public bool SaveServRemLabor(int CID, int CompanyID, ref ServiceReminderLabor servRemLabor, OleDbConnection cnn, bool Web, ref string err) 
		{
			bool ConnectionOpenBeforeTransaction = false;
			string SQL = null;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
				if (servRemLabor.ServRemLaborID == 0)
				{
					servRemLabor.CID = CID;
					servRemLabor.CompanyID = CompanyID;
					servRemLabor.ServRemLaborID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "ServRemLaborID", 0, 0, cnn, Web, ref err) + 1;
				}
				SQL = "SELECT * FROM tblServRemLabor WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ServRemLaborID = " + servRemLabor.ServRemLaborID;
				DataSet objDataSet = new DataSet();
				OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder objCommandBuilder = new OleDbCommandBuilder(objDataAdapter);
				// Filling under DB_TABLE names the table that PopServRemLaborDataSet indexes. The
				// table gets its columns even when no row matches, which lets a new row be added
				// and then inserted by Update.
				objDataAdapter.Fill(objDataSet, DB_TABLE);
				PopServRemLaborDataSet(ref objDataSet, servRemLabor, Web);
				objDataAdapter.Update(objDataSet, DB_TABLE);
				pub.sdr_sql.CloseSave(objDataAdapter, objCommandBuilder, objDataSet);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpenBeforeTransaction, Web);
			}
			return false;
		}
		
		/// <summary>
		/// Pending entries win. Each history entry is appended only when its LaborID is absent from
		/// srlPending. For example, pending IDs 5 and 8 with history IDs 8 and 12 give 5, 8 and 12,
		/// with 8 taken from pending. When nothing is appended, the result is the srlPending array
		/// itself.
		/// </summary>
		public ServiceReminderLabor[] CombineServRemLabor(ServiceReminderLabor[] srlHx, ServiceReminderLabor[] srlPending) 
		{
			ServiceReminderLabor[] array = srlPending;
			if (srlHx != null)
			{
				for (int i = 0; (i <= srlHx.Length - 1); i += 1)
				{
					// The check is against srlPending, not the growing result, so two history
					// entries with the same LaborID are both appended.
					if (! (CheckServRemLaborExists(srlPending, srlHx[i].labor.LaborID)))
					{
						if (array == null)
						{
							array = new ServiceReminderLabor[1];
						}
						else
						{
							Array.Resize(ref array, array.Length + 1);
						}
						array[array.Length - 1] = srlHx[i];
					}
				}
			}
			return array;
		}
		
		/// <summary>
		/// A linear scan, and a null array returns false.
		/// </summary>
		public bool CheckServRemLaborExists(ServiceReminderLabor[] arr, int LaborID) 
		{
			if (arr != null)
			{
				for (int i = 0; (i <= arr.Length - 1); i += 1)
				{
					if (arr[i].labor.LaborID == LaborID)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Turns labor-type repair-order lines into unsaved reminders with ServRemLaborID 0. Null
		/// roLine or no qualifying line returns null.
		/// </summary>
		public ServiceReminderLabor[] GetPendingServRem(cRO.ROList roList, cROLine.ROLine[] roLine, int NSMonths, int NSMiles, int Mileage) 
		{
			ServiceReminderLabor[] srl = null;
			if (roLine != null)
			{
				for (int i = 0; (i <= roLine.Length - 1); i += 1)
				{
					if (roLine[i].ItemTypeID == cLabor.LaborType)
					{
						// A line qualifies when it has a nonzero NSMonths or NSMiles of its own,
						// or when its ROReviseID is nonzero, even if both intervals are 0.
						if (! (roLine[i].NSMonths == 0 && roLine[i].NSMiles == 0) || (roLine[i].ROReviseID != 0))
						{
							ServiceReminderLabor serRem = new ServiceReminderLabor();
							serRem.veh.VehicleID = roList.veh.VehicleID;
							serRem.CompanyID = roList.cust.CompanyID;
							serRem.veh.CompanyID = roList.cust.CompanyID;
							serRem.ROLineID = roLine[i].ROLineID;
							serRem.labor.LaborID = roLine[i].ItemID;
							serRem.labor.Title = roLine[i].LaborTitle;
							serRem.ROLineID = roLine[i].ROLineID;
							DateTime sn;
							// Revised lines use the NSMonths and NSMiles arguments and leave LSD
							// and LSM unset.
							if (! (roLine[i].ROReviseID == 0))
							{
								sn = DateTime.Now;
								sn = sn.AddMonths(NSMonths);
								serRem.NSD = sn.ToShortDateString();
								serRem.NSM = Mileage + NSMiles;
							}
							else
							{
								// Other lines use their own intervals. With Mileage 30000 and line
								// NSMiles 3000, LSM is 30000 and NSM is 33000, and LSD takes the
								// order's DateOut.
								serRem.LSD = roList.DateOut;
								serRem.LSM = Mileage;
								sn = DateTime.Now;
								sn = sn.AddMonths(roLine[i].NSMonths);
								serRem.NSD = sn.ToShortDateString();
								serRem.NSM = Mileage + roLine[i].NSMiles;
							}
							if (srl == null)
							{
								srl = new ServiceReminderLabor[1];
							}
							else
							{
								Array.Resize(ref srl, srl.Length + 1);
							}
							srl[srl.Length - 1] = serRem;
						}
					}
				}
			}
			return srl;
		}
	}
}
