/*
 * Stores and loads the picture side of vehicle photos: rows in tblVehPhotoPic that name an image
 * file, and the image itself read from disk. Its methods follow the same pattern as the photo
 * records. They open the connection through pub.sdr_sql, map rows into VehiclePhotoPic with
 * GetVehPhotoPicDataSet, pass exceptions to TrapError and close in finally. GetVehPhotoPicFileName
 * builds a file name from the three key fields, and cVehPhoto.DeleteVehPhoto uses it to remove the
 * file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace rw.dll
{
	public class cVehPhotoPic
	{
		private const string DB_TABLE = "tblVehPhotoPic";

		// data structure
		public struct VehiclePhotoPic
		{
			public int CID;
			public int CompanyID;
			public int VehPhotoID;
			public int VehicleID;
			public string ImgFile;
			/// <summary>
			/// Only GetVehPhotoPic fills this field; the row mapping and the save ignore it.
			/// </summary>
			public System.Drawing.Image img;
			public string Updated;
		}

		/// <summary>
		/// Leaves img untouched, so array results carry no images.
		/// </summary>
		public void GetVehPhotoPicDataSet(ref VehiclePhotoPic photo, OleDbDataReader dr)
		{
			photo.CID = Convert.ToInt32(dr["CID"]);
			photo.CompanyID = Convert.ToInt32(dr["CompanyID"]);
			photo.VehPhotoID = Convert.ToInt32(dr["VehPhotoID"]);
			photo.VehicleID = Convert.ToInt32(dr["VehicleID"]);
			photo.ImgFile = dr["ImgFile"].ToString();
			photo.Updated = dr["Updated"].ToString();
		}

		/// <summary>
		/// VehicleID is one of the columns set only on a new row, so an existing row keeps its
		/// vehicle even if photo.VehicleID differs.
		/// </summary>
		private void PopVehPhotoPicDataSet(ref DataSet ds, VehiclePhotoPic photo)
		{
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow drCurrent = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(drCurrent);

				ds.Tables[DB_TABLE].Rows[0]["CID"] = photo.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = photo.CompanyID;
				ds.Tables[DB_TABLE].Rows[0]["VehPhotoID"] = photo.VehPhotoID;
				ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = photo.VehicleID;
			}

			ds.Tables[DB_TABLE].Rows[0]["ImgFile"] = photo.ImgFile;
			ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(photo.Updated);
		}

		/// <summary>
		/// Path and ImgFile are joined by plain concatenation, so Path must end with a separator.
		/// When the file is missing, the open throws after the row is mapped, so the caller gets
		/// the record's fields with a null img.
		/// </summary>
		public VehiclePhotoPic GetVehPhotoPic(int CID, int CompanyID, int VehPhotoID, string Path, OleDbConnection cnn, bool Web, ref string err)
		{
			VehiclePhotoPic photo = new VehiclePhotoPic();
			bool IsOpen = false;

			string SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + VehPhotoID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader drMain = cmd.ExecuteReader();

				while (drMain.Read())
				{
					GetVehPhotoPicDataSet(ref photo, drMain);

					FileStream fs = new FileStream(Path + photo.ImgFile, FileMode.Open, FileAccess.Read);
                    // An image loaded from a stream needs that stream for its lifetime, so it is
                    // copied into a new Bitmap before the stream is closed below.
                    using (Image loaded = Image.FromStream(fs))
                        photo.img = new Bitmap(loaded);
                    fs.Close();
                    fs.Dispose();
                    fs = null;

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
		/// A nonzero VehicleID takes precedence and filters on CID and CompanyID as given, even
		/// when they are zero. Otherwise zero widens the scope, so CID 5 with CompanyID 0 reads
		/// WHERE CID = 5.
		/// </summary>
		public VehiclePhotoPic[] GetVehPhotoPicArray(int CID, int CompanyID, int VehicleID, OleDbConnection cnn, bool Web, ref string err)
		{
			VehiclePhotoPic[] arrPhoto = null;
			bool IsOpen = false;

			string SQL = "";
			if (VehicleID != 0)
			{
				SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehicleID = " + VehicleID;
			}
			else
			{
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
					arrPhoto = new VehiclePhotoPic[count];

					count = 0;
					drMain = cmd.ExecuteReader();
					while (drMain.Read())
					{
						GetVehPhotoPicDataSet(ref arrPhoto[count], drMain);
						count++;
					}

					drMain.Close();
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
		/// Uses the same zero-widening scope as the array method, without its VehicleID case.
		/// </summary>
		public int GetVehPhotoPicCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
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
		/// Unlike SaveVehPhoto, this assigns no ID. The row is found by photo.VehPhotoID, so the
		/// caller must set it first. A new row takes its keys from photo, while the lookup uses the
		/// CID and CompanyID arguments.
		/// </summary>
		public bool SaveVehPhotoPic(int CID, int CompanyID, ref VehiclePhotoPic photo, OleDbConnection cnn, bool Web, ref string err)
		{
			bool IsOpen = false;
			string SQL = null;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref IsOpen, Web);


				SQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND VehPhotoID = " + photo.VehPhotoID;

				OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();

				da.Fill(ds, DB_TABLE);
				PopVehPhotoPicDataSet(ref ds, photo);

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
		/// Built from the keys alone without reading ImgFile, so CID 3, CompanyID 7 and VehPhotoID
		/// 12 give "3-7-12.png".
		/// </summary>
		public string GetVehPhotoPicFileName(VehiclePhotoPic pic)
		{
			return pic.CID + "-" + pic.CompanyID + "-" + pic.VehPhotoID + ".png";
		}
	}




}
