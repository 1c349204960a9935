/*
 * Moves schedule records between the tblSchedule table and the Schedule struct, and builds
 * month-calendar cells, grid data and a few display values from them. Reads come in through
 * GetSchedule or the date-range GetScheduleArray, and both go through GetScheduleDataSet for each
 * row. SaveSchedule fills a one-row DataSet with PopScheduleDataSet and writes it back through a
 * command builder. GetScheduleDay loads each calendar cell's schedules through the date-range
 * reader and picks one of four day-number image sets by the day's state. Most data methods open
 * the connection they are given with OpenCnn and close it with CloseCnn in a finally block, report
 * failures through TrapError into err, and give back a default or null result instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using rw.dll.Properties;


namespace rw.dll
{
	public class cSchedule
	{
		/// <summary>
		/// One schedule entry. The cust, veh, labors and roMarketing sub-structs hold only the IDs
		/// read from the row, while Customer and Vehicle hold the display text stored beside them.
		/// </summary>
		public struct Schedule
		{
			public int CID,
			           CompanyID,
			           ScheduleID;

			public cCust.Customer cust;
			public string Customer; // cust.Name from sched edit screen
			public cVehicle.Vehicle veh;
			public string Vehicle; // Int.Veh from sched edit screen
			public int ROListID;
			public int EstID;
			public cLabor.AttachedLabors labors;
			public cMarket.ROMarketing roMarketing;
			/// <summary>
			/// Date and Time come straight from the SchedDate and SchedTime columns as text. After
			/// SaveSchedule, Time holds the date and the time together.
			/// </summary>
			public string Desc, Date, Time, Tech, ServWri; // edit screen may vary from here
			public float Hours;
			public bool Complete;
			public bool Web;
			public string Updated;
		}

		/// <summary>
		/// Used only as the in-memory DataTable name given to Fill and Update in SaveSchedule. The
		/// SQL itself names tblSchedule.
		/// </summary>
		private const string DB_TABLE = "tbl_Schedule";
		public int Record = 0;
		public int RecCount = 0;

		/// <summary>
		/// Doubles each single quote and removes every '#' so a value can sit inside the quoted or
		/// #-delimited date literals below. For example, "a'b#" becomes "a''b". Null passes through
		/// as null.
		/// </summary>
		private static string SafeDate(string value)
		{
			return value == null ? null : value.Replace("'", "''").Replace("#", "");
		}

		/// <summary>
		/// Copies the reader's current row into sched and does not advance the reader. A NULL in
		/// any column converted with Convert.ToInt32, ToDecimal or ToBoolean throws
		/// InvalidCastException, which the calling methods trap. Text columns that are NULL become
		/// "".
		/// </summary>
		public void GetScheduleDataSet(ref Schedule sched, OleDbDataReader dr)
		{
			sched.CID = Convert.ToInt32(dr["CID"]);
			sched.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			sched.ScheduleID = Convert.ToInt32(dr["ScheduleID"]);
			sched.cust.CustID = Convert.ToInt32(dr["CustID"]);
			sched.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
			sched.Customer = dr["Customer"].ToString();
			sched.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
			sched.Vehicle = dr["Vehicle"].ToString();
			sched.ROListID = Convert.ToInt32(dr["ROListID"]);
			sched.Date = dr["SchedDate"].ToString();
			sched.Time = dr["SchedTime"].ToString();
			sched.Tech = dr["Tech"].ToString();
			sched.ServWri = dr["ServWri"].ToString();
			sched.labors.labor1.LaborID = Convert.ToInt32(dr["Labor1ID"]);
			sched.labors.labor2.LaborID = Convert.ToInt32(dr["Labor2ID"]);
			sched.labors.labor3.LaborID = Convert.ToInt32(dr["Labor3ID"]);
			sched.labors.labor4.LaborID = Convert.ToInt32(dr["Labor4ID"]);
			sched.labors.labor5.LaborID = Convert.ToInt32(dr["Labor5ID"]);
			sched.Desc = dr["Description"].ToString();
			// Hours goes through decimal to float, so the column can be any numeric type Convert
			// accepts.
			sched.Hours = (float) Convert.ToDecimal(dr["Hours"]);
			sched.roMarketing.market1.MarketingID = Convert.ToInt32(dr["Marketing1ID"]);
			sched.roMarketing.market2.MarketingID = Convert.ToInt32(dr["Marketing2ID"]);
			sched.roMarketing.custRef.CustID = Convert.ToInt32(dr["CustMarketID"]);
			sched.roMarketing.custRef.CompanyID = Convert.ToInt32(dr["CustMarketCoID"]);
			sched.Complete = Convert.ToBoolean(dr["Complete"]);
			sched.Web = Convert.ToBoolean(dr["Web"]);
			sched.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// Writes sched into row 0 of the table filled by SaveSchedule. If the key query found no
		/// row, a new row is added and given the key columns. Otherwise the existing row keeps its
		/// keys and only the other columns are overwritten.
		/// </summary>
		private void PopScheduleDataSet(ref DataSet ds, Schedule sched, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow tmpRow = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(tmpRow);
				ds.Tables[DB_TABLE].Rows[0]["CID"] = sched.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = sched.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["ScheduleID"] = sched.ScheduleID;
			}

			// Customer is trimmed, and Vehicle, Tech, ServWri, Description and Updated pass
			// through EmptyToDBNull before storage. The remaining fields are stored as they are.
			ds.Tables[DB_TABLE].Rows[0]["CustID"] = sched.cust.CustID;
			ds.Tables[DB_TABLE].Rows[0]["CustCoID"] = sched.cust.CompanyID;
			ds.Tables[DB_TABLE].Rows[0]["Customer"] = sched.Customer.Trim();
			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = sched.veh.VehicleID;
			ds.Tables[DB_TABLE].Rows[0]["Vehicle"] = pub.sr.EmptyToDBNull(sched.Vehicle);
			ds.Tables[DB_TABLE].Rows[0]["ROListID"] = sched.ROListID;
			ds.Tables[DB_TABLE].Rows[0]["SchedDate"] = sched.Date;
			ds.Tables[DB_TABLE].Rows[0]["SchedTime"] = sched.Time;
			ds.Tables[DB_TABLE].Rows[0]["Tech"] = pub.sr.EmptyToDBNull(sched.Tech);
			ds.Tables[DB_TABLE].Rows[0]["ServWri"] = pub.sr.EmptyToDBNull(sched.ServWri);
			ds.Tables[DB_TABLE].Rows[0]["Labor1ID"] = sched.labors.labor1.LaborID;
			ds.Tables[DB_TABLE].Rows[0]["Labor2ID"] = sched.labors.labor2.LaborID;
			ds.Tables[DB_TABLE].Rows[0]["Labor3ID"] = sched.labors.labor3.LaborID;
			ds.Tables[DB_TABLE].Rows[0]["Labor4ID"] = sched.labors.labor4.LaborID;
			ds.Tables[DB_TABLE].Rows[0]["Labor5ID"] = sched.labors.labor5.LaborID;
			ds.Tables[DB_TABLE].Rows[0]["Description"] = pub.sr.EmptyToDBNull(sched.Desc);
			ds.Tables[DB_TABLE].Rows[0]["Hours"] = sched.Hours;
			ds.Tables[DB_TABLE].Rows[0]["Marketing1ID"] = sched.roMarketing.market1.MarketingID;
			ds.Tables[DB_TABLE].Rows[0]["Marketing2ID"] = sched.roMarketing.market2.MarketingID;
			ds.Tables[DB_TABLE].Rows[0]["CustMarketID"] = sched.roMarketing.custRef.CustID;
			ds.Tables[DB_TABLE].Rows[0]["CustMarketCoID"] = sched.roMarketing.custRef.CompanyID;
			ds.Tables[DB_TABLE].Rows[0]["Complete"] = sched.Complete;
			// The Web column takes the caller's Web flag, not sched.Web.
			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(sched.Updated);
		}

		/// <summary>
		/// Returns what CheckSQLTrue reports for a search for another incomplete schedule with the
		/// same customer (CustID and CustCoID) and vehicle within this CID, leaving out ScheduleID
		/// itself. When a new schedule has ScheduleID 0, any matching open schedule counts.
		/// </summary>
		public bool CheckDupSchedule(int CID, int ScheduleID, cCust.Customer cust, int VehID,
			OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CustID = " + cust.CustID +
				" AND CustCoID = " + cust.CompanyID + " AND VehicleID = " + VehID + " AND Complete = 0 "
				+ "AND NOT ScheduleID = " + ScheduleID;

			return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
		}

		/// <summary>
		/// Removes the row that matches CID, CompanyID and ScheduleID through ExecuteQuery, whose
		/// outcome is reported only through err.
		/// </summary>
		public bool DeleteSchedule(int CID, int CompanyID, int ScheduleID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "DELETE FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ScheduleID = " +
				ScheduleID;

			pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Loads one schedule by its three key values. Only the first row read is used. If no row
		/// matches, or an exception is trapped, the returned struct keeps default values, so
		/// ScheduleID is 0. With Labors set, the labor titles are filled in after the reader is
		/// closed.
		/// </summary>
		public Schedule GetSchedule(int CID, int CompanyID, int ScheduleID, bool Labors, OleDbConnection cnn, bool Web, ref string err)
		{
			Schedule tmpSched = new Schedule();
			bool isOpen = false;
			string sql = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ScheduleID = " + ScheduleID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);
				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				
				// The break makes this read at most one row, even though the key should match only
				// one.
				while (dr.Read())
				{
					GetScheduleDataSet(ref tmpSched, dr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, dr);

				if (Labors)
				{
					pub.cLabor.GetAttachedLaborTitles(CID, ref tmpSched.labors, cnn, Web, ref err);
				}
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
			}

			return tmpSched;
		}

		/// <summary>
		/// Returns the schedules whose SchedDate falls from Start to End, both ends included, or
		/// null when none match or an error is trapped. Passing the same date as Start and End
		/// gives a single day, which is how GetScheduleDay uses it.
		/// </summary>
		public Schedule[] GetScheduleArray(int CID, int CompanyID, string Start, string End, OleDbConnection cnn, 
			bool Web, ref string err)
		{
			Schedule[] arrSched = null;
			bool isOpen = false;
			String sql = null;

			// check for MSAccess connection -- no date functionality
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				// An SQLOLEDB provider string gets CONVERT(DATETIME, '...') literals. Any other
				// provider is treated as Access and gets #...# literals.
				sql = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SchedDate >= "
					+ "CONVERT(DATETIME, '" + SafeDate(Start) + "') AND SchedDate <= CONVERT(DATETIME, '" + SafeDate(End) + "')";
			}
			else
			{
				sql = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND SchedDate >= #"
					+ SafeDate(Start) + "# AND SchedDate <= #" + SafeDate(End) + "#";
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);
				OleDbCommand cmdcmd = new OleDbCommand(sql, cnn);
				cmdcmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmdcmd.ExecuteReader();
				// GetDataReaderCount walks the reader to size the array. The command is then
				// executed a second time to read the rows themselves.
				int Count = pub.sdr_sql.GetDataReaderCount(dr);

				if (Count != 0)
				{
					arrSched = new Schedule[Count];
					int i = 0;
					dr = cmdcmd.ExecuteReader();
					while (dr.Read())
					{
						GetScheduleDataSet(ref arrSched[i], dr);
						i++;
					}
					// The reader is closed before the per-schedule billed-hours lookups, which run
					// on the same connection.
					dr.Close();
					for (i = 0; i < arrSched.Length; i++)
					{
						if (arrSched[i].ROListID != 0)
						{
							// get hours from ROList to get Billable hours for RO, not Labor hours
							arrSched[i].Hours = pub.cROLine.GetROBilledHours(CID, CompanyID, arrSched[i].ROListID, cnn, Web, ref err);
						}
					}
				}
				pub.sdr_sql.CloseRead(cmdcmd, dr);
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
			}
			return arrSched;
		}

		/// <summary>
		/// Rebuilds full schedules, with labor titles, for every row of a WinForms grid, taking
		/// each row's CompanyID and ScheduleID cells as keys. Errors are trapped into a local err
		/// that the caller never sees.
		/// </summary>
		public Schedule[] GetScheduleArray(int CID, DataGridView dgv, OleDbConnection cnn)
		{
			Schedule[] arrSched = null;
			bool isOpen = false;
			String err = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, false);

				// The array is sized to dgv.Rows.Count, so any row whose lookup finds nothing
				// stays a default Schedule.
				arrSched = new Schedule[dgv.Rows.Count];

				for (int i = 0; i <= dgv.Rows.Count - 1; i++)
				{
					// Labors is passed as false and the titles are loaded on the next line
					// instead, against this method's array element.
					arrSched[i] = GetSchedule(CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value),
						Convert.ToInt32(dgv.Rows[i].Cells["ScheduleID"].Value), false, cnn, false, ref err);
					pub.cLabor.GetAttachedLaborTitles(CID, ref arrSched[i].labors, cnn, false, ref err);
				}
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, false);
			}
			return arrSched;
		}

		/// <summary>
		/// Web-grid version of the method above. The schedule ID comes from each row's lbOpen
		/// LinkButton CommandArgument, and CompanyID is the same for every row.
		/// </summary>
		public Schedule[] GetScheduleArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
		{
			Schedule[] arrSched = null;
			bool isOpen = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, true);

				// Showing every column, turning paging off and rebinding puts all data rows in
				// gv.Rows, not just the current page. The grid is left in that state after the
				// call.
				for (int i = 0; i <= gv.Columns.Count - 1; i++)
				{
					gv.Columns[i].Visible = true;
				}
				gv.AllowPaging = false;
				gv.DataBind();

				arrSched = new Schedule[gv.Rows.Count];

				for (int i = 0; i <= gv.Rows.Count - 1; i++)
				{
					LinkButton lb = (LinkButton) gv.Rows[i].FindControl("lbOpen");
					arrSched[i] = GetSchedule(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), false, cnn, true, ref err);
					pub.cLabor.GetAttachedLaborTitles(CID, ref arrSched[i].labors, cnn, false, ref err);
				}

			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, true, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, true);
			}
			return arrSched;
		}

		/// <summary>
		/// A zero CID or CompanyID drops that filter. For example, CID 0 with CompanyID 5 counts
		/// company 5's schedules under every CID, and both zero counts the whole table.
		/// </summary>
		public int GetScheduleCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			String sql = null;

			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					sql = "SELECT COUNT(ScheduleID) AS Total FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					sql = "SELECT COUNT(ScheduleID) AS Total FROM tblSchedule WHERE CID = " + CID;
				}
			}
			else
			{
				if (CompanyID != 0)
				{
					sql = "SELECT COUNT(ScheduleID) AS Total FROM tblSchedule WHERE CompanyID = " + CompanyID;
				}
				else
				{
					sql = "SELECT COUNT(ScheduleID) AS Total FROM tblSchedule";
				}
			}

			return pub.sdr_sql.GetCount(CID, CompanyID, sql, cnn, Web, ref err);
		}

		/// <summary>
		/// One calendar cell as built by GetScheduleDay. ID is the cell position. sched stays null
		/// when schedules are not loaded for that day.
		/// </summary>
		public struct ScheduleDay
		{
			public int ID;
			public DateTime dt;
			public string Text;
			public string ToolTip;
			public System.Drawing.Image img;
			public string CssClass;
			public Schedule[] sched;
			public cHoliday.Holidays holiday;
			public bool Today;
			public bool Closed;
		}

		/// <summary>
		/// Builds the cell at position Pos of a month grid whose first position holds the week
		/// start before Date. It sets the cell's date, holiday, closed flag, image and tooltip, and
		/// loads that day's schedules only when SchedHx allows it. Text and CssClass are not set
		/// here.
		/// </summary>
		public ScheduleDay GetScheduleDay(int CID, int CompanyID, int StartDay, DateTime Date, int Year, int Pos,
			bool SchedHx, string NowDate, cHoliday.Holidays[] arrHoliday, bool ClosedSat, bool ClosedSun,
			OleDbConnection cnn, bool Web, ref string err)
		{
			ScheduleDay day = new ScheduleDay();
			// With StartDay from GetStartDay, position StartDay lands on Date itself. For example,
			// if Date is a Wednesday (StartDay 4), Pos 1 gives the Sunday three days earlier and
			// Pos 10 gives the Friday of the next week.
			DateTime tmpDate = Date.AddDays(Pos - StartDay);

			day.ID = Pos;
			day.dt = tmpDate;
			day.holiday = pub.cHoliday.CheckHoliday(arrHoliday, tmpDate, Year);
			// NowDate must be text that Convert.ToDateTime can parse. TimeSpan.Days keeps only
			// whole days, so a day 2.5 days back counts as 2.
			TimeSpan tsDate = Convert.ToDateTime(NowDate) - day.dt;

			if (SchedHx)
			{
				// fill up information for all days
				day.sched = pub.cSchedule.GetScheduleArray(CID, CompanyID, tmpDate.ToShortDateString(), tmpDate.ToShortDateString(),
					cnn, Web, ref err);
			}
			else
			{
				// only fill up days that lie no more than two days before the current date
				if (tsDate.Days - 2 <= 0)
				{
					// For example, with NowDate on the 10th, the 8th gives 2 - 2 = 0 and is
					// loaded. The 7th gives 3 - 2 = 1 and keeps sched null. Future days give
					// negative values and are always loaded.
					day.sched = pub.cSchedule.GetScheduleArray(CID, CompanyID, tmpDate.ToShortDateString(), tmpDate.ToShortDateString(),
						cnn, Web, ref err);
				}
			}

			// check closed functions and holidays
			if (day.holiday.Closed)
			{
				// A closed holiday, a closed Saturday or a closed Sunday each set Closed. Nothing
				// here resets it to false.
				day.Closed = true;
			}

			if (ClosedSat && tmpDate.DayOfWeek == DayOfWeek.Saturday)
			{
				day.Closed = true;
			}

			if (ClosedSun && tmpDate.DayOfWeek == DayOfWeek.Sunday)
			{
				day.Closed = true;
			}
			
			// set the day selector image
			if (tmpDate.Month != Date.Month)
			{
				// The image is picked in this order: gray for days outside Date's month, red for
				// the current date, blue for a holiday, and black for any other day. A holiday
				// that is also today shows red.
				day.img = pub.cSchedule.GetImageGray(tmpDate.Day);
			}
			else if (tmpDate.ToShortDateString() == DateTime.Now.ToShortDateString())
			{
				// This compares against the machine clock, DateTime.Now, not NowDate, so the two
				// can disagree.
				day.img = pub.cSchedule.GetImageRed(tmpDate.Day);
				day.Today = true;
			}
			else
			{
				if (day.holiday.HolidayID != 0)
				{
					day.img = pub.cSchedule.GetImageBlue(tmpDate.Day);
				}
				else
				{
					day.img = pub.cSchedule.GetImageBlack(tmpDate.Day);
				}
			}

			// setup the tooltip text
			String s = null;

			s = day.dt.ToShortDateString();

			// The tooltip adds the holiday name when there is one. It adds the closed text only
			// for a non-holiday day closed by the weekend settings.
			if (day.holiday.HolidayID != 0)
			{
				s += " - " + day.holiday.Holiday;
			}
			else if (day.Closed)
			{
				s += " - " + Resources.sClosed;
			}

			day.ToolTip = s;

			return day;
		}

		/// <summary>
		/// Bundles a schedule array with a flag that says whether descriptions print, as returned
		/// by GetScheduleReport.
		/// </summary>
		public struct ScheduleReport
		{
			public Schedule[] arrSched;
			public bool PrintDesc;
		}

		/// <summary>
		/// Builds the grid query for one CID and company. All drops the date range. The LEFT OUTER
		/// JOIN to tblROList keeps schedules that have no repair-order row, and rows are sorted by
		/// SchedDate, then SchedTime.
		/// </summary>
		private string GetScheduleSQL(int CID, int CompanyID, bool All, string Start, string End, string SelCrit,
			OleDbConnection cnn)
		{
			string sql = null;
			string crit = null;

			crit = " WHERE tblSchedule.CID = " + CID + " AND tblSchedule.CompanyID = " + CompanyID + " ";

			if (!All)
			{
				// check for MSAccess connection -- no date functionality
				if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
				{
					crit = crit +
						" AND SchedDate >= CONVERT(DATETIME, '" + SafeDate(Start) + "') AND SchedDate <= CONVERT(DATETIME, '" + SafeDate(End) + "')";
				}
				else
				{
					crit = crit + " AND SchedDate >= #" + SafeDate(Start) + "# AND SchedDate <= #" + SafeDate(End) + "#";
				}
			}

			// SchedTime holds the date and time together after SaveSchedule, so the secondary sort
			// orders times within a day.
			sql = "SELECT tblSchedule.ScheduleID, tblSchedule.CompanyID, tblSchedule.CustID, tblSchedule.CustCoID, Complete, " +
				"SchedDate, SchedTime, EstID, Tech, tblSchedule.ServWri, Customer, tblSchedule.VehicleID, Vehicle, " +
				"Hours, Description, tblSchedule.ROListID " +
				"FROM tblSchedule LEFT OUTER JOIN tblROList ON tblSchedule.CompanyID = tblROList.CompanyID " +
				"AND tblSchedule.ROListID = tblROList.ROListID " + crit + " " +
				"ORDER BY SchedDate, SchedTime";
			
			return sql;
		}

		/// <summary>
		/// Builds the same column list as GetScheduleSQL, but only for incomplete schedules dated
		/// strictly before Start, which is what NOT SchedDate &gt;= Start selects.
		/// </summary>
		private string GetScheduleMissedSQL(int CID, int CompanyID, string Start, string SelCrit, OleDbConnection cnn)
		{
			string sql = null;
			string crit = null;

			crit = " WHERE tblSchedule.CID = " + CID + " AND tblSchedule.CompanyID = " + CompanyID + " AND Complete = 0 ";

			// check for MSAccess connection -- no date functionality
			if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				crit = crit +
					" AND NOT SchedDate >= CONVERT(DATETIME, '" + SafeDate(Start) + "')";
			}
			else
			{
				crit = crit + " AND NOT SchedDate >= #" + SafeDate(Start) + "#";
			}

			sql = "SELECT tblSchedule.ScheduleID, tblSchedule.CompanyID, tblSchedule.CustID, tblSchedule.CustCoID, Complete, " +
				"SchedDate, SchedTime, EstID, Tech, tblSchedule.ServWri, Customer, tblSchedule.VehicleID, Vehicle, " +
				"Hours, Description, tblSchedule.ROListID " +
				"FROM tblSchedule LEFT OUTER JOIN tblROList ON tblSchedule.CompanyID = tblROList.CompanyID " +
				"AND tblSchedule.ROListID = tblROList.ROListID " + crit + " " +
				"ORDER BY SchedDate, SchedTime";

			return sql;
		}

		/// <summary>
		/// Fills a new DataSet and DataView for a desktop grid. It returns true on success and
		/// false when an error is trapped, in which case dv is not replaced.
		/// </summary>
		public bool PopScheduleDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool All, string Start, string End,
			bool ShowMissed, OleDbConnection cnn)
		{
			bool isOpen = false;
			string err = null;
			string sql = GetScheduleSQL(CID, CompanyID, All, Start, End, null, cnn);

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, false);
				ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				da.Fill(ds);

				// add missed/todo's per security and setting
				if (ShowMissed && !All && (Start == End))
				{
					// Overdue incomplete schedules are added only when a single day is shown,
					// meaning not All and Start equal to End. For example, viewing the 10th also
					// lists incomplete entries from the 9th and earlier.
					sql = GetScheduleMissedSQL(CID, CompanyID, Start, null, cnn);
					DataSet ds2 = new DataSet();
					da = new OleDbDataAdapter(sql, cnn);
					da.Fill(ds2);
					// Both Fill calls create a table under the same default name, and no primary
					// key is set, so Merge appends ds2's rows to ds.Tables[0] instead of matching
					// them.
					ds.Merge(ds2);
				}

				dv = new DataView(ds.Tables[0]);
				
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, false, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, false);
			}

			return false;
		}

		/// <summary>
		/// Uses the same query as the desktop grid and hands paging, sorting and counting to PopGV,
		/// which reports the row count through Count.
		/// </summary>
		public void PopScheduleGV(int CID, int CompanyID, bool All, string Start, string End, string SelCrit, string Sort, ref int Count,
			GridView gv, OleDbConnection cnn, ref string err)
		{
			string sql = GetScheduleSQL(CID, CompanyID, All, Start, End, SelCrit, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Inserts or updates one schedule. It returns true when Update completes and false when an
		/// error is trapped. Because sched is passed by ref, the caller gets back the assigned IDs
		/// and the combined Time value.
		/// </summary>
		public bool SaveSchedule(int CID, int CompanyID, ref Schedule sched, OleDbConnection cnn, bool Web, ref string err)
		{
			bool isOpen = false;
			string sql = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref isOpen, Web);

				// ScheduleID 0 marks a new record. It takes this call's CID and CompanyID and gets
				// the company's highest ScheduleID plus one. For example, if the highest is 41,
				// the new record gets 42.
				if (sched.ScheduleID == 0)
				{
					sched.CID = CID;
					sched.CompanyID = CompanyID;
					sched.ScheduleID = pub.sdr_sql.GetMaxID(CID, sched.CompanyID, "tblSchedule", "ScheduleID", 0, 0, cnn, Web, ref err) + 1;
				}

				sched.Time = pub.sr.FormatDate(sched.Date) + " " + pub.sr.FormatTime(sched.Time); // need for sorting

				// Selecting by the full key leaves either one existing row to update or an empty
				// table, which PopScheduleDataSet fills with a new row.
				sql = "SELECT * FROM tblSchedule WHERE CID = " + CID + " AND CompanyID = " + sched.CompanyID + " AND ScheduleID = " + sched.ScheduleID;

				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				// The command builder generates the INSERT and UPDATE commands from this SELECT.
				// Update needs those commands, so the builder must exist before da.Update runs.
				OleDbCommandBuilder cmdCmd = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);

				PopScheduleDataSet(ref ds, sched, Web);

				// Update sends an INSERT for an added row and an UPDATE for a changed existing
				// row.
				da.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(da, cmdCmd, ds);
				
				return true;
			}
			catch (Exception e)
			{
				pub.sr.TrapError(e, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref isOpen, Web);
			}

			return false;
		}

		public ScheduleReport GetScheduleReport(Schedule[] arrSched, bool PrintDesc)
		{
			ScheduleReport sr = new ScheduleReport();

			sr.arrSched = arrSched;
			sr.PrintDesc = PrintDesc;

			return sr;
		}

		/// <summary>
		/// Returns the localized month name and the year, for example "March 2024" for Month 3. A
		/// month outside 1 to 12 returns null.
		/// </summary>
		public string GetMonthYear(int Month, Int32 Year)
		{
			string s = null;

			switch (Month)
			{
				case 1:
				{
					s = Resources.sJanuary + " " + Year.ToString();
					break;
				}
				case 2:
				{
					s = Resources.sFebruary + " " + Year.ToString();
					break;
				}
				case 3:
				{
					s = Resources.sMarch + " " + Year.ToString();
					break;
				}
				case 4:
				{
					s = Resources.sApril + " " + Year.ToString();
					break;
				}
				case 5:
				{
					s = Resources.sMay + " " + Year.ToString();
					break;
				}
				case 6:
				{
					s = Resources.sJune + " " + Year.ToString();
					break;
				}
				case 7:
				{
					s = Resources.sJuly + " " + Year.ToString();
					break;
				}
				case 8:
				{
					s = Resources.sAugust + " " + Year.ToString();
					break;
				}
				case 9:
				{
					s = Resources.sSeptember + " " + Year.ToString();
					break;
				}
				case 10:
				{
					s = Resources.sOctober + " " + Year.ToString();
					break;
				}
				case 11:
				{
					s = Resources.sNovember + " " + Year.ToString();
					break;
				}
				case 12:
				{
					s = Resources.sDecember + " " + Year.ToString();
					break;
				}
			}
			return s;
		}

		/// <summary>
		/// Maps Sunday to 1 through Saturday to 7, which is DayOfWeek's value plus one.
		/// GetScheduleDay subtracts this from a cell position to find that cell's date.
		/// </summary>
		public int GetStartDay(DateTime Date)
		{
			int iStart = 0;

			switch (Date.DayOfWeek)
			{
				case DayOfWeek.Sunday:
				{
					iStart = 1;
					break;
				}
				case DayOfWeek.Monday:
				{
					iStart = 2;
					break;
				}
				case DayOfWeek.Tuesday:
				{
					iStart = 3;
					break;
				}
				case DayOfWeek.Wednesday:
				{
					iStart = 4;
					break;
				}
				case DayOfWeek.Thursday:
				{
					iStart = 5;
					break;
				}
				case DayOfWeek.Friday:
				{
					iStart = 6;
					break;
				}
				case DayOfWeek.Saturday:
				{
					iStart = 7;
					break;
				}
			}

			return iStart;

		}

		/// <summary>
		/// Returns the black day-number image for days 1 to 31, used for ordinary days in the shown
		/// month. Any other value returns null.
		/// </summary>
		public System.Drawing.Image GetImageBlack(int day)
		{
			System.Drawing.Image img = null;

			switch (day)
			{
				case 1:
				{
					img = Resources.i1K;
					break;
				}
				case 2:
				{
					img = Resources.i2K;
					break;
				}
				case 3:
				{
					img = Resources.i3K;
					break;
				}
				case 4:
				{
					img = Resources.i4K;
					break;
				}
				case 5:
				{
					img = Resources.i5K;
					break;
				}
				case 6:
				{
					img = Resources.i6K;
					break;
				}
				case 7:
				{
					img = Resources.i7K;
					break;
				}
				case 8:
				{
					img = Resources.i8K;
					break;
				}
				case 9:
				{
					img = Resources.i9K;
					break;
				}
				case 10:
				{
					img = Resources.i10K;
					break;
				}
				case 11:
				{
					img = Resources.i11K;
					break;
				}
				case 12:
				{
					img = Resources.i12K;
					break;
				}
				case 13:
				{
					img = Resources.i13K;
					break;
				}
				case 14:
				{
					img = Resources.i14K;
					break;
				}
				case 15:
				{
					img = Resources.i15K;
					break;
				}
				case 16:
				{
					img = Resources.i16K;
					break;
				}
				case 17:
				{
					img = Resources.i17K;
					break;
				}
				case 18:
				{
					img = Resources.i18K;
					break;
				}
				case 19:
				{
					img = Resources.i19K;
					break;
				}
				case 20:
				{
					img = Resources.i20K;
					break;
				}
				case 21:
				{
					img = Resources.i21K;
					break;
				}
				case 22:
				{
					img = Resources.i22K;
					break;
				}
				case 23:
				{
					img = Resources.i23K;
					break;
				}
				case 24:
				{
					img = Resources.i24K;
					break;
				}
				case 25:
				{
					img = Resources.i25K;
					break;
				}
				case 26:
				{
					img = Resources.i26K;
					break;
				}
				case 27:
				{
					img = Resources.i27K;
					break;
				}
				case 28:
				{
					img = Resources.i28K;
					break;
				}
				case 29:
				{
					img = Resources.i29K;
					break;
				}
				case 30:
				{
					img = Resources.i30K;
					break;
				}
				case 31:
				{
					img = Resources.i31K;
					break;
				}
			}
			return img;
		}

		/// <summary>
		/// Blue day-number image for days 1 to 31, used for holidays in the shown month. Any other
		/// value returns null.
		/// </summary>
		public System.Drawing.Image GetImageBlue(int day)
		{
			System.Drawing.Image img = null;

			switch (day)
			{
				case 1:
				{
					img = Resources.i1B;
					break;
				}
				case 2:
				{
					img = Resources.i2B;
					break;
				}
				case 3:
				{
					img = Resources.i3B;
					break;
				}
				case 4:
				{
					img = Resources.i4B;
					break;
				}
				case 5:
				{
					img = Resources.i5B;
					break;
				}
				case 6:
				{
					img = Resources.i6B;
					break;
				}
				case 7:
				{
					img = Resources.i7B;
					break;
				}
				case 8:
				{
					img = Resources.i8B;
					break;
				}
				case 9:
				{
					img = Resources.i9B;
					break;
				}
				case 10:
				{
					img = Resources.i10B;
					break;
				}
				case 11:
				{
					img = Resources.i11B;
					break;
				}
				case 12:
				{
					img = Resources.i12B;
					break;
				}
				case 13:
				{
					img = Resources.i13B;
					break;
				}
				case 14:
				{
					img = Resources.i14B;
					break;
				}
				case 15:
				{
					img = Resources.i15B;
					break;
				}
				case 16:
				{
					img = Resources.i16B;
					break;
				}
				case 17:
				{
					img = Resources.i17B;
					break;
				}
				case 18:
				{
					img = Resources.i18B;
					break;
				}
				case 19:
				{
					img = Resources.i19B;
					break;
				}
				case 20:
				{
					img = Resources.i20B;
					break;
				}
				case 21:
				{
					img = Resources.i21B;
					break;
				}
				case 22:
				{
					img = Resources.i22B;
					break;
				}
				case 23:
				{
					img = Resources.i23B;
					break;
				}
				case 24:
				{
					img = Resources.i24B;
					break;
				}
				case 25:
				{
					img = Resources.i25B;
					break;
				}
				case 26:
				{
					img = Resources.i26B;
					break;
				}
				case 27:
				{
					img = Resources.i27B;
					break;
				}
				case 28:
				{
					img = Resources.i28B;
					break;
				}
				case 29:
				{
					img = Resources.i29B;
					break;
				}
				case 30:
				{
					img = Resources.i30B;
					break;
				}
				case 31:
				{
					img = Resources.i31B;
					break;
				}
			}
			return img;
		}

		/// <summary>
		/// Gray day-number image for days 1 to 31, used for cells outside the shown month. Any
		/// other value returns null.
		/// </summary>
		public System.Drawing.Image GetImageGray(int day)
		{
			System.Drawing.Image img = null;

			switch (day)
			{
				case 1:
				{
					img = Resources.i1G;
					break;
				}
				case 2:
				{
					img = Resources.i2G;
					break;
				}
				case 3:
				{
					img = Resources.i3G;
					break;
				}
				case 4:
				{
					img = Resources.i4G;
					break;
				}
				case 5:
				{
					img = Resources.i5G;
					break;
				}
				case 6:
				{
					img = Resources.i6G;
					break;
				}
				case 7:
				{
					img = Resources.i7G;
					break;
				}
				case 8:
				{
					img = Resources.i8G;
					break;
				}
				case 9:
				{
					img = Resources.i9G;
					break;
				}
				case 10:
				{
					img = Resources.i10G;
					break;
				}
				case 11:
				{
					img = Resources.i11G;
					break;
				}
				case 12:
				{
					img = Resources.i12G;
					break;
				}
				case 13:
				{
					img = Resources.i13G;
					break;
				}
				case 14:
				{
					img = Resources.i14G;
					break;
				}
				case 15:
				{
					img = Resources.i15G;
					break;
				}
				case 16:
				{
					img = Resources.i16G;
					break;
				}
				case 17:
				{
					img = Resources.i17G;
					break;
				}
				case 18:
				{
					img = Resources.i18G;
					break;
				}
				case 19:
				{
					img = Resources.i19G;
					break;
				}
				case 20:
				{
					img = Resources.i20G;
					break;
				}
				case 21:
				{
					img = Resources.i21G;
					break;
				}
				case 22:
				{
					img = Resources.i22G;
					break;
				}
				case 23:
				{
					img = Resources.i23G;
					break;
				}
				case 24:
				{
					img = Resources.i24G;
					break;
				}
				case 25:
				{
					img = Resources.i25G;
					break;
				}
				case 26:
				{
					img = Resources.i26G;
					break;
				}
				case 27:
				{
					img = Resources.i27G;
					break;
				}
				case 28:
				{
					img = Resources.i28G;
					break;
				}
				case 29:
				{
					img = Resources.i29G;
					break;
				}
				case 30:
				{
					img = Resources.i30G;
					break;
				}
				case 31:
				{
					img = Resources.i31G;
					break;
				}
			}
			return img;
		}

		/// <summary>
		/// Red day-number image for days 1 to 31, used for the current date. Any other value
		/// returns null.
		/// </summary>
		public System.Drawing.Image GetImageRed(int day)
		{
			System.Drawing.Image img = null;

			switch (day)
			{
				case 1:
				{
					img = Resources.i1R;
					break;
				}
				case 2:
				{
					img = Resources.i2R;
					break;
				}
				case 3:
				{
					img = Resources.i3R;
					break;
				}
				case 4:
				{
					img = Resources.i4R;
					break;
				}
				case 5:
				{
					img = Resources.i5R;
					break;
				}
				case 6:
				{
					img = Resources.i6R;
					break;
				}
				case 7:
				{
					img = Resources.i7R;
					break;
				}
				case 8:
				{
					img = Resources.i8R;
					break;
				}
				case 9:
				{
					img = Resources.i9R;
					break;
				}
				case 10:
				{
					img = Resources.i10R;
					break;
				}
				case 11:
				{
					img = Resources.i11R;
					break;
				}
				case 12:
				{
					img = Resources.i12R;
					break;
				}
				case 13:
				{
					img = Resources.i13R;
					break;
				}
				case 14:
				{
					img = Resources.i14R;
					break;
				}
				case 15:
				{
					img = Resources.i15R;
					break;
				}
				case 16:
				{
					img = Resources.i16R;
					break;
				}
				case 17:
				{
					img = Resources.i17R;
					break;
				}
				case 18:
				{
					img = Resources.i18R;
					break;
				}
				case 19:
				{
					img = Resources.i19R;
					break;
				}
				case 20:
				{
					img = Resources.i20R;
					break;
				}
				case 21:
				{
					img = Resources.i21R;
					break;
				}
				case 22:
				{
					img = Resources.i22R;
					break;
				}
				case 23:
				{
					img = Resources.i23R;
					break;
				}
				case 24:
				{
					img = Resources.i24R;
					break;
				}
				case 25:
				{
					img = Resources.i25R;
					break;
				}
				case 26:
				{
					img = Resources.i26R;
					break;
				}
				case 27:
				{
					img = Resources.i27R;
					break;
				}
				case 28:
				{
					img = Resources.i28R;
					break;
				}
				case 29:
				{
					img = Resources.i29R;
					break;
				}
				case 30:
				{
					img = Resources.i30R;
					break;
				}
				case 31:
				{
					img = Resources.i31R;
					break;
				}
			}
			return img;
		}
	}
}
