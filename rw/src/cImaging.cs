/*
 * Stores image records in tblImaging through OleDb, each keyed by CID, CompanyID and ImagingID and
 * tied to a ROListID, InvoiceID or CreditMemoID, while the picture itself sits as a file in a
 * folder and the row holds only its name in ImgFile. The readers run a SELECT, copy the row into
 * the Imaging struct through GetImagingDataSet, then open the folder path plus ImgFile and copy it
 * into a Bitmap. SaveImaging fills a DataSet with an adapter and command builder, and
 * PopImagingDataSet writes key columns only when no row came back, so one path both inserts and
 * updates. Each database method passes blnOpenedCnn by reference to sdr_sql.OpenCnn and
 * sdr_sql.CloseCnn, and errors go to sr.TrapError and the err string instead of being thrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Drawing;
using System.Data.OleDb;
using System.IO;
using System.Drawing.Imaging;
using System.Globalization;

namespace rw.dll
{
	using static pub;
    public class cImaging
    {
        public struct Imaging
        {
            public int CID;
            public int CompanyID;
            public int ImagingID;
            public int ROListID;
            public int InvoiceID;
            public int CreditMemoID;
            public string Title;
            /// <summary>
            /// Set only by GetImaging and GetImagingArray after the file is loaded;
            /// GetImagingDataSet does not touch it, and SaveImaging does not write it to the table.
            /// </summary>
            public System.Drawing.Image img;
            public string File;
            /// <summary>
            /// A name relative to the image folder: readers prepend the folder by plain
            /// concatenation, so the folder string must end with its separator.
            /// </summary>
            public string ImgFile;
            public string Updated;
        }

        /// <summary>
        /// GetImagingCount spells the table name out itself, so renaming the table means changing
        /// both places.
        /// </summary>
        private const string DB_TABLE = "tblImaging";

        /// <summary>
        /// Copies the reader's current row into the struct field by field. Convert.ToInt32 throws
        /// on a DBNull key column, while ToString turns a DBNull text column into an empty string.
        /// </summary>
        public void GetImagingDataSet(ref Imaging imaging, OleDbDataReader dr)
        {
            imaging.CID = Convert.ToInt32(dr["CID"]);
            imaging.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            imaging.ImagingID = Convert.ToInt32(dr["ImagingID"]);
            imaging.ROListID = Convert.ToInt32(dr["ROListID"]);
            imaging.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            imaging.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            imaging.Title = dr["Title"].ToString();
            imaging.ImgFile = dr["ImgFile"].ToString();
            imaging.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Works on row 0 of the table SaveImaging filled. An empty table means the record is new,
        /// so a row is added and the six key columns are set, and the adapter will insert it; a
        /// found row keeps its keys and only the three text columns change.
        /// </summary>
        private void PopImagingDataSet(ref DataSet ds,
                                        Imaging imaging)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = imaging.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = imaging.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["ImagingID"] = imaging.ImagingID;
                ds.Tables[DB_TABLE].Rows[0]["ROListID"] = imaging.ROListID;
                ds.Tables[DB_TABLE].Rows[0]["InvoiceID"] = imaging.InvoiceID;
                ds.Tables[DB_TABLE].Rows[0]["CreditMemoID"] = imaging.CreditMemoID;
            }

            // Title and Updated pass through sr.EmptyToDBNull, while ImgFile is stored as given.
            ds.Tables[DB_TABLE].Rows[0]["Title"] = sr.EmptyToDBNull(imaging.Title);
            ds.Tables[DB_TABLE].Rows[0]["ImgFile"] = imaging.ImgFile;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = sr.EmptyToDBNull(imaging.Updated);
        }

        /// <summary>
        /// Removes the row, then the image file whose name GetImageFileName builds from the three
        /// keys. The result is true whatever ExecuteQuery reports, and any error text is left in
        /// err.
        /// </summary>
        public bool DeleteImaging(int CID,
                                int CompanyID,
                                int ImagingID,
                                string ImgFolder,
                                OleDbConnection cnn,
                                bool Web,
                                ref string err)
        {
            // Delete Imaging
            string strSQL = "DELETE FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ImagingID = " + ImagingID;
            sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err); // false = Dont log Action Event

            // Delete Image File
            Imaging img = new Imaging();
            // Only the three keys are set, since they are all GetImageFileName reads.
            img.CID = CID;
            img.CompanyID = CompanyID;
            img.ImagingID = ImagingID;

            // For CID 3, CompanyID 7, ImagingID 12 and folder "C:\img\", this gives
            // "C:\img\3-7-12.png".
            string strFile = ImgFolder + GetImageFileName(img);
            // The check lets a record without a file be deleted without an exception.
            if (File.Exists(strFile))
                File.Delete(strFile);

            return true;
        }

        public Imaging GetImaging(int CID,
                                    int CompanyID,
                                    int ImagingID,
                                    string ImagingFolder,
                                    OleDbConnection cnn,
                                    bool Web,
                                    ref string err)
        {
            // Returned with all-zero keys and null text when no row matches or the read fails, so
            // callers can test ImagingID for 0.
            Imaging img = new Imaging();
            bool blnOpenedCnn = false;
            OleDbCommand cmd = null;
            OleDbDataReader dr = null;
            FileStream stream = null;

            // Build Query String
            string strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                " AND ImagingID = " + ImagingID;

            try
            {
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, Web);

                cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                dr = cmd.ExecuteReader();
                // Only the first matching row is used; the break leaves the loop after it.
                while (dr.Read())
                {
                    // Write Data Reader to Data Set Class
                    GetImagingDataSet(ref img, dr);

                    // Stream Image
                    stream = new FileStream(ImagingFolder + img.ImgFile, FileMode.Open, FileAccess.Read);
                    // A copy is kept, as GDI+ needs the stream of an image it read.
                    using (Image loaded = Image.FromStream(stream))
                        img.img = new Bitmap(loaded);
                    // The stream is closed as soon as the Bitmap copy exists, so the file is not
                    // held open.
                    stream.Close();
                    stream.Dispose();
                    stream = null;
                    break;
                }

                sdr_sql.CloseRead(cmd, dr);	// Close Data Reader
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                // The reader is closed only if ExecuteReader got that far, and the stream only if
                // the failure came between opening and closing the file.
                if (dr != null)
                    sdr_sql.CloseRead(cmd, dr);	// Close Data Reader
                if (stream != null)
                    stream.Close();
            }
            finally
            {
                // Runs on both success and failure, so the connection state is restored either
                // way.
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, Web);
            }

            return img;
        }

        /// <summary>
        /// Returns images for one document, or null when none match or an error is trapped.
        /// </summary>
        public Imaging[] GetImagingArray(int CID,
                                        int CompanyID,
                                        int ROListID,
                                        int InvoiceID,
                                        int CreditMemoID,
                                        string ImagingFolder,
                                        OleDbConnection cnn,
                                        bool Web,
                                        ref string err)
        {
            Imaging[] aImg = null;

            bool blnOpenedCnn = false;
            int i;
            string strSQL = null;
            OleDbCommand cmd = null;
            OleDbDataReader dr = null;
            FileStream stream = null;

            // Build Query String
            if (CreditMemoID != 0)
            {
                // CreditMemoID wins over InvoiceID, which wins over ROListID: with CreditMemoID 0
                // and InvoiceID 5, the filter is InvoiceID = 5 and ROListID is ignored.
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                    " AND CreditMemoID = " + CreditMemoID;
            }
            else if (InvoiceID != 0)
            {
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                    " AND InvoiceID = " + InvoiceID;
            }
            else
            {
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                    " AND ROListID = " + ROListID;
            }

            try
            {
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, Web);

                cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                dr = cmd.ExecuteReader();
                // The array length comes from this count, so the fill loop relies on the second
                // execution returning no more rows than were counted.
                int intItemCount = sdr_sql.GetDataReaderCount(dr);

                if (intItemCount != 0)
                {
                    aImg = new Imaging[intItemCount];

                    i = 0;
                    // The command runs again and the new reader replaces dr for the fill loop.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Write Data Reader to Data Set Class
                        GetImagingDataSet(ref aImg[i], dr);

                        // Stream Image
                        stream = new FileStream(ImagingFolder + aImg[i].ImgFile, FileMode.Open, FileAccess.Read);
                        // The image is copied into a new Bitmap before the stream goes, for the
                        // same GDI+ reason given in GetImaging.
                        using (Image loaded = Image.FromStream(stream))
                            aImg[i].img = new Bitmap(loaded);
                        stream.Close();
                        stream.Dispose();
                        stream = null;

                        i++;
                    }
                    dr.Close();
                }

                sdr_sql.CloseRead(cmd, dr);	// Close Data Reader

            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                if (dr != null)
                    sdr_sql.CloseRead(cmd, dr);	// Close Data Reader
                if (stream != null)
                    stream.Close();
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, Web);
            }

            return aImg;
        }

        /// <summary>
        /// A zero CID or CompanyID drops that filter: CID 0 with CompanyID 4 counts every row with
        /// CompanyID 4, and both zero count the whole table.
        /// </summary>
        public int GetImagingCount(int CID,
                                    int CompanyID,
                                    OleDbConnection cnn,
                                    bool Web,
                                    ref string err)
        {
            string strSQL = null;

            if (CID != 0)
                if (CompanyID != 0)
                    strSQL = "SELECT COUNT(ImagingID) AS Total FROM tblImaging WHERE CID = " + CID +
                                    " AND CompanyID = " + CompanyID;
                else
                    strSQL = "SELECT COUNT(ImagingID) AS Total FROM tblImaging WHERE CID = " + CID;
            else
                if (CompanyID != 0)
                strSQL = "SELECT COUNT(ImagingID) AS Total FROM tblImaging WHERE CompanyID = " + CompanyID;
            else
                strSQL = "SELECT COUNT(ImagingID) AS Total FROM tblImaging";

            return sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// An ImagingID of 0 marks a new record; the assigned key is passed back through the ref
        /// struct. Returns false only when an exception was trapped.
        /// </summary>
        public bool SaveImaging(int CID,
                                int CompanyID,
                                ref Imaging imaging,
                                OleDbConnection cnn,
                                bool Web,
                                ref string err)
        {
            bool blnOpenedCnn = false;
            string strSQL = null;

            try
            {
                sdr_sql.OpenCnn(cnn, ref blnOpenedCnn, Web);

                // Get next ImagingID (Save) and pass back thru Imaging struct
                if (imaging.ImagingID == 0)
                {
                    imaging.CID = CID;
                    imaging.CompanyID = CompanyID;
                    // The new ID is the current maximum plus one, so with a maximum of 41 the new
                    // record gets 42.
                    imaging.ImagingID = sdr_sql.GetMaxID(CID, CompanyID,
                                    DB_TABLE, "ImagingID", 0, 0, cnn, Web, ref err) + 1;
                }

                // CID comes from the parameter but CompanyID from the struct, which equal each
                // other only when a new ID was just assigned or the caller passed matching values.
                strSQL = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + imaging.CompanyID +
                                    " AND ImagingID = " + imaging.ImagingID;

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands from this SELECT,
                // which da.Update needs.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                // Fill must come before PopImagingDataSet, since it reads the row count to choose
                // between adding and editing.
                da.Fill(ds, DB_TABLE);

                // Populate imaging data set
                PopImagingDataSet(ref ds, imaging);

                // Update Row
                da.Update(ds, DB_TABLE);

                // Cleanup
                sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, CompanyID, ToString(),
                    MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref blnOpenedCnn, Web);
            }

            return false;
        }

        /// <summary>
        /// Sets ImgFile and stamps Updated with the current local time. Returns true whatever
        /// ExecuteQuery reports.
        /// </summary>
        public bool UpdateImagingFileName(int CID,
                                        int CompanyID,
                                        int ImagingID,
                                        string ImgFile,
                                        OleDbConnection cnn,
                                        bool Web,
                                        ref string err)
        {
            string strSQL = null;
            string update = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                                " AND ImagingID = " + ImagingID;
            // Single quotes are doubled for the SQL literal, so "O'Neil.png" becomes
            // "O''Neil.png"; a null name concatenates as empty, storing ''.
            string strImgFile = ImgFile == null ? null : ImgFile.Replace("'", "''");

            // A connection string containing "SQLOLEDB" gets SQL Server's CONVERT with an ISO 8601
            // string; any other gets the #...# date literal used by Access and Jet. The invariant
            // culture keeps digits and separators fixed whatever the machine's culture.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                strSQL = "UPDATE " + DB_TABLE + " SET ImgFile = '" + strImgFile + "', " +
                                "Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') " +
                                update;
            else
                strSQL = "UPDATE " + DB_TABLE + " SET ImgFile = '" + strImgFile + "', " +
                                "Updated = #" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "# " +
                                update;

            sdr_sql.ExecuteQuery(CID, CompanyID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// The MemoryStream is left open, since an Image read by FromStream needs its stream for as
        /// long as it lives.
        /// </summary>
        public Image ByteArrayToImage(byte[] ByteArray)
        {
            MemoryStream ms = new MemoryStream(ByteArray);
            return System.Drawing.Image.FromStream(ms);
        }

        /// <summary>
        /// Returns the text between the last backslash and the first dot after it:
        /// "C:\img\3-7-12.png" gives "3-7-12". With no backslash, or no dot after it, the result is
        /// null, and forward slashes are not recognized.
        /// </summary>
        public string GetImageNameFromFile(string file)
        {
            string strRetVal = null;
            int s;
            int e;

            s = file.LastIndexOf("\\");
            if (s != -1)
            {
                e = file.IndexOf(".", s);
                if (e != -1)
                    strRetVal = file.Substring(s + 1, e - s - 1);
            }

            return strRetVal;
        }

        /// <summary>
        /// CID 3, CompanyID 7 and ImagingID 12 give "3-7-12.png".
        /// </summary>
        public string GetImageFileName(Imaging img)
        {
            return img.CID + "-" + img.CompanyID + "-" + img.ImagingID + ".png";
        }

        /// <summary>
        /// Always encodes as PNG, whatever format the image was loaded from; ByteArrayToImage reads
        /// such bytes back.
        /// </summary>
        public byte[] ImageToByteArray(System.Drawing.Image Image)
        {
            MemoryStream ms = new MemoryStream();
            Image.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
    }
}
