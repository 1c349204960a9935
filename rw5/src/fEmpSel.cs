/*
 * Shows the employee list in a grid bound to a DataView that pub.cEmp.PopEmpDGV fills, narrowed by
 * the search box and the inactive and all-locations boxes. New and Open set pub.emp, hide this
 * form and show fEmpEdit. The next activation then reloads the grid and selects pub.emp's row. The
 * skip flag mutes the check-box and selection handlers while the code changes those controls
 * itself. Print builds an employee array from the grid and prints either a plain list or one with
 * details.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The shop's employees (writers, technicians and others); new and open through fEmpEdit, and the list printed. The Inactive argument shows the inactive ones from the start.
	/// </summary>
	public partial class fEmpSel : Form {
		private const string HELP_FILE = "emp_sel.aspx";
		/// <summary>
		/// Replaced in the constructor by the connection from pub.cMain.SetCnn.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while code changes a check box or rebinds the grid, so the events this raises
		/// neither reload the list nor reset the buttons.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set when the editor opens; the next activation reloads the list and selects the record
		/// edited.
		/// </summary>
		private bool fActivate = false;

		public fEmpSel(bool Inactive) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			// Setting Checked raises CheckedChanged; skip keeps that from calling PopGrid before
			// Load fills the grid.
			skip = true;
			chkInactive.Checked = Inactive;
			skip = false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 is caught at form level, so help opens whichever control has focus; returning
			// true ends handling of the key.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fEmpSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The all-locations box shows only with the ML module on; PopGrid passes its Checked
			// state either way.
			chkAllLoc.Visible = pub.set.modules.ML;
			PopGrid();
			// Leaves the grid with no selection, so SetButtons disables Open and makes New the
			// accept button.
			dgv.ClearSelection();
			SetButtons();
		}

		private void fEmpSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				// Cleared before the reload so later activations, such as switching windows, don't
				// reload again.
				fActivate = false;
				PopGrid();
				// pub.emp is the record New or Open handed to the editor.
				FindRecord(pub.emp.EmpID);
			}
			SetToolTips();
			tbSearch.Focus();
		}

		private void fEmpSel_FormClosing(object sender, FormClosingEventArgs e) {
			// Drops the shared pub.fEmpSel reference to this form and the data it held.
			pub.fEmpSel = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the list again and shows it.
		/// </summary>
		private void PopGrid() {
			// Rebinding raises SelectionChanged; skip holds SetButtons off until callers run it
			// with the final selection.
			skip = true;
			pub.cEmp.PopEmpDGV(pub.CID, pub.co.CompanyID, chkInactive.Checked, chkAllLoc.Checked, pub.set.modules.ML, pub.set.opt.FirstLast, ref ds, ref dv, cnn);
			// Example: with FirstLast on, "Ann Zed" sorts before "Bob Adams".
			if (dv != null) dv.Sort = pub.set.opt.FirstLast ? "FirstName, LastName" : "LastName, FirstName";
			dgv.DataSource = dv;
			FormatGrid();
			lblTotal.Text = Resources.empTotalCS + (dv == null ? 0 : dv.Count).ToString();
			skip = false;
		}

		private void FormatGrid() {
			// With no columns bound, the lookups by column name below would fail.
			if (dgv.Columns.Count == 0) return;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["EmpID"].Visible = false;
			dgv.Columns["Stores"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "FirstName", Resources.sFirst, true, true, true, 120, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "LastName", Resources.sLast, true, true, true, 120, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "EmpCode", Resources.sEmployee, true, true, true, 80, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "Home", Resources.sHome, true, true, true, 100, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "Cell", Resources.sCell, true, true, true, 100, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "Alt", Resources.sAlt, true, true, true, 100, sdr_forms.ColAlign.Left);
			pub.sdr_forms.SetDGVColumn(dgv, "Active", Resources.sActive, true, true, true, 50, sdr_forms.ColAlign.Center);
			dgv.Columns["Active"].Visible = chkInactive.Checked;
		}

		/// <summary>
		/// Selects the row of the record with the given id.
		/// </summary>
		private void FindRecord(int ID) {
			dgv.ClearSelection();
			for (int i = 0; i < dgv.Rows.Count; i++) {
				// Linear scan over the hidden EmpID column; with no match the selection stays
				// empty.
				if (Convert.ToInt32(dgv.Rows[i].Cells["EmpID"].Value) == ID) {
					dgv.Rows[i].Selected = true;
					dgv.FirstDisplayedScrollingRowIndex = i;
					break;
				}
			}
			SetButtons();
		}

		private void SetButtons() {
			// Enter opens the selected row, or starts a new employee when none is selected.
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			AcceptButton = sel ? btOpen : btNew;
		}

		/// <summary>
		/// Typing narrows the list to the rows whose first name (last name) starts with the text.
		/// </summary>
		private void tbSearch_TextChanged(object sender, EventArgs e) {
			if (dv == null) return;
			// Example: with FirstLast off and the text "O'B", the filter becomes Convert(LastName,
			// 'System.String') LIKE 'O''B*'. Quotes are doubled, and [, * and % are bracketed so
			// they match literally. An empty search clears the filter.
			dv.RowFilter = tbSearch.Text.Trim() == "" ? "" : "Convert(" + (pub.set.opt.FirstLast ? "FirstName" : "LastName") + ", 'System.String') LIKE '" + tbSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
			dgv.ClearSelection();
			// The first match is selected only while there is search text, so clearing the box
			// leaves no selection.
			if (dgv.Rows.Count != 0 && tbSearch.Text.Trim() != "") dgv.Rows[0].Selected = true;
			SetButtons();
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter && dgv.SelectedRows.Count != 0) {
				// Enter opens the selected row here and goes no further.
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
			// Goes on only when ShowPassword returns true for the login's access level and the
			// "empNoNew" key.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "empNoNew", Resources.empSecNoNew)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
				pub.emp = new rw.dll.cEmp.Employee();
				pub.cEmp.GetEmpDefaults(ref pub.emp, pub.set.def);
				// In a multi-location shop a new employee works at this location.
				pub.emp.Stores = pub.set.modules.ML ? "|" + pub.co.CompanyID + "|" : "";
				// -1 marks a new record; Open stores the grid row index here instead.
				pub.cEmp.Record = -1;
				OpenEdit();
			}
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "empEdit", Resources.empSecNoAccessEmp)) {
				pub.cEmp.Record = dgv.SelectedRows[0].Index;
				int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["EmpID"].Value);
				// Errors from the read are written to pub.err.
				pub.emp = pub.cEmp.GetEmp(pub.CID, id, cnn, false, ref pub.err);
				OpenEdit();
			}
		}

		/// <summary>
		/// The editor works on the record and brings this list back when it closes.
		/// </summary>
		private void OpenEdit() {
			// Set before hiding, so the activation after the editor reloads and reselects.
			fActivate = true;
			Visible = false;
			pub.fEmpEdit = new fEmpEdit(pub.emp);
			pub.fEmpEdit.MdiParent = pub.app.Owner;
			pub.fEmpEdit.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			// skip is always false here because of the early return.
			pub.rw.CheckBoxChanged(chkInactive, skip);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			PopGrid();
			dgv.ClearSelection();
			SetButtons();
		}

		/// <summary>
		/// Prints the employees listed, with their details when the user asks so.
		/// </summary>
		private void btPrint_Click(object sender, EventArgs e) {
			if (dgv.Rows.Count == 0) return;
			DialogResult dr = pub.sdr_forms.avMessageBox(this, Resources.empPrintEmpList, Resources.empPrintEmpListCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech);
			// Yes prints with details and No prints the list only; No is the default button.
			if (dr == DialogResult.Cancel) return;
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + "Employees.pdf",
				pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			// GetEmpArray is handed the grid itself rather than the data set.
			rw.dll.cEmp.Employee[] arr = pub.cEmp.GetEmpArray(pub.CID, dgv, cnn);
			pub.pEmp.PrintEmpList(pub.cEmp.GetEmpReport(arr, dr == DialogResult.Yes, pub.set.opt.FirstLast), ref pds, false, ref pub.err);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared, so earlier tips are removed before this form's are
				// set on each activation.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btNew, ResourcesTT.ttEmpNew);
				pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttEmpOpen);
				pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttEmpSelPrint);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttEmpSelClose);
				pub.set.tt.SetToolTip(chkInactive, ResourcesTT.ttEmpSelInactive);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttEmpSelAllLoc);
			}
		}
	}
}
