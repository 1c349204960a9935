/*
 * Lists supplier invoices filtered by supplier, by date range or all dates, and (when the ML
 * module is on) across all locations, and opens, receives or prints the selected one. Load fills
 * the supplier list, sets the dates to the current month so far, then calls PopGrid once, and
 * every later filter change re-reads the data through PopGrid. The skip flag keeps change events
 * raised while controls are filled in code from starting another read or resetting the buttons.
 * Open and New hide this form and set fActivate, so the next Activated event reloads the grid with
 * whatever the edit form changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The supplier invoices (stock received), by supplier and invoice date: open one (fInvoiceEdit), receive a new one (its supplier picked first), print.
	/// </summary>
	public partial class fInvoiceSel : Form {
		private const string HELP_FILE = "inv_sel.aspx";
		private const string PRINT_DOC = "SuppInvoice.pdf";
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while Load or PopGrid set controls in code, so the supplier, filter and selection
		/// handlers do nothing until the fill is done.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set by Open and New just before this form hides, and consumed by the first Activated
		/// event after it, so only that activation reloads the grid.
		/// </summary>
		private bool fActivate = false;

		public fInvoiceSel() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fInvoiceSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			// The combo index and date values set below would otherwise each trigger a read; with
			// skip on, the single PopGrid call at the end does it.
			skip = true;
			cbSupp.Items.Clear();
			// Index 0 is the "all" entry, so the supplier at combo index i is pub.arrSupp[i - 1],
			// which PopGrid relies on.
			cbSupp.Items.Add(Resources.sAll);
			if (pub.arrSupp != null) {
				foreach (cSupplier.Supplier s in pub.arrSupp) cbSupp.Items.Add(s.CoName);
			}
			cbSupp.SelectedIndex = 0;
			chkAllLoc.Visible = pub.set.modules.ML;
			// Run on the 17th of a month, this gives a range from the 1st of that month to the
			// 17th.
			dtStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			dtEnd.Value = DateTime.Today;
			skip = false;
			PopGrid();
			SetToolTips();
		}

		private void fInvoiceSel_Activated(object sender, EventArgs e) {
			// The flag is cleared before the reload so later activations, such as switching
			// between child windows, do not read the data again.
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fInvoiceSel_FormClosing(object sender, FormClosingEventArgs e) {
			// The open invoice edit form is asked to close first; if pub.fInvoiceEdit is still set
			// afterwards, this form's closing is cancelled too, so the list never closes while
			// that form stays registered.
			if (pub.fInvoiceEdit != null && !pub.fInvoiceEdit.IsDisposed) {
				pub.fInvoiceEdit.Close();
				if (pub.fInvoiceEdit != null) { e.Cancel = true; return; }
			}
			pub.fInvoiceSel = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the supplier invoices again for the supplier and dates chosen.
		/// </summary>
		public void PopGrid() {
			skip = true;
			// Combo index 0 ("all") sends 0; index 3 sends the SupplierID of pub.arrSupp[2].
			int suppID = cbSupp.SelectedIndex > 0 ? pub.arrSupp[cbSupp.SelectedIndex - 1].SupplierID : 0;
			pub.cInvoice.PopInvoiceDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, suppID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLoc.Checked, pub.rwCnnHx.cnn, false, ref pub.err);
			// Newest invoice date first, and invoices on the same date by InvoiceID, highest
			// first.
			dv.Sort = "[InvDate] DESC, [InvoiceID] DESC";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// Every column is hidden and only the seven listed below are shown again, so
			// InvoiceID, CompanyID and Void stay in the rows for GetInvoice and the font loop
			// without being displayed.
			foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "InvDate", Resources.sDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, true, 200, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "InvNo", Resources.sInvoiceNo, true, true, true, 120, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, true, true, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "RemBal", Resources.sRemainingD, true, true, true, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Paid", Resources.sPaid, true, true, true, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Comments", Resources.sComments, true, true, true, 200, 0, null);
			foreach (string c in new string[] { "InvDate", "CoName", "InvNo", "Total", "RemBal", "Paid", "Comments" }) dgv.Columns[c].Visible = true;
			// The location number column is shown only when invoices from all locations are
			// listed.
			if (chkAllLoc.Checked) {
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, 1, null);
			}
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				// Rows whose Void value is true get the struck-through font; a DBNull Void counts
				// as zero, so as not void.
				dgv.Rows[i].DefaultCellStyle.Font = Convert.ToBoolean(pub.sr.DBNullToZero(dgv.Rows[i].Cells["Void"].Value)) ? pub.print.FONTMS_11_BOLD_STRIKE : pub.print.FONTMS_11_BOLD;
			}
			// No row starts selected, so SetButtons below leaves Open and Print disabled until the
			// user picks one.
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

		/// <summary>
		/// Builds the full invoice for the first selected row from its hidden CompanyID and
		/// InvoiceID, then replaces its supplier and order lines with fresh reads; callers must
		/// check that a row is selected first.
		/// </summary>
		private cInvoice.SupplierInvoice GetInvoice() {
			int coID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
			cInvoice.SupplierInvoice inv = pub.cInvoice.GetInvoice(pub.CID, coID, Convert.ToInt32(dgv.SelectedRows[0].Cells["InvoiceID"].Value), pub.rwCnnHx.cnn, false, ref pub.err);
			// The supplier is read through pub.rwCnn while the invoice and orders come through
			// pub.rwCnnHx.
			inv.supp = pub.cSupp.GetSupplier(pub.CID, coID, inv.supp.SupplierID, pub.rwCnn.cnn, false, ref pub.err);
			inv.order = pub.cOrder.GetOrderArray(pub.CID, coID, inv.InvoiceID, 1, pub.rwCnnHx.cnn, false, ref pub.err);
			return inv;
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			// fActivate is set before hiding so that when this form is shown again its grid is
			// reloaded.
			fActivate = true;
			Visible = false;
			pub.inv = GetInvoice();
			pub.fInvoiceEdit = new fInvoiceEdit(pub.inv, false, true, false);
			pub.fInvoiceEdit.MdiParent = pub.app.Owner;
			pub.fInvoiceEdit.Show();
		}

		private void btNew_Click(object sender, EventArgs e) {
			fActivate = true;
			Visible = false;
			pub.fSuppSel = new fSuppSel(true);
			pub.fSuppSel.MdiParent = pub.app.Owner;
			pub.fSuppSel.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cInvoice.SupplierInvoice inv = GetInvoice();
			// The report is built for the invoice's own CompanyID, which can differ from the
			// current company when all locations are listed.
			cInvoice.SupplierInvoiceReport rpt = pub.cInvoice.GetInvoiceReport(pub.CID, inv.CompanyID, inv, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, pub.rwCnnHx.cnn, false, ref pub.err);
			// The printed document is written to the application's temporary path under the
			// PRINT_DOC name.
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Resources.sInvoiceNo + inv.InvNo, inv.supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintSuppInvoice(rpt, ref pd, false, ref pub.err);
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
			dtStart.Enabled = !chkAll.Checked;
			dtEnd.Enabled = !chkAll.Checked;
			if (!skip) PopGrid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			// Open is enabled only while a row is selected, so a double-click on an empty grid
			// does nothing.
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			// Selection changes made while PopGrid refills the grid are ignored; PopGrid calls
			// SetButtons itself once it is done.
			if (!skip) SetButtons();
		}

		private void SetToolTips() {
			// With tooltips turned off the shared tooltip is left as it is; otherwise its earlier
			// entries are cleared before this form's are set.
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttOrdersSupp);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttOrdersAllLoc);
			pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttOrdersAll);
			pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttOrdersStart);
			pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttOrdersEnd);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttInvOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttInvReceive);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttInvPrintInv);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttInvCloseInv);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
