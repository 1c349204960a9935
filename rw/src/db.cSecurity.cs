/*
 * Loads and saves per-company access levels in tbl_Security and resets them, or report levels in
 * tbl_Reports, back to the Def column. It translates level IDs 0 to 5 to and from resource text
 * for desktop and web lists, and checks a typed password against fixed passwords and an employee
 * list. Reads go through a data reader into GetSecurityDataSet. Saves fill a DataSet, let one of
 * the PopSecurityDataSet overloads add or update rows, and write back through a command builder.
 * Connections are opened and closed through pub.sdr_sql with a just-opened flag, and exceptions go
 * through pub.sr.TrapError into err. ConvertRptToSec turns report rows into Security records, and
 * SetSecToRpt copies their levels back.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using static rw.dll.pub;
using rw.dll.Properties;
using System.Data.OleDb;

namespace rw.dll
{
	public class cSecurity
	{
		/// <summary>
		/// DataTable name used inside the DataSets; in that table, the Sec column holds Section and
		/// Title holds Desc.
		/// </summary>
		private const string DB_TABLE = "tbl_Security";

		public struct LoginInfo
		{
			public cLicense.License lic;
			public bool Admin;
			public bool BackdoorAccess;
			public bool MasterAccess;
			public bool ManagerAccess;
			public bool UserAccess;
            public cEmp.Employee emp;
		}

		/// <summary>
		/// One tbl_Security row; Def is the level that the Reset methods copy back into
		/// AccessLevel.
		/// </summary>
		public struct Security
		{
			public int CID;
			public int SecurityID;
			public string Section;
			public string SecureArea;
			public string Desc;
			public int AccessLevel;
			public int Def;
			public bool Web;
			public string Updated;
		}

        public string BackdoorPassword = "BACKDOOR_PASSWORD_PLACEHOLDER";
        public int AccessLevel = 0;
        public int AccessNeeded = 0;

		/// <summary>
		/// Copies the reader's current row; numeric and boolean columns throw on DBNull, and text
		/// columns turn it into an empty string.
		/// </summary>
		private void GetSecurityDataSet( ref Security sec, OleDbDataReader dr)
		{
			sec.CID = Convert.ToInt32( dr["CID"] );
			sec.SecurityID = Convert.ToInt32( dr["SecurityID"] );
			sec.Section = dr["Sec"].ToString();
			sec.SecureArea = dr["SecureArea"].ToString();
			sec.Desc = dr["Title"].ToString();
			sec.AccessLevel = Convert.ToInt32( dr["AccessLevel"] );
			sec.Def = Convert.ToInt32( dr["Def"] );
			sec.Web = Convert.ToBoolean( dr["Web"] );
			sec.Updated = dr["Updated"].ToString();
		}

        /// <summary>
        /// Updates row 0 of the table filled by the single-entry SaveSecurity. CID, SecurityID,
        /// Sec, SecureArea, Title and Def are written only when the row is new, so for an existing
        /// entry only AccessLevel, Web and Updated change.
        /// </summary>
        private void PopSecurityDataSet(ref DataSet ds, ref Security sec, bool Web)
        {
            // are we adding a new row?
            if( ds.Tables[DB_TABLE].Rows.Count == 0 )
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = sec.CID;
                ds.Tables[DB_TABLE].Rows[0]["SecurityID"] = sec.SecurityID;
                ds.Tables[DB_TABLE].Rows[0]["Sec"] = sec.Section;
                ds.Tables[DB_TABLE].Rows[0]["SecureArea"] = sec.SecureArea;
                ds.Tables[DB_TABLE].Rows[0]["Title"] = sec.Desc;
                ds.Tables[DB_TABLE].Rows[0]["Def"] = sec.Def;
            }
            ds.Tables[DB_TABLE].Rows[0]["AccessLevel"] = sec.AccessLevel;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(sec.Updated);
        }
        /// <summary>
        /// Pairs array elements with table rows by position, so sec must be in the fill query's
        /// order, Sec then Title, as GetSecurityArray returns it. Elements beyond the existing rows
        /// become new rows: with 5 rows and 6 elements, one row is appended. Each element's Updated
        /// is stamped with the current time, which also changes the caller's array.
        /// </summary>
        private void PopSecurityDataSet( ref DataSet ds, ref Security[] sec, bool Web)
		{
			for( int i = 0; i <= sec.Length-1; i++ )
			{
                sec[i].Updated = DateTime.Now.ToString();
                // are we adding a new row?
				if( ds.Tables[DB_TABLE].Rows.Count <= i )
				{
					DataRow dr = ds.Tables[DB_TABLE].NewRow();
					ds.Tables[DB_TABLE].Rows.Add( dr );
					ds.Tables[DB_TABLE].Rows[i]["CID"] = sec[i].CID;
					ds.Tables[DB_TABLE].Rows[i]["SecurityID"] = sec[i].SecurityID;
					ds.Tables[DB_TABLE].Rows[i]["Sec"] = sec[i].Section;
                    ds.Tables[DB_TABLE].Rows[i]["SecureArea"] = sec[i].SecureArea;
					ds.Tables[DB_TABLE].Rows[i]["Title"] = sec[i].Desc;
					ds.Tables[DB_TABLE].Rows[i]["Def"] = sec[i].Def;
				}
				ds.Tables[DB_TABLE].Rows[i]["AccessLevel"] = sec[i].AccessLevel;
				ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
				ds.Tables[DB_TABLE].Rows[i]["Updated"] = sec[i].Updated;
            }
        }

        /// <summary>
        /// Returns the company's entries sorted by Sec, then Title, or null when there are none or
        /// an error was trapped.
        /// </summary>
        public Security[] GetSecurityArray(int CID, OleDbConnection cnn, bool Web, ref string err)
		{
			Security[] sec = null;
			bool bJustOpenedCnn = false;
			string sql = "SELECT * FROM tbl_Security WHERE CID = " + CID + " ORDER BY Sec, Title";

			try
			{
				pub.sdr_sql.OpenCnn( cnn, ref bJustOpenedCnn, Web );

				OleDbCommand cmd = new OleDbCommand( sql, cnn );
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The rows are counted to size the array, then the command is executed again to
				// read them from the start.
				int count = pub.sdr_sql.GetDataReaderCount( dr );
				if( count != 0 )
				{
					sec = new Security[count];
					count = 0;
					dr = cmd.ExecuteReader();
					while( dr.Read() )
					{
						GetSecurityDataSet( ref sec[count], dr );
						count++;
					}
				}
				pub.sdr_sql.CloseRead( cmd, dr );
			}
			catch( Exception Ex )
			{
				pub.sr.TrapError( Ex, CID, ToString(),
								MethodBase.GetCurrentMethod().Name,
								sql, Web, ref err );
			}
			finally
			{
				pub.sdr_sql.CloseCnn( cnn, ref bJustOpenedCnn, Web );
			}
			return sec;
        }

		/// <summary>
		/// Uses the same ordering as GetSecurityArray, so the grid rows line up with that array.
		/// </summary>
		public void PopSecurityGV( int CID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
		{
			string sql = "SELECT * FROM tbl_Security WHERE CID = " + CID + " ORDER BY Sec, Title";
			pub.sdr_sql.PopGV( CID, sql, gv, cnn, ref err );
		}

		
        /// <summary>
        /// Sets every report's AccessLevel for the company back to its own Def value.
        /// </summary>
        public void ResetRptAll(int CID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "UPDATE tbl_Reports SET AccessLevel = Def WHERE CID = " + CID;
			pub.sdr_sql.ExecuteQuery( CID, sql, cnn, false, Web, ref err );
		}

        /// <summary>
        /// Same reset as ResetRptAll, limited to one report category ID.
        /// </summary>
        public void ResetRptSection(int CID, int RptCat, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "UPDATE tbl_Reports SET AccessLevel = Def WHERE CID = " + CID + " AND ReportCatID = " + RptCat + "";
            pub.sdr_sql.ExecuteQuery( CID, sql, cnn, false, Web, ref err );
        }

        /// <summary>
        /// Sets every security entry's AccessLevel for the company back to Def.
        /// </summary>
        public void ResetSecAll(int CID, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "UPDATE tbl_Security SET AccessLevel = Def WHERE CID = " + CID;
			pub.sdr_sql.ExecuteQuery( CID, sql, cnn, false, Web, ref err );
		}

		/// <summary>
		/// Resets only entries whose Sec equals Section; a null Section is matched as an empty
		/// string, and quotes are doubled for the SQL literal.
		/// </summary>
		public void ResetSecSection( int CID, string Section, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = "UPDATE tbl_Security SET AccessLevel = Def WHERE CID = " + CID + " AND Sec = '" + (Section ?? "").Replace("'", "''") + "'";
			pub.sdr_sql.ExecuteQuery( CID, sql, cnn, false, Web, ref err );
		}

		/// <summary>
		/// No ID is generated here, unlike SaveSMS: a SecurityID with no matching row is inserted
		/// as given, with its other columns taken from sec. Returns false after an error is
		/// trapped.
		/// </summary>
		public bool SaveSecurity(int CID, ref Security sec, OleDbConnection cnn, bool Web, ref string err)
		{
			bool bJustOpenedCnn = false;
			string sql = null;

			try
			{
				pub.sdr_sql.OpenCnn( cnn, ref bJustOpenedCnn, Web );
				sql = "SELECT * FROM tbl_Security WHERE CID = " + CID + " AND SecurityID = " + sec.SecurityID;
				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter( sql, cnn );
				OleDbCommandBuilder cmd = new OleDbCommandBuilder( da );
				da.Fill( ds, DB_TABLE );
				PopSecurityDataSet ( ref ds, ref sec, Web );
				da.Update( ds, DB_TABLE );
				pub.sdr_sql.CloseSave( da, cmd, ds );
				return true;
			}
			catch( Exception Ex )
			{
				pub.sr.TrapError( Ex, CID, ToString(),
								MethodBase.GetCurrentMethod().Name,
								sql, Web, ref err );
			}
			finally
			{
				pub.sdr_sql.CloseCnn( cnn, ref bJustOpenedCnn, Web );
			}
			return false;
        }

        /// <summary>
        /// Saves the whole array against all of the company's rows in one update; the array
        /// overload of PopSecurityDataSet decides how elements and rows pair. Rows without an
        /// element are left as they are, and none are deleted.
        /// </summary>
        public bool SaveSecurity(int CID, ref Security[] sec, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bJustOpenedCnn = false;
            string sql = "SELECT * FROM tbl_Security WHERE CID = " + CID + " ORDER BY Sec, Title";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bJustOpenedCnn, Web);
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopSecurityDataSet(ref ds, ref sec, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cmd, ds);
                return true;
            }
            catch (Exception Ex)
            {
                pub.sr.TrapError(Ex, CID, ToString(),
                                MethodBase.GetCurrentMethod().Name,
                                sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bJustOpenedCnn, Web);
            }
            return false;
        }

        #region Security Access Level Translations

        /// <summary>
        /// IDs outside 0 to 5 give null.
        /// </summary>
        public string GetAccessLevel(int ID)
        {
            if (ID == 0)
                return Resources.empAccess0;
            else if (ID == 1)
                return Resources.empAccess1;
            else if (ID == 2)
                return Resources.empAccess2;
            else if (ID == 3)
                return Resources.empAccess3;
            else if (ID == 4)
                return Resources.empAccess4;
            else if (ID == 5)
                return Resources.empAccess5;
            else return null;
        }

        /// <summary>
        /// Returns the level of the first entry whose SecureArea matches exactly, case included;
        /// returns -1 when sec is null or nothing matches.
        /// </summary>
        public int GetAccessLevel(Security[] sec, string Area)
        {
            if (sec != null)
            {
                for (int i = 0; i <= sec.Length - 1; i++)
                {
                    if (Area == sec[i].SecureArea)
                    {
                        return sec[i].AccessLevel;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Reverse of GetAccessLevel(int); text matching none of the six strings yields 0, the same
        /// as empAccess0.
        /// </summary>
        public int GetAccessLevelID(string AccessLevel)
        {
            if (AccessLevel == Resources.empAccess0)
                return 0;
            else if (AccessLevel == Resources.empAccess1)
                return 1;
            else if (AccessLevel == Resources.empAccess2)
                return 2;
            else if (AccessLevel == Resources.empAccess3)
                return 3;
            else if (AccessLevel == Resources.empAccess4)
                return 4;
            else if (AccessLevel == Resources.empAccess5)
                return 5;
            else return 0;
        }

        /// <summary>
        /// Index i holds the text for level i, so list positions equal level IDs.
        /// </summary>
        private string[] GetAccessLevels()
        {
            string[] s = new string[6];
            s[0] = Resources.empAccess0;
            s[1] = Resources.empAccess1;
            s[2] = Resources.empAccess2;
            s[3] = Resources.empAccess3;
            s[4] = Resources.empAccess4;
            s[5] = Resources.empAccess5;
            return s;
        }

        /// <summary>
        /// With no leading item, the combo's selected index equals the level ID.
        /// </summary>
        public void PopAccessLevelCombo(System.Windows.Forms.ComboBox combo)
        {
            string[] s = GetAccessLevels();
            combo.Items.Clear();
            for (int i = 0; i <= s.Length - 1; i++)
            {
                combo.Items.Add(s[i]);
            }
        }

        /// <summary>
        /// The leading blank item shifts positions by one: level 3 sits at index 4, and index 0
        /// means no level chosen.
        /// </summary>
        public void PopAccessLevelDropDown(System.Web.UI.WebControls.DropDownList ddl)
        {
            string[] s = GetAccessLevels();
            ddl.Items.Clear();
            ddl.Items.Add("");
            for (int i = 0; i <= s.Length - 1; i++)
            {
                ddl.Items.Add(s[i]);
            }
        }

        #endregion

        /// <summary>
        /// Makes one entry per report, with ReportID as SecurityID and the category name from
        /// GetReportCatFromID as Section; CID, SecureArea, Def, Web and Updated keep their
        /// defaults.
        /// </summary>
        public Security[] ConvertRptToSec(cReport.Reports[] rpt, cReport.ReportCategory[] cat)
        {
            Security[] sec = new Security[rpt.Length];
            for (int i = 0; i <= rpt.Length - 1; i++)
            {
                sec[i].SecurityID = rpt[i].ReportID;
                sec[i].Section = pub.cReport.GetReportCatFromID(cat, rpt[i].ReportCatID);
                sec[i].Desc = rpt[i].Title;
                sec[i].AccessLevel = rpt[i].AccessLevel;
            }
            return sec;
        }

        /// <summary>
        /// Each report takes the level of the first entry whose SecurityID equals its ReportID;
        /// reports with no match keep their level.
        /// </summary>
        public void SetSecToRpt(ref cReport.Reports[] rpt, Security[] secRpt)
        {
            for (int i = 0; i <= rpt.Length - 1; i++)
            {
                for (int j = 0; j <= secRpt.Length - 1; j++)
                {
                    if (rpt[i].ReportID == secRpt[j].SecurityID)
                    {
                        rpt[i].AccessLevel = secRpt[j].AccessLevel;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Used by desktop and web login page to validate credentials.
        /// </summary>
        public int ValidatePassword(cEmp.Employee[] arrEmp, ref TextBox tbPass, string Backdoor, string Master, string Manager, string User)
        {
            // Checks in this order: the upper-cased Backdoor value, then Master and Manager (each
            // skipped when empty), then User, then employees. The first fixed match wins, and
            // comparisons are case-sensitive. The employee loop has no break, so if several
            // employees share the password, the last one's AccessLevelID is used. A result of 0
            // means nothing matched.
            int id = 0;
            if (tbPass.Text == Backdoor.ToUpper())
            {
                id = (int)cEmp.AccessLevel.Backdoor;
            }
            else if (Master != "" && tbPass.Text == Master)
            {
                id = (int)cEmp.AccessLevel.Master;
            }
            else if (Manager != "" && tbPass.Text == Manager)
            {
                id = (int)cEmp.AccessLevel.Manager;
            }
            else if (tbPass.Text == User)
            {
                id = (int)cEmp.AccessLevel.User;
            }
            else
            {
                if (arrEmp != null)
                {
                    for (int i = 0; i <= arrEmp.Length - 1; i++)
                    {
                        if (arrEmp[i].Password == tbPass.Text)
                        {
                            id = arrEmp[i].AccessLevelID;
                        }
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Same logic as the desktop overload, applied to a web TextBox.
        /// </summary>
        public int ValidatePassword(cEmp.Employee[] arrEmp, ref System.Web.UI.WebControls.TextBox tbPass, string Backdoor, string Master, string Manager, string User)
        {
            int id = 0;
            if (tbPass.Text == Backdoor.ToUpper())
            {
                id = (int)cEmp.AccessLevel.Backdoor;
            }
            else if (Master != "" && tbPass.Text == Master)
            {
                id = (int)cEmp.AccessLevel.Master;
            }
            else if (Manager != "" && tbPass.Text == Manager)
            {
                id = (int)cEmp.AccessLevel.Manager;
            }
            else if (tbPass.Text == User)
            {
                id = (int)cEmp.AccessLevel.User;
            }
            else
            {
                if (arrEmp != null)
                {
                    for (int i = 0; i <= arrEmp.Length - 1; i++)
                    {
                        if (arrEmp[i].Password == tbPass.Text)
                        {
                            id = arrEmp[i].AccessLevelID;
                        }
                    }
                }
            }
            return id;
        }

    }
}
