using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace rw5 {
	public partial class fMain : Form {
		/// <summary>
		/// Every toolbar button is wired here. A button is known by its caption, which BuildToolBar
		/// takes from the toolbar title list, so the caption's place in that list is the toolbar
		/// slot (cMain.GetToolBarToolTip numbers them the same way). A click on the bar itself
		/// (sender tsMain) does nothing.
		/// </summary>
		private void tsMain_Click(object sender, EventArgs e) {
			ToolStripItem item = sender as ToolStripItem;
			if (item == null) return;
			string[] titles = pub.set.ToolbarIconTitles ?? pub.cAV.GetToolbarIconTitles();
			switch (Array.IndexOf(titles, item.Text)) {
				case 0: tsmiLogout_Click(sender, e); break;
				case 1: tsmiSettings_Click(sender, e); break;
				case 2: tsmiMarket_Click(sender, e); break;
				case 3: tsmiLinks_Click(sender, e); break;
				case 4: tsmiReports_Click(sender, e); break;
				case 5: tsmiStats_Click(sender, e); break;
				case 6: tsmiEmpInfo_Click(sender, e); break;
				case 7: tsmiTimeClock_Click(sender, e); break;
				case 8: tsmiInstantMsg_Click(sender, e); break;
				case 9: tsmiCustInfo_Click(sender, e); break;
				case 10: tsmiVeh_Click(sender, e); break;
				case 11: tsmiMsg_Click(sender, e); break;
				case 12: tsmiSchedule_Click(sender, e); break;
				case 13: tsmiInspect_Click(sender, e); break;
				case 14: tsmiQuickEst_Click(sender, e); break;
				case 15: tsmiStart_Click(sender, e); break;
				case 16: tsmiEstList_Click(sender, e); break;
				case 17: tsmiROList_Click(sender, e); break;
				case 18: tsmiCTList_Click(sender, e); break;
				case 19: tsmiAllPending_Click(sender, e); break;
				case 20: tsmiTechList_Click(sender, e); break;
				case 21: tsmiCashier_Click(sender, e); break;
				case 22: tsmiHistory_Click(sender, e); break;
				case 23: tsmiFollowUpList_Click(sender, e); break;
				case 24: tsmiLaborLib_Click(sender, e); break;
				case 25: tsmiParts_Click(sender, e); break;
				case 26: tsmiSublet_Click(sender, e); break;
				case 27: tsmiFluids_Click(sender, e); break;
				case 28: tsmiMiscPart_Click(sender, e); break;
				case 29: tsmiTires_Click(sender, e); break;
				case 30: tsmiTireEst_Click(sender, e); break;
				case 31: tsmiPartKit_Click(sender, e); break;
				case 32: tsmiLaborKit_Click(sender, e); break;
				// The menu orders parts for a customer; the toolbar button orders stock.
				case 33: tsmiStockOrder_Click(sender, e); break;
				case 34: tsmiOrderTires_Click(sender, e); break;
				case 35: tsmiSuppInfo_Click(sender, e); break;
				case 36: tsmiContents_Click(sender, e); break;
				case 37: tsmiExit_Click(sender, e); break;
			}
		}

		private void tsmiWhatsNew_Click(object sender, EventArgs e) {
			fWhatsNew f = new fWhatsNew();
			f.ShowDialog(this);
			f.Dispose();
			f = null;
		}

		private void llsiMsg_Click(object sender, EventArgs e) {
			tsmiMsg_Click(sender, e);
		}

		/// <summary>
		/// Every 30 seconds (designer interval) the text messages are counted again. The count
		/// goes over the web, so it runs as a task; a tick while the last one still runs is skipped.
		/// </summary>
		private void tmrMsg_Tick(object sender, EventArgs e) {
			if (tMsg == null || tMsg.IsCompleted) {
				tMsg = Task.Run(() => CheckForNewMsg());
			}
		}

		/// <summary>
		/// The MDI refresh timer (StartMDIRefreshTimer) looks for new instant messages, as
		/// StartProgram does once before starting it.
		/// </summary>
		private void OnTimedEvent(object source, ElapsedEventArgs e) {
			if (tIM == null || tIM.IsCompleted) {
				tIM = Task.Run(() => CheckForNewIM(pub.CID, pub.login.emp.EmpID, pub.rwCnn.cnn, false, ref pub.err));
			}
		}

		private void tscbStore_Click(object sender, EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
		}

		/// <summary>
		/// Switches the program to the chosen store: the open windows close, the store's settings,
		/// suppliers and employees load as at startup, and the toolbar, menus and status bar follow.
		/// skip is set while SetProgramType fills the combo.
		/// </summary>
		private void tscbStore_SelectedIndexChanged(object sender, EventArgs e) {
			if (skip || tscbStore.SelectedIndex == -1 || pub.arrCo == null) return;
			if (pub.arrCo[tscbStore.SelectedIndex].CompanyID == pub.co.CompanyID) return;
			if (pub.cMain.CloseOpenForms()) {
				pub.co = pub.arrCo[tscbStore.SelectedIndex];
				pub.cMain.Initialize(pub.co.CompanyID, this);
				BuildToolBar();
				SetProgramType();
				SetUpStatusBar();
				this.Text = rw.dll.Properties.Resources.sRepairWriter5;
				if (pub.set.modules.Demo) this.Text += " - " + rw.dll.Properties.Resources.sDemoProg;
				this.Text += " (" + pub.co.CoName + ")";
			} else {
				skip = true;
				tscbStore.Text = pub.co.StoreName;
				skip = false;
			}
		}

		/// <summary>
		/// Sends the backup just made (cBackup's backup folder and file) to the offsite backup
		/// server. The ini key BackupFTP names the server, by default cBackup's.
		/// </summary>
		private void bwUploadBackup_DoWork(object sender, DoWorkEventArgs e) {
			string url = pub.sr.GetIniSetting(pub.app.IniFileName, "BackupFTP", cBackup.BACKUP_FTP_URL);
			UploadFile((BackgroundWorker)sender, pub.cBackup.backup.BackupPath + pub.cBackup.backup.BackupFile, url, cBackup.BACKUP_FTP_USER, cBackup.BACKUP_FTP_PASS);
		}

		private void bwUploadBackup_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			ShowUploadProgress(e.ProgressPercentage);
		}

		private void bwUploadBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			CloseUploadStatus();
			if (e.Error != null) {
				pub.sr.TrapError(e.Error, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			} else {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mdiUploadBackupSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
			}
		}

		/// <summary>
		/// Sends the CARFAX file that tsmiCarFax_Click built in the temp folder. The ini key
		/// CarFaxFTP names the server, by default cCarFax's.
		/// </summary>
		private void bwUploadCarFax_DoWork(object sender, DoWorkEventArgs e) {
			string url = pub.sr.GetIniSetting(pub.app.IniFileName, "CarFaxFTP", jalrivo.dll.cCarFax.CAR_FAX_FTP);
			UploadFile((BackgroundWorker)sender, pub.app.TmpPath + pub.cCarFax.CarFaxFile, url, jalrivo.dll.cCarFax.CAR_FAX_USER, jalrivo.dll.cCarFax.CAR_FAX_PASS);
		}

		private void bwUploadCarFax_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			ShowUploadProgress(e.ProgressPercentage);
		}

		/// <summary>
		/// Only a finished upload keeps the new last-sent date; it is saved with the other
		/// miscellaneous settings.
		/// </summary>
		private void bwUploadCarFax_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			CloseUploadStatus();
			if (e.Error != null) {
				pub.sr.TrapError(e.Error, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			} else {
				pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref pub.set.misc, false, pub.rwCnn.cnn, false, ref pub.err);
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.carFaxSuccess, rw.dll.Properties.Resources.carFaxSuccessCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
			}
		}

		/// <summary>
		/// Sends File to the FTP folder Url under its own name, reporting the percent sent.
		/// </summary>
		private static void UploadFile(BackgroundWorker bw, string File, string Url, string User, string Pass) {
			FtpWebRequest req = (FtpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/" + Path.GetFileName(File));
			req.Method = WebRequestMethods.Ftp.UploadFile;
			req.Credentials = new NetworkCredential(User, Pass);
			using (FileStream fs = System.IO.File.OpenRead(File))
			using (Stream rs = req.GetRequestStream()) {
				byte[] buf = new byte[32768];
				long sent = 0;
				int n;
				while ((n = fs.Read(buf, 0, buf.Length)) > 0) {
					rs.Write(buf, 0, n);
					sent += n;
					bw.ReportProgress(fs.Length == 0 ? 100 : (int)(sent * 100 / fs.Length));
				}
			}
			req.GetResponse().Close();
		}

		private void ShowUploadProgress(int Percent) {
			if (pub.fStatusBW == null) return;
			pub.fStatusBW.pbCurrent.Value = Math.Min(Percent, pub.fStatusBW.pbCurrent.Maximum);
			pub.fStatusBW.lblCurrentPercent.Text = Percent.ToString() + " %";
		}

		private void CloseUploadStatus() {
			if (pub.fStatusBW != null) {
				pub.fStatusBW.Close();
				pub.fStatusBW.Dispose();
				pub.fStatusBW = null;
			}
		}

		/// <summary>
		/// After login: the installed content (vehicle data) version is read, and when the update
		/// page seen by fSplash offers a newer one, the user may open the update window.
		/// </summary>
		private void CheckContentVersion() {
			pub.CurrentContentVer = pub.cSDRVehicle.GetVersion(pub.vehCnn.cnn, false, ref pub.err);
			if (pub.ContentUpdateVer == null || pub.CurrentContentVer == null) return;
			try {
				if (pub.rw.CheckFileVer(GetVersion(pub.ContentUpdateVer), GetVersion(pub.CurrentContentVer))) {
					if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mdiContentUpdateFound, rw.dll.Properties.Resources.mdiContentUpdateFoundCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes) {
						if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "updateContent", rw.dll.Properties.Resources.updateContentSec)) {
							tsmiUpdates_Click(null, null);
						}
					}
				}
			} catch {
				// A version text that is not four numbers offers no update.
			}
		}

		private static rw.dll.cRW.RWVersion GetVersion(string Ver) {
			string[] v = Ver.Trim().Split('.');
			rw.dll.cRW.RWVersion ver = new rw.dll.cRW.RWVersion();
			ver.Major = Convert.ToInt32(v[0]);
			ver.Minor = Convert.ToInt32(v[1]);
			ver.Build = Convert.ToInt32(v[2]);
			ver.Private = Convert.ToInt32(v[3]);
			return ver;
		}

		/// <summary>
		/// Imports a location from another database: the copy dialog (with ImportData set by the
		/// menu) chooses the source and the location, then the copy runs for that location.
		/// </summary>
		private void ImportLoc() {
			fCopyData f = new fCopyData();
			if (f.ShowDialog(this) == DialogResult.OK) {
				if (pub.cCopyData.CopyData(pub.CID, pub.cCopyData.copy.OldCoID)) {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbImportSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
				}
			}
			f.Dispose();
			f = null;
		}
	}
}
