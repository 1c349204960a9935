/*
 * Shows a borderless splash with version details and, when asked to, looks on the web for a newer
 * build and installs it. In update mode the hidden browser loads an update page while a timer
 * fills the progress bar over 50 ticks. The page text is then searched for version markers, and
 * the update version is compared with the running one. If the update is newer, or the user forces
 * it, the zip is downloaded asynchronously and its entries are extracted into an Update folder
 * under the program folder. An updater program is then started, and the splash sets the
 * forced-exit flag and closes.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using rw.dll;
using C1.C1Zip;

namespace rw5
{
	public class fSplash : System.Windows.Forms.Form
	{
		/// <summary>
		/// Counts timer ticks; the check runs once this reaches 50, which matches pbMain.Maximum
		/// set in the constructor.
		/// </summary>
		int    iCount = 0;
		string data = null;
		/// <summary>
		/// The zip is saved in the program folder; Update_Completed reopens the same path.
		/// </summary>
		string downloadedFile = null;
		bool   CheckForUpdates = false;
		private const string UPDATE_URL       = @"http://updates.example/downloads.aspx";
		private const string UPDATE_FILE      = @"http://updates.example/downloads/rw5/rw5_update.zip";
		private const string UPDATE_PATH      = @"Update\";
		private const string DOWNLOAD_FILE    = @"rw5_update.zip";
		private const string WEB_VER_TAG      = @"RW5UpdateVer";
        private const string WEB_CLIENT_VER_TAG = @"RW5WebUpdateVer";
        private const string WEB_CONTENT_VER_TAG = @"RW5ContentUpdateVer";
        private const string RW_EXE = @"rw5.exe";
        private System.Windows.Forms.Timer tmrMain;
		private System.Windows.Forms.Panel pnlAbout;
		private System.Windows.Forms.GroupBox gbMain;
		private System.Windows.Forms.Label lblRights;
		private System.Windows.Forms.PictureBox pbTitle;
		private System.Windows.Forms.Label lblCo;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label lblVer;
		private System.Windows.Forms.TextBox tbFocus;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Label lblCurrentVer;
		private System.Windows.Forms.Label lblUpdateVer;
		private System.Windows.Forms.Label lblCurrent;
		private System.Windows.Forms.Label lblUpdate;
		private System.Windows.Forms.CheckBox chkForce;
		private System.Windows.Forms.WebBrowser webMain;
		private System.Windows.Forms.Label lblStat;
		private System.Windows.Forms.ProgressBar pbMain;
		private System.Windows.Forms.Panel pnlRegTo;
		private System.Windows.Forms.Panel pnlUpdate;
		private System.Windows.Forms.Label lblWarning;
		private System.ComponentModel.IContainer components = null;

		public fSplash(bool checkForUpdates)
		{
			InitializeComponent();
			CheckForUpdates = checkForUpdates;
			// pnlRegTo is moved to the same top position as pnlUpdate, and exactly one of the two
			// is hidden below, so the slot is shared. The form is 40 pixels taller in update mode.
			pnlRegTo.Top = 130;

            if (CheckForUpdates)
            {
				Height = 300;
				gbMain.Height = 280;
				pnlRegTo.Visible = false;
			}
			else
			{
				Height = 260;
				gbMain.Height = 240;
				pnlUpdate.Visible = false;
			}
			downloadedFile = pub.app.ExePath + DOWNLOAD_FILE;
			// The bar counts timer ticks until the download starts; DownloadUpdate then changes
			// the maximum to 100 for percentages.
			pbMain.Maximum = 50;
		}

		private void fSplash_FormClosing(object sender, FormClosingEventArgs e)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fSplash_Load(object sender, System.EventArgs e)
		{
			pub.cMain.SetFont(this);
			lblVer.Text       = pub.cMain.GetVersionInfo(false);
			lblCurrentVer.Text = pub.cMain.GetVersionInfo(true);
			CheckForUpdate();
		}

		private void CheckForUpdate()
		{
			if (CheckForUpdates)
			{
				Uri url = new Uri(pub.cMain.GetUpdateURL(UPDATE_URL));
				webMain.Url = url;
			}
			// The timer starts in both modes, so the splash stays up for the full 50 ticks even
			// when no page was requested.
			tmrMain.Enabled = true;
		}

		private void CheckWebVersion(string data)
		{
			int istart = data.IndexOf(WEB_CLIENT_VER_TAG);
			// Skips the 15-character tag and 6 more characters, then reads a fixed 8 characters.
			// If the text is too short, Substring throws, and the catch in tmrMain_Tick closes the
			// form.
			istart = istart + 21;
			pub.WebUpdateVer = data.Substring(istart, 8);
		}

		private bool DownloadUpdate()
		{
			try
			{
				// ProgressPercentage runs from 0 to 100, so the tick-based maximum of 50 must be
				// replaced before progress events arrive.
				pbMain.Maximum = 100;
				WebClient client = new WebClient();
				client.DownloadFileCompleted += new AsyncCompletedEventHandler(Update_Completed);
				client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Update_ProgressChanged);
				client.DownloadFileAsync(new Uri(pub.cMain.GetUpdateURL(UPDATE_FILE)), downloadedFile);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
			// The method returns true even after an exception, and the splash is left open in that
			// case.
			return true;
		}

		private void OpenUpdater()
		{
			Process p = new Process();
			ProcessStartInfo i = new ProcessStartInfo(pub.app.ExePath + "rw_updater.exe");
			i.CreateNoWindow  = true;
			i.UseShellExecute = true;
			p.StartInfo = i;
			p.Start();
			p.Close();
            // The flag is set before Close, so that handlers reading it during closing already see
            // the forced exit.
            pub.ForceExit=true;
			Close();
		}

		private void Update_Completed(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
				return;
			}
			C1ZipFile zip = new C1ZipFile();
			zip.Open(downloadedFile);
			foreach (C1ZipEntry item in zip.Entries)
			{
				string inFile  = item.FileName;
				string outFile = pub.app.ExePath + UPDATE_PATH + item.FileName;
				if (!Directory.Exists(pub.app.ExePath + UPDATE_PATH))
				{
					Directory.CreateDirectory(pub.app.ExePath + UPDATE_PATH);
					// Grant read and execute access on the update folder to all users
					DirectoryInfo info = new DirectoryInfo(pub.app.ExePath + UPDATE_PATH);
					try
					{
						System.Security.AccessControl.DirectorySecurity sec = info.GetAccessControl();
						sec.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Users", System.Security.AccessControl.FileSystemRights.ReadAndExecute, System.Security.AccessControl.AccessControlType.Allow));
						info.SetAccessControl(sec);
					}
					// Mono keeps no folder ACLs: the folder keeps the program folder's permissions.
					catch (PlatformNotSupportedException) { }
				}
				try
				{
					// Entries whose resolved path lands outside the Update folder, for example
					// through "..\" segments, are skipped rather than extracted.
					if (!IsInsideFolder(pub.app.ExePath + UPDATE_PATH, outFile))
					{
						continue;
					}
					zip.Entries.Extract(inFile, outFile);
				}
				catch (IOException x)
				{
					// An IOException is reported as the program still running, probably because a
					// target file is locked; the loop then goes on to the next entry.
					MessageBox.Show(rw.dll.Properties.Resources.sProgRunning + "\r\n\r\n" + x.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				catch (Exception x)
				{
					MessageBox.Show(x.Message, rw.dll.Properties.Resources.sUpdateFailed, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			// The updater starts even if some entries failed to extract.
			OpenUpdater();
		}

		private static bool IsInsideFolder(string baseDir, string path)
		{
			string root = Path.GetFullPath(baseDir);
			// The trailing separator stops a sibling such as "Update2\x" from matching the prefix
			// "Update".
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				root += Path.DirectorySeparatorChar;
			}
			string full = Path.GetFullPath(path);
			// The comparison ignores case, matching Windows path rules.
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		private void Update_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// Integer division truncates to whole megabytes: 2,500,000 of 9,800,000 bytes shows as
			// 2 of 9.
			string tb = (e.TotalBytesToReceive / 1000000).ToString();
			string br = (e.BytesReceived / 1000000).ToString();

			lblSize.Visible = true;
			lblSize.Text    = br + rw.dll.Properties.Resources.sMB + rw.dll.Properties.Resources.sOf + tb + rw.dll.Properties.Resources.sMB;
			pbMain.Value    = e.ProgressPercentage;
			// Pumps messages so the label and bar repaint while the download is running.
			Application.DoEvents();
		}
		
		private void tmrMain_Tick(object sender, System.EventArgs e)
		{
			iCount ++;
			pbMain.Value = iCount;

			if (iCount == 50)
			{
				// The timer is stopped first so this block runs only once.
				tmrMain.Enabled = false;
				try
				{
					data = pub.cMain.GetUpdatePage(webMain.DocumentText, UPDATE_URL);
					int istart = data.IndexOf(WEB_VER_TAG);
					istart = istart + 18;
					string upVer = data.Substring(istart, 8);

					char[] searchChars = new char[1]{'.'};
					string[] verNumbers = upVer.Split(searchChars);

					cRW.RWVersion tmpUpdate = new cRW.RWVersion();
					tmpUpdate.Major   = Convert.ToInt32(verNumbers[0]);
					tmpUpdate.Minor   = Convert.ToInt32(verNumbers[1]);
					tmpUpdate.Build   = Convert.ToInt32(verNumbers[2]);
					tmpUpdate.Private = Convert.ToInt32(verNumbers[3]);

					lblUpdateVer.Text = upVer;
					verNumbers = pub.CurrentProgVer.Split(searchChars);

					cRW.RWVersion tmpCurrent = new cRW.RWVersion();
					tmpCurrent.Major   = Convert.ToInt32(verNumbers[0]);
					tmpCurrent.Minor   = Convert.ToInt32(verNumbers[1]);
					tmpCurrent.Build   = Convert.ToInt32(verNumbers[2]);
					tmpCurrent.Private = Convert.ToInt32(verNumbers[3]);

					bool update = false;
                    update = pub.rw.CheckFileVer(tmpUpdate, tmpCurrent);
                    CheckWebVersion(data);
                    CheckContentVersion(data);

					// Force Update bypasses both the version comparison and the Yes/No prompt.
					if (chkForce.Checked || update)
					{
						if (chkForce.Checked || MessageBox.Show(this, rw.dll.Properties.Resources.sDownloadAvailable, rw.dll.Properties.Resources.sUpdateAvailableCap, MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							lblStat.Text = rw.dll.Properties.Resources.sDownloading;
							Application.DoEvents();

							DownloadUpdate();
						}
						else
						{
							Close();
						}
					}
					else
					{
						Close();
					}
				}
				catch
				{
					Close();
					return;
				}
			}
		}

        private void CheckContentVersion(string data)
        {
            int istart = data.IndexOf(WEB_CONTENT_VER_TAG);
            // Skips the 19-character tag plus 6 characters, then reads 9 characters.
            istart = istart + 25;
            pub.ContentUpdateVer = data.Substring(istart, 9);
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// webMain is invisible and lies below the height set in the constructor; it exists only to
		/// load the update page.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSplash));
            this.tmrMain = new System.Windows.Forms.Timer(this.components);
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.pnlRegTo = new System.Windows.Forms.Panel();
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.tbFocus = new System.Windows.Forms.TextBox();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lblVer = new System.Windows.Forms.Label();
            this.lblRights = new System.Windows.Forms.Label();
            this.pbTitle = new System.Windows.Forms.PictureBox();
            this.lblCo = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblCurrentVer = new System.Windows.Forms.Label();
            this.lblUpdateVer = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.chkForce = new System.Windows.Forms.CheckBox();
            this.lblStat = new System.Windows.Forms.Label();
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.webMain = new System.Windows.Forms.WebBrowser();
            this.pnlAbout.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnlUpdate.SuspendLayout();
            this.pnlRegTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrMain
            // 
            this.tmrMain.Tick += new System.EventHandler(this.tmrMain_Tick);
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAbout.Controls.Add(this.tbFocus);
            this.pnlAbout.Controls.Add(this.gbMain);
            this.pnlAbout.Controls.Add(this.webMain);
            this.pnlAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAbout.Location = new System.Drawing.Point(0, 0);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(450, 520);
            this.pnlAbout.TabIndex = 0;
            // 
            // pnlRegTo
            // 
            this.pnlRegTo.Controls.Add(this.lblWarning);
            this.pnlRegTo.Location = new System.Drawing.Point(10, 286);
            this.pnlRegTo.Name = "pnlRegTo";
            this.pnlRegTo.Size = new System.Drawing.Size(410, 100);
            this.pnlRegTo.TabIndex = 4;
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.Controls.Add(this.lblSize);
            this.pnlUpdate.Controls.Add(this.lblCurrentVer);
            this.pnlUpdate.Controls.Add(this.lblUpdateVer);
            this.pnlUpdate.Controls.Add(this.lblCurrent);
            this.pnlUpdate.Controls.Add(this.lblUpdate);
            this.pnlUpdate.Controls.Add(this.chkForce);
            this.pnlUpdate.Controls.Add(this.pbMain);
            this.pnlUpdate.Controls.Add(this.lblStat);
            this.pnlUpdate.Location = new System.Drawing.Point(10, 130);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(410, 140);
            this.pnlUpdate.TabIndex = 3;
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(75, 10);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(295, 82);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            // 
            // tbFocus
            // 
            this.tbFocus.Location = new System.Drawing.Point(229, 422);
            this.tbFocus.Name = "tbFocus";
            this.tbFocus.Size = new System.Drawing.Size(100, 20);
            this.tbFocus.TabIndex = 0;
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbMain.Controls.Add(this.pnlRegTo);
            this.gbMain.Controls.Add(this.pnlUpdate);
            this.gbMain.Controls.Add(this.lblVer);
            this.gbMain.Controls.Add(this.lblRights);
            this.gbMain.Controls.Add(this.pbTitle);
            this.gbMain.Controls.Add(this.lblCo);
            this.gbMain.Controls.Add(this.pbIcon);
            this.gbMain.Location = new System.Drawing.Point(10, 10);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(430, 406);
            this.gbMain.TabIndex = 2;
            this.gbMain.TabStop = false;
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVer.ForeColor = System.Drawing.Color.Blue;
            this.lblVer.Location = new System.Drawing.Point(85, 70);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(124, 20);
            this.lblVer.TabIndex = 0;
            this.lblVer.Text = "Version 5.0.0.10";
            // 
            // lblRights
            // 
            this.lblRights.AutoSize = true;
            this.lblRights.Location = new System.Drawing.Point(85, 112);
            this.lblRights.Name = "lblRights";
            this.lblRights.Size = new System.Drawing.Size(103, 13);
            this.lblRights.TabIndex = 2;
            this.lblRights.Text = "All Rights Reserved.";
            // 
            // pbTitle
            // 
            this.pbTitle.Image = ((System.Drawing.Image)(resources.GetObject("pbTitle.Image")));
            this.pbTitle.Location = new System.Drawing.Point(85, 20);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new System.Drawing.Size(329, 50);
            this.pbTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTitle.TabIndex = 14;
            this.pbTitle.TabStop = false;
            // 
            // lblCo
            // 
            this.lblCo.AutoSize = true;
            this.lblCo.Location = new System.Drawing.Point(85, 96);
            this.lblCo.Name = "lblCo";
            this.lblCo.Size = new System.Drawing.Size(192, 13);
            this.lblCo.TabIndex = 1;
            this.lblCo.Text = "Copyright (C) 2003-2018 Example Corp";
            // 
            // pbIcon
            // 
            this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbIcon.Image")));
            this.pbIcon.Location = new System.Drawing.Point(10, 20);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(70, 70);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblCurrentVer
            // 
            this.lblCurrentVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentVer.Location = new System.Drawing.Point(218, 33);
            this.lblCurrentVer.Name = "lblCurrentVer";
            this.lblCurrentVer.Size = new System.Drawing.Size(100, 13);
            this.lblCurrentVer.TabIndex = 3;
            this.lblCurrentVer.Text = "5.0.0.10";
            // 
            // lblUpdateVer
            // 
            this.lblUpdateVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateVer.Location = new System.Drawing.Point(218, 16);
            this.lblUpdateVer.Name = "lblUpdateVer";
            this.lblUpdateVer.Size = new System.Drawing.Size(100, 13);
            this.lblUpdateVer.TabIndex = 1;
            this.lblUpdateVer.Text = "Checking";
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(110, 33);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(110, 14);
            this.lblCurrent.TabIndex = 2;
            this.lblCurrent.Text = "Current Version:";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUpdate
            // 
            this.lblUpdate.Location = new System.Drawing.Point(110, 16);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(110, 14);
            this.lblUpdate.TabIndex = 0;
            this.lblUpdate.Text = "Update Version:";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(3, 124);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(78, 13);
            this.lblSize.TabIndex = 7;
            this.lblSize.Text = "Download Size";
            this.lblSize.Visible = false;
            // 
            // chkForce
            // 
            this.chkForce.AutoSize = true;
            this.chkForce.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForce.Location = new System.Drawing.Point(319, 76);
            this.chkForce.Name = "chkForce";
            this.chkForce.Size = new System.Drawing.Size(91, 17);
            this.chkForce.TabIndex = 5;
            this.chkForce.Text = "&Force Update";
            this.chkForce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForce.UseVisualStyleBackColor = true;
            // 
            // lblStat
            // 
            this.lblStat.AutoSize = true;
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.ForeColor = System.Drawing.Color.Blue;
            this.lblStat.Location = new System.Drawing.Point(2, 73);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(258, 20);
            this.lblStat.TabIndex = 4;
            this.lblStat.Text = "Checking Website For Updates";
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(0, 95);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(410, 27);
            this.pbMain.TabIndex = 6;
            // 
            // webMain
            // 
            this.webMain.Location = new System.Drawing.Point(98, 422);
            this.webMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMain.Name = "webMain";
            this.webMain.Size = new System.Drawing.Size(100, 70);
            this.webMain.TabIndex = 1;
            this.webMain.TabStop = false;
            this.webMain.Visible = false;
            // 
            // fSplash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 520);
            this.Controls.Add(this.pnlAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSplash_FormClosing);
            this.Load += new System.EventHandler(this.fSplash_Load);
            this.pnlAbout.ResumeLayout(false);
            this.pnlAbout.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate.PerformLayout();
            this.pnlRegTo.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
