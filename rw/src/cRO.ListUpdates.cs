/*
 * Reads and writes repair-order list rows in tblROList and tblROListDet over OleDb, building every
 * statement by string concatenation. Where syntax differs, the code checks whether the connection
 * string contains SQLOLEDB: that branch uses T-SQL (CONVERT, CASE), and the other branch uses
 * Access syntax (#date#, IIF). Each reader opens the connection through pub.sdr_sql.OpenCnn with a
 * local flag, reads, closes the reader with CloseRead, and hands the flag back to CloseCnn in a
 * finally block. Exceptions go to pub.sr.TrapError together with the failing SQL, and the method
 * then returns its default (null, an empty ROList or false). Saves load the target row into a
 * DataSet, let a command builder write the changes back, and refresh the history list when the
 * connection is the history database.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace rw.dll
{
	/// <summary>
	/// Summary description for cRO.
	/// </summary>
	public partial class cRO
	{
        /// <summary>
        /// Builds one ROStatistics per matching row, each pairing the list row with its line
        /// statistics, and returns null when nothing matches. An error partway through can leave
        /// some entries filled.
        /// </summary>
        public ROStatistics[] GetROListArrayStats(int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            ROStatistics[] roStatArray = null;
            bool CloseCnn = false;

            // where and order are appended verbatim, so where must be a whole clause or empty, and
            // order must start with a space. For example, "WHERE CID = 5" and " ORDER BY ROListID"
            // give "SELECT * FROM " + DB_TABLE + " WHERE CID = 5 ORDER BY ROListID".
            string sql = "SELECT * FROM " + DB_TABLE + " " + where + order;

            try
            {
                // The flag set here is handed to CloseCnn in the finally block, so the connection
                // is settled there even when a step below throws.
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                
                // All line rows for the same where filter are fetched once up front, so each
                // header row is matched to its lines in memory rather than by one query per row.
                cROLine.ROLine[] lineArray = pub.cROLine.GetROLineArrayStats(CID, where, cnn, Web, ref err);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
                // This first reader is used only to size the array; the command is executed again
                // below to get a fresh pass over the rows for reading.
                int Count = pub.sdr_sql.GetDataReaderCount(sdr);

                if (Count != 0)
                {
                    roStatArray = new ROStatistics[Count];

                    // The progress window is shown only on the desktop path, and its maximum is
                    // the row count just measured.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = pub.app.Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        // Lets the new window paint before the loop below occupies the thread.
                        Application.DoEvents();
                    }

                    // Count is reset here and reused as the index into roStatArray.
                    Count = 0;
                    sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        GetROListDataSet(ref roStatArray[Count].roList, sdr);
                        // Picks the matching entries out of the prefetched lineArray by this row's
                        // CompanyID and ROListID.
                        roStatArray[Count].roLine = pub.cROLine.GetROLineStatArrayFromArray(CID, roStatArray[Count].roList.CompanyID, roStatArray[Count].roList.ROListID, lineArray);

                        Count++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = Count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Percent is current divided by maximum, times 100, shown with no
                            // decimals. For example, 37 of 150 is 24.67, which displays as "25%".
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    sdr.Close();

                    if (!Web)
                    {
                        // The form is closed and pub.fStatus is nulled, so a later call builds a
                        // new window.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, sdr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return roStatArray;

        }

        /// <summary>
        /// Returns the number of list rows, where a zero CID or CompanyID means that column is not
        /// filtered. For example, CID 3 and CompanyID 0 counts with "WHERE CID = 3", and both zero
        /// counts the whole table.
        /// </summary>
        public int GetROListCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;

			if(CID!=0)
			{
				if(CompanyID!=0)
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE CID = " + CID;
				}
			}
			else
			{
				if(CompanyID!=0)
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE CompanyID = " + CompanyID;
				}
				else
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList";
				}
			}

			// GetCount runs the COUNT query; CID is passed along with it for that call.
			return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
		}

		/// <summary>
		/// Counts rows for one status, where StatusID 1 is widened to the range 1–6 and CompanyID 0
		/// means all companies. CID is not part of the WHERE clause; it is only passed to GetCount.
		/// </summary>
		public int GetROListCountByStatus(int CID, int CompanyID, int StatusID, bool Hx, string ROComplete, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			string comp = null;

			// When CompanyID is 0, comp stays null, and concatenating a null string adds nothing.
			if(CompanyID!=0)
			{
				comp = " AND CompanyID = " + CompanyID;
			}
			
            // When Hx is true, Finished is not filtered. ROComplete is inserted raw after the
            // range test, so it must be empty or start with " AND", and it is ignored for any
            // StatusID other than 1.
            if (Hx)
			{
				if(StatusID==1)
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE StatusID >= 1 AND StatusID <= 6 " + ROComplete + " " + comp;
				}
				else
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE StatusID = " + StatusID + " " + comp;
				}
			}
			else
			{
				if(StatusID==1)
				{
					// Example: StatusID 1, Hx false and CompanyID 4 produce "... StatusID >= 1 AND
					// StatusID <= 6 AND Finished = 0  AND CompanyID = 4".
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE StatusID >= 1 AND StatusID <= 6 AND Finished = 0 " + comp;
				}
				else
				{
					sql="SELECT COUNT(ROListID) AS Total FROM tblROList WHERE StatusID = " + StatusID + " AND Finished = 0 " + comp;
				}
			}

			return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
		}

		/// <summary>
		/// Finds a list row by an external ID, looking in cnnHx first and falling back to cnn. It
		/// returns an ROList whose ROListID stays 0 when neither database has a match.
		/// </summary>
		public ROList GetROListIDsFromID(int CID, int CompanyID, int ID, int type, bool Print, ref bool hx, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			//INITIALIZE LOCAL VARIABLES
			ROList roList;
			roList = new ROList();
			bool CloseCnn = false;
            bool hxCloseCnn = false;

            string sql = null;

			//DEFINE SQL
			switch(type)
			{
				// type picks the column matched against ID: 0 for EstID, 1 for ROID and 2 for
				// CTID. Any other value leaves sql null, so executing it throws, the error goes to
				// TrapError, and an empty ROList is returned.
				case 0:
					sql = "SELECT ROListID, CompanyID, CustID, CustCoID FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND EstID = " + ID;
					break;
				case 1:
					sql = "SELECT ROListID, CompanyID, CustID, CustCoID FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROID = " + ID;
					break;
				case 2:
					sql = "SELECT ROListID, CompanyID, CustID, CustCoID FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND CTID = " + ID;
					break;
			}

			try
			{
				// cnnHx is opened and queried before cnn is touched, so the cnn flag stays false
				// unless the fallback below runs.
				pub.sdr_sql.OpenCnn(cnnHx, ref hxCloseCnn, Web);
				
                OleDbCommand cmd = new OleDbCommand(sql, cnnHx);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
				// The loop exits after the first row, so only one match is ever read even when
				// several rows share the ID.
				while(sdr.Read())
				{
					roList.CompanyID = Convert.ToInt32(sdr["CompanyID"]);
					roList.ROListID = Convert.ToInt32(sdr["ROListID"]);
					roList.cust.CustID = Convert.ToInt32(sdr["CustID"]);
					roList.cust.CompanyID = Convert.ToInt32(sdr["CustCoID"]);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, sdr);

				//SEARCH ACTIVE DATABASE IF ESTIMATE WAS NOT FOUND IN HISTORY
				if(roList.ROListID == 0)
				{
					// ROListID is still 0 only when cnnHx returned no row, because a freshly
					// created ROList starts at 0. hx is set false only when the row comes from
					// cnn; otherwise it keeps whatever value the caller passed in.
					pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

					cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    sdr = cmd.ExecuteReader();
					while(sdr.Read())
					{
						//SET ESTIMATE WAS FOUND IN ACTIVE DATABASE
						hx = false;

						roList.CompanyID = Convert.ToInt32(sdr["CompanyID"]);
						roList.ROListID = Convert.ToInt32(sdr["ROListID"]);
						roList.cust.CustID = Convert.ToInt32(sdr["CustID"]);
						roList.cust.CompanyID = Convert.ToInt32(sdr["CustCoID"]);
						break;
					}
					pub.sdr_sql.CloseRead(cmd, sdr);
				}
			}
			catch(Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				// Each connection is closed using its own flag, so a connection this call never
				// opened is handed to CloseCnn with a false flag.
				pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
				pub.sdr_sql.CloseCnn(cnnHx, ref hxCloseCnn, Web);
			}

			return roList;
		}

		/// <summary>
		/// Loads only the identifying columns and DatePosted for one list row via
		/// GetROListDataSetReportIDs. It returns a new, unfilled ROList if the row is absent.
		/// </summary>
		public ROList GetROListReport(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
		{
			//INITIALIZE LOCAL VARIABLES
			ROList roList;
            bool closeCnn = false;
            roList = new ROList();
			string sql = "SELECT CID, CompanyID, ROListID, EstID, ROID, CTID, DatePosted FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref closeCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
				while(sdr.Read())
				{
					GetROListDataSetReportIDs(ref roList, sdr);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, sdr);
			}
			catch(Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref closeCnn, Web);
			}
			return roList;
		}

        /// <summary>
        /// Same single-row pattern as GetROListReport, but it reads the customer, vehicle, ROID and
        /// DateOut columns through GetROListDataSetCarFax.
        /// </summary>
        public ROList GetROListCarFax(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            //INITIALIZE LOCAL VARIABLES
            ROList roList;
            bool closeCnn = false;
            roList = new ROList();
            string sql = "SELECT CustID, CustCoID, VehicleID, ROID, DateOut FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref closeCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    GetROListDataSetCarFax(ref roList, sdr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, sdr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref closeCnn, Web);
            }
            return roList;
        }

        /// <summary>
        /// Loads one row's totals, then replaces roList.cust and roList.veh with full records from
        /// their own lookups.
        /// </summary>
        public ROList GetROListReportTotalsCust(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
		{
			//INITIALIZE LOCAL VARIABLES
			ROList roList;
            bool CloseCnn = false;
            roList = new ROList();
			string sql = "SELECT CID, CompanyID, CustID, CustCoID, VehicleID, ROListID, EstID, ROID, CTID, DateIn, DatePosted, Status, Subtotal, DiscountDollarTotal, Total FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
				while(sdr.Read())
				{
					GetROListDataSetReportTotalsCust(ref roList, sdr);
					// These lookups use the customer and vehicle IDs just read from the row, on
					// the same connection.
					roList.cust = pub.cCust.GetCustForReport(CID, roList.cust.CompanyID, roList.cust.CustID, cnn, Web, ref err);
					// The vehicle is looked up by the customer's company ID (CustCoID), matching
					// the tblVehicle join on CustCoID used in GetROListSQL.
					roList.veh = pub.cVehicle.GetVehicleForReport(CID, roList.cust.CompanyID, roList.veh.VehicleID, cnn, Web, ref err);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, sdr);
			}
			catch(Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
			}
			return roList;
		}

		/// <summary>
		/// Assembles the list query by collecting " AND ..." criteria in sqlCrit, then turning the
		/// first one into a WHERE clause. Index picks the status filter, Wildcard adds a free-text
		/// search, and FirstLast decides how the customer name is formatted.
		/// </summary>
		private string GetROListSQL(int CID, int CompanyID, int Index, bool DelEst, string SelCrit, string Wildcard, int ROComplete, bool FirstLast, OleDbConnection cnn)
		{
			string sql = null;
			string sqlCrit = null;
						
			//CHECK FOR INDEX
			if(Index == 0) //PENDING
			{
				if(DelEst)
				{
					sqlCrit += " AND StatusID = 7 AND Finished = 0";
				}
				else
				{
					sqlCrit += " AND StatusID = 0 AND Finished = 0";
				}
			}
			else if(Index == 1) //ACTIVE
			{
				// Active means StatusID 1–8 or 11, leaving out 7.
				sqlCrit += " AND ((StatusID > 0 AND StatusID < 9) OR StatusID = 11) AND NOT StatusID = 7 AND Finished = 0";
			}
			else if(Index == 2) //CLOSED
			{
				sqlCrit += " AND StatusID = 10 AND Finished = 0";
			}
			else if(Index == 3) //ESTIMATE
			{
				sqlCrit += " AND StatusID = 9 AND Finished = 0";
			}
			else if(Index == 4) //OUT
			{
				sqlCrit += " AND Finished = 0";
			}
			else if(Index == 5) //APPT
			{
				sqlCrit += " AND ScheduleID <> 0 AND Finished = 0";
			}
			else if(Index == 6 && ROComplete > 0) //COMP
			{
				if(ROComplete == 1 )
				{
					sqlCrit += " AND Finished = 2 ";
				}
                else if (ROComplete == 2)
				{
                    sqlCrit += " AND Finished = 2 ";
				}
			}
			else //HISTORY
			{
				sqlCrit += " AND Finished <> 0";
			}

            // The CID and CompanyID filters are always added, so sqlCrit is never empty when
            // Substring runs below.
            sqlCrit += " AND tblROList.CID = " + CID;
            sqlCrit += " AND tblROList.CompanyID = " + CompanyID;

			//BUILD SQL SEARCH CONTENT
			if(Wildcard != null)
			{
				// A wildcard search discards SelCrit entirely.
				SelCrit = null;
				// Single quotes are doubled so the text stays inside one SQL string literal, for
				// example O'Neil becomes O''Neil. An empty Wildcard gives LIKE '%%', which matches
				// every non-null value.
				Wildcard = Wildcard.Replace("'", "''");
				sqlCrit = sqlCrit + " AND (" +
					"ModelYear LIKE '%" + Wildcard + "%'" +
					" OR Make LIKE '%" + Wildcard + "%'" +
					" OR Model LIKE '%" + Wildcard + "%'" +
					" OR Submodel LIKE '%" + Wildcard + "%'" +
					" OR Body LIKE '%" + Wildcard + "%'" +
					" OR Engine LIKE '%" + Wildcard + "%'" +
					" OR Mileage LIKE '%" + Wildcard + "%'" +
					" OR License LIKE '%" + Wildcard + "%'" +
					" OR VIN LIKE '%" + Wildcard + "%'" +
					" OR SOC LIKE '%" + Wildcard + "%'" +
					" OR ProdDate LIKE '%" + Wildcard + "%'" +
					" OR Color LIKE '%" + Wildcard + "%'" +
					" OR tblROListDet.LSD LIKE '%" + Wildcard + "%'" +
					" OR tblROListDet.LSM LIKE '%" + Wildcard + "%'" +
					" OR tblROListDet.NSD LIKE '%" + Wildcard + "%'" +
					" OR tblROListDet.NSM LIKE '%" + Wildcard + "%'" +
					" OR FirstName LIKE '%" + Wildcard + "%'" +
					" OR LastName LIKE '%" + Wildcard + "%'" +
					" OR Co LIKE '%" + Wildcard + "%'" +
					" OR Home LIKE '%" + Wildcard + "%'" +
					" OR WorkPhone LIKE '%" + Wildcard + "%'" +
					" OR Cell LIKE '%" + Wildcard + "%'" +
					" OR Alt LIKE '%" + Wildcard + "%')";
			}
			// SelCrit is appended raw, so it must be null or start with " AND".
			sqlCrit = sqlCrit + SelCrit;
			// Substring(4) drops the leading " AND". For example, Index 2 with CID 1 and CompanyID
			// 2 gives " WHERE  StatusID = 10 AND Finished = 0 AND tblROList.CID = 1 AND
			// tblROList.CompanyID = 2".
			sqlCrit = " WHERE " + sqlCrit.Substring(4);
			
			//DEFINE SQL
			if(cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				// FirstLast true gives "First Last"; false gives "Last, First".
				if(FirstLast == true)
				{
					sql = "SELECT tblROList.ROListID, tblROList.CompanyID, tblROList.CustID, CustCoID, tblROList.VehicleID, DateIn, DatePosted, EstID, ROID, CTID, Cone, ServWri, DefTech, StatusID, Status, Cust = CASE UseCoName WHEN 0 THEN ([FirstName]+' '+[LastName]) WHEN 1 THEN Co END, ModelYear, Make, Model, Engine, License, VIN, Color, tblROListDet.LSD, Subtotal, Tax, Total, Finished" + 
						" FROM ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) LEFT JOIN tblVehicle ON (tblROList.VehicleID = tblVehicle.VehicleID) AND (tblROList.CustCoID = tblVehicle.CompanyID)" + sqlCrit;
				}
				else
				{
					sql = "SELECT tblROList.ROListID, tblROList.CompanyID, tblROList.CustID, CustCoID, tblROList.VehicleID, DateIn, DatePosted, EstID, ROID, CTID, Cone, ServWri, DefTech, StatusID, Status, Cust = CASE UseCoName WHEN 0 THEN ([LastName]+', '+[FirstName]) WHEN 1 THEN Co END, ModelYear, Make, Model, Engine, License, VIN, Color, tblROListDet.LSD, Subtotal, Tax, Total, Finished" + 
						" FROM ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) LEFT JOIN tblVehicle ON (tblROList.VehicleID = tblVehicle.VehicleID) AND (tblROList.CustCoID = tblVehicle.CompanyID)" + sqlCrit;
				}
			}
			else
			{
				if(FirstLast == true)
				{
					sql = "SELECT tblROList.ROListID, tblROList.CompanyID, tblROList.CustID, CustCoID, tblROList.VehicleID, DateIn, DatePosted, EstID, ROID, CTID, Cone, ServWri, DefTech, StatusID, Status, IIF(UseCoName = 0, [FirstName]+' '+[LastName], Co) AS Cust, ModelYear, Make, Model, License, Engine, VIN, Color, tblROListDet.LSD, Subtotal, Tax, Total, Finished" + 
						" FROM ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) LEFT JOIN tblVehicle ON (tblROList.VehicleID = tblVehicle.VehicleID) AND (tblROList.CustCoID = tblVehicle.CompanyID)" + sqlCrit;
				}
				else
				{
					sql = "SELECT tblROList.ROListID, tblROList.CompanyID, tblROList.CustID, CustCoID, tblROList.VehicleID, DateIn, DatePosted, EstID, ROID, CTID, Cone, ServWri, DefTech, StatusID, Status, IIF(UseCoName = 0, [LastName]+', '+[FirstName], Co) AS Cust, ModelYear, Make, Model, License, Engine, VIN, Color, tblROListDet.LSD, Subtotal, Tax, Total, Finished" + 
						" FROM ((tblCustomer INNER JOIN tblROList ON (tblCustomer.CustID = tblROList.CustID) AND (tblCustomer.CompanyID = tblROList.CustCoID)) INNER JOIN tblROListDet ON (tblROList.ROListID = tblROListDet.ROListID) AND (tblROList.CompanyID = tblROListDet.CompanyID)) LEFT JOIN tblVehicle ON (tblROList.VehicleID = tblVehicle.VehicleID) AND (tblROList.CustCoID = tblVehicle.CompanyID)" + sqlCrit;
				}
			}
			return sql;
		}

        /// <summary>
        /// Fills a DataSet and DataView from the reminder query, with no extra SelCrit.
        /// </summary>
        public bool PopReminderListDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool All, string Start, string End, bool FirstLast, OleDbConnection cnn)
        {
            string sql = GetReminderListSQL(CID, CompanyID, All, Start, End, null, FirstLast, cnn);
            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// SelCrit goes both into the SQL builder and to PopGV along with Sort, and the row count
        /// is returned through Count.
        /// </summary>
        public void PopReminderListGV(int CID, int CompanyID, bool All, string Start, string End, string SelCrit, string Sort, bool FirstLast, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
        {
            string sql = GetReminderListSQL(CID, CompanyID, All, Start, End, SelCrit, FirstLast, cnn);
            pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Both history fillers share the SQL from GetROHxSQL; this one fills the DataSet and
        /// DataView, and the next fills a web GridView.
        /// </summary>
        public bool PopROHxDGV(int CID, int CompanyID, int VehicleID, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			string sql=GetROHxSQL(CID, CompanyID, VehicleID);
			return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		}

		public void PopROHxGV(int CID, int CompanyID, int VehicleID, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string sql=GetROHxSQL(CID, CompanyID, VehicleID);
			pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, null, null, cnn, ref err);
		}

		/// <summary>
		/// Desktop and web variants build identical SQL through GetROListSQL and differ only in the
		/// grid they fill.
		/// </summary>
		public bool PopROListDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int Index, bool DelEst, string SelCrit, string Wildcard, int ROComplete, bool FirstLast, OleDbConnection cnn)
		{
			string sql=GetROListSQL(CID, CompanyID, Index, DelEst, SelCrit, Wildcard, ROComplete, FirstLast, cnn);
			return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		}

		public void PopROListGV(int CID, int CompanyID, int Index, bool DelEst, string SelCrit, string Sort, string Wildcard, int ROComplete, bool FirstLast, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string sql=GetROListSQL(CID, CompanyID, Index, DelEst, SelCrit, Wildcard, ROComplete, FirstLast, cnn);
			pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}

		/// <summary>
		/// Inserts or updates one list row. roList is passed by ref so the caller receives any
		/// newly assigned ID and the history list. It returns false only after an exception, with
		/// the message in err.
		/// </summary>
		public bool SaveROList(int CID, int CompanyID, ref ROList roList, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
		{
			string sql = null;
			bool CloseCnn = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

				// An ROListID of 0 marks a new row. The new ID is one more than the maximum
				// GetMaxID reports, which is given both cnn and cnnHx; for example, a maximum of
				// 120 yields 121.
				if(roList.ROListID == 0)
				{
					roList.CID = CID;
					roList.CompanyID = CompanyID;
					roList.ROListID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "ROListID", 0, 0, cnn, cnnHx, Web, ref err) + 1;
				}

				//DEFINE SQL
				sql = "SELECT * FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + roList.ROListID;

				//CREATE DATASET
				DataSet ds = new DataSet();

				//POPULATE DATASET
				OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
				// The command builder derives the insert and update commands from the SELECT *, so
				// adapter.Update writes back whatever PopROListDataSet put into ds.
				OleDbCommandBuilder cmdBuild = new OleDbCommandBuilder(adapter);
				adapter.Fill(ds, DB_TABLE);
				PopROListDataSet(ref ds, roList, Web);

				//SAVE
				adapter.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(adapter, cmdBuild, ds);

				// The history list is rebuilt only when cnn itself is the history database
				// (database rw_hx or file rw5_hx.mdb). It is read through cnn and saved through
				// cnnHx.
				if(cnn.Database=="rw_hx" || cnn.ConnectionString.IndexOf("rw5_hx.mdb") != -1)
				{
					roList.hxList=pub.cHistoryList.GetHistoryList(CID, CompanyID, roList.ROListID, 0, cnn, Web, ref err);
					pub.cHistoryList.SaveHistoryList(CID, CompanyID, ref roList, cnnHx, Web, ref err);
				}

				return true;
			}
			catch(Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
			}
			return false;
		}

		/// <summary>
		/// Sets the default technician and stamps Updated, returning ExecuteQuery's result. A null
		/// Tech is written as an empty string, and quotes are doubled to keep the literal intact.
		/// </summary>
		public bool UpdateDefTech(int CID, int CompanyID, int ROListID, string Tech, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql=null;
			string tech = (Tech ?? "").Replace("'", "''");

			if(cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				// The timestamp is DateTime.Now formatted as text in the current culture, wrapped
				// in CONVERT for SQL Server or # delimiters for Access.
				sql = "UPDATE tblROList SET DefTech = '" + tech + "', Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString() + "') WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
			}
			else
			{
				sql = "UPDATE tblROList SET DefTech = '" + tech + "', Updated = #" + DateTime.Now.ToString() + "# WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
			}

			return pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
		}

		/// <summary>
		/// Writes EstDate and Updated for one row. Quotes are doubled for the SQL Server literal,
		/// and '#' is stripped so the value cannot end the Access date delimiter early.
		/// </summary>
		public bool UpdateEstDate(int CID, int CompanyID, int ROListID, string EstDate, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql=null;
			string estDate = (EstDate ?? "").Replace("'", "''").Replace("#", "");

			string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

			if(cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
			{
				sql = "UPDATE tblROList SET EstDate = CONVERT(DATETIME, '" + estDate + "'), Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
			}
			else
			{
				sql = "UPDATE tblROList SET EstDate = #" + estDate + "#, Updated = #" + DateTime.Now + "# " + where;
			}

			pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
			return true;
		}

		/// <summary>
		/// Updates an existing row through a fixed column list, so only these columns can be
		/// changed. Unlike SaveROList, no new ID is assigned, so roList.ROListID must already
		/// exist.
		/// </summary>
		public bool UpdateROList(int CID, int CompanyID, ROList roList, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			bool CloseCnn = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

				//DEFINE SQL
				sql = "SELECT CID, CompanyID, ROListID, EstID, ROID, CTID, StatusID, Status, DateIn, EstDate, DateOut, DatePosted, Cone, ServWri, ServWriID, " +
					"DefTech, PartsC, PartsR, PartsTax, LaborC, LaborR, LaborTax, FluidsC, FluidsR, FluidsTax, SubletC, SubletR, SubletTax, MiscPartsC, MiscPartsR, " +
					"MiscPartsTax, MiscPartsTaxRate, HazWasteC, HazWasteR, HazWasteTaxRate, Var1C, Var1R, Var1TaxRate, Var2C, Var2R, Var2TaxRate, Var3C, " +
					"Var3R, Var3TaxRate, Var4C, Var4R, Var4TaxRate, Var5C, Var5R, Var5TaxRate, TiresC, TiresR, TiresTax, RdHazC, RdHazR, RdHazTaxRate, StDispC, " +
					"StDispR, StDispTaxRate, DispFeeC, DispFeeR, DispFeeTaxRate, FETC, FETR, FETTaxRate, TireVarC, TireVarR, TireVarTaxRate, DiscountType, " +
					"DiscountTaxValue, DiscountNoTaxValue, DiscountTaxDollarTotal, DiscountNoTaxDollarTotal, DiscountDollarTotal, DiscountOverride, ServWriComm, " +
					"Cost, Subtotal, Tax, Total, RemBal, Taxable, Finished, PaymentMade, Paid, PaymentID, AR, Void, Web, Updated " +
					"FROM tblROList WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + roList.ROListID;

				//CREATE DATASET
				DataSet ds = new DataSet();

				//POPULATE DATASET
				OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cmdBuild = new OleDbCommandBuilder(adapter);
				adapter.Fill(ds, DB_TABLE);
				// PopROListDataSetUpdate copies roList's values into the filled row before
				// adapter.Update writes them back.
				PopROListDataSetUpdate(ref ds, roList, Web);

				//SAVE
				adapter.Update(ds, DB_TABLE);
				pub.sdr_sql.CloseSave(adapter, cmdBuild, ds);

				// Same history-database test as SaveROList, but here the history list is saved
				// back through cnn rather than a separate history connection.
				if(cnn.Database=="rw_hx" || cnn.ConnectionString.IndexOf("rw5_hx.mdb") != -1)
				{
					roList.hxList=pub.cHistoryList.GetHistoryList(CID, CompanyID, roList.ROListID, 0, cnn, Web, ref err);
					pub.cHistoryList.SaveHistoryList(CID, CompanyID, ref roList, cnn, Web, ref err);
				}

				return true;
			}
			catch(Exception e)
			{
				pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
			}
			return false;
		}

        /// <summary>
        /// Writes the value i to FollowUp on the detail row and stamps Updated, using the dialect's
        /// date syntax.
        /// </summary>
        public bool ChangeFollowUpReminder(int CID, int CompanyID, int ROListID, int i, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblROListDet SET FollowUp = " + i + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            }
            else
            {
                sql = "UPDATE tblROListDet SET FollowUp = " + i + ", Updated = #" + DateTime.Now + "#" + where;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Same pattern as ChangeFollowUpReminder, applied to the Paperless column.
        /// </summary>
        public bool ChangePaperless(int CID, int CompanyID, int ROListID, int i, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblROListDet SET Paperless = " + i + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            }
            else
            {
                sql = "UPDATE tblROListDet SET Paperless = " + i + ", Updated = #" + DateTime.Now + "#" + where;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns FollowUpDate from the first matching detail row as text. It returns null when no
        /// row matches or an error is trapped, and an empty string when the column holds a database
        /// null, since DBNull.ToString() yields "".
        /// </summary>
        public string GetFollowUpDate(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            //INITIALIZE LOCAL VARIABLES
            string followUpDate = null;
            bool CloseCnn = false;
            
            //DEFINE SQL
            string sql = "SELECT FollowUpDate FROM tblROListDet WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    followUpDate = sdr["FollowUpDate"].ToString();
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, sdr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return followUpDate;
        }
	}
}
