/*
 * Builds one zip backup of the application's four databases, user settings, ini file and three
 * picture/PDF folders, then copies it to a chosen backup folder. BackupFiles drives the whole job
 * from the `backup` job settings. When the shared pub.SQLServer flag is set, BackupFiles first
 * calls BackupSQL to have the server write .bak files; otherwise it zips the .mdb files directly.
 * Progress is shown on the shared pub.fStatus form, which BackupFiles creates, updates after every
 * stage and disposes at the end. backup_PercentComplete writes into that same form, so it is only
 * usable while the form exists.
 */
using System;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Reflection;
using C1.C1Zip;
using rw.dll;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace rw5
{
	public class cBackup
	{
		/// <summary>
		/// Job settings read by BackupFiles. BackupFile is the zip's file name, BackupPath is the
		/// destination folder, LiteralPath is the folder the SQL server writes .bak files to, and
		/// MapPath is that same folder as seen from this machine. All paths are joined by plain
		/// string concatenation, so each folder must end with a separator.
		/// </summary>
		public struct BackupJob {
			public string BackupFile;
			public string BackupPath;
			public string MapPath;
			public string LiteralPath;
			public bool Shrink, Upload;
		}

		// file names
		public const string BACKUP_FILE = "rw5_backup";
		public const string BACKUP_PDF_FILE = "pdf.zip";
		public const string BACKUP_VEH_PIC_FILE = "veh_photo.zip";
		public const string BACKUP_IMG_FILE = "img.zip";
		private const string INI_FILE = "rw5.ini";
		// ftp
		public const string BACKUP_FTP_URL = "ftp://ftp.backup.example";
		public const string BACKUP_FTP_USER = "rw5";
		public const string BACKUP_FTP_PASS = "FTP_PASSWORD";
		// SQL
		private const string SQL_DB_RW = "rw";
		private const string SQL_DB_HX = "rw_hx";
		private const string SQL_DB_IMG = "rw_img";
		private const string SQL_DB_MSG = "rw_msg";
		private const string SQL_BACKUP_RW = "rw.bak";
		private const string SQL_BACKUP_HX = "rw_hx.bak";
		private const string SQL_BACKUP_IMG = "rw_img.bak";
		private const string SQL_BACKUP_MSG = "rw_msg.bak";
		// access
		private const string ACCESS_BACKUP_RW = "rw5.mdb";
		private const string ACCESS_BACKUP_HX = "rw5_hx.mdb";
		private const string ACCESS_BACKUP_IMG = "rw5_img.mdb";
		private const string ACCESS_BACKUP_MSG = "rw5_msg.mdb";

		public string BackupFile = null;
		public BackupJob backup;

		/// <summary>
		/// Only the BackupFile field gets a default here; the `backup` struct starts with all
		/// strings null and both flags false until the caller fills it.
		/// </summary>
		public cBackup() {
			BackupFile = BACKUP_FILE;
		}

		/// -------------------------------------------------------------
		/// <summary>
		/// backup databases, settings, PDF, image and veh photo folders
		/// </summary>
		/// <returns>success or failure</returns>
		/// <history>
		/// 	14 Dec 09	Created
		/// </history>
		/// -------------------------------------------------------------
		public bool BackupFiles()
		{
			bool success = false;

			// backup files
			pub.fStatus = new fStatus(false, true, true);
			pub.fStatus.MdiParent = pub.app.Owner;
			pub.fStatus.Show();
			// pbTotal counts whole stages; the code below advances it by one eleven times.
			// pbCurrent starts at 100 so that percent callbacks from the SQL backup map straight
			// onto it.
			pub.fStatus.pbTotal.Maximum = 11;
			pub.fStatus.pbCurrent.Maximum = 100;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				if(backup.Shrink) {
					pub.fStatus.pbTotal.Maximum += 4;
				}

				if (pub.SQLServer) {
					pub.fStatus.pbTotal.Maximum += 4;
					// A failed server backup returns false before any zip is made; BackupSQL has
					// already logged the error.
					if (!BackupSQL(backup.BackupPath, backup.LiteralPath)) {
						return false;
					}

					// backup done
					// copy bak files locally
					if(backup.MapPath != null && backup.MapPath != "") {
						File.Copy(backup.MapPath + SQL_BACKUP_RW, pub.app.DataPath + SQL_BACKUP_RW, true);
						File.Copy(backup.MapPath + SQL_BACKUP_HX, pub.app.DataPath + SQL_BACKUP_HX, true);
						File.Copy(backup.MapPath + SQL_BACKUP_IMG, pub.app.DataPath + SQL_BACKUP_IMG, true);
						File.Copy(backup.MapPath + SQL_BACKUP_MSG, pub.app.DataPath + SQL_BACKUP_MSG, true);
					}
				}

				C1ZipFile c1Zip = new C1ZipFile();
				// The zip is built in DataPath first and copied to BackupPath only at the end, so
				// a failure part way leaves the destination untouched.
				String zipFile = pub.app.DataPath + backup.BackupFile;
				c1Zip.Create(zipFile);

				pub.fStatus.pbTotal.Value += 1;
				// Percent of stages done, rounded to a whole number. For example, after the first
				// stage with no SQL, 1/11*100 = 9.09 shows "9 %"; with SQL the maximum is 15, so
				// 1/15 shows "7 %".
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// RW SQL
				if (pub.SQLServer) {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + SQL_BACKUP_RW;
				} else {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + ACCESS_BACKUP_RW;
				}
				// DoEvents lets the form repaint its new label before the blocking compression
				// call that follows.
				Application.DoEvents();
				if (pub.SQLServer) {
					// The second argument is the entry name inside the zip, so each file is stored
					// without its folder path.
					c1Zip.Entries.Add(pub.app.DataPath + SQL_BACKUP_RW, SQL_BACKUP_RW);
				} else {
					c1Zip.Entries.Add(pub.app.DataPath + ACCESS_BACKUP_RW, ACCESS_BACKUP_RW);
				}

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// HX SQL
				if (pub.SQLServer) {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + SQL_BACKUP_HX;
				} else {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + ACCESS_BACKUP_HX;
				}
				Application.DoEvents();
				if (pub.SQLServer) {
					c1Zip.Entries.Add(pub.app.DataPath + SQL_BACKUP_HX, SQL_BACKUP_HX);
				} else {
					c1Zip.Entries.Add(pub.app.DataPath + ACCESS_BACKUP_HX, ACCESS_BACKUP_HX);
				}

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// Image SQL
				if (pub.SQLServer) {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + SQL_BACKUP_IMG;
				} else {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + ACCESS_BACKUP_IMG;
				}
				Application.DoEvents();
				if (pub.SQLServer) {
					c1Zip.Entries.Add(pub.app.DataPath + SQL_BACKUP_IMG, SQL_BACKUP_IMG);
				} else {
					c1Zip.Entries.Add(pub.app.DataPath + ACCESS_BACKUP_IMG, ACCESS_BACKUP_IMG);
				}

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// Msg SQL
				if (pub.SQLServer) {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + SQL_BACKUP_MSG;
				} else {
					pub.fStatus.lblStat.Text = rw.dll.Properties.Resources.sCompressingS + ACCESS_BACKUP_MSG;
				}
				Application.DoEvents();
				if (pub.SQLServer) {
					c1Zip.Entries.Add(pub.app.DataPath + SQL_BACKUP_MSG, SQL_BACKUP_MSG);
				} else {
					c1Zip.Entries.Add(pub.app.DataPath + ACCESS_BACKUP_MSG, ACCESS_BACKUP_MSG);
				}

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// app data
				pub.fStatus.lblStat.Text = "Copying App Data File";
				Application.DoEvents();
				// Locate roaming .config file
				Configuration roaming = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
				FileInfo roamingFile = new FileInfo(roaming.FilePath);
				// The file exists only once the settings were saved there (Mono's settings provider
				// saves them elsewhere); a missing one is left out.
				if (roamingFile.Exists)
					c1Zip.Entries.Add(roaming.FilePath, roamingFile.Name);

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// Locate rw5.ini file
				pub.fStatus.lblStat.Text = "Copying (.ini) File";
				Application.DoEvents();
				c1Zip.Entries.Add(pub.app.ExePath + INI_FILE, INI_FILE);

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// pdf files
				pub.fStatus.lblStat.Text = "Compressing Paperless";
				Application.DoEvents();
				// Each folder gets its own inner zip, created inside that folder, and the inner
				// zip is then added to the main zip as a single entry.
				C1ZipFile pdfZip = new C1ZipFile();
				String pdfZipFile = pub.PDFFolder + BACKUP_PDF_FILE;
				pdfZip.Create(pdfZipFile);

				DirectoryInfo dir = new DirectoryInfo(pub.PDFFolder);
				// The "*.pdf" filter means the pdf.zip being written in the same folder is never
				// added to itself.
				FileInfo[] pdfFileInfo = dir.GetFiles("*.pdf");
				if (pdfFileInfo != null && pdfFileInfo.Length > 0) {
					int i = 0;
					// pbCurrent is switched from percent to a file count for this folder. For
					// example, with 40 PDFs, after the 10th file it shows 10 of 40 and "25%".
					pub.fStatus.pbCurrent.Maximum = pdfFileInfo.Length;
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					Application.DoEvents();
					foreach(FileInfo f in pdfFileInfo) {
						pdfZip.Entries.Add(pub.PDFFolder + f.Name, f.Name);
						i += 1;
						pub.fStatus.pbCurrent.Value = i;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
						Application.DoEvents();
						// The wait cursor is set again after every DoEvents, because processing
						// messages can put the cursor back to its default.
						Cursor.Current = Cursors.WaitCursor;
					}
				}
				// This line runs even when the folder has no PDFs, so the backup always holds a
				// pdf.zip, which may be empty.
				c1Zip.Entries.Add(pub.PDFFolder + BACKUP_PDF_FILE, BACKUP_PDF_FILE);

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// img files
				pub.fStatus.lblStat.Text = "Compressing Imaging";
				Application.DoEvents();
				C1ZipFile imageZip = new C1ZipFile();
				String imageZipFile = pub.ImagingFolder + BACKUP_IMG_FILE;
				imageZip.Create(imageZipFile);

				dir = new DirectoryInfo(pub.ImagingFolder);
				// Only .png files are archived from the imaging folder; files of other types there
				// are not included.
				FileInfo[] imgFileInfo = dir.GetFiles("*.png");
				if (imgFileInfo != null && imgFileInfo.Length > 0) {
					int i = 0;
					pub.fStatus.pbCurrent.Maximum = imgFileInfo.Length;
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					Application.DoEvents();
					foreach(FileInfo f in imgFileInfo) {
						imageZip.Entries.Add(pub.ImagingFolder + f.Name, f.Name);
						i += 1;
						pub.fStatus.pbCurrent.Value = i;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
					}
				}
				c1Zip.Entries.Add(pub.ImagingFolder + BACKUP_IMG_FILE, BACKUP_IMG_FILE);

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";

				// vehicle photo dir
				pub.fStatus.lblStat.Text = "Compressing Vehicle Pictures";
				Application.DoEvents();
				C1ZipFile vehZip = new C1ZipFile();
				String vehZipFile = pub.VehPhotoPicFolder + BACKUP_VEH_PIC_FILE;
				vehZip.Create(vehZipFile);

				dir = new DirectoryInfo(pub.VehPhotoPicFolder);
				// Reuses imgFileInfo for the vehicle photo folder, again taking only .png files.
				// pbCurrent's maximum is reset to this folder's count before the loop.
				imgFileInfo = dir.GetFiles("*.png");
				if (imgFileInfo != null && imgFileInfo.Length > 0) {
					int i = 0;
					pub.fStatus.pbCurrent.Maximum = imgFileInfo.Length;
					pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
					Application.DoEvents();
					foreach(FileInfo f in imgFileInfo) {
						vehZip.Entries.Add(pub.VehPhotoPicFolder + f.Name, f.Name);
						i += 1;
						pub.fStatus.pbCurrent.Value = i;
						pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
						pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
						Application.DoEvents();
						Cursor.Current = Cursors.WaitCursor;
					}
				}
				c1Zip.Entries.Add(pub.VehPhotoPicFolder + BACKUP_VEH_PIC_FILE, BACKUP_VEH_PIC_FILE);

				// Make sure we have a directory to save the backed up files
				if (!Directory.Exists(backup.BackupPath)) {					
					Directory.CreateDirectory(backup.BackupPath);
				}

				// copy the backup to the backup folder
				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value  / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
				pub.fStatus.lblStat.Text = "Copying Backup File";
				Application.DoEvents();
				// Overwrites any earlier backup with the same name in BackupPath.
				File.Copy(zipFile, backup.BackupPath + backup.BackupFile, true);

				pub.fStatus.pbTotal.Value += 1;
				pub.fStatus.lblTotalPercent.Text = ((float)pub.fStatus.pbTotal.Value / (float)pub.fStatus.pbTotal.Maximum * 100).ToString("0") + " %";
				Application.DoEvents();
				success = true;
			}
			catch (Exception ex)
			{
				// Any failure in the steps above is logged through TrapError and leaves success
				// false. The remaining stages are skipped, and partial zip files stay in their
				// folders.
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
			finally
			{
				// Restores the cursor on both success and failure.
				Cursor.Current = Cursors.Default;
			}

			// The shared status form is closed, disposed and cleared, so other code must not use
			// pub.fStatus after this point.
			pub.fStatus.Close();
			pub.fStatus.Dispose();
			pub.fStatus = null;

			return success;
		}

		/// -------------------------------------------------------------
		/// <summary>
		/// SQL backup of the databases
		/// </summary>
		/// <returns>success or failure</returns>
		/// <history>
		/// 	12 May 10	Created
		/// </history>
		/// -------------------------------------------------------------
		#region BackupSQL
		private bool BackupSQL(string BackupFilePath, string ServerLitPath)
		{
			// Backs up the four SQL databases one after another, each to its own .bak file, all
			// through the same connection settings. Any exception stops the remaining backups, is
			// logged, and returns false.
			string path;

			try {
				path = null;
				// An empty or null LiteralPath falls back to DataPath, which suits a server
				// running on this machine.
				if (ServerLitPath != null && ServerLitPath != "") {
					path = ServerLitPath;
				} else {
					path = pub.app.DataPath;
				}

				pub.fStatus.lblStat.Text = "Initializing Backup";
				Application.DoEvents();

				// backup databases
				pub.sdr_sql.BackupData(
					pub.rwCnn.SQLInstance,
                    pub.rwCnn.SQLAuth,
					pub.rwCnn.user,
					pub.rwCnn.pass,
					SQL_DB_RW,
					path + SQL_BACKUP_RW,
					pub.fStatus.pbCurrent
				);

				pub.sdr_sql.BackupData(
					pub.rwCnn.SQLInstance,
                    pub.rwCnn.SQLAuth,
					pub.rwCnn.user,
					pub.rwCnn.pass,
					SQL_DB_HX,
					path + SQL_BACKUP_HX,
					pub.fStatus.pbCurrent
				);

				pub.sdr_sql.BackupData(
					pub.rwCnn.SQLInstance,
                    pub.rwCnn.SQLAuth,
					pub.rwCnn.user,
					pub.rwCnn.pass,
					SQL_DB_IMG,
					path + SQL_BACKUP_IMG,
					pub.fStatus.pbCurrent
				);

				pub.sdr_sql.BackupData(
					pub.rwCnn.SQLInstance,
                    pub.rwCnn.SQLAuth,
					pub.rwCnn.user,
					pub.rwCnn.pass,
					SQL_DB_MSG,
					path + SQL_BACKUP_MSG,
					pub.fStatus.pbCurrent
				);

				// done
				return true;
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}

			return false;
		}
		#endregion

		/// -------------------------------------------------------------
		/// <summary>
		/// Percent complete event for server backup
		/// </summary>
		/// <history>
		/// 	2022-03-29	Created
		/// </history>
		/// -------------------------------------------------------------
		private void backup_PercentComplete(object sender, PercentCompleteEventArgs e) {
			// Called with a percent value; BackupFiles sets pbCurrent's maximum to 100 for the SQL
			// stage. For example, a Percent of 40 gives 40/100*100 and shows "40%". If the maximum
			// has been changed to a file count, a percent above that count would exceed the bar's
			// range.
			pub.fStatus.pbCurrent.Value = e.Percent;
			pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
			Application.DoEvents();
		}
	}
}
