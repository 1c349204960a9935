/*
 * Runs the main window's startup sequence and the handlers for its System and Cashier menu items.
 * StartProgram goes through the splash, product key and license checks, initialization, expiry,
 * user licenses and login. It closes the window or exits the application as soon as a step fails
 * or is cancelled. Restart and the product-key item run the whole sequence again. Most handlers
 * follow the same order: ShowPassword with the current AccessLevelID and a permission key, then
 * CloseOpenForms, then a dialog or MDI child. All state is shared through members of pub, such as
 * settings, the login, the company and the connections.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	public partial class fMain : Form {
		/// <summary>
		/// Brings the main form from launch to a ready state; each failed or cancelled step stops
		/// the rest. Because tsmiRestart and tsmiProdKey call it again, every step here must
		/// tolerate a second run in the same process. The window title is reset from the resource
		/// before suffixes are added, so repeated runs do not stack " - demo" or company names.
		/// </summary>
		private void StartProgram() {
			// The splash, which gets the update-check flag, is skipped entirely when pub.dev is
			// set.
			if (!pub.dev) {
				// The ini value defaults to "1" when absent; Convert.ToInt32 throws on a
				// non-numeric value, so the ini entry must hold a number.
				int intAutoUpdate = Convert.ToInt32(pub.sr.GetIniSetting(pub.app.IniFileName, "CheckForUpdates", "1"));
				fSplash f = new fSplash(pub.sr.IntToBool(intAutoUpdate));
				f.ShowDialog(this);
				f.Dispose();
				f = null;
			}
			// ForceExit is checked after the splash, so the splash or an earlier handler
			// (tsmiImport sets it) can stop startup before anything else runs.
			if (pub.ForceExit) {
				Close();
				return;
			}
			pub.set.tt = new System.Windows.Forms.ToolTip();
			// Only terminal licenses record the client machine name, taken from the session.
			if (pub.login.lic.Terminal) pub.login.lic.ClientMachine = pub.cMain.GetTerminalServerClientNameWTSAPI();
			// A failed pre-initialization closes the main form but does not call Application.Exit,
			// unlike the later failures.
			if (!pub.cMain.PreInitialize( pub.co.CompanyID, this)) {
				Close();
			} else {
				// An empty key short-circuits, so ValidateProductKey only runs on a non-empty key;
				// it fills pub.set.modules by ref, and the Demo, ML, TechProgram and users checks
				// below read that result.
				if (pub.corp.ProdKey == "" || !pub.rw_security.ValidateProductKey(pub.corp.ProdKey, ref pub.set.modules)) {
					// pub.init stays true while the license and key dialogs run, then is cleared
					// before Initialize.
					pub.init = true;

					// The license agreement must be accepted with OK before the key dialog is
					// offered; any other result exits the application.
					fLicAgree flic = new fLicAgree(true);
					if (flic.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
						Close();
						System.Windows.Forms.Application.Exit();
						return;
					}
					flic.Dispose();
					flic = null;

					fProdKey fpkM = new fProdKey(false);
					if (fpkM.ShowDialog(this) != DialogResult.OK) {
						Close();
						Application.Exit();
						return;
					}
					fpkM.Dispose();
					fpkM = null;
				}
				pub.init = false;

				if (!pub.cMain.Initialize( pub.co.CompanyID, this)) {
					Close();
					Application.Exit();
					return;
				}

				// pub.rw is built only after Initialize succeeds and is rebuilt on each run of
				// this method.
				pub.rw = new rw.dll.cRW(pub.app, pub.set.av.sound, pub.debug, pub.dev);
				BuildToolBar();
				this.Text = rw.dll.Properties.Resources.sRepairWriter5;

				if (!pub.set.modules.Demo) {
					string sDate = null;
					// iExpired below 25 shows the expiry dialog, for example 10 shows it and 30
					// does not; here Cancel only sets pub.Expired and startup continues, whereas
					// tsmiProdKey closes the form on Cancel.
					int iExpired = pub.rw_security.CheckProgramExpired(ref sDate, pub.corp.ProdKey, pub.corp.RenewalCode);
					if (iExpired < 25) {
						fExpires fe = new fExpires(iExpired, sDate, true);
						if (fe.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) {
							pub.Expired = true;
						}
						fe.Dispose();
						fe = null;
					}
				} else {
					this.Text += " - " + rw.dll.Properties.Resources.sDemoProg;
				}

				// && binds tighter than ||, so this reads pub.dev || (ML && Terminal && admin). In
				// dev mode the options dialog always shows; otherwise GetAdminUsers is only called
				// when both ML and Terminal are true.
				if (pub.dev || pub.set.modules.ML && pub.login.lic.Terminal && pub.cMain.GetAdminUsers(pub.login.lic.UserName)) {
					fLoginOptions flo = new fLoginOptions(pub.dev);
					if (flo.ShowDialog(this) == DialogResult.Cancel) {
						Close();
						Application.Exit();
						return;
					}
					flo.Dispose();
					flo = null;

					// pub.init was cleared above, so this repeat of the license and key dialogs
					// runs only if a call since then set it again.
					if (pub.init) {
						fLicAgree flic = new fLicAgree(true);
						if (flic.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
							Close();
							System.Windows.Forms.Application.Exit();
							return;
						}
						flic.Dispose();
						flic = null;

						fProdKey fpk = new fProdKey(false);
						if (fpk.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
							Close();
							Application.Exit();
							return;
						}
						fpk.Dispose();
						fpk = null;
					}
				}

				if (!pub.set.modules.Demo) {
					// Non-demo installs without ML count user licenses; when the count check fails
					// the user may enter a new key, but the program exits either way and the
					// restart notice is shown only on OK.
					if (!pub.set.modules.ML && !pub.cLicense.CheckUserLicenses(pub.CID, pub.co.CompanyID, pub.login.lic, pub.set.modules.users, pub.rwCnn.cnn, false, ref pub.err)) {
						pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainMaxUserLic, rw.dll.Properties.Resources.mainMaxUserLicCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);

						fProdKey fpk = new fProdKey(true);
						if (fpk.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
							pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgRestartReq, rw.dll.Properties.Resources.msgRestartReqCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
						}
						fpk.Dispose();
						fpk = null;

						Close();
						Application.Exit();
						return;
					}
				}

				// The status bar is set up here and again after login and the version checks.
				SetProgramType();
				SetUpStatusBar();

				// Without company passwords no login dialog is shown and the user gets the
				// Backdoor access level, which every later ShowPassword call receives.
				if (pub.co.UsePasswords) {
					fLogin flo = new fLogin();
					// The login dialog is owned by pub.app.Owner, not this; Cancel exits the
					// application.
					if (flo.ShowDialog(pub.app.Owner) == DialogResult.Cancel) {
						Close();
						Application.Exit();
						return;
					}
					flo.Dispose();
					flo = null;
				} else {
					pub.login.emp.AccessLevelID = (int)rw.dll.cEmp.AccessLevel.Backdoor;
				}

				CheckContentVersion();
                CheckWebVersion();

				// The automatic sales-history update runs only for non-demo installs and admin
				// logins.
				if (!pub.set.modules.Demo && pub.login.Admin) {
					UpdateSalesHxAuto();
				}

				SetUpStatusBar();

				// Example: with CoName "Main St" the title ends " (Main St)", after the demo
				// suffix when present.
				this.Text += " (" + pub.co.CoName + ")";

				// Tech-program installs open only the tech list; the navigation, repair order
				// list, reminder list and message check apply to the other installs.
				if (pub.set.modules.TechProgram) {
					tsmiTechList_Click(null, null);
				} else {
					if (pub.set.opt.ShowNavOnOpen) tsmiNav_Click(null, null);
					if (pub.set.opt.ShowROOnOpen) tsmiROList_Click(null, null);

					if (pub.set.opt.ShowReminderListOnOpen) {
						// ShowReminderNoClose is true only for the duration of this call and is
						// reset right after.
						ShowReminderNoClose = true;
						tsmiFollowUpList_Click(null, null);
						ShowReminderNoClose = false;
					}

					CheckForNewMsg();
				}

				// The What's New dialog appears on every start while the setting is true.
				if (Properties.Settings.Default.ShowWhatsNew) {
					fWhatsNew f = new fWhatsNew();
					f.ShowDialog(this);
					f.Dispose();
					f = null;
				}

				CheckForNewIM(pub.CID, pub.login.emp.EmpID, pub.rwCnn.cnn, false, ref pub.err);

				// The MDI refresh timer starts last, after every dialog of startup has closed.
				StartMDIRefreshTimer();
			}
		}
		#region MenuItemTools Clicked
		#region System
		/// <summary>
		/// Reruns the full startup, including the splash unless pub.dev, only once every open form
		/// could be closed.
		/// </summary>
		private void tsmiRestart_Click(object sender, EventArgs e) {
			if (pub.cMain.CloseOpenForms()) {
				StartProgram();
			}
		}
		/// <summary>
		/// Cancelling the login exits the application instead of returning to the previous user.
		/// </summary>
		private void tsmiLogout_Click(object sender, EventArgs e) {
			if (pub.cMain.CloseOpenForms()) {
				fLogin f = new fLogin();
				if (f.ShowDialog(pub.app.Owner) == DialogResult.Cancel) {
					Close();
					Application.Exit();
					return;
				}
				f.Dispose();
				f = null;
				SetUpStatusBar();
			}
		}
		private void tsmiMLUsers_Click(object sender, EventArgs e) {
			// ShowPassword takes the current access level, a permission key and the message for
			// denied access; the form opens only when it returns true.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "mlUsers", rw.dll.Properties.Resources.setSecMLUsers)) {
				fMLUsers f = new fMLUsers();
				f.ShowDialog(this);
				f.Dispose();
				f = null;
			}
		}
		private void tsmiSetup_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setupWizard", rw.dll.Properties.Resources.setSecSetupWizard)) {
				if (pub.cMain.CloseOpenForms()) {
					// The company form is stored in pub.fCompany and shown as a non-modal MDI
					// child of this form.
					pub.fCompany = new fCompany(pub.co, true);
					pub.fCompany.MdiParent = this;
					pub.fCompany.Show();
				}
			}
		}
		private void tsmiSettings_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "settings", rw.dll.Properties.Resources.setSecNoAccess)) {
				if (pub.cMain.CloseOpenForms()) {
					pub.fSettings = new fSettings();
					pub.fSettings.MdiParent = this;
					pub.fSettings.Show();
				}
			}
		}
		private void tsmiLocalSettings_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "setLocal", rw.dll.Properties.Resources.setSecLocal)) {
				if (pub.cMain.CloseOpenForms()) {
					// Local settings receive the sound, crm, option and print settings objects
					// from pub.set directly.
					fLocalSettings f = new fLocalSettings(pub.set.av, pub.set.crm, pub.set.opt, pub.set.printSettings);
					f.MdiParent = this;
					f.Show();
				}
			}
		}
		private void tsmiOpen_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "open", rw.dll.Properties.Resources.mdiSecOpen)) {
				if (pub.cMain.CloseOpenForms()) {
					// Repeats the open dialog for as long as each pass ends in a successful
					// restore, so a restored database can be opened at once.
					while (true) {
						fOpen f = new fOpen(false);
						if (f.ShowDialog(this) == DialogResult.OK) {
							// After a company is chosen the form reinitializes and rebuilds the
							// toolbar, program type and status bar, in the same order as startup.
							pub.cMain.Initialize(pub.co.CompanyID, this);
							BuildToolBar();
							SetProgramType();
							SetUpStatusBar();
							if (pub.set.opt.ShowROOnOpen) {
								tsmiROList_Click(null, null);
							}
						}
						f.Dispose();
						f = null;
						// The restore flag and details are left in pub.cRestore during the dialog;
						// clearing the flag first keeps the next pass from restoring again.
						if (pub.cRestore.Restore) {
							pub.cRestore.Restore = false;
							if (pub.cRestore.RestoreFiles(pub.cRestore.restore.BackupPath, pub.cRestore.restore.BackupFile, pub.cRestore.restore.DataPath, pub.cRestore.restore.Instance)) {
								pub.cRestore.SetRestoreIniInfo();
								pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
							} else {
								// A failed restore leaves the loop with no success message.
								break;
							}
						} else {
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Public so it can be called from outside this form. After a successful backup the paths
		/// are stored in the ini file.
		/// </summary>
		public void tsmiBackup_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "backup", rw.dll.Properties.Resources.mdiSecBackup)) {
				if (pub.cMain.CloseOpenForms()) {
					pub.fBackup = new fBackup();
					if (pub.fBackup.ShowDialog(this) == DialogResult.OK) {
						if (pub.cBackup.BackupFiles()) {
							pub.app.BackupPath = pub.cBackup.backup.BackupPath;
							pub.sr.SetIniSetting(pub.app.IniFileName, "BackupPath", pub.app.BackupPath);
							// Map and literal paths are written only when non-empty, so a blank
							// value keeps the stored ini entry.
							if (pub.cBackup.backup.MapPath != null && pub.cBackup.backup.MapPath != "") {
								pub.sr.SetIniSetting(pub.app.IniFileName, "BackupMapPath", pub.cBackup.backup.MapPath);
							}
							if (pub.cBackup.backup.LiteralPath != null && pub.cBackup.backup.LiteralPath != "") {
								pub.sr.SetIniSetting(pub.app.IniFileName, "BackupLitPath", pub.cBackup.backup.LiteralPath);
							}
							pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbBackupSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
						}
					}
					pub.fBackup.Dispose();
					pub.fBackup = null;

					// The upload prompt depends only on pub.cBackup.backup.Upload, so it can
					// appear even when the dialog was cancelled or the backup failed.
					if (pub.cBackup.backup.Upload) {
						if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mdiUploadBackup, rw.dll.Properties.Resources.mdiUploadBackupCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes) {
							pub.fStatusBW = new fStatusBW();
							pub.fStatusBW.MdiParent = pub.app.Owner;
							pub.fStatusBW.Show();

							pub.fStatusBW.pbCurrent.Maximum = 100;
							pub.fStatusBW.lblStat.Text = rw.dll.Properties.Resources.mdiUploadBackupStat;

							// x is 0 and y is the owner height minus the status height minus 155;
							// for example an 800 high owner and a 120 high status window give y =
							// 525.
							pub.fStatusBW.Location = new Point(0, (pub.app.Owner.Height - pub.fStatusBW.Height) - 155);

							// The upload runs on the background worker so the UI stays responsive;
							// the status window was set up first, with a 0 to 100 progress range.
							bwUploadBackup.RunWorkerAsync();
						}
					}
				}
			}
		}
		private void tsmiUpdateSalesHx_Click(object sender, EventArgs e) {
			// Button2 is the default, so pressing Enter answers No; confirmation comes before the
			// password check.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainUpdateSalesHx, rw.dll.Properties.Resources.mainUpdateSalesHxCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "updateSalesHx", rw.dll.Properties.Resources.updateSalesHxSec)) {
					if (pub.cMain.CloseOpenForms()) {
						// The update uses both the main and the history connections; the success
						// message shows only when it returns true.
						if (pub.db.UpdateSalesHx(this, pub.CID, pub.co.CompanyID, pub.set.ROComplete, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
							pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainUpdateSalesHxSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
						}
					}
				}
			}
		}
		private void tsmiUnlock_Click(object sender, EventArgs e) {
			// The default answer is No, as in the sales-history prompt.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roReleaseLocks, rw.dll.Properties.Resources.roReleaseLocksCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				fLockWait f = new fLockWait();
				// The wait dialog is shown modally with no owner before the log entry and the
				// release.
				f.ShowDialog();
				f.Dispose();
				f = null;

				string EmpCode = pub.login.emp.EmpCode;
				// An empty or null employee code is logged as the sNone resource text.
				if (EmpCode == null || EmpCode == "") EmpCode = rw.dll.Properties.Resources.sNone;
				string Writer = EmpCode + ": " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
				// DebugPath is joined without a separator, so it must end with one; AppendText
				// creates the per-company file when missing. The entry has the form "<code>:
				// <short date> <short time>" and is written before ReleaseAllLocks, so it is kept
				// even when the release fails.
				StreamWriter fs = File.AppendText(pub.app.DebugPath + @"release_locks_" + pub.co.CompanyID.ToString() + ".txt");
				fs.WriteLine(Writer);
				fs.Close();
				fs = null;

				if (pub.cRO.ReleaseAllLocks(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err)) {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roReleaseLocksSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
				}
			}
		}
		private void tsmiDebug_Click(object sender, EventArgs e) {
			// The new checked state is saved to the ini with the existing pub.sr first, and only
			// then is pub.sr rebuilt with that flag.
			pub.debug = tsmiDebug.Checked;
			pub.sr.SetIniSetting(pub.app.IniFileName, "Debug", pub.debug.ToString());
			pub.sr = new sdr.dll.cSDR(pub.app, pub.debug);
		}
		private void tsmiImport_Click(object sender, EventArgs e) {
			fConvertRW45Data f = new fConvertRW45Data();
			if (f.ShowDialog(this) == DialogResult.OK) {
				if (pub.cMain.CloseOpenForms()) {
					// ImportRW45Data fills pub.importSet by ref, including the Start and End times
					// used below.
					if (pub.cImportRW45Data.ImportRW45Data(ref pub.importSet)) {
						TimeSpan ts = pub.importSet.End - pub.importSet.Start;
						// hh takes only the hours component, so whole days are left out: a run of
						// 1 day 2 hours 5 minutes reads 02:05:00.
						string success = rw.dll.Properties.Resources.dbImportRW45Success1 + "\r\n\r\n"
							+ pub.importSet.Start.ToString() + " to " + pub.importSet.End.ToString() + "\r\n\r\n"
							+ rw.dll.Properties.Resources.dbImportRW45Success2 + ts.ToString(@"hh\:mm\:ss");
						pub.sdr_forms.avMessageBox(this, success, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);

						Process p = new Process();
						// After a successful import the updater is launched from ExePath with the
						// argument "true"; Close releases the process handle without waiting for
						// it.
						ProcessStartInfo si = new ProcessStartInfo(pub.app.ExePath + UPDATER_FILE);
						si.CreateNoWindow = true;
						si.UseShellExecute = true;
						si.Arguments = "true";
						p.StartInfo = si;
						p.Start();
						p.Close();
						// ForceExit is set before Close, and StartProgram also returns early when
						// it is set.
						pub.ForceExit = true;
						Close();
					}
				}
			}
		}
		private void tsmiCopy_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "copyDB", rw.dll.Properties.Resources.copyDBSec)) {
				if (pub.cMain.CloseOpenForms()) {
					// CopyDB and ImportLoc share pub.cCopyData.copy, so ImportData is set before
					// each: false for a copy, true for an import.
					pub.cCopyData.copy.ImportData = false;
					CopyDB();
				}
			}
		}
		private void tsmiImportDB_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "importDB", rw.dll.Properties.Resources.importDBSec)) {
				if (pub.cMain.CloseOpenForms()) {
					pub.cCopyData.copy.ImportData = true;
					ImportLoc();
				}
			}
		}
        
		private void tsmiSQLViewExe_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dbViewExe", rw.dll.Properties.Resources.dbSecViewExe)) {
				if (pub.cMain.CloseOpenForms()) {
					fDBUtil f = new fDBUtil();
					// The database utility opens as a non-modal MDI child of pub.app.Owner.
					f.MdiParent = pub.app.Owner;
					f.Show();
				}
			}
		}
		/// <summary>
		/// Has no password check. After the key dialog it may add a store, checks expiry, and then
		/// reruns StartProgram.
		/// </summary>
		private void tsmiProdKey_Click(object sender, EventArgs e) {
			if (pub.cMain.CloseOpenForms()) {
				fProdKey f = new fProdKey(false);
				f.ShowDialog(this);
				f.Dispose();
				f = null;

				// pub.AddNewStore is read after the key dialog closes and reset whether or not
				// adding the store succeeded.
				if (pub.AddNewStore) {
					if (pub.db.AddNewStore(pub.CID, pub.co, pub.arrCoAll, pub.set, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
						// The full company list is reloaded from the database, then pub.arrCo is
						// derived from it with the true filter.
						pub.arrCoAll = pub.cCo.GetCompanyArray(pub.CID, 0, pub.rwCnn.cnn, false, ref pub.err);
						pub.arrCo = pub.cCo.GetCompanyArray(pub.arrCoAll, true);
						pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainStoreAdded, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
					}
					pub.AddNewStore = false;
				}

				if (!pub.set.modules.Demo) {
					string sDate = null;
					int iExpired = pub.rw_security.CheckProgramExpired(ref sDate, pub.corp.ProdKey, pub.corp.RenewalCode);
					if (iExpired < 25) {
						fExpires fe = new fExpires(iExpired, sDate, true);
						// Unlike StartProgram, a Cancel here closes the main form and skips the
						// restart.
						if (fe.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) {
							pub.Expired = true;
							Close();
							return;
						}
						fe.Dispose();
						fe = null;
					}
				}
				StartProgram();
			}
		}
		private void tsmiExit_Click(object sender, EventArgs e) {
			Close();
		}
		#endregion
		#region Cashier
		/// <summary>
		/// Closing the day runs with no password or open-form check here.
		/// </summary>
		private void tsmiCloseDay_Click(object sender, EventArgs e) {
			CloseDay();
		}
		private void tsmiCashDrawer_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "cashDrawer", rw.dll.Properties.Resources.cashSecNoAccess)) {
				if (pub.cMain.CloseOpenForms()) {
					pub.fCashTransSel = new fCashTransSel();
					pub.fCashTransSel.MdiParent = pub.app.Owner;
					pub.fCashTransSel.Show();
				}
			}
		}
		private void tsmiDailySales_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailySales", rw.dll.Properties.Resources.dailySecSales)) {
				// Every daily report handler builds the same report object: today's short date
				// string, defaults for DailyReports, and the current print, price and module
				// settings; only the print call that follows differs. Each prints through the
				// history connection.
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				pub.cMain.PrintDRDailySales(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiCollections_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyCollect", rw.dll.Properties.Resources.dailySecCollect)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object as daily sales, passed to the collections print.
				pub.cMain.PrintDRCollections(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiCashierList_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyCashier", rw.dll.Properties.Resources.dailySecCashier)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the cashier list print.
				pub.cMain.PrintDRCashierList(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiARList_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyAR", rw.dll.Properties.Resources.dailySecAR)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the accounts receivable print.
				pub.cMain.PrintDRAR(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		/// <summary>
		/// Has no password check. The balance sheet is printed to a file under TmpPath with null ID
		/// and fill values.
		/// </summary>
		private void tsmiDrawer_Click(object sender, EventArgs e) {
			string sID = null;
			string sFill = null;
			string sPath = pub.app.TmpPath + PRINT_DOC_DRAWER;
			rw.dll.pPrint.PrintDocSettings drawerPrintSettings = pub.pPrint.GetPDocSettings(pub.co, sID, sFill, pub.ReportCoString, false, true, sPath, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
			// The print call takes the settings by ref, so Email is read only after it returns.
			pub.pCust.PrintDrawerBalanceSheet(pub.set.price.CashDrawer, ref drawerPrintSettings, false, ref pub.err);
			if (drawerPrintSettings.Email) {
				rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				// The mail subject is the program name resource, " - " and the document title.
				pub.cMain.EmailPDF(this, sPath, es, rw.dll.Properties.Resources.sRepairWriter + " - " + drawerPrintSettings.title, drawerPrintSettings.description);
			}
		}
		private void tsmiLaborComp_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyLaborComp", rw.dll.Properties.Resources.dailySecLaborComp)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the labor print.
				pub.cMain.PrintDRLaborComp(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiServWri_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyServWri", rw.dll.Properties.Resources.dailySecServWri)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the service writer print.
				pub.cMain.PrintDRServWri(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiTechLabor_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyTechLabor", rw.dll.Properties.Resources.dailySecTechLabor)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the tech labor print.
				pub.cMain.PrintDRTechLabor(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiTechParts_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyTechParts", rw.dll.Properties.Resources.dailySecTechParts)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the tech parts print.
				pub.cMain.PrintDRTechPart(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		private void tsmiTechTires_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyTechTries", rw.dll.Properties.Resources.dailySecTechTires)) {
				rw.dll.cDailyReport.DailyReportsReport dailyReport = pub.cDR.GetDailyReprotsReport(default(rw.dll.cDailyReport.DailyReports), true, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, pub.set.printSettings.RptPrinter, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
				// Same report object, passed to the tech tires print.
				pub.cMain.PrintDRTechTire(pub.CID, pub.co, dailyReport, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
			}
		}
		#endregion
		#endregion
	}
}
