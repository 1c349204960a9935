/*
 * Lists the text-message carriers in a grid and hands the chosen one to fSMSEdit. PopGrid reads
 * the array from pub.cSMS, copies it into a DataTable and binds a DataView sorted by Carrier; the
 * search box narrows that view through RowFilter. New and Open each pass a ShowPassword check, put
 * the record into pub.sms and pub.cSMS.Record, then hide this form and show the editor under the
 * MDI owner. fActivate makes the next activation reload the list and reselect pub.sms.SMSID.
 * Closing clears pub.fSMSSel and shows pub.fSettings again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The cell-phone carriers and the e-mail address pattern that reaches each one's phones by text message; new, open and delete, the editor being fSMSEdit. The carriers that come with the program cannot be deleted.
	/// </summary>
	public partial class fSMSSel : Form {
		private const string HELP_FILE = "set_sms_sel.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while PopGrid rebinds the grid, so the SelectionChanged events that rebinding
		/// raises do not call SetButtons on a half-built list.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set when the editor opens; the next activation reloads the list and selects the record
		/// edited.
		/// </summary>
		private bool fActivate = false;

		public fSMSSel() {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fSMSSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void fSMSSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
				// pub.sms is the record the editor worked on; for a new one this relies on its
				// SMSID after the save, and if no row matches, nothing stays selected.
				FindRecord(pub.sms.SMSID);
			}
			SetToolTips();
			tbSearch.Focus();
		}

		private void fSMSSel_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears the shared reference so a later request builds a new list instead of using
			// this closed form.
			pub.fSMSSel = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the list again and shows it.
		/// </summary>
		private void PopGrid() {
			skip = true;
			// The rows are copied into a fresh DataTable on every call, so each reload replaces
			// the view; any filter typed in tbSearch is dropped until the text changes again.
			rw.dll.cSMS.SMS[] arr = pub.cSMS.GetSMSArray(pub.CID, cnn, false, ref pub.err);
			DataTable dt = new DataTable("SMS");
			dt.Columns.Add("SMSID", typeof(int));
			dt.Columns.Add("Carrier", typeof(string));
			dt.Columns.Add("URLString", typeof(string));
			if (arr != null) {
				foreach (rw.dll.cSMS.SMS s in arr)
					dt.Rows.Add(s.SMSID, s.Carrier, s.URLString);
			}
			ds = new DataSet();
			ds.Tables.Add(dt);
			// Sorting on Carrier orders the grid alphabetically, whatever order GetSMSArray
			// returns.
			dv = new DataView(dt, null, "Carrier", DataViewRowState.CurrentRows);
			dgv.DataSource = dv;
			FormatGrid();
			lblTotal.Text = Resources.sAllRecords + (dv == null ? 0 : dv.Count).ToString();
			skip = false;
		}

		private void FormatGrid() {
			if (dgv.Columns.Count == 0) return;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["SMSID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Carrier", "Carrier", true, true, true, 220, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "URLString", "Address", true, true, true, 300, sdr_forms.ColAlign.Left);
		}

		/// <summary>
		/// Selects the row of the record with the given id.
		/// </summary>
		private void FindRecord(int ID) {
			dgv.ClearSelection();
			for (int i = 0; i < dgv.Rows.Count; i++) {
				// Checks the hidden SMSID column, not the row position, because the view is sorted
				// and may be filtered.
				if (Convert.ToInt32(dgv.Rows[i].Cells["SMSID"].Value) == ID) {
					dgv.Rows[i].Selected = true;
					// Scrolls the match into view so the reselected record is visible after the
					// reload.
					dgv.FirstDisplayedScrollingRowIndex = i;
					break;
				}
			}
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btDelete.Enabled = sel;
			// Enter opens the selected carrier when there is one and starts a new one otherwise.
			AcceptButton = sel ? btOpen : btNew;
		}

		/// <summary>
		/// Typing narrows the list to the rows whose Carrier starts with the text.
		/// </summary>
		private void tbSearch_TextChanged(object sender, EventArgs e) {
			if (dv == null) return;
			// Builds a LIKE prefix match. Quotes are doubled and [, * and % are bracketed so typed
			// text matches literally; for example "O'Br" becomes LIKE 'O''Br*'. Empty or blank
			// text clears the filter.
			dv.RowFilter = tbSearch.Text.Trim() == "" ? "" : "Convert([Carrier], 'System.String') LIKE '" + tbSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
			dgv.ClearSelection();
			// Selects the first match only while a search is active, so Enter or Open acts on it
			// at once.
			if (dgv.Rows.Count != 0 && tbSearch.Text.Trim() != "") dgv.Rows[0].Selected = true;
			SetButtons();
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter && dgv.SelectedRows.Count != 0) {
				// Enter opens the selected row, and SuppressKeyPress keeps the key from going on
				// to the text box.
				e.SuppressKeyPress = true;
				btOpen_Click(sender, e);
			}
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count != 0) btOpen_Click(sender, e);
		}

		private void btNew_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "smsNoNew", Resources.setSecSMS)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
				pub.sms = new rw.dll.cSMS.SMS();
				// -1 marks a new record; Open sets this to the grid row index.
				pub.cSMS.Record = -1;
				OpenEdit();
			}
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "smsEdit", Resources.setSecSMS)) {
				pub.cSMS.Record = dgv.SelectedRows[0].Index;
				int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["SMSID"].Value);
				pub.sms = pub.cSMS.GetSMS(pub.CID, id, cnn, false, ref pub.err);
				OpenEdit();
			}
		}

		/// <summary>
		/// The editor works on the record and brings this list back when it closes.
		/// </summary>
		private void OpenEdit() {
			fActivate = true;
			Visible = false;
			fSMSEdit f = new fSMSEdit(pub.sms);
			f.MdiParent = pub.app.Owner;
			f.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void btDelete_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "smsDel", Resources.setSecSMS)) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["SMSID"].Value);
			// Reloads the full record to read Locked, which the grid does not hold; locked
			// carriers only get a warning.
			rw.dll.cSMS.SMS s = pub.cSMS.GetSMS(pub.CID, id, cnn, false, ref pub.err);
			if (s.Locked) {
				pub.sdr_forms.avMessageBox(this, Resources.msgCantDelete, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return;
			}
			// Button2 makes No the default answer.
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + s.Carrier + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				pub.cSMS.DeleteSMS(pub.CID, id, cnn, false, ref pub.err);
				// Refreshes the shared pub.set.sms list as well, so the deleted carrier drops out
				// of it too.
				pub.set.sms = pub.cSMS.GetSMSArray(pub.CID, cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopGrid();
				dgv.ClearSelection();
				SetButtons();
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSMSNew);
				pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttSMSOpen);
				pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttSMSDelete);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSMSSelClose);
			}
		}
	}
}
