/*
 * Collects three older-version database files from the user, checks that they exist and that the
 * data and image sources open, and asks for confirmation. It then writes a fresh ConvertSettings
 * object into pub.importSet, pairing those sources with the connections of the database that is
 * open now. The form ends with DialogResult.OK only on that path. Every failed check shows a
 * message, keeps the form open and leaves pub.importSet untouched. The three browse links share
 * BrowseFile, and GetCnn builds all three source connections the same way.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Options for importing the older version's (RW 4.5) data into the open database: its data
	/// file, its image file and its local settings file, whether the open database is emptied
	/// first, and whether repair orders are read in one pass. Import tests the sources and fills
	/// pub.importSet (the open database's connections as destination) for
	/// cImportRW45Data.ImportRW45Data.
	/// </summary>
	public partial class fConvertRW45Data : Form {
		/// <summary>
		/// Help page passed to ShowHelp from both the F1 key and the Help link, so both open the
		/// same page.
		/// </summary>
		private const string HELP_FILE = "db_import_rw45.aspx";

		public fConvertRW45Data() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 is handled here, ahead of the focused control, and returning true stops the key
			// from going further.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fConvertRW45Data_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Emptying the open database first is preselected each time the form opens.
			chkDelete.Checked = true;
			SetToolTips();
		}

		private void fConvertRW45Data_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void llBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFile(tbFile);
		}

		private void llBrowseImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFile(tbImgFile);
		}

		private void llBrowseAccess_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFile(tbAccessFile);
		}

		/// <summary>
		/// Starts the dialog at the text box's current path, filtered to .mdb files, and writes the
		/// choice back only on OK, so cancelling leaves the text as it was.
		/// </summary>
		private void BrowseFile(TextBox tb) {
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Title = rw.dll.Properties.Resources.dbBrowseImport;
			dlg.Filter = rw.dll.Properties.Resources.dbRW45 + " (*.mdb)|*.mdb|All files (*.*)|*.*";
			dlg.FileName = tb.Text;
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				tb.Text = dlg.FileName;
			}
			dlg.Dispose();
		}

		/// <summary>
		/// A local database connection to the file, built as GetConnectionStrings builds the open
		/// ones.
		/// </summary>
		private sdr_sql.dll.cSDRSql.Connection GetCnn(string file) {
			sdr_sql.dll.cSDRSql.Connection c = new sdr_sql.dll.cSDRSql.Connection();
			c.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
			c.db = file;
			c.user = "";
			c.pass = ";MS Access;pwd=DB_PASSWORD";
			// With user empty, the string is the provider prefix, the file path and then the
			// password suffix, in that order, while the Connection fields keep each part
			// separately.
			c.cnnStr = c.provider + c.db + c.user + c.pass;
			// The connection is created here but not opened.
			c.cnn = new OleDbConnection(c.cnnStr);
			return c;
		}

		private void btImport_Click(object sender, EventArgs e) {
			// Paths are trimmed so that spaces typed or pasted around them do not make File.Exists
			// fail.
			string file = tbFile.Text.Trim(), imgFile = tbImgFile.Text.Trim(), accessFile = tbAccessFile.Text.Trim();
			// All three files must exist, but only the data and image files are test-opened below;
			// the local settings file is only checked for existence.
			if (!File.Exists(file) || !File.Exists(imgFile) || !File.Exists(accessFile)) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbImportNoFile, rw.dll.Properties.Resources.dbImportNoFileCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return;
			}
			sdr_sql.dll.cSDRSql.Connection source = GetCnn(file), imgSource = GetCnn(imgFile), access = GetCnn(accessFile);
			// The || short-circuits, so the image source is not tried once the data source fails;
			// 0 and 2 are the positions TestDest in fCopyData passes for the main and image
			// databases.
			if (!pub.cMain.TestConnection(source.cnn, 0, false) || !pub.cMain.TestConnection(imgSource.cnn, 2, false)) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbTestFailSource, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
				return;
			}
			// No is the default button, so pressing Enter on this question cancels the import.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbOpenConvert, rw.dll.Properties.Resources.dbOpenConvertCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No) {
				return;
			}
			// A new settings object replaces any earlier one, so nothing from a previous import
			// carries over.
			pub.importSet = new cImportRW45Data.ConvertSettings();
			pub.importSet.CID = pub.CID;
			// 0: every store of the older data.
			pub.importSet.CompanyID = 0;
			pub.importSet.Delete = chkDelete.Checked;
			pub.importSet.AllAtOnce = chkAllAtOnce.Checked;
			pub.importSet.cnnRWSource = source;
			pub.importSet.cnnRWImgSource = imgSource;
			pub.importSet.cnnAccess = access;
			// The destinations are the four connections of the database open now, taken from pub.
			pub.importSet.cnnRWDest = pub.rwCnn;
			pub.importSet.cnnRWHxDest = pub.rwCnnHx;
			pub.importSet.cnnRWImgDest = pub.rwCnnImg;
			pub.importSet.cnnRWMsgDest = pub.rwCnnMsg;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Plays the select or unselect sound, chosen by the box's new checked state.
		/// </summary>
		private void chk_CheckedChanged(object sender, EventArgs e) {
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(((CheckBox)sender).Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Focus highlight shared by the text boxes; tb_Leave restores the standard window colour.
		/// </summary>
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
				pub.set.tt.SetToolTip(tbFile, rw.dll.Properties.ResourcesTT.ttDBImportFile);
				pub.set.tt.SetToolTip(llBrowse, rw.dll.Properties.ResourcesTT.ttDBImportBrowse);
				pub.set.tt.SetToolTip(btImport, rw.dll.Properties.ResourcesTT.ttDBImport);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBImportClose);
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
