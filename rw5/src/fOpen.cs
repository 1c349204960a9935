/*
 * Lets the user choose where the program's data lives: a folder of local database files or a SQL
 * Server instance. The choice is written into the shared pub state. Load fills the fields from
 * pub. ApplySettings writes them back and rebuilds the four connections, and both Test and Open
 * run it before calling TestConnection on the main one. Test assigns the earlier pub values back
 * afterwards. Open keeps the new values, stores them in the ini file and closes with OK. The
 * startup flag given to the constructor decides whether a confirmed restore runs here or is handed
 * back to the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Opens the data: the folder of the local database files (a folder without them gets the
	/// blank database), or a SQL Server instance with its database (rw, rw_hx, rw_img, rw_msg). Open builds the connections as GetConnectionStrings
	/// does, tests the main one, and writes the choice to the ini file. Restore asks for a backup
	/// (fRestore); at startup it is restored here, from the menu fMain restores it after this
	/// window closes (cRestore.Restore). Repair and Attach open the database tools.
	/// </summary>
	public partial class fOpen : Form {
		/// <summary>
		/// Page name passed to ShowHelp by both F1 and the Help link.
		/// </summary>
		private const string HELP_FILE = "db_open.aspx";
		/// <summary>
		/// Name put in the database box on every load; the other three databases take it plus
		/// "_hx", "_img" and "_msg".
		/// </summary>
		private const string SQL_DB = "rw";
		/// <summary>
		/// True makes a confirmed restore call RestoreFiles here; false only sets cRestore.Restore
		/// and closes.
		/// </summary>
		private bool startup = false;
		/// <summary>
		/// On while Load fills the controls, so the radio handlers lay out the form without playing
		/// the select sound.
		/// </summary>
		private bool skip = false;

		public fOpen(bool Startup) {
			InitializeComponent();
			startup = Startup;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Returning true stops F1 from going on to the focused control.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fOpen_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The radio assignments below raise CheckedChanged, so skip must be on before them.
			skip = true;
			rbSQL.Checked = pub.SQLServer;
			rbAccess.Checked = !pub.SQLServer;
			tbDataFolder.Text = pub.app.DataPath;
			tbInstance.Text = pub.rwCnn.SQLInstance;
			// The database name is never read from the stored connection; it is reset to SQL_DB
			// each time.
			tbDBName.Text = SQL_DB;
			tbUser.Text = pub.rwCnn.user;
			tbPass.Text = pub.rwCnn.pass;
			// An empty stored user leaves the box clear, which makes User and Password read-only.
			chkSQLAuth.Checked = tbUser.Text != "";
			tbCnnStr.Text = pub.rwCnn.cnnStr;
			// Called directly because CheckedChanged fires only on a change, and chkSQLAuth may
			// keep its designer value.
			SetUpForm();
			skip = false;
			SetToolTips();
		}

		private void fOpen_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void SetUpForm() {
			// The whole layout derives from three controls, so it is rebuilt from them on every
			// change rather than toggled.
			gbAccess.Enabled = rbAccess.Checked;
			gbSQL.Enabled = rbSQL.Checked;
			tbUser.ReadOnly = !chkSQLAuth.Checked;
			tbPass.ReadOnly = !chkSQLAuth.Checked;
			btAttach.Enabled = rbSQL.Checked;
		}

		private void rb_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
			// A switch raises the event on both radios, one losing and one gaining the check;
			// testing Checked plays the sound once.
			if (!skip && ((RadioButton)sender).Checked) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}

		private void chkSQLAuth_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
		}

		private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			// The dialog opens at the folder already typed; Cancel leaves the text unchanged.
			dlg.SelectedPath = tbDataFolder.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				tbDataFolder.Text = dlg.SelectedPath;
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Puts the choice on this form into pub and rebuilds the connections from it.
		/// </summary>
		private void ApplySettings() {
			pub.SQLServer = rbSQL.Checked;
			if (!pub.SQLServer) {
				// For example " C:\Data " becomes "C:\Data\", so that DataPath plus a file name
				// lands inside the folder; an empty box stays empty.
				string folder = tbDataFolder.Text.Trim();
				if (folder != "" && !folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
					folder += Path.DirectorySeparatorChar;
				pub.app.DataPath = folder;
				// Empty strings make GetConnectionStrings build the local ones from DataPath.
				pub.rwCnn.cnnStr = "";
				pub.rwCnnHx.cnnStr = "";
				pub.rwCnnImg.cnnStr = "";
				pub.rwCnnMsg.cnnStr = "";
			} else {
				// Instance and database are trimmed, but user and password are stored as typed.
				string db = tbDBName.Text.Trim();
				pub.rwCnn.SQLInstance = tbInstance.Text.Trim();
				pub.rwCnn.SQLAuth = chkSQLAuth.Checked;
				pub.rwCnn.user = tbUser.Text;
				pub.rwCnn.pass = tbPass.Text;
				// Only the database name differs among the four: "rw" gives rw, rw_hx, rw_img and
				// rw_msg.
				pub.rwCnn.cnnStr = pub.db.GetSQLConnectionString(pub.rwCnn.SQLInstance, db, chkSQLAuth.Checked, tbUser.Text, tbPass.Text);
				pub.rwCnnHx.cnnStr = pub.db.GetSQLConnectionString(pub.rwCnn.SQLInstance, db + "_hx", chkSQLAuth.Checked, tbUser.Text, tbPass.Text);
				pub.rwCnnImg.cnnStr = pub.db.GetSQLConnectionString(pub.rwCnn.SQLInstance, db + "_img", chkSQLAuth.Checked, tbUser.Text, tbPass.Text);
				pub.rwCnnMsg.cnnStr = pub.db.GetSQLConnectionString(pub.rwCnn.SQLInstance, db + "_msg", chkSQLAuth.Checked, tbUser.Text, tbPass.Text);
			}
			// Runs for both sources after the strings above are set.
			pub.cMain.GetConnectionStrings();
			tbCnnStr.Text = pub.rwCnn.cnnStr;
		}

		/// <summary>
		/// Tests the choice without keeping it: the connections in use are put back afterwards.
		/// </summary>
		private void btTest_Click(object sender, EventArgs e) {
			// Holds everything ApplySettings overwrites in pub, so it can be assigned back after
			// the test.
			bool sql = pub.SQLServer;
			string dataPath = pub.app.DataPath;
			sdr_sql.dll.cSDRSql.Connection cnn = pub.rwCnn, cnnHx = pub.rwCnnHx, cnnImg = pub.rwCnnImg, cnnMsg = pub.rwCnnMsg;
			ApplySettings();
			// Only the main connection is tested; the other three are built but not opened.
			bool ok = pub.cMain.TestConnection(pub.rwCnn.cnn, 0, true);
			// The old values go back whether the test passed or not, and nothing is shown here on
			// failure.
			pub.SQLServer = sql;
			pub.app.DataPath = dataPath;
			pub.rwCnn = cnn;
			pub.rwCnnHx = cnnHx;
			pub.rwCnnImg = cnnImg;
			pub.rwCnnMsg = cnnMsg;
			if (ok) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
			}
		}

		/// <summary>
		/// Opens the chosen data. A connection that fails its test keeps the window open.
		/// </summary>
		private void btOpen_Click(object sender, EventArgs e) {
			// pub takes the choice before the test, so after a failed test pub holds it while the
			// ini still has the earlier choice.
			ApplySettings();
			// A folder without data gets the blank database, as a first start does.
			if (!pub.SQLServer && pub.app.DataPath != "" && !File.Exists(pub.app.DataPath + "rw5.mdb")) {
				// Creating the folder first lets the blank database go into a typed folder that
				// does not exist yet.
				Directory.CreateDirectory(pub.app.DataPath);
				pub.fMain.UnzipDB();
			}
			// Returning leaves DialogResult unset, so the window stays open.
			if (!pub.cMain.TestConnection(pub.rwCnn.cnn, 0, true)) return;
			pub.sr.SetIniSetting(pub.app.IniFileName, "DataPath", pub.app.DataPath);
			pub.sr.SetIniSetting(pub.app.IniFileName, "SQL", pub.sr.BoolToInt(pub.SQLServer).ToString());
			pub.sr.SetIniSetting(pub.app.IniFileName, "SQLInstance", pub.rwCnn.SQLInstance);
			// Local files store the four strings empty, matching ApplySettings.
			pub.sr.SetIniSetting(pub.app.IniFileName, "cnnString", pub.SQLServer ? pub.rwCnn.cnnStr : "");
			pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringHx", pub.SQLServer ? pub.rwCnnHx.cnnStr : "");
			pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringImg", pub.SQLServer ? pub.rwCnnImg.cnnStr : "");
			pub.sr.SetIniSetting(pub.app.IniFileName, "cnnStringMsg", pub.SQLServer ? pub.rwCnnMsg.cnnStr : "");
			// Corporate data is loaded again through the new main connection before closing.
			pub.corp = pub.cCorp.GetCorporate(pub.CID, pub.rwCnn.cnn, false, ref pub.err);
			// Setting DialogResult closes the modal form with OK.
			DialogResult = DialogResult.OK;
		}

		private void btRestore_Click(object sender, EventArgs e) {
			fRestore f = new fRestore();
			if (f.ShowDialog(this) == DialogResult.OK) {
				if (startup) {
					// The restore uses the values fRestore left in cRestore.restore; if it fails,
					// this window stays open.
					if (pub.cRestore.RestoreFiles(pub.cRestore.restore.BackupPath, pub.cRestore.restore.BackupFile, pub.cRestore.restore.DataPath, pub.cRestore.restore.Instance)) {
						pub.cRestore.SetRestoreIniInfo();
						pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbRestoreSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
						DialogResult = DialogResult.OK;
					}
				} else {
					// The window closes with Cancel and the flag tells the caller to restore.
					pub.cRestore.Restore = true;
					DialogResult = DialogResult.Cancel;
				}
			}
			// Disposed on every path, after its result has been read.
			f.Dispose();
		}

		private void btRepair_Click(object sender, EventArgs e) {
			fRepair f = new fRepair();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void btAttach_Click(object sender, EventArgs e) {
			sdr_sql.dll.fAttachDB f = new sdr_sql.dll.fAttachDB();
			f.ShowDialog(this);
			f.Dispose();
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
			// The shared ToolTip is cleared first so tips from other screens do not remain; with
			// tips off it is left as is.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(rbAccess, rw.dll.Properties.ResourcesTT.ttDBOpenAccess);
				pub.set.tt.SetToolTip(rbSQL, rw.dll.Properties.ResourcesTT.ttDBOpenSQL);
				pub.set.tt.SetToolTip(tbDataFolder, rw.dll.Properties.ResourcesTT.ttDBOpenDataFolder);
				pub.set.tt.SetToolTip(llBrowse, rw.dll.Properties.ResourcesTT.ttDBOpenBrowse);
				pub.set.tt.SetToolTip(tbInstance, rw.dll.Properties.ResourcesTT.ttDBOpenInstance);
				pub.set.tt.SetToolTip(tbDBName, rw.dll.Properties.ResourcesTT.ttDBOpenDBName);
				pub.set.tt.SetToolTip(chkSQLAuth, rw.dll.Properties.ResourcesTT.ttDBOpenSQLAuth);
				pub.set.tt.SetToolTip(tbUser, rw.dll.Properties.ResourcesTT.ttDBOpenUser);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttDBOpenPass);
				pub.set.tt.SetToolTip(tbCnnStr, rw.dll.Properties.ResourcesTT.ttDBOpenCnnStr);
				pub.set.tt.SetToolTip(btTest, rw.dll.Properties.ResourcesTT.ttDBOpenTest);
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttDBOpendb);
				pub.set.tt.SetToolTip(btRestore, rw.dll.Properties.ResourcesTT.ttDBOpenRestore);
				pub.set.tt.SetToolTip(btRepair, rw.dll.Properties.ResourcesTT.ttDBOpenRepair);
				pub.set.tt.SetToolTip(btAttach, rw.dll.Properties.ResourcesTT.ttDBOpenAttach);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBOpenClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so the null check keeps Dispose from
			// calling into it.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
