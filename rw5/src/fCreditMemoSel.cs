/*
 * Lists supplier credit memos for a chosen supplier and date range and lets the user open one,
 * start a new one in fCreditMemoEdit, or print one. Load fills the supplier list and default
 * dates, then calls PopGrid, which reloads the DataSet and rebuilds the grid's columns. The skip
 * flag stops change handlers from reloading while code itself changes controls. Open and New hide
 * this form and set fActivate, so the next activation reloads the grid. Closing is refused while
 * the edit form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The supplier credit memos (stock returned), by supplier and credit date: open one, start a new one (fCreditMemoEdit), print.
	/// </summary>
	public partial class fCreditMemoSel : Form {
		private const string HELP_FILE = "credit_sel.aspx";
		private const string PRINT_DOC = "CreditMemo.pdf";
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool fActivate = false;

		public fCreditMemoSel() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCreditMemoSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			// Setting SelectedIndex and the dates below would fire the change handlers, which
			// check skip, so the grid is loaded only once, by the PopGrid call after skip is
			// cleared.
			skip = true;
			cbSupp.Items.Clear();
			cbSupp.Items.Add(Resources.sAll);
			if (pub.arrSupp != null) {
				foreach (cSupplier.Supplier s in pub.arrSupp) cbSupp.Items.Add(s.CoName);
			}
			cbSupp.SelectedIndex = 0;
			chkAllLoc.Visible = pub.set.modules.ML;
			// The default range is the first of the current month through today; on the 17th, that
			// is the 1st to the 17th.
			dtStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			dtEnd.Value = DateTime.Today;
			skip = false;
			PopGrid();
			SetToolTips();
		}

		private void fCreditMemoSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fCreditMemoSel_FormClosing(object sender, FormClosingEventArgs e) {
			// Asks the open edit form to close. If pub.fCreditMemoEdit is still set afterwards,
			// closing this list is cancelled too.
			if (pub.fCreditMemoEdit != null && !pub.fCreditMemoEdit.IsDisposed) {
				pub.fCreditMemoEdit.Close();
				if (pub.fCreditMemoEdit != null) { e.Cancel = true; return; }
			}
			pub.fCreditMemoSel = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the credit memos again for the supplier and dates chosen.
		/// </summary>
		public void PopGrid() {
			skip = true;
			// Index 0 is the "All" entry, so combo index k maps to arrSupp[k-1]; index 3 gives
			// arrSupp[2]. Choosing All passes supplier 0.
			int suppID = cbSupp.SelectedIndex > 0 ? pub.arrSupp[cbSupp.SelectedIndex - 1].SupplierID : 0;
			pub.cCredit.PopCreditMemoDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, suppID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLoc.Checked, pub.rwCnnHx.cnn);
			// Newest credit date first; memos on the same date show the higher CreditMemoID first.
			dv.Sort = "[CreditDate] DESC, [CreditMemoID] DESC";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// Every column is hidden first, so only the six named below, plus CompanyID when all
			// locations are shown, stay visible.
			foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "CreditDate", Resources.sDate, true, true, true, 90, sdr_forms.ColAlign.Right, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, true, 200, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "CreditNo", Resources.sCreditNo, true, true, true, 110, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Amount", Resources.sAmountD, true, true, true, 90, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Complete", Resources.sComplete, true, true, true, 70, sdr_forms.ColAlign.Center, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Comments", Resources.sComments, true, true, true, 250, sdr_forms.ColAlign.Left, null);
			foreach (string c in new string[] { "CreditDate", "CoName", "CreditNo", "Amount", "Complete", "Comments" }) dgv.Columns[c].Visible = true;
			if (chkAllLoc.Checked) {
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, sdr_forms.ColAlign.Center, null);
			}
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				// Void rows get a struck-through font. A DBNull Void counts as zero, which means
				// not void.
				dgv.Rows[i].DefaultCellStyle.Font = Convert.ToBoolean(pub.sr.DBNullToZero(dgv.Rows[i].Cells["Void"].Value)) ? pub.print.FONTMS_11_BOLD_STRIKE : pub.print.FONTMS_11_BOLD;
			}
			// This runs while skip is still set, so SelectionChanged does not call SetButtons. The
			// explicit call below then disables Open and Print because no row is selected.
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btPrint.Enabled = sel;
		}

		private cCredit.CreditMemo GetCredit() {
			// The row's own CompanyID is used, not pub.co.CompanyID, so a memo listed under All
			// Locations loads with its own company.
			int coID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
			cCredit.CreditMemo credit = pub.cCredit.GetCreditMemo(pub.CID, coID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CreditMemoID"].Value), pub.rwCnnHx.cnn, false, ref pub.err);
			// The supplier is read again in full through rwCnn. The memo and its order lines come
			// from rwCnnHx.
			credit.supp = pub.cSupp.GetSupplier(pub.CID, coID, credit.supp.SupplierID, pub.rwCnn.cnn, false, ref pub.err);
			credit.order = pub.cOrder.GetOrderArray(pub.CID, coID, credit.CreditMemoID, 2, pub.rwCnnHx.cnn, false, ref pub.err);
			return credit;
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			// Set before the list is hidden, so the grid reloads when this form is activated again
			// after editing.
			fActivate = true;
			Visible = false;
			pub.credit = GetCredit();
			pub.fCreditMemoEdit = new fCreditMemoEdit(pub.credit, true, false);
			pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
			pub.fCreditMemoEdit.Show();
		}

		private void btNew_Click(object sender, EventArgs e) {
			fActivate = true;
			Visible = false;
			pub.credit = new cCredit.CreditMemo();
			// A new memo starts with both its created and credit dates set to today as short date
			// strings.
			pub.credit.Created = DateTime.Now.ToShortDateString();
			pub.credit.CreditDate = DateTime.Now.ToShortDateString();
			pub.fCreditMemoEdit = new fCreditMemoEdit(pub.credit, false, true);
			pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
			pub.fCreditMemoEdit.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cCredit.CreditMemo credit = GetCredit();
			cCredit.CreditMemoReport rpt = pub.cCredit.GetCreditMemoReport(pub.CID, credit.CompanyID, credit, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, pub.rwCnnHx.cnn, false, ref pub.err);
			// The print output goes to the PRINT_DOC file under the application's temp path.
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Resources.sCreditNo + credit.CreditNo, credit.supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintCreditMemo(rpt, ref pd, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void cbSupp_SelectedIndexChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void Filter_Changed(object sender, EventArgs e) {
			// Show All disables both date pickers. The reload still passes their values, together
			// with chkAll.Checked.
			dtStart.Enabled = !chkAll.Checked;
			dtEnd.Enabled = !chkAll.Checked;
			if (!skip) PopGrid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			// Acts only when Open is enabled, that is, when a row is selected.
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			// The tooltip object is shared through pub.set, so its earlier entries are cleared
			// before this form's entries are set.
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttOrdersSupp);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttOrdersAllLoc);
			pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttOrdersAll);
			pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttOrdersStart);
			pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttOrdersEnd);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttInvOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttInvRecCredit);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttInvPrintCredit);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttInvCloseCredit);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
