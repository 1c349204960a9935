using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The purchase orders of the store: open, new (its supplier picked first), delete, print.
	/// Completed orders are listed when asked for.
	/// </summary>
	public partial class fPOSel : Form {
		private const string HELP_FILE = "po_sel.aspx";
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool fActivate = false;

		public fPOSel() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPOSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			PopGrid();
			SetToolTips();
		}

		private void fPOSel_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fPOSel_FormClosing(object sender, FormClosingEventArgs e) {
			if (pub.fPOEdit != null && !pub.fPOEdit.IsDisposed) {
				pub.fPOEdit.Close();
				if (pub.fPOEdit != null) { e.Cancel = true; return; }
			}
			pub.fPOSel = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		public void PopGrid() {
			int keep = dgv.SelectedRows.Count != 0 ? Convert.ToInt32(dgv.SelectedRows[0].Cells["POID"].Value) : 0;
			skip = true;
			pub.cPO.PopPODGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkComplete.Checked, pub.rwCnn.cnn);
			dv.Sort = "[OrderDate] DESC, [POID] DESC";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (string c in new string[] { "CompanyID", "SupplierID", "EOrder" }) dgv.Columns[c].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "POID", Resources.sNum, true, true, true, 60, 2, null);
			pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, true, 200, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Info", Resources.sInfo, true, true, true, 260, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "OrderDate", Resources.sDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "DateNeeded", Resources.sDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "Notified", Resources.sOrder, true, true, true, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Complete", Resources.sComplete, true, true, true, 70, 1, null);
			dgv.ClearSelection();
			for (int i = 0; i <= dgv.Rows.Count - 1 && keep != 0; i++) {
				if (Convert.ToInt32(dgv.Rows[i].Cells["POID"].Value) == keep) dgv.Rows[i].Selected = true;
			}
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btOpen.Enabled = sel;
			btPrint.Enabled = sel;
			llDelete.Enabled = sel;
		}

		private cPO.PurchaseOrder GetPO() {
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["POID"].Value);
			int coID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
			cPO.PurchaseOrder po = pub.cPO.GetPO(pub.CID, coID, id, pub.rwCnn.cnn, false, ref pub.err);
			po.supp = pub.cSupp.GetSupplier(pub.CID, coID, po.supp.SupplierID, pub.rwCnn.cnn, false, ref pub.err);
			po.order = pub.cOrder.GetOrderArray(pub.CID, coID, po.POID, 0, pub.rwCnn.cnn, false, ref pub.err);
			return po;
		}

		private void btOpen_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cPO.PurchaseOrder po = GetPO();
			fActivate = true;
			Visible = false;
			pub.fPOEdit = new fPOEdit(po, 0);
			pub.fPOEdit.MdiParent = pub.app.Owner;
			pub.fPOEdit.Show();
		}

		private void btNew_Click(object sender, EventArgs e) {
			cPO.PurchaseOrder po = new cPO.PurchaseOrder();
			po.supp.stat = new cSupplier.SupplierStat[1];
			fActivate = true;
			Visible = false;
			pub.fSuppSel = new fSuppSel(po, 0, true);
			pub.fSuppSel.MdiParent = pub.app.Owner;
			pub.fSuppSel.Show();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cPO.PurchaseOrder po = GetPO();
			cPO.PurchaseOrderReport rpt = pub.cPO.GetPOReport(pub.CID, po.CompanyID, po, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, pub.rwCnn.cnn, false, ref pub.err);
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Resources.sOrder + " " + po.POID, po.supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + "PO.pdf", pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintPO(rpt, ref pd, false, ref pub.err);
		}

		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			cPO.PurchaseOrder po = GetPO();
			string msg = po.order != null ? Resources.msgDelPOAssc : Resources.msgDelPO;
			if (pub.sdr_forms.avMessageBox(this, msg, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			// The items still on order go with the purchase order.
			if (po.order != null) {
				foreach (cOrder.Order o in po.order) {
					if (!o.Received) pub.cOrder.DeleteOrder(pub.CID, po.CompanyID, o.OrderID, o.ROLineID, pub.rwCnn.cnn, false, ref pub.err);
				}
			}
			pub.cPO.DeletePO(pub.CID, po.CompanyID, po.POID, pub.rwCnn.cnn, false, ref pub.err);
			pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
			PopGrid();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void chkComplete_CheckedChanged(object sender, EventArgs e) {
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
			pub.set.tt.SetToolTip(chkComplete, ResourcesTT.ttPOSelAll);
			pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPOSelOpen);
			pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPOSelNew);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttPOSelPrint);
			pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttPODelete);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPOSelClose);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
