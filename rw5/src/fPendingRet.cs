using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The items waiting to go back to their suppliers, by supplier: credit the chosen supplier's
	/// items on a new credit memo (fCreditMemoEdit), take an item off the list, print the list.
	/// </summary>
	public partial class fPendingRet : Form {
		private const string HELP_FILE = "pending_ret.aspx";
		private const string PRINT_DOC = "PendingReturns.pdf";
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;
		private bool fActivate = false;

		public fPendingRet() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPendingRet_Load(object sender, EventArgs e) {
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
			skip = false;
			PopGrid();
			SetToolTips();
		}

		private void fPendingRet_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
		}

		private void fPendingRet_FormClosing(object sender, FormClosingEventArgs e) {
			pub.fPendingRet = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private cSupplier.Supplier Supp {
			get { return cbSupp.SelectedIndex > 0 ? pub.arrSupp[cbSupp.SelectedIndex - 1] : new cSupplier.Supplier(); }
		}

		public void PopGrid() {
			skip = true;
			pub.cOrder.PopPendingReturnDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAllLoc.Checked, Supp.SupplierID, pub.rwCnnHx.cnn);
			dv.Sort = "[CoName], [RecDate]";
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			foreach (string c in new string[] { "OrderID", "CompanyID", "ItemTypeID", "SupplierID" }) dgv.Columns[c].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, true, 180, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "RecDate", Resources.sDate, true, true, true, 90, 2, "d");
			pub.sdr_forms.SetDGVColumn(dgv, "Desc1", Resources.sPartNo, true, true, true, 120, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, true, true, 250, 0, null);
			pub.sdr_forms.SetDGVColumn(dgv, "QtyRet", Resources.sQty, true, true, true, 60, 2, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, true, true, 80, 2, "f");
			dgv.ClearSelection();
			skip = false;
			lblTotal.Text = Resources.sCountCS + dv.Count.ToString();
			SetButtons();
		}

		private void SetButtons() {
			bool sel = dgv.SelectedRows.Count != 0;
			btCredit.Enabled = sel || (Supp.SupplierID != 0 && dgv.Rows.Count != 0);
			llRemove.Enabled = sel;
			btPrint.Enabled = dgv.Rows.Count != 0;
		}

		private void btCredit_Click(object sender, EventArgs e) {
			// The pending items of the supplier (the chosen one, else the selected item's) go on a
			// new credit memo.
			int suppID = Supp.SupplierID;
			if (suppID == 0 && dgv.SelectedRows.Count != 0) suppID = Convert.ToInt32(dgv.SelectedRows[0].Cells["SupplierID"].Value);
			if (suppID == 0) return;
			cSupplier.Supplier supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, suppID, pub.rwCnn.cnn, false, ref pub.err);
			cOrder.Order[] arr = pub.cOrder.GetPendingReturnArray(pub.CID, pub.co.CompanyID, dgv, supp, pub.rwCnnHx.cnn);
			cCredit.CreditMemo credit = pub.cCredit.GetCreditMemoDefaults(supp);
			credit.Created = DateTime.Now.ToShortDateString();
			credit.CreditDate = DateTime.Now.ToShortDateString();
			credit.order = arr;
			fActivate = true;
			Visible = false;
			pub.fCreditMemoEdit = new fCreditMemoEdit(credit, false, true);
			pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
			pub.fCreditMemoEdit.Show();
		}

		private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The item stays: it is no longer waiting to be returned.
			if (dgv.SelectedRows.Count == 0) return;
			if (pub.sdr_forms.avMessageBox(this, Resources.msgRemove, Resources.msgRemoveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			foreach (DataGridViewRow r in dgv.SelectedRows) {
				pub.cOrder.ChangePendingRet(pub.CID, Convert.ToInt32(r.Cells["CompanyID"].Value), Convert.ToInt32(r.Cells["OrderID"].Value), 0, pub.rwCnnHx.cnn, false, ref pub.err);
			}
			pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
			PopGrid();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			cOrder.Order[] arr = pub.cOrder.GetPendingReturnArray(pub.CID, pub.co.CompanyID, dgv, Supp, pub.rwCnnHx.cnn);
			cOrder.ReturnReport rpt = pub.cOrder.GetReturnReport(arr, null, pub.set.opt.FirstLast);
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, cbSupp.Text, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pub.pPart.PrintPendingReturnList(rpt, ref pd, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void Filter_Changed(object sender, EventArgs e) {
			if (!skip) PopGrid();
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttReturnSupp);
			pub.set.tt.SetToolTip(btCredit, ResourcesTT.ttInvRecCredit);
			pub.set.tt.SetToolTip(llRemove, ResourcesTT.ttRORemove);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttOrdersPrint);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttOrdersCloseCredit);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
