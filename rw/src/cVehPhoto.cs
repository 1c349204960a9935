/*
 * Reads, lists, counts, saves and deletes vehicle photo records in tblVehPhoto over OleDb, and
 * fills WinForms and web lists with estimate numbers. Each read opens the connection through
 * pub.sdr_sql, maps reader rows into the VehiclePhoto struct with GetVehPhotoDataSet, and closes
 * the connection in a finally block. Caught exceptions go to pub.sr.TrapError along with the err
 * reference. Saving loads the one matching row into a DataSet, then adds or overwrites it with
 * PopVehPhotoDataSet and writes it back through a command builder. Deleting also removes the
 * matching tblVehPhotoPic row and the image file named by cVehPhotoPic.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Web.UI.WebControls;

namespace rw.dll
{
	public class cVehPhoto
	{
		/// <summary>
		/// Table name used by most queries here; a few queries spell the same name out in full.
		/// </summary>
		private const string DB_TABLE = "tblVehPhoto";

		// data structure
		public struct VehiclePhoto
		{
			public int CID;
			public int CompanyID;
			public int VehPhotoID;
			public int VehicleID;

			/// <summary>
			/// A nonzero value narrows the grid query in GetVehPhotoSQL to one estimate.
			/// </summary>
			public int EstID;

			public string Title;
			/// <summary>
			/// Holds the PhotoDate column in its string form, and is written back unchanged on
			/// save.
			/// </summary>
			public string Date;
			public string Notes;
			/// <summary>
			/// PopVehPhotoDataSet writes the method's Web argument to the column, not this field.
			/// </summary>
			public bool Web;
			public string Updated;
		}

        public int Record = 0;
        public int RecCount = 0;

		/// <summary>
		/// Copies the reader's current row into photo, so the caller must already have called Read.
		/// Convert.ToInt32 throws on a DBNull key or flag column, while ToString turns DBNull text
		/// columns into empty strings.
		/// </summary>
		public void GetVehPhotoDataSet(ref VehiclePhoto photo, OleDbDataReader dr)
		{
			photo.CID = Convert.ToInt32(dr["CID"]);
			photo.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			photo.VehPhotoID = Convert.ToInt32(dr["VehPhotoID"]);
			photo.VehicleID = Convert.ToInt32(dr["VehicleID"]);

			photo.EstID = Convert.ToInt32(dr["EstID"]);

			photo.Title = dr["Title"].ToString();
			photo.Date = dr["PhotoDate"].ToString();
			photo.Notes = dr["Notes"].ToString();
			photo.Web = Convert.ToBoolean(dr["Web"]);
			photo.Updated = dr["Updated"].ToString();

		}

		/// <summary>
		/// Columns are set only on row 0, so the fill must return at most one row. The key columns
		/// are set only when the fill found no row and a new one is added, so an existing record
		/// keeps its keys. A null Title throws at Trim, and SaveVehPhoto catches that.
		/// </summary>
		private void PopVehPhotoDataSet(ref DataSet ds, VehiclePhoto photo, bool Web)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow drCurrent = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(drCurrent);

				ds.Tables[DB_TABLE].Rows[0]["CID"] = photo.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = photo.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["VehPhotoID"] = photo.VehPhotoID;
			}

			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = photo.VehicleID;

			ds.Tables[DB_TABLE].Rows[0]["EstID"] = photo.EstID;

			ds.Tables[DB_TABLE].Rows[0]["Title"] = photo.Title.Trim();

			ds.Tables[DB_TABLE].Rows[0]["PhotoDate"] = photo.Date;

			ds.Tables[DB_TABLE].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(photo.Notes);

			ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;

			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(photo.Updated);
		}

		/// <summary>
		/// Looks for another record in the same CID and company with the same title. The NOT
		/// VehPhotoID clause keeps a record from matching itself when it is saved with its title
		/// unchanged. Single quotes are doubled so a title like O'Neil stays inside the literal,
		/// and a null title is treated as empty.
		/// </summary>
		public bool CheckDupVehPhotoTitle(int CID, int CompanyID, int VehPhotoID, string Title, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND CompanyID = " + CompanyID + " AND NOT VehPhotoID = " + VehPhotoID;

			return pub.sdr_sql.CheckSQLTrue(CID, CompanyID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// Removes the record through cnn and its picture row through the separate cnnPic
		/// connection, then the file. It always returns true, and both ExecuteQuery calls are given
		/// err.
		/// </summary>
		public bool DeleteVehPhoto(int CID, int CompanyID, int VehPhotoID, string PDFFolder, OleDbConnection cnn, OleDbConnection cnnPic, bool Web, ref string err)
		{
			string SQL = "DELETE FROM tblVehPhoto WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + VehPhotoID;

			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnn, false, Web, ref err);

			SQL = "DELETE FROM tblVehPhotoPic WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + VehPhotoID;

			pub.sdr_sql.ExecuteQuery(CID, CompanyID, SQL, cnnPic, false, Web, ref err);


			// delete pic file
			cVehPhotoPic.VehiclePhotoPic pic = new cVehPhotoPic.VehiclePhotoPic();
			// Only the key fields are set because the file name is built from them alone. For
			// example, 3, 7 and 12 give PDFFolder + "3-7-12.png", so PDFFolder must end with a
			// path separator.
			pic.CID = CID;
			pic.CompanyID = CompanyID;
			pic.VehPhotoID = VehPhotoID;

			string picFile = PDFFolder + pub.cVehPhotoPic.GetVehPhotoPicFileName(pic);
			if (File.Exists(picFile))
			{
				File.Delete(picFile);
			}

			return true;
		}

		/// <summary>
		/// Returns a default struct with zero IDs and null strings when no row matches or an error
		/// is trapped, so VehPhotoID == 0 marks a miss. The break keeps only the first row.
		/// </summary>
		public VehiclePhoto GetVehPhoto(int CID, int CompanyID, int VehPhotoID, OleDbConnection cnn, bool Web, ref string err)
		{
			VehiclePhoto photo = new VehiclePhoto();
			bool IsOpen = false;

			string SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + VehPhotoID;

			try
			{
				// The same IsOpen variable is later given to CloseCnn in the finally block, so the
				// two calls share the state that OpenCnn records.
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drMain = cmd.ExecuteReader();
				while (drMain.Read())
				{
					GetVehPhotoDataSet(ref photo, drMain);
					break;
				}
				pub.sdr_sql.CloseRead(cmd, drMain);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally { pub.sdr_sql.CloseCnn(cnn, ref IsOpen, Web); }

			return photo;
		}


		/// <summary>
		/// Returns null, not an empty array, when no rows match or an error is trapped. The array
		/// is sized from a first run of the query, so the second run must return the same number of
		/// rows.
		/// </summary>
		public VehiclePhoto[] GetVehPhotoArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool IsOpen = false;
			VehiclePhoto[] arrPhoto = null;

			string SQL = "SELECT * FROM tblVehPhoto WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drMain = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(drMain);

				if (count != 0)
				{
					arrPhoto = new VehiclePhoto[count];

					count = 0;
					// A data reader is forward-only, so the command is run again to read the rows
					// for filling.
					drMain = cmd.ExecuteReader();
					while (drMain.Read())
					{
						GetVehPhotoDataSet(ref arrPhoto[count], drMain);
						count++;
					}
				}

				pub.sdr_sql.CloseRead(cmd, drMain);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally { pub.sdr_sql.CloseCnn(cnn, ref IsOpen, Web); }

			return arrPhoto;
		}

		/// <summary>
		/// Zero widens the scope. CID 0 reads every row, and CID 5 with CompanyID 0 reads WHERE CID
		/// = 5 across all companies.
		/// </summary>
		public VehiclePhoto[] GetVehPhotoArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			bool IsOpen = false;
			VehiclePhoto[] arrPhoto = null;

			string SQL = "";
			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT * FROM " + DB_TABLE;
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drMain = cmd.ExecuteReader();
				int count = pub.sdr_sql.GetDataReaderCount(drMain);

				if (count != 0)
				{
					arrPhoto = new VehiclePhoto[count];

					count = 0;
					drMain = cmd.ExecuteReader();
					while (drMain.Read())
					{
						GetVehPhotoDataSet(ref arrPhoto[count], drMain);
						count++;
					}
				}

				pub.sdr_sql.CloseRead(cmd, drMain);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally { pub.sdr_sql.CloseCnn(cnn, ref IsOpen, Web); }

			return arrPhoto;
		}

		/// <summary>
		/// Uses the same zero-widening scope as the array overload above.
		/// </summary>
		public int GetVehPhotoCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
		{
			string SQL = "";

			if (CID != 0)
			{
				if (CompanyID != 0)
				{
					SQL = "SELECT COUNT(VehPhotoID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
				else
				{
					SQL = "SELECT COUNT(VehPhotoID) AS Total FROM " + DB_TABLE + " WHERE CID = " + CID;
				}
			}
			else
			{
				SQL = "SELECT COUNT(VehPhotoID) AS Total FROM " + DB_TABLE;
			}

			return pub.sdr_sql.GetCount(CID, CompanyID, SQL, cnn, Web, ref err);
		}

		/// <summary>
		/// SelCrit is appended raw right after the VehicleID condition, so it must be null, empty
		/// or begin with " AND". For VehicleID 9, SelCrit " AND Title LIKE 'A%'" and EstID 4, the
		/// query ends "VehicleID = 9 AND Title LIKE 'A%' AND EstID = 4". EstID 0 keeps every
		/// estimate.
		/// </summary>
		private string GetVehPhotoSQL(int CID, int CompanyID, int VehicleID, int EstID, string SelCrit)
		{
			string SQL = "SELECT VehPhotoID, CompanyID, EstID, Title, PhotoDate FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID + SelCrit;

            if (EstID != 0)
            {
                SQL += " AND EstID = " + EstID;
            }


			return SQL;
		}

		public bool PopVehPhotoDGV(int CID, int CompanyID, int VehicleID, int EstID, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			string SQL = GetVehPhotoSQL(CID, CompanyID, VehicleID, EstID, null);

			return pub.sdr_sql.PopDGV(CID, CompanyID, SQL, ref ds, ref dv, cnn);
		}


		/// <summary>
		/// SelCrit is both built into the SQL and given to PopGV along with Sort, and the row count
		/// comes back through Count.
		/// </summary>
		public void PopVehPhotoGV(int CID, int CompanyID, int VehicleID, int EstID, string SelCrit, string Sort, GridView gv, ref int Count, OleDbConnection cnn, ref string err)
		{
			string SQL = GetVehPhotoSQL(CID, CompanyID, VehicleID, EstID, SelCrit);

			pub.sdr_sql.PopGV(CID, CompanyID, SQL, gv, ref Count, SelCrit, Sort, cnn, ref err);
		}



		/// <summary>
		/// A VehPhotoID of 0 means a new record. It takes CID and CompanyID and the next ID, so a
		/// highest ID of 41 gives 42. Because photo is passed by ref, the caller sees the new ID.
		/// Returns true after the update, or false once an error is trapped.
		/// </summary>
		public bool SaveVehPhoto(int CID, int CompanyID, ref VehiclePhoto photo, OleDbConnection cnn, bool Web, ref string err)
		{
			bool IsOpen = false;
			string SQL = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);


				if (photo.VehPhotoID == 0)
				{
					photo.CID = CID;
					photo.CompanyID = CompanyID;
					photo.VehPhotoID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "VehPhotoID", 0, 0, cnn, Web, ref err) + 1;
				}


				// The command builder can only generate insert and update commands when the
				// selected columns include the table's key, which SELECT * does.
				SQL = "SELECT * FROM tblVehPhoto WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + photo.VehPhotoID;

				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();

				da.Fill(ds, DB_TABLE);
				PopVehPhotoDataSet(ref ds, photo, Web);

				// Sends an insert for a newly added row or an update for a changed existing row.
				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cb, ds);
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref IsOpen, Web);
			}
			return false;
		}

        /// <summary>
        /// Clears the combo, then adds each estimate number as text. A null array leaves the combo
        /// empty.
        /// </summary>
        public void PopEstCombo(System.Windows.Forms.ComboBox combo, int[] arrEst)
        {
            combo.Items.Clear();
            if (arrEst != null)
            {
                for (int i = 0; i <= arrEst.Length - 1; i++)
                {
                    combo.Items.Add(arrEst[i].ToString());


                }
            }
        }

        /// <summary>
        /// A leading empty item comes first, so arrEst {3, 8} gives the items "", "3" and "8", and
        /// estimates start at index 1.
        /// </summary>
        public void PopEstDropDown(DropDownList ddl, int[] arrEst)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            if (arrEst != null)
            {
                for (int i = 0; i <= arrEst.Length - 1; i++)
                {
                    ddl.Items.Add(arrEst[i].ToString());
                }
            }
        }
    }
}
