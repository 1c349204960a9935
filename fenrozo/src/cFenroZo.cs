/*
 * Loads groups, subgroups and items from OLE DB tables into struct arrays, looks entries up by
 * title, and saves single item rows. The constructors put shared helper objects on AppState, and
 * GetConnectionStrings builds the two OleDbConnection objects stored there. The list and save
 * methods take a connection as a parameter. They open it only if it is closed, and then close only
 * what they opened themselves. Each list reader runs its query twice: the first pass counts rows
 * and the second fills an array of exactly that size, which the title lookups then search.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace fenrozo.dll
{
    public class cFenroZo
    {
		#region Structures

		/// <summary>
		/// One tblGroup row as GetGroupArray reads it.
		/// </summary>
		public struct Groups {
			public int GroupID;
			public string Title;
		}

		/// <summary>
		/// One tblItems row; the Description column is held in Desc, and SaveItem writes it back
		/// there.
		/// </summary>
		public struct Items
		{
			public int ItemID;
			public int SubgroupID;
			public int GroupID;
			public string Title;
			public string Desc;
		}

		/// <summary>
		/// One tblSubgroup row as GetSubgroupArray in this class reads it.
		/// </summary>
		public struct Subgroups
		{
			public int SubgroupID;
			public int GroupID;
			public string Title;
		}

		#endregion

		/// <summary>
		/// Creates only the reporter and SQL helpers on AppState with Debug on; the other
		/// constructor also creates the two further helpers and passes its Debug flag to all four.
		/// </summary>
		public cFenroZo()
		{
			AppState.Reporter = new sdr.dll.cSDR(true);
			AppState.melrator_sql = new sdr_sql.dll.cSDRSql(true);
		}

		public cFenroZo(sdr.dll.cSDR.Application App, bool Debug, sdr_sql.dll.cSDRSql.Connection srCnn)
		{
			AppState.Reporter = new sdr.dll.cSDR(Debug);
			AppState.melrator_sql = new sdr_sql.dll.cSDRSql(Debug);
			AppState.cJalriVo = new jalrivo.dll.cJalriVo(Debug);
			AppState.melrator_forms = new sdr_forms.dll.cSDRForms(Debug);
		}

		#region Methods

		public void ShowMenu(Form Owner)
		{
            // The menu is shown modally, so this call blocks until the dialog closes and is only
            // then disposed.
            fMenu dlg = new fMenu();
			dlg.ShowDialog(Owner);
            dlg.Dispose();
            dlg = null;
        }

        public void GetConnectionStrings()
        {
            // Fills the provider, database and combined string of both AppState connection
            // records, then creates an unopened OleDbConnection for each.
            AppState.PrimaryConnection.provider = "Provider=SQLOLEDB;";

            // Whether this fixed path exists picks the data source for the primary catalog; the
            // same test below picks it for the vehicle catalog.
            if (System.IO.File.Exists("S:\\_dev5\\melrator.dll\\cMELRATOR.cs"))
            {
                AppState.PrimaryConnection.db = @"Data Source=devbox.example;Integrated Security=SSPI;Initial Catalog=fenrozo";
            }
            else
            {
                AppState.PrimaryConnection.db = @"Data Source=dbserver.example\SQLSERVER2014;Integrated Security=SSPI;Initial Catalog=fenrozo";
            }

            // The pieces are concatenated as they are, so any separator must already be inside a
            // piece; the provider piece ends with its own semicolon.
            AppState.PrimaryConnection.cnnStr = AppState.PrimaryConnection.provider + AppState.PrimaryConnection.db + AppState.PrimaryConnection.user + AppState.PrimaryConnection.pass;
            // The connection is only constructed here; the reader and save methods open it when
            // they find it closed.
            AppState.PrimaryConnection.cnn = new OleDbConnection(AppState.PrimaryConnection.cnnStr);

            AppState.VehicleConnection.provider = "Provider=SQLOLEDB;";
            if (System.IO.File.Exists("S:\\_dev5\\melrator.dll\\cMELRATOR.cs"))
            {
                AppState.VehicleConnection.db = @"Data Source=devbox.example;Integrated Security=SSPI;Initial Catalog=talvitiaicle";
            }
            else
            {
                AppState.VehicleConnection.db = @"Data Source=dbserver.example\SQLSERVER2014;Integrated Security=SSPI;Initial Catalog=talvitiaicle";
            }

            AppState.VehicleConnection.cnnStr = AppState.VehicleConnection.provider + AppState.VehicleConnection.db + AppState.VehicleConnection.user + AppState.VehicleConnection.pass;
            AppState.VehicleConnection.cnn = new OleDbConnection(AppState.VehicleConnection.cnnStr);
        }
        
        public Groups[] GetGroupArray(OleDbConnection cnn)
		{
			// Stays null when the table has no rows or an exception occurs before the array is
			// created.
			Groups[] Group = null;

			bool Connected = false;

			string strSQL = "SELECT * FROM tblGroup";

			try
			{
				// Connected is set only when this call opens the connection, so a connection the
				// caller left open is neither closed nor given a wait cursor.
				if (cnn.State == System.Data.ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					Connected = true;
				}

				OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
				OleDbDataReader dr = cmd.ExecuteReader();

				int iCnt = 0;

				// First pass only counts rows, so the array can be sized exactly.
				while (dr.Read())
				{
					iCnt++;
				}

				dr.Close();

                // With zero rows no array is made and the caller receives null, not an empty
                // array.
                if (iCnt != 0)
				{
					Group = new Groups[iCnt];

					iCnt = 0;

					// Runs the same command again to read the rows it has just counted; for 3 rows
					// this fills indexes 0, 1 and 2.
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						Group[iCnt].GroupID = Convert.ToInt32(dr["GroupID"]);
						Group[iCnt].Title = dr["Title"].ToString();
				
                        iCnt++;
					}

					dr.Close();
				}
				dr = null;
				cmd.Dispose();
				cmd = null;

				if (Connected) cnn.Close();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (Connected) Cursor.Current = Cursors.Default;
			}

			// Because the catch block is empty, any exception ends the method here with whatever
			// Group holds, which is null or an array filled up to the failing row.
			return Group;
		}

		public Subgroups[] GetSubgroupArray(int GroupID, OleDbConnection cnn)
		{
			Subgroups[] Subgroup = null;

			bool Connected = false;

			// GroupID is an int, so it is written into the SQL text as a number; group 5 gives
			// WHERE GroupID = 5.
			string strSQL = "SELECT * FROM tblSubgroup WHERE GroupID = " + GroupID;

			try
			{
				if (cnn.State == System.Data.ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					Connected = true;
				}

				OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
				OleDbDataReader dr = cmd.ExecuteReader();

				int iCnt = 0;

				while (dr.Read())
				{
					iCnt++;
				}

				dr.Close();

                if (iCnt != 0)
				{
					Subgroup = new Subgroups[iCnt];

					iCnt = 0;

					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						Subgroup[iCnt].SubgroupID = Convert.ToInt32(dr["SubgroupID"]);
						Subgroup[iCnt].GroupID = Convert.ToInt32(dr["GroupID"]);
						Subgroup[iCnt].Title = dr["Title"].ToString();
				
                        iCnt++;
					}

					dr.Close();
				}
				dr = null;
				cmd.Dispose();
				cmd = null;

				if (Connected) cnn.Close();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (Connected) Cursor.Current = Cursors.Default;
			}

			return Subgroup;
		}
		
        public Items[] GetItemArray(int GroupID, int SubgroupID, OleDbConnection cnn)
		{
			Items[] Item = null;

			bool Connected = false;

			// Both filters must match; group 2 and subgroup 7 give WHERE GroupID = 2 AND
			// SubgroupID = 7.
			string strSQL = "SELECT * FROM tblItems WHERE GroupID = " + GroupID + " AND SubgroupID = " + SubgroupID;

			try
			{
				if (cnn.State == System.Data.ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					Connected = true;
				}

				OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
				OleDbDataReader dr = cmd.ExecuteReader();

				int iCnt = 0;

				while (dr.Read())
				{
					iCnt++;
				}

				dr.Close();

				if (iCnt != 0)
				{
					Item = new Items[iCnt];

					iCnt = 0;

					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						Item[iCnt].ItemID = Convert.ToInt32(dr["ItemID"]);
						Item[iCnt].SubgroupID = Convert.ToInt32(dr["SubgroupID"]);
						Item[iCnt].GroupID = Convert.ToInt32(dr["GroupID"]);
						Item[iCnt].Title = dr["Title"].ToString();
						// The Description column maps to the Desc field.
						Item[iCnt].Desc = dr["Description"].ToString();
				
                        iCnt++;
					}

					dr.Close();
				}
				dr = null;
				cmd.Dispose();
				cmd = null;

				if (Connected) cnn.Close();
			}
			catch (Exception)
			{
			}
			finally
			{
				if (Connected) Cursor.Current = Cursors.Default;
			}

			return Item;
		}

        /// <summary>
        /// Returns the first element whose Title equals the argument exactly, case included. If no
        /// title matches, or the array is null, it returns a default struct with GroupID 0 and a
        /// null Title.
        /// </summary>
        public Groups GetGroupFromTitle(Groups[] arrGroup, string Title)
        {
            Groups Group = new Groups();

            if (arrGroup != null)
            {
                for (int i = 0; i <= arrGroup.Length - 1; i++)
                {
                    if (arrGroup[i].Title == Title)
                    {
                        Group = arrGroup[i];
                        break;
                    }
                }
            }

            return Group;
        }

		/// <summary>
		/// Same search as GetGroupFromTitle, for subgroups: the first exact title match, or a
		/// default struct with zero IDs.
		/// </summary>
		public Subgroups GetSubgroupFromTitle(Subgroups[] arrSubgroup, string Title)
		{
			Subgroups Subgroup = new Subgroups();

			if (arrSubgroup != null)
			{
				for (int i = 0; i <= arrSubgroup.Length - 1; i++)
				{
					if (arrSubgroup[i].Title == Title)
					{
						Subgroup = arrSubgroup[i];
						break;
					}
				}
			}

			return Subgroup;
		}
		
        /// <summary>
        /// Inserts or updates the tblItems row keyed by item.ItemID. It returns true once the
        /// adapter update succeeds, and false on any exception.
        /// </summary>
        public bool SaveItem(ref Items item, OleDbConnection cnn)
		{
			bool Connected = false;
			string strSQL = null;

			try
			{
				if (cnn.State == System.Data.ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					Connected = true;
				}

				// Looking up the key first decides whether the save becomes an insert or an
				// update.
				strSQL = "SELECT * FROM tblItems WHERE ItemID = " + item.ItemID;

				System.Data.DataSet ds = new System.Data.DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
				// The command builder gives the adapter the insert and update commands that Update
				// needs, derived from this single-table SELECT.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

				da.Fill(ds, "tblItems");

				// No row for this ItemID means a new row is added and its three ID columns are
				// set; an existing row keeps its IDs.
				if (ds.Tables["tblItems"].Rows.Count == 0)
				{
					System.Data.DataRow row = ds.Tables["tblItems"].NewRow();

					ds.Tables["tblItems"].Rows.Add(row);

					ds.Tables["tblItems"].Rows[0]["ItemID"] = item.ItemID;
					ds.Tables["tblItems"].Rows[0]["GroupID"] = item.GroupID;
					ds.Tables["tblItems"].Rows[0]["SubgroupID"] = item.SubgroupID;
				}

                // Trim is called on Title directly, so a null Title throws and the method returns
                // false.
                ds.Tables["tblItems"].Rows[0]["Title"] = item.Title.Trim();
                ds.Tables["tblItems"].Rows[0]["Description"] = AppState.Reporter.EmptyToDBNull(item.Desc);
				// Writes the added or changed row back to tblItems.
				da.Update(ds, "tblItems");

				ds.Dispose();
				ds = null;

				cb.Dispose();
				cb = null;

				da.Dispose();
				da = null;

				// Only a connection this call opened is closed, and only on the success path.
				if (Connected) cnn.Close();

				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				if (Connected) Cursor.Current = Cursors.Default;
			}
		}
		#endregion
	}
}
