using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The customer list: search by the sorted column, open a customer (fCustEdit), start a new
	/// one, start a repair order for one. It opens as the customer list, as the customer history
	/// (customers open on their history tab) and as the cashier (the customers with a balance).
	/// As a picker (the merge or move of fCustEdit) OK hands the chosen customer back through
	/// pub.mergeCust. dgv and tbSearch are public: fCustEdit steps through dgv's rows and
	/// prefills a new customer from tbSearch.
	/// </summary>
	public partial class fCustSel : Form {
		private const string HELP_FILE = "cust_sel.aspx";
		private const string DEFAULT_SORT = "[Cust],[CustID],[CompanyID]";
		private bool cashier = false;
		private bool hx = false;
		private bool picker = false;
		private cCust.Customer pickFor;
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool Del = false;
		private bool SkipChange = false;
		private int iLen = 0;
		private string sort = DEFAULT_SORT;

		public fCustSel(bool Cashier, bool Hx) {
			InitializeComponent();
			cashier = Cashier;
			hx = Hx;
		}

		/// <summary>
		/// The picker of another customer for Cust (merge, move of a transaction).
		/// </summary>
		public fCustSel(cCust.Customer Cust) {
			InitializeComponent();
			picker = true;
			pickFor = Cust;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
					return true;
				case Keys.Down:
					if (tbSearch.Focused && dgv.Rows.Count != 0) { dgv.Focus(); return true; }
					break;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCustSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			chkAllLoc.Visible = pub.set.modules.ML;
			chkNonZero.Visible = cashier;
			chkNonZero.Checked = cashier;
			if (picker) {
				Text = Resources.custMergeCust;
				btNew.Visible = false;
				btStart.Visible = false;
				btOpen.Text = "&OK";
				AcceptButton = btOpen;
				llPrint.Visible = false;
			} else if (cashier) {
				Text = Resources.custCashier;
				btStart.Visible = false;
			} else if (hx) {
				Text = Resources.custCustHistory;
			}
			if (pub.set.modules.Demo) btNew.Enabled = false;
			PopGrid();
			SetToolTips();
		}

		private void fCustSel_Activated(object sender, EventArgs e) {
			tbSearch.Focus();
		}

		private void fCustSel_FormClosing(object sender, FormClosingEventArgs e) {
			if (!picker) {
				if (pub.fCustEdit != null && !pub.fCustEdit.IsDisposed && pub.fCustSel == this) {
					// The customer editor steps through this list, so it closes with it.
					pub.fCustEdit.Close();
					if (pub.fCustEdit != null) { e.Cancel = true; return; }
				}
				if (pub.fCustSel == this) pub.fCustSel = null;
			}
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the customers again, keeping the sort, the search text and the selected customer.
		/// </summary>
		public void PopGrid() {
			int keepID = 0, keepCo = 0;
			if (dgv.SelectedRows.Count != 0) {
				keepCo = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
				keepID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CustID"].Value);
			}
			// From the customer editor: the customer it saved and handed back (pub.cust) is selected.
			if (!picker && pub.fCustEdit != null && pub.cust.CustID != 0) { keepCo = pub.cust.CompanyID; keepID = pub.cust.CustID; }
			skip = true;
			pub.cCust.PopCustDGV(pub.CID, pub.co.CompanyID, chkAllLoc.Checked, chkInactive.Checked, pub.set.opt.FirstLast, ref ds, ref dv, pub.rwCnn.cnn);
			if (chkNonZero.Checked) dv.RowFilter = "Balance <> 0";
			dv.Sort = sort;
			dgv.DataSource = dv;
			FormatGrid();
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.custTotalCS + dv.Count.ToString();
			pnlNoData.Visible = dv.Count == 0;
			if (keepID != 0) SelectCust(keepCo, keepID);
			SetButtons();
		}

		private void FormatGrid() {
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (string c in new string[] { "CustID", "Co", "FirstName", "LastName", "UseCoName", "WorkPhone", "Ext", "Active" }) {
				if (dgv.Columns.Contains(c)) dgv.Columns[c].Visible = false;
			}
			if (chkAllLoc.Checked) {
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, sdr_forms.ColAlign.Center, null);
			} else {
				dgv.Columns["CompanyID"].Visible = false;
			}
			pub.sdr_forms.SetDGVColumn(dgv, "Cust", Resources.sCustomer, true, true, true, 230, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Home", Resources.sHome, true, true, true, 110, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "WorkPhoneExt", Resources.sWork, true, true, true, 150, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Cell", Resources.sCell, true, true, true, 110, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "City", Resources.sCity, true, true, true, 110, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Email", Resources.sEmail, true, true, true, 160, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Balance", Resources.sBalanceD, true, true, true, 90, sdr_forms.ColAlign.Right, "f");
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (!Convert.ToBoolean(pub.sr.DBNullToZero(dgv.Rows[i].Cells["Active"].Value))) {
					dgv.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
				}
			}
		}

		private void SelectCust(int CompanyID, int CustID) {
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (Convert.ToInt32(dgv.Rows[i].Cells["CustID"].Value) == CustID && Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == CompanyID) {
					dgv.ClearSelection();
					dgv.Rows[i].Selected = true;
					dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
					pub.cCust.Record = i;
					break;
				}
			}
		}

		private void SetButtons() {
			btOpen.Enabled = dgv.SelectedRows.Count != 0;
			btStart.Enabled = dgv.SelectedRows.Count != 0;
		}

		/// <summary>
		/// The selected customer, read in full.
		/// </summary>
		private cCust.Customer GetCust() {
			pub.cCust.Record = dgv.SelectedRows[0].Index;
			int CompanyID = Convert.ToInt32(dgv.Rows[pub.cCust.Record].Cells["CompanyID"].Value);
			int CustID = Convert.ToInt32(dgv.Rows[pub.cCust.Record].Cells["CustID"].Value);
			return pub.cCust.GetCust(pub.CID, CompanyID, CustID, pub.rwCnn.cnn, false, ref pub.err);
		}

		private void OpenCust(cCust.Customer cust) {
			pub.cust = cust;
			pub.veh = new cVehicle.Vehicle();
			pub.CustType = 0;
			Visible = false;
			pub.fCustEdit = new fCustEdit(cust, hx || cashier);
			pub.fCustEdit.MdiParent = pub.app.Owner;
			pub.fCustEdit.Show();
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cCust.Customer cust = GetCust();
			if (picker) {
				pub.mergeCust = cust;
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			if (cashier) {
				// the cashier takes the customer's payment; the list shows again when it closes
				Visible = false;
				pub.fCashier = new fCashier(cust);
				pub.fCashier.MdiParent = pub.app.Owner;
				pub.fCashier.Show();
				return;
			}
			OpenCust(cust);
		}

		private void btNew_Click(object sender, EventArgs e) {
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "custNew", Resources.custSecNoNew)) return;
			OpenCust(new cCust.Customer());
		}

		private void btStart_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "startNoAccess", Resources.startSecNoAccess)) return;
			cRO.ROList roList = new cRO.ROList();
			roList.cust = GetCust();
			Close();
			pub.fStart = new fStart(roList, fStart.NewRODetail(), 0, false);
			pub.fStart.MdiParent = pub.app.Owner;
			pub.fStart.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The customers of the list, in the list's order.
			cCust.Customer[] arrCust = new cCust.Customer[dgv.Rows.Count];
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				arrCust[i] = pub.cCust.GetCust(pub.CID, Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[i].Cells["CustID"].Value), pub.rwCnn.cnn, false, ref pub.err);
			}
			if (arrCust.Length == 0) return;
			cCust.CustomerReport rpt = pub.cCust.GetCustRpt(arrCust, (int)cCust.enCustPrt.Alpha, 0, false, true, chkInactive.Checked, chkNonZero.Checked, false, pub.set.opt.FirstLast, false);
			rw.dll.pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + "Customers.pdf", pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			if (cashier) pub.pCust.PrintCashierList(rpt, ref pd, false, ref pub.err);
			else pub.pCust.PrintCustList(rpt, ref pd, false, ref pub.err);
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void chkNonZero_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			// The clicked column leads the sort, with the keys the search needs behind it.
			string col = dgv.Columns[e.ColumnIndex].DataPropertyName;
			string dir = sort.StartsWith("[" + col + "]") && !sort.StartsWith("[" + col + "] DESC") ? " DESC" : "";
			sort = "[" + col + "]" + dir + ",[CustID],[CompanyID]";
			dv.Sort = sort;
			FormatGrid();
			tbSearch.Text = "";
			tbSearch.Focus();
		}

		private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex != -1) pub.cCust.Record = e.RowIndex;
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (skip) return;
			if (dgv.SelectedRows.Count != 0) pub.cCust.Record = dgv.SelectedRows[0].Index;
			SetButtons();
		}

		private void dgv_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				e.Handled = true;
				btOpen_Click(sender, e);
			}
		}

		private void tbSearch_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSearch, pub.set.av.colors.ControlFocus.color);
			AcceptButton = btOpen;
		}

		private void tbSearch_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSearch);
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
		}

		private void tbSearch_TextChanged(object sender, EventArgs e) {
			// The customer whose sorted column starts with the text is found and selected.
			skip = true;
			pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref SkipChange);
			skip = false;
			if (dgv.SelectedRows.Count != 0) pub.cCust.Record = dgv.SelectedRows[0].Index;
			SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttCustSearch);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttCustSelAllLoc);
			pub.set.tt.SetToolTip(chkInactive, ResourcesTT.ttCustShowAll);
			pub.set.tt.SetToolTip(chkNonZero, ResourcesTT.ttCustPrintNonZero);
			pub.set.tt.SetToolTip(btOpen, picker ? ResourcesTT.ttCustSelMerge : ResourcesTT.ttCustOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttCustNew);
			pub.set.tt.SetToolTip(btStart, ResourcesTT.ttCustStartRO);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCustSelClose);
			pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttCustReports);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
