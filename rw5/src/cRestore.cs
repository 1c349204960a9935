/*
 * Restores a backup archive that holds nested zips and, with SQL Server, database files.
 * RestoreFiles extracts each entry of the outer zip under the data path. It unpacks any inner PDF,
 * image or vehicle-photo zip into a folder beside it, and any other entry is either passed to the
 * SQL restore or only counted. Progress goes to the shared status form, which RestoreFiles creates
 * and disposes itself. In SQL mode the database names, instance and credentials come from the
 * restore field, so it must be filled first. SetRestoreIniInfo copies the same job into the shared
 * connections and the settings file.
 */
using C1.C1Zip;
using rw.dll;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using sdr_sql;

namespace rw5
{
    public class cRestore
    {
        /// <summary>
        /// Names of the inner archives. An outer entry is matched by finding one of these anywhere
        /// in its destination path, and the first match in the order pdf, img, vehicle photo wins.
        /// </summary>
        public const string BACKUP_PDF_FILE = "pdf.zip";
        public const string BACKUP_VEH_PIC_FILE = "veh_photo.zip";
        public const string BACKUP_IMG_FILE = "img.zip";
        /// <summary>
        /// Folders created beside an extracted inner archive. They are written with backslashes,
        /// which RestoreFiles swaps for the platform separator before use.
        /// </summary>
        public const string BACKUP_PDF_PATH = @"paperless\";
        public const string BACKUP_VEH_PIC_PATH = @"veh_photos\";
        public const string BACKUP_IMG_PATH = @"img\";
        public bool Restore = false;
        public RestoreJob restore = new RestoreJob();
        
        /// <summary>
        /// Settings for one restore. RestoreFiles reads the instance, credentials, backup path and
        /// four database names; SetRestoreIniInfo reads the same plus DataPath.
        /// </summary>
        public struct RestoreJob
        {
            /// <summary>
            /// This is joined directly with a database name and ".bak", so it needs its trailing
            /// separator.
            /// </summary>
            public string BackupPath;
            public string BackupFile;
            public string DataPath;
            public string DBFileMain;
            public string DBFileHx;
            public string DBFileImg;
            public string DBFileMsg;
            public string Instance;
            public bool SQLAuth;
            public string Username;
            public string Password;
        }

