using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The supplier list. Opened from the menu it opens suppliers (fSuppEdit). It also picks the
	/// supplier of a job: the electronic supplier of a repair order's e-order (dialog, OK hands
	/// pub.supp back), the supplier of a new purchase order (then fPOEdit), the supplier whose
	/// stock is received (then a new supplier invoice in fInvoiceEdit) and the supplier another
	/// supplier is merged into (dialog, pub.mergeSupp). dgv and tbSearch are public: fSuppEdit
	/// steps through dgv's rows and prefills a new supplier from tbSearch.
	/// </summary>
	public partial class fSuppSel : Form {
		private const string HELP_FILE = "supp_sel.aspx";
		private const string PRINT_DOC = "Suppliers.pdf";
		/// <summary>
		/// 0 list, 1 e-order supplier of a repair order, 2 purchase order, 3 receive, 4 merge.
		/// </summary>
		private int mode = 0;
		private cRO.ROList roList;
		private cPO.PurchaseOrder po;
		private int itemTypeID = 0;
		private bool stock = false;
		private cInvoice.SupplierInvoice inv;
		private cSupplier.Supplier mergeFrom;
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool Del = false;
		private bool SkipChange = false;
		private int iLen = 0;
		private string sort = "[CoName],[SupplierID]";

		public fSuppSel() {
			InitializeComponent();
		}

		/// <summary>
		/// Picks the electronic supplier of RoList's e-order.
		/// </summary>
		public fSuppSel(cRO.ROList RoList) {
			InitializeComponent();
			mode = 1;
			roList = RoList;
		}

		/// <summary>
		/// Picks the supplier of a new purchase order of the item type (part 2, fluid 4, tire 6);
		/// Stock orders stock (not a repair order's lines).
		/// </summary>
		public fSuppSel(cPO.PurchaseOrder PO, int ItemTypeID, bool Stock) {
			InitializeComponent();
			mode = 2;
			po = PO;
			itemTypeID = ItemTypeID;
			stock = Stock;
		}

		/// <summary>
		/// Picks the supplier whose stock is received.
		/// </summary>
		public fSuppSel(bool Receive) {
			InitializeComponent();
			mode = Receive ? 3 : 0;
			inv = new cInvoice.SupplierInvoice();
		}

		/// <summary>
		/// Picks the supplier of Inv (shop supplies received).
		/// </summary>
		public fSuppSel(cInvoice.SupplierInvoice Inv) {
			InitializeComponent();
			mode = 3;
			inv = Inv;
		}

		/// <summary>
		/// Picks the supplier that Supp is merged into.
		/// </summary>
		public fSuppSel(cSupplier.Supplier Supp) {
			InitializeComponent();
			mode = 4;
			mergeFrom = Supp;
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

		private void fSuppSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			chkAllLoc.Visible = pub.set.modules.ML && mode == 0;
			btNew.Visible = mode == 0;
			llPrint.Visible = mode == 0;
			if (mode != 0) {
				btOpen.Text = "&OK";
				switch (mode) {
					case 1: Text = Resources.suppNoESuppliersCap; break;
					case 2: Text = Resources.sOrder; break;
					case 3: Text = Resources.sReceived; break;
					case 4: Text = Resources.custMergeCap; break;
				}
			}
			if (pub.set.modules.Demo) btNew.Enabled = false;
			PopGrid();
			SetToolTips();
		}

		private void fSuppSel_Activated(object sender, EventArgs e) {
			tbSearch.Focus();
		}

		private void fSuppSel_FormClosing(object sender, FormClosingEventArgs e) {
			if (mode == 0 || mode == 2 || mode == 3) {
				if (pub.fSuppEdit != null && !pub.fSuppEdit.IsDisposed && pub.fSuppSel == this) {
					pub.fSuppEdit.Close();
					if (pub.fSuppEdit != null) { e.Cancel = true; return; }
				}
				if (pub.fSuppSel == this) pub.fSuppSel = null;
			}
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Reads the suppliers again, keeping the sort and the selected supplier.
		/// </summary>
		public void PopGrid() {
			int keepID = dgv.SelectedRows.Count != 0 ? Convert.ToInt32(dgv.SelectedRows[0].Cells["SupplierID"].Value) : 0;
			// From the supplier editor: the supplier it saved and handed back (pub.supp) is selected.
			if (mode == 0 && pub.fSuppEdit != null && pub.supp.SupplierID != 0) keepID = pub.supp.SupplierID;
			skip = true;
			pub.cSupp.PopSupplierDGV(pub.CID, pub.co.CompanyID, chkAllLoc.Checked, chkInactive.Checked, mode == 1, ref ds, ref dv, pub.rwCnn.cnn);
			DataTable t = dv.Table;
			t.Columns.Add("PhoneExt", typeof(string));
			foreach (DataRow r in t.Rows) {
				r["PhoneExt"] = r["Ext"].ToString() == "" ? r["Phone"].ToString() : r["Phone"] + " / " + r["Ext"];
			}
			t.AcceptChanges();
			if (mode == 4) dv.RowFilter = "SupplierID <> " + mergeFrom.SupplierID;
			dv.Sort = sort;
			dgv.DataSource = dv;
			FormatGrid();
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			for (int i = 0; i <= dgv.Rows.Count - 1 && keepID != 0; i++) {
				if (Convert.ToInt32(dgv.Rows[i].Cells["SupplierID"].Value) == keepID) {
					dgv.Rows[i].Selected = true;
					pub.cSupp.Record = i;
					break;
				}
			}
			SetButtons();
		}

		private void FormatGrid() {
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (string c in new string[] { "SupplierID", "Phone", "Ext", "Active" }) dgv.Columns[c].Visible = false;
			if (chkAllLoc.Checked) {
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sNum, true, true, true, 40, 1, null);
			} else {
				dgv.Columns["CompanyID"].Visible = false;
			}
			pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sCoName, true, true, true, 250, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Contact", Resources.sContact, true, true, true, 160, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "PhoneExt", Resources.sMain, true, true, true, 160, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Balance", Resources.sBalanceD, true, true, true, 90, 2, "f");
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (!Convert.ToBoolean(pub.sr.DBNullToZero(dgv.Rows[i].Cells["Active"].Value))) dgv.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
			}
		}

		private void SetButtons() {
			btOpen.Enabled = dgv.SelectedRows.Count != 0;
		}

		private cSupplier.Supplier GetSupp() {
			pub.cSupp.Record = dgv.SelectedRows[0].Index;
			int id = Convert.ToInt32(dgv.Rows[pub.cSupp.Record].Cells["SupplierID"].Value);
			return pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, id, pub.rwCnn.cnn, false, ref pub.err);
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cSupplier.Supplier supp = GetSupp();
			switch (mode) {
				case 1:
					pub.supp = supp;
					DialogResult = DialogResult.OK;
					Close();
					break;
				case 4:
					pub.mergeSupp = supp;
					DialogResult = DialogResult.OK;
					Close();
					break;
				case 2:
					// The supplier's open purchase order takes the items, else a new one is made.
					cPO.PurchaseOrder order = pub.cPO.GetPODefaults(pub.CID, pub.co.CompanyID, supp.SupplierID, 0, 0, new cCust.Customer(), false, pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
					cPO.PurchaseOrder active = pub.cPO.GetActiveSuppPO(pub.CID, pub.co.CompanyID, supp, order.Info, pub.rwCnn.cnn, false, ref pub.err);
					if (active.POID != 0) order = active;
					if (order.POID == 0) order.POID = -1;
					order.supp = supp;
					Visible = false;
					pub.fPOEdit = new fPOEdit(order, itemTypeID);
					pub.fPOEdit.MdiParent = pub.app.Owner;
					pub.fPOEdit.Show();
					break;
				case 3:
					inv.supp = supp;
					inv.CompanyID = pub.co.CompanyID;
					if (inv.InvDate == null) inv.InvDate = DateTime.Now.ToShortDateString();
					inv.order = pub.cOrder.GetSuppOnOrderArray(pub.CID, pub.co.CompanyID, supp.SupplierID, true, pub.rwCnn.cnn, false, ref pub.err);
					Visible = false;
					pub.fInvoiceEdit = new fInvoiceEdit(inv, true, false, false);
					pub.fInvoiceEdit.MdiParent = pub.app.Owner;
					pub.fInvoiceEdit.Show();
					break;
				default:
					Visible = false;
					pub.supp = supp;
					pub.fSuppEdit = new fSuppEdit(supp, 0);
					pub.fSuppEdit.MdiParent = pub.app.Owner;
					pub.fSuppEdit.Show();
					break;
			}
		}

		private void btNew_Click(object sender, EventArgs e) {
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppNew", Resources.suppNew)) return;
			Visible = false;
			// A new supplier gets its one-slot stat array before the editor's fields are bound to it.
			cSupplier.Supplier supp = new cSupplier.Supplier();
			supp.stat = new cSupplier.SupplierStat[1];
			pub.fSuppEdit = new fSuppEdit(supp, 0);
			pub.fSuppEdit.MdiParent = pub.app.Owner;
			pub.fSuppEdit.Show();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			cSupplier.Supplier[] arr = pub.cSupp.GetSupplierArray(pub.CID, dgv, pub.rwCnn.cnn);
			if (arr == null) return;
			cSupplier.SupplierReport rpt = pub.cSupp.GetSupplierReport(arr, true, false, chkInactive.Checked ? 2 : 0, false);
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pub.pSupp.PrintSupplierList(rpt, ref pd, false, ref pub.err);
		}

		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			string col = dgv.Columns[e.ColumnIndex].DataPropertyName;
			string dir = sort.StartsWith("[" + col + "]") && !sort.StartsWith("[" + col + "] DESC") ? " DESC" : "";
			sort = "[" + col + "]" + dir + ",[SupplierID]";
			dv.Sort = sort;
			FormatGrid();
			tbSearch.Text = "";
			tbSearch.Focus();
		}

		private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
			if (e.RowIndex != -1) pub.cSupp.Record = e.RowIndex;
		}

		private void dgv_DoubleClick(object sender, EventArgs e) {
			if (btOpen.Enabled) btOpen_Click(sender, e);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (skip) return;
			if (dgv.SelectedRows.Count != 0) pub.cSupp.Record = dgv.SelectedRows[0].Index;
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
		}

		private void tbSearch_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSearch);
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
			pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
		}

		private void tbSearch_TextChanged(object sender, EventArgs e) {
			skip = true;
			pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref SkipChange);
			skip = false;
			if (dgv.SelectedRows.Count != 0) pub.cSupp.Record = dgv.SelectedRows[0].Index;
			SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttSuppSel);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttSuppSelAllLoc);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttSuppSelOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSuppNew);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSuppSelClose);
			pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttSuppSelPrint);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
