/*
 * Lists the holidays of this location, or of all locations when chkAllLoc is checked, in a grid
 * sorted by name that the search box narrows by prefix. New and Open each ask for a password, put
 * the record into pub.holiday and hide this form while fHolidayEdit shows as an MDI child.
 * fActivate makes the next activation reload the grid and select pub.holiday.HolidayID. Delete
 * refuses locked holidays, then reloads both pub.set.holiday and the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The shop's holidays (the schedule marks them and skips the closed ones); new, open and delete, the editor being fHolidayEdit.
	/// </summary>
	public partial class fHolidaySel : Form {
		private const string HELP_FILE = "set_holiday_sel.aspx";
		/// <summary>
		/// Replaced in the constructor by the connection from pub.cMain.SetCnn; every cHoliday call
		/// here uses it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// ds holds the table and dv is the grid's source, sorted by Holiday and filtered by the
		/// search box; PopGrid builds both again on each reload.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while PopGrid rebuilds the grid, so dgv_SelectionChanged and
		/// chkAllLoc_CheckedChanged do nothing during the rebuild.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set when the editor opens; the next activation reloads the list and selects the record
		/// edited.
		/// </summary>
		private bool fActivate = false;

		public fHolidaySel() {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
		}

		/// <summary>
		/// F1 opens the help page from any control; returning true stops the key here.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fHolidaySel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The all-locations choice is offered only when pub.set.modules.ML is set.
			chkAllLoc.Visible = pub.set.modules.ML;
			PopGrid();
			// Starting with no selection leaves Open and Delete disabled and makes Enter mean New.
			dgv.ClearSelection();
			SetButtons();
		}

		/// <summary>
		/// Activated also fires when coming back from other windows; only a return from the editor
		/// reloads. If the saved id is not in the list, FindRecord leaves nothing selected.
		/// </summary>
		private void fHolidaySel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
				FindRecord(pub.holiday.HolidayID);
			}
			// pub.set.tt is shared by the forms, so the tips are set again on every activation.
			SetToolTips();
			tbSearch.Focus();
		}

		private void fHolidaySel_FormClosing(object sender, FormClosingEventArgs e) {
			// Shows the settings form again if it is open.
			pub.fHolidaySel = null;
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
			// The array can be null, which gives an empty table and a total of 0.
			rw.dll.cHoliday.Holidays[] arr = pub.cHoliday.GetHolidayArray(pub.CID, pub.co.CompanyID, chkAllLoc.Checked, pub.set.modules.ML, cnn, false, ref pub.err);
			DataTable dt = new DataTable("Holidays");
			dt.Columns.Add("HolidayID", typeof(int));
			dt.Columns.Add("Holiday", typeof(string));
			dt.Columns.Add("ShortName", typeof(string));
			dt.Columns.Add("Date", typeof(string));
			dt.Columns.Add("Recurring", typeof(bool));
			dt.Columns.Add("Closed", typeof(bool));
			if (arr != null) {
				foreach (rw.dll.cHoliday.Holidays h in arr) {
					string date = h.Date;
					// Built-in and recurring holidays show their next date.
					try {
						if (h.Locked || h.Recurring) date = pub.cHoliday.GetHolidayDate(h.HolidayID, h.Date);
					} catch (FormatException) {
					}
					dt.Rows.Add(h.HolidayID, h.Holiday, h.ShortName, date, h.Recurring, h.Closed);
				}
			}
			ds = new DataSet();
			ds.Tables.Add(dt);
			// A new view has no filter, so after a reload every row shows whatever tbSearch holds,
			// until its text changes.
			dv = new DataView(dt, null, "Holiday", DataViewRowState.CurrentRows);
			dgv.DataSource = dv;
			FormatGrid();
			lblTotal.Text = Resources.holidayTotalCS + (dv == null ? 0 : dv.Count).ToString();
			skip = false;
		}

		private void FormatGrid() {
			// Until the grid has a source there are no columns to format.
			if (dgv.Columns.Count == 0) return;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// HolidayID stays in the table so FindRecord, Open and Delete can read it, but it is
			// not shown.
			dgv.Columns["HolidayID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Holiday", Resources.holidayHoliday, true, true, true, 220, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "ShortName", Resources.holidayShortName, true, true, true, 110, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "Date", Resources.sDate, true, true, true, 90, sdr_forms.ColAlign.Right);
			pub.sdr_forms.SetDGVColumn(dgv, "Recurring", Resources.holidayRecurring, true, true, true, 80, sdr_forms.ColAlign.Center);
			pub.sdr_forms.SetDGVColumn(dgv, "Closed", Resources.holidayClosed, true, true, true, 70, sdr_forms.ColAlign.Center);
		}

		/// <summary>
		/// Selects the row of the record with the given id.
		/// </summary>
		private void FindRecord(int ID) {
			dgv.ClearSelection();
			// Only rows the current filter lets through are searched; the match is scrolled to the
			// top.
			for (int i = 0; i < dgv.Rows.Count; i++) {
				if (Convert.ToInt32(dgv.Rows[i].Cells["HolidayID"].Value) == ID) {
					dgv.Rows[i].Selected = true;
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
			// Enter opens the selected holiday, or starts a new one when none is selected.
			AcceptButton = sel ? btOpen : btNew;
		}

		/// <summary>
		/// Typing narrows the list to the rows whose Holiday starts with the text.
		/// </summary>
		private void tbSearch_TextChanged(object sender, EventArgs e) {
			if (dv == null) return;
			// A LIKE prefix filter on Holiday: a quote is doubled and [, * and % are put in
			// brackets so they match themselves, and the trailing * matches the rest. For example
			// "St. Pat's" gives LIKE 'St. Pat''s*'.
			dv.RowFilter = tbSearch.Text.Trim() == "" ? "" : "Convert([Holiday], 'System.String') LIKE '" + tbSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
			dgv.ClearSelection();
			// The first match is selected only while there is search text, so Enter opens it.
			if (dgv.Rows.Count != 0 && tbSearch.Text.Trim() != "") dgv.Rows[0].Selected = true;
			SetButtons();
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			// Enter opens the selected row; SuppressKeyPress keeps the key out of the text box.
			if (e.KeyCode == Keys.Enter && dgv.SelectedRows.Count != 0) {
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
			// A false result means access was refused, and nothing else happens.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "holidayNoNew", Resources.holidaySecNoNew)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
				pub.holiday = new rw.dll.cHoliday.Holidays();
				pub.holiday.Date = DateTime.Today.ToShortDateString();
				// In a multi-location shop a new holiday belongs to this location.
				pub.holiday.Stores = pub.set.modules.ML ? "|" + pub.co.CompanyID + "|" : "";
				// -1 marks a new record; Open stores the row index instead.
				pub.cHoliday.Record = -1;
				OpenEdit();
			}
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "holidayEdit", Resources.holidaySecEdit)) {
				// The index is the row's place in the current sorted and filtered view.
				pub.cHoliday.Record = dgv.SelectedRows[0].Index;
				int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["HolidayID"].Value);
				// The record is read again from the database, not taken from the grid cells.
				pub.holiday = pub.cHoliday.GetHoliday(pub.CID, id, cnn, false, ref pub.err);
				OpenEdit();
			}
		}

		/// <summary>
		/// The editor works on the record and brings this list back when it closes.
		/// </summary>
		private void OpenEdit() {
			// Set before hiding, so the activation when this form is shown again reloads the list.
			fActivate = true;
			Visible = false;
			fHolidayEdit f = new fHolidayEdit(pub.holiday);
			f.MdiParent = pub.app.Owner;
			// Show is not modal, so this method returns while the editor is still open.
			f.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// The built-in holidays stay; the others are deleted after a question.
		/// </summary>
		private void btDelete_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "holidayDel", Resources.holidaySecDel)) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["HolidayID"].Value);
			// The grid has no Locked column, so the record is read to check it.
			rw.dll.cHoliday.Holidays h = pub.cHoliday.GetHoliday(pub.CID, id, cnn, false, ref pub.err);
			if (h.Locked) {
				pub.sdr_forms.avMessageBox(this, Resources.msgCantDelete, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return;
			}
			// No is the default button, so Enter does not delete.
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + h.Holiday + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				pub.cHoliday.DeleteHoliday(pub.CID, id, cnn, false, ref pub.err);
				// The shared list is loaded for this location only, whatever chkAllLoc shows.
				pub.set.holiday = pub.cHoliday.GetHolidayArray(pub.CID, pub.co.CompanyID, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopGrid();
				dgv.ClearSelection();
				SetButtons();
			}
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			// Ignores changes while the grid is being rebuilt.
			if (skip) return;
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btNew, ResourcesTT.ttHolSelNew);
				pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttHolSelOpen);
				pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttHolDelete);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttHolSelClose);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttHolSelAllLoc);
			}
		}
	}
}
