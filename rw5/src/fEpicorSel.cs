/*
 * A modal picker. Load fills the grid from the quick-list query through the ref DataSet and
 * DataView fields, shows only the Title column, and starts with no row selected. Open can be
 * triggered by the button, by Enter through AcceptButton, or by double-clicking a row; it stores
 * the selected row's Code and returns OK. F1 and the help link open the same page.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Picks the Epicor catalog group an e-order opens with: the groups marked to show in the
	/// Epicor quick list (tbl_Epicor). Open leaves the chosen group's code in
	/// pub.EOrderGroupCode (null when none is selected); Close cancels the order.
	/// </summary>
	public partial class fEpicorSel : Form {
		private const string HELP_FILE = "eorder_epicor_sel.aspx";
		private jalrivo.dll.cEOrder.EOrder eOrder;
		private DataSet ds = null;
		private DataView dv = null;

		public fEpicorSel(jalrivo.dll.cEOrder.EOrder EOrder) {
			InitializeComponent();
			eOrder = EOrder;
		}

		/// <summary>
		/// F1 is handled at form level so help opens whichever control has focus; returning true
		/// stops the key from going further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fEpicorSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			lblVeh.Text = eOrder.Vehicle;
			pub.cRWEpicor.PopEpicorQuickListDGV(pub.CID, ref ds, ref dv, true, pub.rwCnn.cnn);
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// Every column is hidden first, so the Code column stays in the data for btOpen_Click
			// to read but is never shown.
			foreach (DataGridViewColumn col in dgv.Columns) col.Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sTitle, true, true, true, 300, sdr_forms.ColAlign.Left);
			dgv.Columns["Title"].Visible = true;
			// Starting with no selection means Open without a pick yields null rather than the
			// first row's code.
			dgv.ClearSelection();
			SetToolTips();
		}

		private void fEpicorSel_FormClosing(object sender, FormClosingEventArgs e) {
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btOpen_Click(object sender, EventArgs e) {
			// Resetting first keeps a code from an earlier use of the dialog from surviving an
			// empty selection.
			pub.EOrderGroupCode = null;
			if (dgv.SelectedRows.Count != 0) {
				pub.EOrderGroupCode = Convert.ToString(dgv.SelectedRows[0].Cells["Code"].Value);
			}
			DialogResult = DialogResult.OK;
		}

		private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Header double-clicks give RowIndex -1 and are ignored.
			if (e.RowIndex >= 0) btOpen_Click(sender, e);
		}

		private void btUnselect_Click(object sender, EventArgs e) {
			dgv.ClearSelection();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttEpicorSelOpen);
				pub.set.tt.SetToolTip(btUnselect, rw.dll.Properties.ResourcesTT.ttEpicorSelUnselect);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttEpicorSelClose);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
