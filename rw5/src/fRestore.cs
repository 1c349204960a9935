/*
 * Load copies the current settings from pub into the controls, and SetUpForm enables only the
 * group for the chosen target. The radio buttons and the authentication box run SetUpForm again
 * each time they change. Restore checks the inputs and uses GetFolder to check and create the
 * folders, then builds one cRestore.RestoreJob. Each failed check shows a message and returns with
 * the form still open. Nothing is written to pub until every check passes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Chooses the backup file (made by Backup) and where it is restored to: a folder for the local
	/// database files, or a SQL Server instance with its database name and the server's folder for
	/// the database files. Restore puts the choice into pub.cRestore.restore and pub.SQLServer and
	/// closes with OK; the caller (fOpen, fMain) runs cRestore.RestoreFiles.
	/// </summary>
	public partial class fRestore : Form {
		/// <summary>
		/// Help page name, used both by the F1 key and by the Help link.
		/// </summary>
		private const string HELP_FILE = "db_restore.aspx";
		/// <summary>
		/// Database name filled in on load; on restore the other three database names are made from
		/// it with the suffixes _hx, _img and _msg.
		/// </summary>
		private const string SQL_DB = "rw";
		/// <summary>
		/// True while Load sets the radio buttons, so rb_CheckedChanged still updates the form but
		/// plays no select sound for those changes.
		/// </summary>
		private bool skip = false;

		public fRestore() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// ProcessCmdKey sees F1 before the focused control does; returning true keeps the key
			// from reaching that control.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fRestore_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Set before the Checked assignments below, because each of them can raise
			// rb_CheckedChanged.
			skip = true;
			rbSQL.Checked = pub.SQLServer;
			rbAccess.Checked = !pub.SQLServer;
			tbBackupPath.Text = pub.app.BackupPath;
			tbDataFolder.Text = pub.app.DataPath;
			tbInstance.Text = pub.rwCnn.SQLInstance;
			tbDBName.Text = SQL_DB;
			tbUser.Text = pub.rwCnn.user;
			chkSQLAuth.Checked = pub.rwCnn.SQLAuth;
			// Called directly because CheckedChanged fires only when a value actually changes, so
			// the handlers may not have run.
			SetUpForm();
			skip = false;
			SetToolTips();
		}

		private void fRestore_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void SetUpForm() {
			// Only the group for the chosen target can be edited; user and password are read-only
			// unless SQL authentication is checked.
			gbAccess.Enabled = rbAccess.Checked;
			gbSQL.Enabled = rbSQL.Checked;
			tbUser.ReadOnly = !chkSQLAuth.Checked;
			tbPass.ReadOnly = !chkSQLAuth.Checked;
		}

		private void rb_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
			// CheckedChanged fires on the button being cleared and on the one being set; the
			// Checked test plays the sound once per switch.
			if (!skip && ((RadioButton)sender).Checked) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}

		private void chkSQLAuth_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
		}

		private void llBrowseBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Backup (*.zip)|*.zip|All files (*.*)|*.*";
			if (Directory.Exists(pub.app.BackupPath))
				dlg.InitialDirectory = pub.app.BackupPath;
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				tbBackupPath.Text = dlg.FileName;
			}
			dlg.Dispose();
		}

		private void llBrowseDataPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbDataFolder);
		}

		private void llBrowseDBPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbDBPath);
		}

		private void BrowseFolder(TextBox tb) {
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.ShowNewFolderButton = true;
			// The dialog opens at whatever folder the text box holds.
			dlg.SelectedPath = tb.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				tb.Text = dlg.SelectedPath;
			}
			dlg.Dispose();
		}

		/// <summary>
		/// A folder ending in the platform's separator, created when missing; null (with the message
		/// shown) when it can't be had.
		/// </summary>
		private string GetFolder(string folder) {
			// For example, "C:\data" becomes "C:\data\" and is created if missing; a blank entry,
			// or any exception from CreateDirectory, shows one message and gives null.
			folder = folder.Trim();
			try {
				// Throwing here sends a blank entry to the same catch and message as a path that
				// can't be used.
				if (folder == "") throw new DirectoryNotFoundException();
				if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
					folder += Path.DirectorySeparatorChar;
				if (!Directory.Exists(folder))
					Directory.CreateDirectory(folder);
				return folder;
			} catch {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreDirInvalid, rw.dll.Properties.Resources.dbRestoreDirInvalidCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return null;
			}
		}

		private void btRestore_Click(object sender, EventArgs e) {
			string file = tbBackupPath.Text.Trim();
			if (!File.Exists(file)) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreFilename, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return;
			}
			cRestore.RestoreJob job = new cRestore.RestoreJob();
			// GetFullPath resolves a relative name against the current directory; "C:\bk\rw.zip"
			// gives BackupPath "C:\bk\" and BackupFile "rw.zip".
			job.BackupPath = Path.GetDirectoryName(Path.GetFullPath(file)) + Path.DirectorySeparatorChar;
			job.BackupFile = Path.GetFileName(file);
			if (rbAccess.Checked) {
				// GetFolder creates the folder before the overwrite question, so the folder
				// remains even if the answer is No.
				job.DataPath = GetFolder(tbDataFolder.Text);
				if (job.DataPath == null) return;
				// The question defaults to No, and No returns with the form still open.
				if (File.Exists(job.DataPath + "rw5.mdb")
					&& pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreAlreadyExist, rw.dll.Properties.Resources.dbRestoreAlreadyExistCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No) {
					return;
				}
				job.DBFileMain = job.DataPath + "rw5.mdb";
				job.DBFileHx = job.DataPath + "rw5_hx.mdb";
				job.DBFileImg = job.DataPath + "rw5_img.mdb";
				job.DBFileMsg = job.DataPath + "rw5_msg.mdb";
			} else {
				string db = tbDBName.Text.Trim();
				if (tbInstance.Text.Trim() == "") {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreNoInstance, rw.dll.Properties.Resources.dbRestoreNoInstanceCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
					return;
				}
				if (db == "") {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreNoDNName, rw.dll.Properties.Resources.dbRestoreNoDNNameCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
					return;
				}
				// User and password are checked untrimmed; the message names the user when it is
				// empty, otherwise the password.
				if (chkSQLAuth.Checked && (tbUser.Text == "" || tbPass.Text == "")) {
					pub.sdr_forms.avMessageBox(this, tbUser.Text == "" ? rw.dll.Properties.Resources.dbRestoreNoUser : rw.dll.Properties.Resources.dbRestoreNoPass, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
					return;
				}
				// This runs after the other checks, so the server folder is created only when the
				// other inputs have passed.
				job.DataPath = GetFolder(tbDBPath.Text);
				if (job.DataPath == null) return;
				job.Instance = tbInstance.Text.Trim();
				job.SQLAuth = chkSQLAuth.Checked;
				job.Username = tbUser.Text;
				job.Password = tbPass.Text;
				// For SQL Server these are database names, not paths: "rw" gives "rw", "rw_hx",
				// "rw_img" and "rw_msg".
				job.DBFileMain = db;
				job.DBFileHx = db + "_hx";
				job.DBFileImg = db + "_img";
				job.DBFileMsg = db + "_msg";
			}
			// pub.SQLServer changes only here, so cancelling the form keeps the earlier choice.
			pub.SQLServer = rbSQL.Checked;
			pub.cRestore.restore = job;
			// Setting DialogResult closes the modal form and returns OK to the caller.
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void tb_Enter(object sender, EventArgs e) {
			((TextBox)sender).BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void tb_Leave(object sender, EventArgs e) {
			((TextBox)sender).BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void SetToolTips() {
			// RemoveAll clears every tip from the shared pub.set.tt before this form's controls
			// get their own tips; when the option is off, neither step runs.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(tbBackupPath, rw.dll.Properties.ResourcesTT.ttDBRestoreBackupPath);
				pub.set.tt.SetToolTip(llBrowseBackup, rw.dll.Properties.ResourcesTT.ttDBRestoreBrowseBackup);
				pub.set.tt.SetToolTip(rbAccess, rw.dll.Properties.ResourcesTT.ttDBRestoreAccess);
				pub.set.tt.SetToolTip(tbDataFolder, rw.dll.Properties.ResourcesTT.ttDBRestoreDataFolder);
				pub.set.tt.SetToolTip(llBrowseDataPath, rw.dll.Properties.ResourcesTT.ttDBRestoreBrowseDataPath);
				pub.set.tt.SetToolTip(rbSQL, rw.dll.Properties.ResourcesTT.ttDBRestoreSQL);
				pub.set.tt.SetToolTip(tbInstance, rw.dll.Properties.ResourcesTT.ttDBRestoreInstance);
				pub.set.tt.SetToolTip(tbDBName, rw.dll.Properties.ResourcesTT.ttDBRestoreDBName);
				pub.set.tt.SetToolTip(tbDBPath, rw.dll.Properties.ResourcesTT.ttDBRestoreDBPath);
				pub.set.tt.SetToolTip(llBrowseDBPath, rw.dll.Properties.ResourcesTT.ttDBRestoreBrowseDBPath);
				pub.set.tt.SetToolTip(chkSQLAuth, rw.dll.Properties.ResourcesTT.ttDBRestoreSQLAuth);
				pub.set.tt.SetToolTip(tbUser, rw.dll.Properties.ResourcesTT.ttDBRestoreUser);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttDBRestorePass);
				pub.set.tt.SetToolTip(btRestore, rw.dll.Properties.ResourcesTT.ttDBRestore);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBRestoreClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
