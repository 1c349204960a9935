/*
 * Waits a few seconds on a one-second timer, then copies the files staged in the Update folder
 * over the program folder and relaunches the main executable before closing. Load sets up the
 * paths, the list of staged files and the progress range, then enables the timer. Each tick
 * advances the bar; the fifth tick stops the timer, runs the copy (skipped in restart-only mode)
 * and starts the program.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Reflection;
using C1.C1Zip;

namespace rw_updater
{
	/// <summary>
	/// Summary description for fUpdater.
	/// </summary>
	public partial class fUpdater : System.Windows.Forms.Form
	{
		private const string DEV_FILE_TRIGGER	= @"S:\_dev5\sdr.dll\cSDR.cs";
		private const string DEV_EXE_PATH		= @"S:\_dev5\_data\_exe_path\";

		private const string UPDATE_PATH		= @"Update\";
		private const string UPDATE_FILE		= @"rw5_update.zip";
		private const string EXE_FILE			= @"rw5.exe";

		private const int	WAIT_COUNT			= 5;

		private System.Windows.Forms.Timer tmrMain;
		private System.Windows.Forms.ProgressBar pbMain;
		private System.Windows.Forms.GroupBox gbCheck;
		private System.Windows.Forms.PictureBox pbTitle;
		private System.Windows.Forms.PictureBox pbIcon;
		private Label lblUpdate;

		private string updateFile	= null;
		private string exePath		= null;
		private int iCount			= 0;
		private string[] files		= null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public fUpdater()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void fUpdater_FormClosing(object sender, FormClosingEventArgs e)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fUpdater_Load(object sender, System.EventArgs e)
		{
			//
			// Restart only
			//
			if (pub.RestartOnly)
			{
				lblUpdate.Text	= Properties.Resources.sRestartOnly;
				gbCheck.Text	= Properties.Resources.sRestartOnly;
			}

			//
			// Normal update
			//
			else
			{
				//
				// Get path
				//
				exePath = Assembly.GetExecutingAssembly().Location;
				// Keeps the trailing separator, e.g. "C:\app\rw_updater.exe" becomes "C:\app\", so
				// file names can be appended directly.
				exePath = exePath.Substring(0, exePath.LastIndexOf(Path.DirectorySeparatorChar)+1);

				//
				// Development path change
				//
				if (File.Exists(DEV_FILE_TRIGGER))
				{
					exePath = DEV_EXE_PATH;
				}

				//
				// Update file name
				//
				updateFile = exePath + UPDATE_FILE;

				//
				// Get update file sizes
				//
				files = Directory.GetFiles(exePath + UPDATE_PATH);
				// The bar covers the wait ticks plus one step per file. With 3 staged files,
				// Maximum is 8: the ticks fill it to 5 and the copies to 6, 7 and 8.
				// Directory.GetFiles throws if the Update folder does not exist.
				pbMain.Maximum = files.Length + WAIT_COUNT;
			}

			tmrMain.Enabled = true;
		}

		//
		// Extract files
		//
		private void ExtractFiles()
		{
			// Load the zip file
			C1ZipFile zip = new C1ZipFile();
			zip.Open(updateFile);

			// Extract all zip files
			foreach(C1ZipEntry entry in zip.Entries)
			{
				// Get source
				string source = entry.FileName;

				// Get target
				string target = exePath + UPDATE_PATH + entry.FileName;

				//
				// First time create update folder
				//
				if (Directory.Exists(exePath + UPDATE_PATH) == false)
				{
					Directory.CreateDirectory(exePath + UPDATE_PATH);

					//
					// Allow all users to read
					//
					DirectoryInfo dInfo = new DirectoryInfo(exePath + UPDATE_PATH);
					DirectorySecurity dSecurity = dInfo.GetAccessControl();
					// The rule is added only when the folder is first created, not on later runs.
					dSecurity.AddAccessRule(new FileSystemAccessRule("Users", FileSystemRights.ReadAndExecute, AccessControlType.Allow));
					dInfo.SetAccessControl(dSecurity);
				}

				//
				// Unzip files into folder
				//
				try
				{
					// Entries must land inside the update folder
					if (!IsInsideFolder(exePath + UPDATE_PATH, target))
					{
						// Entries whose resolved path leaves the update folder are skipped
						// silently.
						continue;
					}

					zip.Entries.Extract(source, target);
				}
				catch (IOException ex)
				{
					// The message is shown and the loop goes on with the next entry.
					MessageBox.Show(Properties.Resources.sProgRunning + "\r\n\r\n" + ex.Message, Properties.Resources.sRestartFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Properties.Resources.sRestartFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private static bool IsInsideFolder(string folder, string path)
		{
			string root = Path.GetFullPath(folder);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				// The trailing separator stops a sibling such as "C:\app\Update2\x" from matching
				// the root "C:\app\Update\".
				root += Path.DirectorySeparatorChar;
			}
			// GetFullPath resolves ".." segments first, so an entry named "..\rw5.exe" resolves
			// outside the root and fails the check.
			return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		private bool UpdateFiles()
		{

			//
			// Get files
			//
			if (files != null)
			{
				//
				// Copy files
				//
				for (int i=0; i<=files.Length-1; i++)
				{
					// Drops the Update folder from the path, e.g. "C:\app\Update\rw5.exe" becomes
					// "C:\app\rw5.exe". The copy then overwrites the existing file.
					string target = files[i].Replace(UPDATE_PATH, "");

					//
					// Copy it
					//
					File.Copy(files[i], target, true);

					//
					// Show progress
					//
					pbMain.Value = WAIT_COUNT + (i+1);
					// Lets the bar repaint during the copy loop, which runs on the UI thread.
					Application.DoEvents();
				}
			}

			return true;
		}

		private void tmrMain_Tick(object sender, System.EventArgs e)
		{
			iCount++;

			//
			// Add to progress
			//
			pbMain.Value += 1;

			Application.DoEvents();

			//
			// Do programs stuff
			//
			if (iCount == WAIT_COUNT)
			{
				// The timer is stopped before the copy, so ticks handled by DoEvents during the
				// copy cannot start it a second time.
				tmrMain.Enabled = false;

				//
				// Update files
				//
				if (pub.RestartOnly == false)
				{
					UpdateFiles();
				}

				//
				// Restart program
				//
				System.Diagnostics.Process pRestart = new System.Diagnostics.Process();
				System.Diagnostics.ProcessStartInfo pInfo = new System.Diagnostics.ProcessStartInfo(exePath + EXE_FILE);
				pInfo.CreateNoWindow	= true;
				pInfo.UseShellExecute	= true;
				pRestart.StartInfo		= pInfo;
				pRestart.Start();
				// Releases only this Process object; the started program keeps running after the
				// updater closes.
				pRestart.Close();

				Close();
			}
		}

		private void pbTitle_Click(object sender, EventArgs e)
		{

		}

		private void pbIcon_Click(object sender, EventArgs e)
		{

		}
	}
}
