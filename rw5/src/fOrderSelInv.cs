using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The received items, by supplier, kind and date received: open one (fOrderEditRec), return the chosen one to its supplier (fReturn), print.
	/// </summary>
	public partial class fOrderSelInv : Form {
		private const string HELP_FILE = "orders_sel_inv.aspx";
		private const string PRINT_DOC = "Received.pdf";
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool fActivate = false;

		public fOrderSelInv() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fOrderSelInv_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			skip = true;
			cbSupp.Items.Clear();
			cbSupp.Items.Add(Resources.sAll);
			if (pub.arrSupp != null) {
				foreach (cSupplier.Supplier s in pub.arrSupp) cbSupp.Items.Add(s.CoName);
			}
			cbSupp.SelectedIndex = 0;
			chkAllLoc.Visible = pub.set.modules.ML;
			dtStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			dtEnd.Value = DateTime.Today;
			skip = false;
			PopGrid();
			SetToolTips();
		}

		private void fOrderSelInv_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fOrderSelInv_FormClosing(object sender, FormClosingEventArgs e) {
			if (pub.fOrderEditRec != null && !pub.fOrderEditRec.IsDisposed) {
				pub.fOrderEditRec.Close();
				if (pub.fOrderEditRec != null) { e.Cancel = true; return; }
			}
			pub.fOrderSelInv = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private int SupplierID {
			get { return cbSupp.SelectedIndex > 0 ? pub.arrSupp[cbSupp.SelectedIndex - 1].SupplierID : 0; }
		}

		private int ItemTypeID {
			get {
				if (rbParts.Checked) return cPart.PartType;
				if (rbFluids.Checked) return cFluid.FluidType;
				if (rbTires.Checked) return cTire.TireType;
				if (rbSublet.Checked) return cSublet.SubletType;
				return 0;
			}
		}

		/// <summary>
		/// Reads the items again for the supplier, item kind and dates chosen.
		/// </summary>
		public void PopGrid() {
			skip = true;
			pub.cOrder.PopOrderDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, ItemTypeID, SupplierID, true, 1, 0, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLoc.Checked, pub.rwCnnHx.cnn);
			dv.Sort = "[RecDate] DESC, [OrderID] DESC";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
			string[] cols = { "RecDate", "CoName", "InvNo", "Desc1", "Description", "QtyRec", "Cost", "Customer", "Vehicle" };
			string[] heads = { Resources.sDate, Resources.sSupplier, Resources.sInvoiceNo, Resources.sPartNo, Resources.sDesc, Resources.sQty, Resources.sCostD, Resources.sCustomer, Resources.sVehicle };
			int[] widths = { 80, 140, 90, 110, 200, 50, 70, 140, 140 };
			for (int i = 0; i <= cols.Length - 1; i++) {
				if (!dgv.Columns.Contains(cols[i])) continue;
				dgv.Columns[cols[i]].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, cols[i], heads[i], true, true, true, widths[i], cols[i] == "Cost" || cols[i].StartsWith("Qty") || cols[i].EndsWith("Qty") ? 2 : 0, cols[i] == "Cost" ? "f" : cols[i].EndsWith("Date") ? "d" : null);
			}
			if (chkAllLoc.Checked) {
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, 1, null);
			}
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btReturn.Enabled = dgv.SelectedRows.Count == 1;
		}

		/// <summary>
		/// The selected items, read in full.
		/// </summary>
		private cOrder.Order[] GetSelOrders() {
			List<cOrder.Order> list = new List<cOrder.Order>();
			foreach (DataGridViewRow r in dgv.SelectedRows) {
				list.Add(pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(r.Cells["CompanyID"].Value), Convert.ToInt32(r.Cells["OrderID"].Value), pub.rwCnnHx.cnn, false, ref pub.err));
			}
			list.Reverse();
			return list.ToArray();
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			pub.cOrder.Record = dgv.SelectedRows[0].Index;
			pub.cOrder.RecCount = dgv.Rows.Count;
			cOrder.Order order = pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgv.SelectedRows[0].Cells["OrderID"].Value), pub.rwCnnHx.cnn, false, ref pub.err);
			fActivate = true;
			Visible = false;
			pub.fOrderEditRec = new fOrderEditRec(order);
			pub.fOrderEditRec.MdiParent = pub.app.Owner;
			pub.fOrderEditRec.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			// The items of the list, in the list's order.
			List<cOrder.Order> list = new List<cOrder.Order>();
			foreach (DataGridViewRow r in dgv.Rows) {
				list.Add(pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(r.Cells["CompanyID"].Value), Convert.ToInt32(r.Cells["OrderID"].Value), pub.rwCnnHx.cnn, false, ref pub.err));
			}
			if (list.Count == 0) return;
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Text, cbSupp.Text, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintOrderList(list.ToArray(), 1, ref pd, false, ref pub.err);
		}

		private void btReturn_Click(object sender, EventArgs e) {
			// The received item goes back to its supplier.
			cOrder.Order[] arr = GetSelOrders();
			if (arr.Length == 0) return;
			cOrder.Order order = arr[0];
			order.QtyRet = order.QtyRec;
			pub.fReturn = new fReturn(order, false, true);
			pub.fReturn.ShowDialog(this);
			pub.fReturn.Dispose();
			pub.fReturn = null;
			PopGrid();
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

		private void rbType_CheckedChanged(object sender, EventArgs e) {
			if (!skip && ((RadioButton)sender).Checked) PopGrid();
		}

		private void Filter_Changed(object sender, EventArgs e) {
			dtStart.Enabled = !chkAll.Checked;
			dtEnd.Enabled = !chkAll.Checked;
			if (!skip) PopGrid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttOrdersSupp);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttOrdersAllLoc);
			pub.set.tt.SetToolTip(rbAll, ResourcesTT.ttOrdersAllItems);
			pub.set.tt.SetToolTip(rbParts, ResourcesTT.ttOrdersPartsOnly);
			pub.set.tt.SetToolTip(rbFluids, ResourcesTT.ttOrdersFluidsOnly);
			pub.set.tt.SetToolTip(rbTires, ResourcesTT.ttOrdersTiresOnly);
			pub.set.tt.SetToolTip(rbSublet, ResourcesTT.ttOrdersSubletOnly);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttOrdersOpen);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttOrdersPrint);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttOrdersCloseInv);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			pub.set.tt.SetToolTip(btReturn, ResourcesTT.ttOrdersReturn);
			pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttOrdersAll);
			pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttOrdersStart);
			pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttOrdersEnd);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
