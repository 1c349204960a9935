using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A returned item: the quantity, date, reason and cost it went back with, on its credit memo. Steps through the returned items list (fOrderSelCM).
	/// </summary>
	public partial class fOrderEditRet : Form {
		private const string HELP_FILE = "order_edit_ret.aspx";
		private cOrder.Order order;
		private bool skip = false;

		public fOrderEditRet(cOrder.Order Order) {
			InitializeComponent();
			order = Order;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fOrderEditRet_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		private void fOrderEditRet_FormClosing(object sender, FormClosingEventArgs e) {
			if (btSave.Enabled && !pub.Expired) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) { e.Cancel = true; return; }
						break;
					case DialogResult.Cancel:
						e.Cancel = true;
						return;
				}
			}
			if (pub.fOrderSelCM != null) pub.fOrderSelCM.Visible = true;
			pub.order = order;
			pub.fOrderEditRet = null;
		}

		private void PopFields() {
			skip = true;
			lblItem.Text = pub.cOrder.GetItemTitle(order);
			tbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, order.supp.SupplierID).CoName;
			tbPONo.Text = order.POID != 0 ? order.POID.ToString() : "";
			tbDocNo.Text = order.CreditNo;
			tbPartNo.Text = order.Desc1;
			tbDesc.Text = order.Desc2;
			tbCust.Text = order.Customer;
			tbVeh.Text = order.Vehicle;
			pub.rw.SetDateTime(dtDate, order.RetDate, false, order.OrderID);
			tbQty.Text = order.QtyRet.ToString();
			tbReason.Text = order.RetReason;
			tbCost.Text = order.Cost.ToString("f");
			btSave.Enabled = false;
			bool list = pub.fOrderSelCM != null && pub.cOrder.RecCount > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			skip = false;
		}

		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
				return false;
			}
			order.Updated = DateTime.Now.ToString();
			if (!pub.cOrder.SaveOrder(pub.CID, order.CompanyID, ref order, pub.rwCnn.cnn, pub.rwCnnHx.cnn, true, false, ref pub.err)) return false;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			btSave.Enabled = false;
			return true;
		}

		/// <summary>
		/// Steps to another item of the list this one was opened from.
		/// </summary>
		private void MoveTo(bool Next) {
			if (btSave.Enabled && !SaveInfo()) return;
			DataGridView dgv = pub.fOrderSelCM.dgv;
			pub.cOrder.Record = Next ? pub.rw.GetNextID(pub.cOrder.Record, dgv.Rows.Count) : pub.rw.GetPrevID(pub.cOrder.Record, dgv.Rows.Count);
			dgv.ClearSelection();
			dgv.Rows[pub.cOrder.Record].Selected = true;
			order = pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(dgv.Rows[pub.cOrder.Record].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[pub.cOrder.Record].Cells["OrderID"].Value), pub.rwCnnHx.cnn, false, ref pub.err);
			PopFields();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo() && pub.fOrderSelCM != null) pub.fOrderSelCM.PopGrid();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btPrev_Click(object sender, EventArgs e) {
			MoveTo(false);
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(true);
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void TextBox_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownTextBox((TextBox)sender, e);
		}

		private void tbPartNo_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbPartNo, ref order.Desc1, ref btSave); }
		private void tbDesc_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbDesc, ref order.Desc2, ref btSave); }
		private void tbCost_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCost, ref order.Cost, ref btSave, skip); }
		private void tbCost_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCost, order.Cost, "f", pub.set.opt.Plus2Currency); }
		private void dtDate_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtDate, ref order.RetDate, btSave, skip); }
		private void tbQty_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQty, ref order.QtyRet, ref btSave, skip); }
		private void tbReason_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbReason, ref order.RetReason, ref btSave); }

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbSupp, ResourcesTT.ttOrderSupp);
			pub.set.tt.SetToolTip(tbPONo, ResourcesTT.ttOrderPONo);
			pub.set.tt.SetToolTip(tbPartNo, ResourcesTT.ttOrderPartNo);
			pub.set.tt.SetToolTip(tbDesc, ResourcesTT.ttOrderDesc);
			pub.set.tt.SetToolTip(tbCust, ResourcesTT.ttOrderCust);
			pub.set.tt.SetToolTip(tbCost, ResourcesTT.ttOrderCost);
			pub.set.tt.SetToolTip(btSave, ResourcesTT.ttOrderSave);
			pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttOrderPrev);
			pub.set.tt.SetToolTip(btNext, ResourcesTT.ttOrderNext);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttOrderCloseEditRet);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			pub.set.tt.SetToolTip(tbDocNo, ResourcesTT.ttOrderCreditNo);
			pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttOrderRetDate);
			pub.set.tt.SetToolTip(tbQty, ResourcesTT.ttOrderQtyRet);
			pub.set.tt.SetToolTip(tbReason, ResourcesTT.ttOrderReason);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