        /// <summary>
        /// Returns true only when the loop over every entry finishes without an exception. A
        /// failure is reported through TrapError and leaves the result false, and files already
        /// extracted stay in place. BackupPath and DataPath are joined directly with names, so both
        /// need a trailing separator.
        /// </summary>
        public bool RestoreFiles(string BackupPath, string BackupFile, string DataPath, string Instance)
        {
            bool returnvalue = false;

            pub.fStatus = new fStatus(false, true, true);
            pub.fStatus.MdiParent = pub.app.Owner;
            pub.fStatus.Show();

            // pbTotal counts one step per outer entry plus two per database entry in SQL mode. The
            // 20 or 24 maximum must stay at least that total, because a ProgressBar Value above
            // Maximum throws and would end the restore through the catch.
            pub.fStatus.pbTotal.Maximum = 20;
            pub.fStatus.pbCurrent.Maximum = 100;

            if (pub.SQLServer)
                pub.fStatus.pbTotal.Maximum += 4;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var zipper = new C1ZipFile();
                // A missing or unreadable archive throws here and falls to the catch.
                zipper.Open(BackupPath + BackupFile);
                foreach (C1ZipEntry entry in zipper.Entries)
                {
                    var filename = entry.FileName;
                    // Drops the first folder of the entry name. For "backup/rw.mdf" slash is 6 and
                    // the rest is "rw.mdf"; with no slash IndexOf gives -1 and Substring(0) keeps
                    // the whole name.
                    int slash = filename.IndexOf("/");
                    // Entries whose remaining name is rooted or climbs through dot segments are
                    // skipped, keeping writes under DataPath.
                    if (!IsRelativeEntryName(filename.Substring(slash + 1)))
                        continue;
                    var DBPathFileName = DataPath + filename.Substring(slash + 1);

                    var delims = @"\/";
                    // The folder part runs up to the last slash or backslash, which may come from
                    // the entry name itself, and it is created before extraction.
                    slash = DBPathFileName.LastIndexOfAny(delims.ToCharArray());
                    var DBPath = DBPathFileName.Substring(0, slash + 1);
                    if (!System.IO.Directory.Exists(DBPath))
                        System.IO.Directory.CreateDirectory(DBPath);

                    pub.fStatus.pbTotal.Value += 1;
                    // The percent is value over maximum: 5 of 24 gives 20.83, shown as "21 %".
                    pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
                    pub.fStatus.lblStat.Text = "Extracting " + filename;
                    // DoEvents lets the status form repaint while the whole restore runs on the UI
                    // thread.
                    Application.DoEvents();
                    zipper.Entries.Extract(filename, DBPathFileName);

                    // The extracted inner archive stays on disk, and its contents go into a folder
                    // beside it.
                    if (DBPathFileName.IndexOf(BACKUP_PDF_FILE) != -1)
                    {
                        var paperlessPath = DBPath + BACKUP_PDF_PATH.Replace('\\', System.IO.Path.DirectorySeparatorChar);

                        //check for path and create if necessary
                        if (!System.IO.Directory.Exists(paperlessPath))
                            System.IO.Directory.CreateDirectory(paperlessPath);

                        //Unzip pdfs to directory
                        var pdfzip = new C1ZipFile();
                        pdfzip.Open(DBPathFileName);

                        // The inner bar is sized to the entry count. Skipped entries are not
                        // counted, so its value ends at or below this maximum.
                        pub.fStatus.pbCurrent.Maximum = pdfzip.Entries.Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();

                        int count = 0;
                        foreach (C1ZipEntry pdf in pdfzip.Entries)
                        {
                            if (!IsRelativeEntryName(pdf.FileName))
                                continue;
                            // Entry names are appended as given, so folders inside an entry name
                            // end up under paperless.
                            pdfzip.Entries.Extract(pdf.FileName, paperlessPath + pdf.FileName);
                            ++count;
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            Application.DoEvents();
                        }
                    }
                    else if
                        (DBPathFileName.IndexOf(BACKUP_IMG_FILE) != -1)
                    {
                        // Same unpacking as the PDF branch, into img beside the archive.
                        var imgPath = DBPath + BACKUP_IMG_PATH.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                        //check for path and create if necessary
                        if (!System.IO.Directory.Exists(imgPath))
                            System.IO.Directory.CreateDirectory(imgPath);

                        //Unzip img to directory
                        var imgzip = new C1ZipFile();
                        imgzip.Open(DBPathFileName);

                        pub.fStatus.pbCurrent.Maximum = imgzip.Entries.Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();

                        int count = 0;
                        foreach (C1ZipEntry img in imgzip.Entries)
                        {
                            if (!IsRelativeEntryName(img.FileName))
                                continue;
                            imgzip.Entries.Extract(img.FileName, imgPath + img.FileName);
                            ++count;
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            Application.DoEvents();
                        }
                    }
                    else if (DBPathFileName.IndexOf(BACKUP_VEH_PIC_FILE) != -1)
                    {
                        // Same unpacking again for vehicle photos, into veh_photos.
                        var picPath = DBPath + BACKUP_VEH_PIC_PATH.Replace('\\', System.IO.Path.DirectorySeparatorChar);
                        //check for path and create if necessary
                        if (!System.IO.Directory.Exists(picPath))
                            System.IO.Directory.CreateDirectory(picPath);

                        //Unzip photos to directory
                        var vpzip = new C1ZipFile();
                        vpzip.Open(DBPathFileName);

                        pub.fStatus.pbCurrent.Maximum = vpzip.Entries.Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();

                        var count = 0;
                        foreach (C1ZipEntry vp in vpzip.Entries)
                        {
                            if (!IsRelativeEntryName(vp.FileName))
                                continue;
                            vpzip.Entries.Extract(vp.FileName, picPath + vp.FileName);
                            ++count;
                            pub.fStatus.pbCurrent.Value = count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        if (pub.SQLServer)
                        {
                            string db = null;
                            // The specific names are tested before plain "rw" because "rw" is
                            // contained in each of them. An entry matching none leaves db null.
                            if (DBPathFileName.IndexOf("rw_msg") != -1)
                                db = restore.DBFileMsg;
                            else if (DBPathFileName.IndexOf("rw_img") != -1)
                                db = restore.DBFileImg;
                            else if (DBPathFileName.IndexOf("rw_hx") != -1)
                                db = restore.DBFileHx;
                            else if (DBPathFileName.IndexOf("rw") != -1)
                                db = restore.DBFileMain;

                            pub.fStatus.pbTotal.Value += 1;
                            pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
                            pub.fStatus.lblStat.Text = "Restoring " + db;
                            Application.DoEvents();
                            // Passes the job's instance and credentials, a .bak path built from
                            // restore.BackupPath and db, the extracted file path, the database
                            // name and pbCurrent for progress.
                            pub.sdr_sql.RestoreSQL(pub.app.Owner, restore.Instance, restore.SQLAuth, restore.Username, restore.Password, restore.BackupPath + db + ".bak", DBPathFileName, db, pub.fStatus.pbCurrent);

                            pub.fStatus.pbTotal.Value += 1;
                            pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
                            Application.DoEvents();
                        }
                        else
                        {
                            // File mode needs only the extraction already done, so the entry is
                            // just counted.
                            pub.fStatus.pbTotal.Value += 1;
                            pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
                            Application.DoEvents();
                        }
                    }
                }

                returnvalue = true;

            }
            catch (Exception ex)
            {
                // The error goes to TrapError with this class and method name, and returnvalue
                // stays false.
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // The status form is torn down after the try, so it closes on success and on a caught
            // error alike.
            pub.fStatus.Close();
            pub.fStatus.Dispose();
            pub.fStatus = null;

            return returnvalue;
        }

        /// <summary>
        /// Rejects rooted names and any segment longer than one character made only of spaces and
        /// dots. "a/../b" fails on "..", while "./b" passes because "." has length 1.
        /// </summary>
        private static bool IsRelativeEntryName(string name)
        {
            if (System.IO.Path.IsPathRooted(name))
                return false;
            foreach (var part in name.Split('/', '\\'))
            {
                if (part.Length > 1 && part.Trim(' ', '.').Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the restore job's instance and database names into the shared connections and
        /// writes them to the settings file; with SQL Server the connection strings are rebuilt,
        /// otherwise the data path changes and the strings are emptied to be built from it.
        /// </summary>
        public void SetRestoreIniInfo()
        {
            // Only the main connection receives the instance, while all four receive their
            // database names in both modes.
            pub.rwCnn.SQLInstance = restore.Instance;
            pub.rwCnn.db = restore.DBFileMain;
            pub.rwCnnHx.db = restore.DBFileHx;
            pub.rwCnnImg.db = restore.DBFileImg;
            pub.rwCnnMsg.db = restore.DBFileMsg;

            if (pub.SQLServer)
            {
                // The four strings share instance and credentials and differ only in database
                // name.
                pub.rwCnn.cnnStr = pub.db.GetSQLConnectionString(restore.Instance, restore.DBFileMain, restore.SQLAuth, restore.Username, restore.Password);
                pub.rwCnnHx.cnnStr = pub.db.GetSQLConnectionString(restore.Instance, restore.DBFileHx, restore.SQLAuth, restore.Username, restore.Password);
                pub.rwCnnImg.cnnStr = pub.db.GetSQLConnectionString(restore.Instance, restore.DBFileImg, restore.SQLAuth, restore.Username, restore.Password);
                pub.rwCnnMsg.cnnStr = pub.db.GetSQLConnectionString(restore.Instance, restore.DBFileMsg, restore.SQLAuth, restore.Username, restore.Password);
            }
            else
            {
                pub.rwCnn.db = restore.DBFileMain;
                // Empty strings make GetConnectionStrings build the local ones from the new DataPath.
                pub.rwCnn.cnnStr = pub.rwCnnHx.cnnStr = pub.rwCnnImg.cnnStr = pub.rwCnnMsg.cnnStr = "";

                pub.app.DataPath = restore.DataPath;
                pub.sr.SetIniSetting(pub.app.IniFileName, "DataPath", pub.app.DataPath);
            }

            // These keys are written in both modes; for file data the stored connection strings are
            // empty.
            pub.sr.SetIniSetting(pub.app.IniFileName, "SQL", pub.sr.BoolToInt(pub.SQLServer).ToString());
            // The instance is read back from the main connection, which holds restore.Instance
            // from above.
            pub.sr.SetIniSetting(pub.app.IniFileName, "SQLInstance", pub.rwCnn.SQLInstance);
            pub.sr.SetIniSetting(pub.app.IniFileName, "cnnString", pub.rwCnn.cnnStr);
            pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringHx", pub.rwCnnHx.cnnStr);
            pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringImg", pub.rwCnnImg.cnnStr);
            pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringMsg", pub.rwCnnMsg.cnnStr);

        }
    }
}
