/*
 * Lets the user choose a destination database and then either test it or accept it. The
 * destination is either a folder of four local .mdb files or four SQL Server databases that share
 * a base name. GetCnnStrings turns the entries into four connection strings in a fixed order
 * (main, _hx, _img, _msg), and TestDest and btCopy_Click both rely on that order. btTest_Click
 * only reports the result. btCopy_Click also refuses the open database, asks for confirmation, and
 * writes the strings and new unopened connections into pub.cCopyData.copy before closing with OK.
 * The skip flag silences the radio button sounds while Load sets the buttons.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Chooses the database the open data is copied into: a folder of local database files or a
	/// SQL Server instance with its database (rw, rw_hx, rw_img, rw_msg), which must exist already.
	/// Copy tests the four connections, asks before the destination's data is deleted, and puts them
	/// into pub.cCopyData.copy. For an import (copy.ImportData) the location to copy is chosen too
	/// (copy.OldCoID).
	/// </summary>
	public partial class fCopyData : Form {
		private const string HELP_FILE = "db_copy.aspx";
		/// <summary>
		/// Default base name offered for SQL Server; the other three databases are this name with
		/// _hx, _img and _msg appended.
		/// </summary>
		private const string SQL_DB = "rw";
		/// <summary>
		/// True only while Load sets up the controls, so their CheckedChanged handlers lay out the
		/// form without playing a sound.
		/// </summary>
		private bool skip = false;

		public fCopyData() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCopyData_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			skip = true;
			// Preselects the same kind of storage that the open database uses.
			rbSQL.Checked = pub.SQLServer;
			rbAccess.Checked = !pub.SQLServer;
			tbInstance.Text = pub.rwCnn.SQLInstance;
			tbDBName.Text = SQL_DB;
			// The location group matters only for an import, so otherwise it is hidden and cbCo
			// stays empty.
			gbImport.Visible = pub.cCopyData.copy.ImportData;
			if (pub.cCopyData.copy.ImportData) {
				Text = "Import Location";
				btCopy.Text = "&Import";
				if (pub.arrCoAll != null) {
					// Items are added in pub.arrCoAll order, so a selected index maps straight
					// back to that array in btCopy_Click; for example, item 2 is arrCoAll[2].
					foreach (rw.dll.cCompany.Company co in pub.arrCoAll)
						cbCo.Items.Add(co.CompanyID + " - " + co.CoName);
					// The first location is preselected; with no companies the index stays -1 and
					// OldCoID is not set.
					cbCo.SelectedIndex = cbCo.Items.Count > 0 ? 0 : -1;
				}
			}
			// Called explicitly because assigning an unchanged Checked value raises no event, and
			// the user and password boxes would otherwise stay writable with SQL authentication
			// off.
			SetUpForm();
			skip = false;
			SetToolTips();
		}

		private void fCopyData_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Enables only the group for the selected storage kind, and makes user and password
		/// read-only unless SQL Server authentication is ticked.
		/// </summary>
		private void SetUpForm() {
			gbAccess.Enabled = rbAccess.Checked;
			gbSQL.Enabled = rbSQL.Checked;
			tbUser.ReadOnly = !chkSQLAuth.Checked;
			tbPass.ReadOnly = !chkSQLAuth.Checked;
		}

		private void rb_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
			// Both radio buttons raise this event when the choice flips; the sound plays only for
			// the one that becomes checked, and never during Load.
			if (!skip && ((RadioButton)sender).Checked) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}

		private void chkSQLAuth_CheckedChanged(object sender, EventArgs e) {
			SetUpForm();
		}

		private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			dlg.Description = rw.dll.Properties.Resources.dbBrowseDestAccess;
			dlg.SelectedPath = tbDataFolder.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				tbDataFolder.Text = dlg.SelectedPath;
			}
			dlg.Dispose();
		}

		/// <summary>
		/// The four destination connection strings, built as GetConnectionStrings and fOpen build
		/// the open ones; null when a required entry is missing (the message is shown).
		/// </summary>
		private string[] GetCnnStrings() {
			if (rbAccess.Checked) {
				string folder = tbDataFolder.Text.Trim();
				// A trailing separator is added, so D:\rw becomes D:\rw\ and the main file becomes
				// D:\rw\rw5.mdb.
				if (folder != "" && !folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
					folder += Path.DirectorySeparatorChar;
				// Only rw5.mdb is checked for existence; if one of the other three files is
				// absent, that shows up only when TestDest opens it.
				if (folder == "" || !File.Exists(folder + "rw5.mdb")) {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCopyNodb, rw.dll.Properties.Resources.dbCopyNodbCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
					return null;
				}
				// Built in the same shape as the open local connections, so that btCopy_Click can
				// compare the main string with pub.rwCnn.cnnStr.
				string provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=", pass = ";MS Access;pwd=DB_PASSWORD";
				return new string[] { provider + folder + "rw5.mdb" + pass, provider + folder + "rw5_hx.mdb" + pass,
					provider + folder + "rw5_img.mdb" + pass, provider + folder + "rw5_msg.mdb" + pass };
			}
			string instance = tbInstance.Text.Trim(), db = tbDBName.Text.Trim();
			if (instance == "") {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCopyNoInstance, rw.dll.Properties.Resources.dbCopyNoInstanceCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return null;
			}
			// Checked after the instance, so an empty instance is reported first; an empty name
			// reuses the no-database message.
			if (db == "") {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCopyNodb, rw.dll.Properties.Resources.dbCopyNodbCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return null;
			}
			// The base name is used as typed for the main database and suffixed for the others,
			// giving rw, rw_hx, rw_img and rw_msg; user and password are passed even when SQL
			// authentication is off.
			return new string[] { pub.db.GetSQLConnectionString(instance, db, chkSQLAuth.Checked, tbUser.Text, tbPass.Text),
				pub.db.GetSQLConnectionString(instance, db + "_hx", chkSQLAuth.Checked, tbUser.Text, tbPass.Text),
				pub.db.GetSQLConnectionString(instance, db + "_img", chkSQLAuth.Checked, tbUser.Text, tbPass.Text),
				pub.db.GetSQLConnectionString(instance, db + "_msg", chkSQLAuth.Checked, tbUser.Text, tbPass.Text) };
		}

		/// <summary>
		/// Tests the four destination databases; returns the failure message, or null when all
		/// answer.
		/// </summary>
		private string TestDest(string[] cnnStr) {
			// fail is indexed like cnnStr, so the returned message names the first database that
			// did not answer; the loop stops there and later ones are not tried.
			string[] fail = { rw.dll.Properties.Resources.dbTestFailMain, rw.dll.Properties.Resources.dbTestFailHx,
				rw.dll.Properties.Resources.dbTestFailImg, rw.dll.Properties.Resources.dbTestFailMsg };
			for (int i = 0; i < cnnStr.Length; i++) {
				// The loop index is also TestConnection's second argument, keeping that argument
				// aligned with the database's position.
				if (!pub.cMain.TestConnection(new OleDbConnection(cnnStr[i]), i, false))
					return fail[i];
			}
			return null;
		}

		/// <summary>
		/// Only reports the result; nothing is stored in pub.cCopyData.copy.
		/// </summary>
		private void btTest_Click(object sender, EventArgs e) {
			string[] cnnStr = GetCnnStrings();
			if (cnnStr == null) return;
			string fail = TestDest(cnnStr);
			if (fail == null) {
				pub.sdr_forms.avMessageBox(this, rbSQL.Checked ? rw.dll.Properties.Resources.dbTestSuccessSQL : rw.dll.Properties.Resources.dbTestSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
			} else {
				pub.sdr_forms.avMessageBox(this, fail, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
			}
		}

		/// <summary>
		/// Puts the chosen destination into pub.cCopyData.copy once it answers and the user agrees
		/// to lose its data. The open database itself is refused as destination.
		/// </summary>
		private void btCopy_Click(object sender, EventArgs e) {
			string[] cnnStr = GetCnnStrings();
			if (cnnStr == null) return;
			// Backslashes become forward slashes on both sides before an exact comparison of the
			// main strings; a match means the destination is the open database.
			if (cnnStr[0].Replace('\\', '/') == pub.rwCnn.cnnStr.Replace('\\', '/')) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCopyOverwriteSource, rw.dll.Properties.Resources.dbCopyOverwriteSourceCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return;
			}
			string fail = TestDest(cnnStr);
			if (fail != null) {
				// The general destination failure text is followed by a blank line and the message
				// for the database that failed.
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbTestFailDest + "\r\n\r\n" + fail, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return;
			}
			// No is the default button, so pressing Enter cancels without storing anything.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.copyDelDBData, rw.dll.Properties.Resources.copyDelDBDataCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No) {
				return;
			}
			// Nothing is written until every check and the confirmation have passed, so a
			// cancelled form leaves copy as it was.
			pub.cCopyData.copy.SQLServer = rbSQL.Checked;
			pub.cCopyData.copy.cnnStr = cnnStr[0];
			pub.cCopyData.copy.cnnStrHx = cnnStr[1];
			pub.cCopyData.copy.cnnStrImg = cnnStr[2];
			pub.cCopyData.copy.cnnStrMsg = cnnStr[3];
			// New, unopened connections built from the same four strings stored above.
			pub.cCopyData.copy.cnn = new OleDbConnection(cnnStr[0]);
			pub.cCopyData.copy.cnnHx = new OleDbConnection(cnnStr[1]);
			pub.cCopyData.copy.cnnImg = new OleDbConnection(cnnStr[2]);
			pub.cCopyData.copy.cnnMsg = new OleDbConnection(cnnStr[3]);
			// OldCoID is set only for an import with a location chosen; otherwise it keeps its
			// earlier value.
			if (pub.cCopyData.copy.ImportData && cbCo.SelectedIndex != -1) {
				pub.cCopyData.copy.OldCoID = pub.arrCoAll[cbCo.SelectedIndex].CompanyID;
			}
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
			// Tooltips are cleared and rebuilt only when they are enabled; otherwise the shared
			// pub.set.tt is left as it was.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(rbAccess, rw.dll.Properties.ResourcesTT.ttDBCopyAccess);
				pub.set.tt.SetToolTip(rbSQL, rw.dll.Properties.ResourcesTT.ttDBCopySQL);
				pub.set.tt.SetToolTip(tbDataFolder, rw.dll.Properties.ResourcesTT.ttDBCopyDataFolder);
				pub.set.tt.SetToolTip(llBrowse, rw.dll.Properties.ResourcesTT.ttDBCopyBrowse);
				pub.set.tt.SetToolTip(tbInstance, rw.dll.Properties.ResourcesTT.ttDBCopyInstance);
				pub.set.tt.SetToolTip(tbDBName, rw.dll.Properties.ResourcesTT.ttDBCopydb);
				pub.set.tt.SetToolTip(chkSQLAuth, rw.dll.Properties.ResourcesTT.ttDBCopySQLAuth);
				pub.set.tt.SetToolTip(tbUser, rw.dll.Properties.ResourcesTT.ttDBCopyUser);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttDBCopyPass);
				pub.set.tt.SetToolTip(btTest, rw.dll.Properties.ResourcesTT.ttDBCopyTest);
				pub.set.tt.SetToolTip(btCopy, rw.dll.Properties.ResourcesTT.ttDBCopy);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBCopyClose);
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
