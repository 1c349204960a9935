using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A supplier credit memo: its supplier, number, date, amount and comments, and the returned
	/// items it credits. The supplier's pending returns are added to it. Opened from the credit
	/// memo list, the supplier (history, new credit memo) and the accounting export; the window
	/// it was opened from is shown again when it closes.
	/// </summary>
	public partial class fCreditMemoEdit : Form {
		private const string HELP_FILE = "credit_edit.aspx";
		private const string PRINT_DOC = "CreditMemo.pdf";
		private cCredit.CreditMemo credit;
		private Form caller = null;
		private DataSet ds = null;
		private DataView dv = null;
		private bool skip = false;

		/// <summary>
		/// Opens Credit; Existing reads its items, New starts a new memo (its supplier chosen
		/// here when it has none).
		/// </summary>
		public fCreditMemoEdit(cCredit.CreditMemo Credit, bool Existing, bool New) {
			InitializeComponent();
			credit = Credit;
			if (New) credit.CreditMemoID = -1;
			if (Existing && credit.order == null && credit.CreditMemoID > 0) {
				credit.order = pub.cOrder.GetOrderArray(pub.CID, credit.CompanyID, credit.CreditMemoID, 2, pub.rwCnnHx.cnn, false, ref pub.err);
			}
			if (pub.app.Owner != null) caller = pub.app.Owner.ActiveMdiChild;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCreditMemoEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			skip = true;
			cbSupp.Items.Clear();
			if (pub.arrSupp != null) {
				foreach (cSupplier.Supplier s in pub.arrSupp) cbSupp.Items.Add(s.CoName);
			}
			skip = false;
			PopFields();
			btSave.Enabled = credit.CreditMemoID == -1;
			SetToolTips();
		}

		private void fCreditMemoEdit_FormClosing(object sender, FormClosingEventArgs e) {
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
			// The list or supplier that opened this memo hid itself first; under Mono the active child was then another form.
			foreach (Form f in new Form[] { pub.fSuppEdit, caller, pub.fPendingRet, pub.fAcctExport, pub.fCreditMemoSel }) {
				if (f != null && !f.IsDisposed && f != this && !f.Visible) { f.Visible = true; break; }
			}
			pub.credit = credit;
			pub.fCreditMemoEdit = null;
			ds = null;
			dv = null;
		}

		private void PopFields() {
			skip = true;
			cbSupp.Text = credit.supp.CoName;
			cbSupp.Enabled = credit.CreditMemoID == -1;
			lblNo.Text = credit.CreditMemoID > 0 ? Resources.sCreditNo + credit.CreditMemoID : Resources.sNew;
			tbCreditNo.Text = credit.CreditNo;
			pub.rw.SetDateTime(dtCredit, credit.CreditDate, false, credit.CreditMemoID > 0 ? credit.CreditMemoID : 0);
			tbAmount.Text = credit.Amount.ToString("f");
			tbComments.Text = credit.Comments;
			chkComplete.Checked = credit.Complete;
			chkVoid.Checked = credit.Void;
			skip = false;
			PopGrid();
		}

		/// <summary>
		/// The items credited by the memo; the amount follows their total unless it was typed.
		/// </summary>
		private void PopGrid() {
			DataTable t = new DataTable();
			t.Columns.Add("OrderID", typeof(int));
			t.Columns.Add("Desc1", typeof(string));
			t.Columns.Add("Description", typeof(string));
			t.Columns.Add("QtyRet", typeof(float));
			t.Columns.Add("Cost", typeof(decimal));
			t.Columns.Add("Total", typeof(decimal));
			decimal total = 0;
			if (credit.order != null) {
				foreach (cOrder.Order o in credit.order) {
					decimal line = pub.sr.Round2(o.Cost * (decimal)o.QtyRet);
					total += line;
					t.Rows.Add(o.OrderID, o.Desc1, pub.cOrder.GetItemTitle(o), o.QtyRet, o.Cost, line);
				}
			}
			ds = new DataSet();
			ds.Tables.Add(t);
			dv = new DataView(t);
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			dgv.Columns["OrderID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgv, "Desc1", Resources.sPartNo, true, false, false, 130, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, false, false, 300, sdr_forms.ColAlign.Left, null);
			pub.sdr_forms.SetDGVColumn(dgv, "QtyRet", Resources.sQty, true, false, false, 60, sdr_forms.ColAlign.Right, null);
			pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, false, false, 80, sdr_forms.ColAlign.Right, "f");
			pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
			dgv.ClearSelection();
			credit.ItemTotal = total;
			tbItemTotal.Text = total.ToString("f");
			if (credit.order != null && credit.Amount == 0) {
				skip = true;
				credit.Amount = total;
				tbAmount.Text = total.ToString("f");
				skip = false;
			}
			llDelLine.Enabled = false;
		}

		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
				return false;
			}
			if (credit.supp.SupplierID == 0) {
				pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				cbSupp.Focus();
				return false;
			}
			credit.Updated = DateTime.Now.ToString();
			if (credit.Created == null) credit.Created = DateTime.Now.ToShortDateString();
			if (!pub.cCredit.SaveCreditMemo(pub.CID, pub.co.CompanyID, ref credit, pub.rwCnnHx.cnn, false, ref pub.err)) return false;
			// The items carry the memo's number and date.
			if (credit.order != null) {
				for (int i = 0; i <= credit.order.Length - 1; i++) {
					credit.order[i].CreditMemoID = credit.CreditMemoID;
					credit.order[i].CreditNo = credit.CreditNo;
					credit.order[i].PendingRet = false;
					if (credit.order[i].RetDate == null || credit.order[i].RetDate == "") credit.order[i].RetDate = credit.CreditDate;
					pub.cOrder.SaveOrder(pub.CID, credit.order[i].CompanyID, ref credit.order[i], pub.rwCnn.cnn, pub.rwCnnHx.cnn, true, false, ref pub.err);
				}
			}
			pub.credit = credit;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			btSave.Enabled = false;
			cbSupp.Enabled = false;
			lblNo.Text = Resources.sCreditNo + credit.CreditMemoID;
			return true;
		}

		private void btSave_Click(object sender, EventArgs e) {
			SaveInfo();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btAddRet_Click(object sender, EventArgs e) {
			// The supplier's pending returns are credited by this memo.
			if (credit.supp.SupplierID == 0) {
				pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				return;
			}
			DataSet dsRet = null;
			DataView dvRet = null;
			pub.cOrder.PopPendingReturnDGV(pub.CID, pub.co.CompanyID, ref dsRet, ref dvRet, false, credit.supp.SupplierID, pub.rwCnnHx.cnn);
			List<cOrder.Order> list = new List<cOrder.Order>();
			if (credit.order != null) list.AddRange(credit.order);
			foreach (DataRowView r in dvRet) {
				cOrder.Order o = pub.cOrder.GetOrder(pub.CID, Convert.ToInt32(r["CompanyID"]), Convert.ToInt32(r["OrderID"]), pub.rwCnnHx.cnn, false, ref pub.err);
				if (list.Exists(x => x.OrderID == o.OrderID && x.CompanyID == o.CompanyID)) continue;
				if (o.RetDate == null || o.RetDate == "") o.RetDate = DateTime.Now.ToShortDateString();
				list.Add(o);
			}
			if (list.Count == 0) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoData, Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
				return;
			}
			credit.order = list.ToArray();
			credit.Amount = 0;
			PopGrid();
			btSave.Enabled = true;
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (btSave.Enabled && !SaveInfo()) return;
			cCredit.CreditMemoReport rpt = pub.cCredit.GetCreditMemoReport(pub.CID, credit.CompanyID, credit, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, pub.rwCnnHx.cnn, false, ref pub.err);
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Resources.sCreditNo + credit.CreditNo, credit.supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintCreditMemo(rpt, ref pd, false, ref pub.err);
		}

		private void llDelLine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The item goes back to the pending returns.
			if (dgv.SelectedRows.Count == 0) return;
			int id = Convert.ToInt32(dgv.SelectedRows[0].Cells["OrderID"].Value);
			List<cOrder.Order> list = new List<cOrder.Order>(credit.order);
			cOrder.Order o = list.Find(x => x.OrderID == id);
			list.RemoveAll(x => x.OrderID == id);
			if (credit.CreditMemoID > 0 && o.CreditMemoID == credit.CreditMemoID) {
				o.CreditMemoID = 0;
				o.CreditNo = "";
				o.PendingRet = true;
				pub.cOrder.SaveOrder(pub.CID, o.CompanyID, ref o, pub.rwCnn.cnn, pub.rwCnnHx.cnn, true, false, ref pub.err);
			}
			credit.order = list.Count == 0 ? null : list.ToArray();
			credit.Amount = 0;
			PopGrid();
			btSave.Enabled = true;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			llDelLine.Enabled = dgv.SelectedRows.Count != 0;
		}

		private void cbSupp_SelectedIndexChanged(object sender, EventArgs e) {
			if (skip || cbSupp.SelectedIndex == -1) return;
			credit.supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, pub.arrSupp[cbSupp.SelectedIndex].SupplierID, pub.rwCnn.cnn, false, ref pub.err);
			credit.order = null;
			credit.Amount = 0;
			PopGrid();
			btSave.Enabled = true;
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void tbCreditNo_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbCreditNo, ref credit.CreditNo, ref btSave); }
		private void tbComments_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbComments, ref credit.Comments, ref btSave); }
		private void tbAmount_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAmount, ref credit.Amount, ref btSave, skip); }
		private void tbAmount_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAmount, credit.Amount, "f", pub.set.opt.Plus2Currency); }
		private void dtCredit_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtCredit, ref credit.CreditDate, btSave, skip); }
		private void chkComplete_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkComplete, ref credit.Complete, btSave, skip); }
		private void chkVoid_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkVoid, ref credit.Void, btSave, skip); }

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttInvSupp);
			pub.set.tt.SetToolTip(tbCreditNo, ResourcesTT.ttEditSuppCreditNo);
			pub.set.tt.SetToolTip(dtCredit, ResourcesTT.ttEditSuppCreditDate);
			pub.set.tt.SetToolTip(tbAmount, ResourcesTT.ttEditSuppCreditTotal);
			pub.set.tt.SetToolTip(tbComments, ResourcesTT.ttInvCommentsCredit);
			pub.set.tt.SetToolTip(chkComplete, ResourcesTT.ttInvCompleteCredit);
			pub.set.tt.SetToolTip(chkVoid, ResourcesTT.ttEditSuppCreditVoid);
			pub.set.tt.SetToolTip(btAddRet, ResourcesTT.ttInvRecCredit);
			pub.set.tt.SetToolTip(llDelLine, ResourcesTT.ttInvDelLine);
			pub.set.tt.SetToolTip(btSave, ResourcesTT.ttEditSuppCreditSave);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttInvPrintCredit);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttEditSuppCreditClose);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
