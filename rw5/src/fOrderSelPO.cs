/*
 * Lists the items on order in a grid, filtered by supplier, item kind and, with the ML module, all
 * locations; PopGrid rebuilds the grid whenever a filter changes. The skip flag stops change
 * handlers from reloading the grid or setting buttons while controls are being filled. Opening or
 * receiving hides this form and sets fActivate, so the next activation reloads the grid once to
 * show what changed. Deleting takes each item's quantity off its on-order count, deletes the order
 * and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The items on order (not received yet), by supplier and kind: open one (fOrderEdit), receive the chosen ones on a new supplier invoice (fInvoiceEdit), delete, print.
	/// </summary>
	public partial class fOrderSelPO : Form {
		private const string HELP_FILE = "orders_sel_po.aspx";
		private const string PRINT_DOC = "OnOrder.pdf";
		/// <summary>
		/// Filled by pub.cOrder.PopOrderDGV through ref arguments on each PopGrid; dv is what the
		/// grid binds to.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while controls are filled from code, so their change events do not start a reload
		/// or a button update halfway through.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set just before this form hides itself to open another form; Activated reloads once and
		/// clears it.
		/// </summary>
		private bool fActivate = false;

		public fOrderSelPO() {
			InitializeComponent();
		}

		/// <summary>
		/// F1 opens this form's help page and returns true, so the key goes no further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fOrderSelPO_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			// Setting SelectedIndex below raises cbSupp_SelectedIndexChanged, so skip is held
			// until filling ends and PopGrid then runs once.
			skip = true;
			cbSupp.Items.Clear();
			// Index 0 means all suppliers, so supplier i of pub.arrSupp sits at combo index i + 1;
			// SupplierID relies on this offset.
			cbSupp.Items.Add(Resources.sAll);
			if (pub.arrSupp != null) {
				foreach (cSupplier.Supplier s in pub.arrSupp) cbSupp.Items.Add(s.CoName);
			}
			cbSupp.SelectedIndex = 0;
			chkAllLoc.Visible = pub.set.modules.ML;
			skip = false;
			PopGrid();
			SetToolTips();
		}

		private void fOrderSelPO_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fOrderSelPO_FormClosing(object sender, FormClosingEventArgs e) {
			pub.fOrderSelPO = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private int SupplierID {
			// Example: combo index 3 reads pub.arrSupp[2]; index 0 gives 0.
			get { return cbSupp.SelectedIndex > 0 ? pub.arrSupp[cbSupp.SelectedIndex - 1].SupplierID : 0; }
		}

		private int ItemTypeID {
			get {
				// Gives 0 when none of the four kind buttons is checked, as with rbAll.
				if (rbParts.Checked) return cPart.PartType;
				if (rbFluids.Checked) return cFluid.FluidType;
				if (rbTires.Checked) return cTire.TireType;
				if (rbSublet.Checked) return cSublet.SubletType;
				return 0;
			}
		}

		/// <summary>
		/// Reads the items again for the supplier, item kind chosen.
		/// </summary>
		public void PopGrid() {
			// Rebinding raises SelectionChanged; skip keeps SetButtons from running until the grid
			// is ready.
			skip = true;
			pub.cOrder.PopOrderDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, ItemTypeID, SupplierID, false, 0, 0, true, null, null, chkAllLoc.Checked, pub.rwCnn.cnn);
			// Newest orders first, and OrderID breaks ties between orders of the same date.
			dv.Sort = "[OrderDate] DESC, [OrderID] DESC";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// Every column is hidden, then only those named in cols that the data holds are shown.
			foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
			string[] cols = { "OrderDate", "CoName", "POID", "Desc1", "Description", "StockQty", "CustQty", "Cost", "Customer", "Vehicle" };
			string[] heads = { Resources.sDate, Resources.sSupplier, Resources.sOrder, Resources.sPartNo, Resources.sDesc, Resources.sStock, Resources.sCustomer + " " + Resources.sQty, Resources.sCostD, Resources.sCustomer, Resources.sVehicle };
			int[] widths = { 80, 140, 50, 110, 200, 50, 60, 70, 140, 140 };
			// cols, heads and widths match by index. Cost and quantity columns get alignment 2,
			// others 0; Cost gets format "f" and date columns "d". Example: "StockQty" gets 2 with
			// no format, "OrderDate" gets 0 with "d".
			for (int i = 0; i <= cols.Length - 1; i++) {
				if (!dgv.Columns.Contains(cols[i])) continue;
				dgv.Columns[cols[i]].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, cols[i], heads[i], true, true, true, widths[i], cols[i] == "Cost" || cols[i].StartsWith("Qty") || cols[i].EndsWith("Qty") ? 2 : 0, cols[i] == "Cost" ? "f" : cols[i].EndsWith("Date") ? "d" : null);
			}
			// With all locations listed, the CompanyID column is shown so rows from different
			// locations can be told apart.
			if (chkAllLoc.Checked) {
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, 1, null);
			}
			// Nothing stays selected after a reload, so SetButtons below disables open, receive
			// and delete.
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btReceive.Enabled = sel;
			llDelete.Enabled = sel;
		}

		/// <summary>
		/// The selected items, read in full.
		/// </summary>
		private cOrder.Order[] GetSelOrders() {
			List<cOrder.Order> list = new List<cOrder.Order>();
			foreach (DataGridViewRow r in dgv.SelectedRows) {
				list.Add(pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(r.Cells["CompanyID"].Value), Convert.ToInt32(r.Cells["OrderID"].Value), pub.rwCnn.cnn, false, ref pub.err));
			}
			list.Reverse();
			return list.ToArray();
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			pub.cOrder.Record = dgv.SelectedRows[0].Index;
			pub.cOrder.RecCount = dgv.Rows.Count;
			cOrder.Order order = pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgv.SelectedRows[0].Cells["OrderID"].Value), pub.rwCnn.cnn, false, ref pub.err);
			// Set before hiding, so the reload happens when this form is activated again after
			// fOrderEdit.
			fActivate = true;
			Visible = false;
			pub.fOrderEdit = new fOrderEdit(order, false, false);
			pub.fOrderEdit.MdiParent = pub.app.Owner;
			pub.fOrderEdit.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			// The items of the list, in the list's order.
			List<cOrder.Order> list = new List<cOrder.Order>();
			// Every row of the grid is read in full, one GetOrder call each; an empty list prints
			// nothing.
			foreach (DataGridViewRow r in dgv.Rows) {
				list.Add(pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(r.Cells["CompanyID"].Value), Convert.ToInt32(r.Cells["OrderID"].Value), pub.rwCnn.cnn, false, ref pub.err));
			}
			if (list.Count == 0) return;
			// The document is written to the temp path under PRINT_DOC, with the chosen supplier
			// text passed in.
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Text, cbSupp.Text, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintOrderList(list.ToArray(), 0, ref pd, false, ref pub.err);
		}

		private void btReceive_Click(object sender, EventArgs e) {
			// The chosen items are received on a new invoice of their supplier.
			cOrder.Order[] arr = GetSelOrders();
			if (arr.Length == 0) return;
			// All chosen items must have the first item's supplier; one mismatch shows a warning
			// and no invoice is opened.
			int suppID = arr[0].supp.SupplierID;
			foreach (cOrder.Order o in arr) {
				if (o.supp.SupplierID != suppID) {
					pub.sdr_forms.avMessageBox(this, Resources.msgCantMergDiffSupp, Resources.msgCantMergDiffSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
					return;
				}
			}
			// The new invoice is for the current company, dated today as a short date string, and
			// carries the chosen orders.
			cInvoice.SupplierInvoice inv = new cInvoice.SupplierInvoice();
			inv.CompanyID = pub.co.CompanyID;
			inv.supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, suppID, pub.rwCnn.cnn, false, ref pub.err);
			inv.InvDate = DateTime.Now.ToShortDateString();
			inv.order = arr;
			fActivate = true;
			Visible = false;
			pub.fInvoiceEdit = new fInvoiceEdit(inv, true, false, false);
			pub.fInvoiceEdit.MdiParent = pub.app.Owner;
			pub.fInvoiceEdit.Show();
		}

		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			cOrder.Order[] arr = GetSelOrders();
			if (arr.Length == 0) return;
			// The prompt names the first item's Desc1 and adds " ..." when more than one is
			// chosen; No is the default button.
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + arr[0].Desc1 + (arr.Length > 1 ? " ..." : "") + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			foreach (cOrder.Order o in arr) {
				// The quantity it put on order is taken off the item again.
				int qty = -(int)(o.StockQty + o.CustQty);
				switch (o.ItemTypeID) {
					case cPart.PartType: if (o.ItemID != 0) pub.cPart.UpdatePartQtyOnOrder(pub.CID, o.CompanyID, o.ItemID, qty, pub.rwCnn.cnn, false, ref pub.err); break;
					case cFluid.FluidType: if (o.ItemID != 0) pub.cFluid.UpdateFluidQtyOnOrder(pub.CID, o.CompanyID, o.ItemID, qty, pub.rwCnn.cnn, false, ref pub.err); break;
					case cTire.TireType: if (o.ItemID != 0) pub.cTire.UpdateTireQtyOnOrder(pub.CID, o.CompanyID, o.ItemID, qty, pub.rwCnn.cnn, false, ref pub.err); break;
				}
				pub.cOrder.DeleteOrder(pub.CID, o.CompanyID, o.OrderID, o.ROLineID, pub.rwCnn.cnn, false, ref pub.err);
			}
			pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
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
			// CheckedChanged fires for the button turned off and for the one turned on; only the
			// checked one reloads, so a switch reloads once.
			if (!skip && ((RadioButton)sender).Checked) PopGrid();
		}

		private void Filter_Changed(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			// Double-click opens only when a row is selected, as btOpen is enabled only then.
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void SetToolTips() {
			// Tooltips are set only when the option is on; RemoveAll first clears those left on
			// the shared tooltip.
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
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttOrdersClosePO);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			pub.set.tt.SetToolTip(btReceive, ResourcesTT.ttOrdersReceive);
			pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttOrdersDelete);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
