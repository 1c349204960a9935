using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A received item: the quantity, date, cost, core and retail it came in with, on its supplier invoice. Steps through the received items list (fOrderSelInv).
	/// </summary>
	public partial class fOrderEditRec : Form {
		private const string HELP_FILE = "order_edit_rec.aspx";
		private cOrder.Order order;
		private bool skip = false;

		public fOrderEditRec(cOrder.Order Order) {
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

		private void fOrderEditRec_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		private void fOrderEditRec_FormClosing(object sender, FormClosingEventArgs e) {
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
			if (pub.fOrderSelInv != null) pub.fOrderSelInv.Visible = true;
			pub.order = order;
			pub.fOrderEditRec = null;
		}

		private void PopFields() {
			skip = true;
			lblItem.Text = pub.cOrder.GetItemTitle(order);
			tbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, order.supp.SupplierID).CoName;
			tbPONo.Text = order.POID != 0 ? order.POID.ToString() : "";
			tbDocNo.Text = order.InvNo;
			tbPartNo.Text = order.Desc1;
			tbDesc.Text = order.Desc2;
			tbCust.Text = order.Customer;
			tbVeh.Text = order.Vehicle;
			pub.rw.SetDateTime(dtDate, order.RecDate, false, order.OrderID);
			tbQty.Text = order.QtyRec.ToString();
			tbCore.Text = order.Core.ToString("f");
			tbRetail.Text = order.Retail.ToString("f");
			tbCost.Text = order.Cost.ToString("f");
			btSave.Enabled = false;
			bool list = pub.fOrderSelInv != null && pub.cOrder.RecCount > 1;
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
			DataGridView dgv = pub.fOrderSelInv.dgv;
			pub.cOrder.Record = Next ? pub.rw.GetNextID(pub.cOrder.Record, dgv.Rows.Count) : pub.rw.GetPrevID(pub.cOrder.Record, dgv.Rows.Count);
			dgv.ClearSelection();
			dgv.Rows[pub.cOrder.Record].Selected = true;
			order = pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(dgv.Rows[pub.cOrder.Record].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[pub.cOrder.Record].Cells["OrderID"].Value), pub.rwCnnHx.cnn, false, ref pub.err);
			PopFields();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo() && pub.fOrderSelInv != null) pub.fOrderSelInv.PopGrid();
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
		private void dtDate_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtDate, ref order.RecDate, btSave, skip); }
		private void tbQty_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbQty, ref order.QtyRec, ref btSave, skip); }
		private void tbCore_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCore, ref order.Core, ref btSave, skip); }
		private void tbCore_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCore, order.Core, "f", pub.set.opt.Plus2Currency); }
		private void tbRetail_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRetail, ref order.Retail, ref btSave, skip); }
		private void tbRetail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRetail, order.Retail, "f", pub.set.opt.Plus2Currency); }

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
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttOrderCloseEditRec);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			pub.set.tt.SetToolTip(tbDocNo, ResourcesTT.ttOrderInvNo);
			pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttOrderRecDate);
			pub.set.tt.SetToolTip(tbQty, ResourcesTT.ttOrderQtyRec);
			pub.set.tt.SetToolTip(tbCore, ResourcesTT.ttOrderCore);
			pub.set.tt.SetToolTip(tbRetail, ResourcesTT.ttOrderRetail);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
