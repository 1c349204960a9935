/*
 * A Windows Forms editor for one purchase order. Load fills the fields and the item grid from po.
 * The change handlers write edits straight back into po and enable Save. SaveInfo stores the order
 * and its lines, and the add, print, receive and e-order actions call it first whenever the order
 * is new or has unsaved edits. The skip flag is set while controls are being filled so their
 * change handlers do nothing, and fActivate makes the next activation reload the grid after
 * receiving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A purchase order: its supplier, description, dates and state, and the items on it. Stock
	/// items are added by part number (article number for tires, part number or title for
	/// fluids); an item not in inventory yet is ordered by what is typed and becomes a stock item
	/// when it is received. The order can be sent electronically, printed and received.
	/// </summary>
	public partial class fPOEdit : Form {
		private const string HELP_FILE = "po_edit.aspx";
		private const string PRINT_DOC = "PO.pdf";
		/// <summary>
		/// The order being edited. A POID of -1 marks it as not yet saved, and after an e-order it
		/// is replaced by a fresh copy read back from the database.
		/// </summary>
		private cPO.PurchaseOrder po;
		/// <summary>
		/// Used only at load, to pick the starting entry of cbType.
		/// </summary>
		private int itemTypeID = 0;
		/// <summary>
		/// Filled through ref by PopOrderDGV; dv is both the grid's source and the rows that are
		/// summed into the total.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;
		/// <summary>
		/// True while PopFields or PopGrid set controls, so the change and selection handlers
		/// neither copy values into po nor recompute the buttons.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set when receiving opens the invoice form; the next Activated reloads the grid once and
		/// then clears it.
		/// </summary>
		private bool fActivate = false;

		/// <summary>
		/// Opens PO (a new one when its POID is -1 or 0); ItemTypeID (part 2, fluid 4, tire 6, 0
		/// any) is the kind of item added first.
		/// </summary>
		public fPOEdit(cPO.PurchaseOrder PO, int ItemTypeID) {
			InitializeComponent();
			po = PO;
			itemTypeID = ItemTypeID;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Returning true marks F1 as handled, so it goes no further.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPOEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			cbType.Items.Clear();
			cbType.Items.AddRange(new object[] { Resources.sPart, Resources.sFluid, Resources.sTire });
			// The mapping follows the AddRange order: fluid gives index 1, tire gives 2, and any
			// other value, 0 included, gives the part entry at 0.
			cbType.SelectedIndex = itemTypeID == cFluid.FluidType ? 1 : itemTypeID == cTire.TireType ? 2 : 0;
			// A POID of 0 is turned into -1, so the rest of the form treats both as an unsaved
			// order.
			if (po.POID == 0) po.POID = -1;
			PopFields();
			// A new order starts with Save enabled, so closing it still asks whether to save.
			if (po.POID == -1) btSave.Enabled = true;
			SetToolTips();
		}

		private void fPOEdit_Activated(object sender, EventArgs e) {
			if (fActivate) {
				fActivate = false;
				PopGrid();
			}
			tbItemNo.Focus();
		}

		private void fPOEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// Yes saves the order and keeps the form open if saving fails, No closes without
			// saving, and Cancel keeps the form open.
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
			// When the form goes away, the PO selector is shown again and refilled so it lists the
			// current state.
			if (pub.fSuppSel != null) pub.fSuppSel.Close();
			if (pub.fPOSel != null) {
				pub.fPOSel.Visible = true;
				pub.fPOSel.PopGrid();
			}
			// po is handed back even when the user chose not to save.
			pub.po = po;
			pub.fPOEdit = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void PopFields() {
			skip = true;
			lblSupp.Text = po.supp.CoName;
			// For example, POID 12 shows "Order 12", while an unsaved order shows the new caption.
			lblPONo.Text = po.POID > 0 ? Resources.sOrder + " " + po.POID : Resources.sNew;
			tbInfo.Text = po.Info;
			pub.rw.SetDateTime(dtOrder, po.OrderDate, false, po.POID);
			pub.rw.SetDateTime(dtNeeded, po.DateNeeded, false, po.POID);
			tbComments.Text = po.Comments;
			chkEOrder.Checked = po.EOrder;
			chkNotified.Checked = po.Notified;
			chkComplete.Checked = po.Complete;
			// Because of short-circuiting, stat[0] is read only when stat is non-null and
			// non-empty. E-ordering also needs a nonzero method and an order that is not already
			// notified.
			btEOrder.Enabled = po.supp.stat != null && po.supp.stat.Length != 0 && po.supp.stat[0].EOrderMethod != 0 && !po.Notified;
			skip = false;
			// Called after skip is reset, because PopGrid sets and clears skip itself.
			PopGrid();
		}

		private void PopGrid() {
			skip = true;
			// An unsaved order passes -1 in place of its POID.
			pub.cOrder.PopOrderDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, 0, po.supp.SupplierID, false, 0, po.POID > 0 ? po.POID : -1, true, null, null, false, pub.rwCnn.cnn);
			dgv.DataSource = dv;
			if (dgv.Columns.Count != 0) {
				pub.sdr_forms.GetDataGridViewStyle(dgv);
				// All columns are hidden first, then only those named in cols that the data
				// actually has are shown.
				foreach (DataGridViewColumn c in dgv.Columns) c.Visible = false;
				string[] cols = { "Desc1", "Description", "StockQty", "CustQty", "Cost", "Core", "Customer" };
				string[] heads = { Resources.sPartNo, Resources.sDesc, Resources.sStock, Resources.sCustomer + " " + Resources.sQty, Resources.sCostD, Resources.sCoreD, Resources.sCustomer };
				int[] widths = { 120, 250, 60, 60, 80, 70, 160 };
				for (int i = 0; i <= cols.Length - 1; i++) {
					if (!dgv.Columns.Contains(cols[i])) continue;
					dgv.Columns[cols[i]].Visible = true;
					// Entries 2 to 5 (the quantities, Cost and Core) get 2 where the others get 0,
					// and only Cost and Core get the "f" format.
					pub.sdr_forms.SetDGVColumn(dgv, cols[i], heads[i], true, false, false, widths[i], i >= 2 && i <= 5 ? 2 : 0, i == 4 || i == 5 ? "f" : null);
				}
			}
			// This runs while skip is still true, so SelectionChanged stays quiet; SetButtons is
			// called at the end instead.
			dgv.ClearSelection();
			skip = false;
			decimal total = 0;
			foreach (DataRowView r in dv) {
				// Each row adds Cost × (StockQty + CustQty), with nulls counted as 0 and Core left
				// out. For example, a cost of 12.50 with 2 in stock and 1 for customers adds
				// 37.50.
				total += Convert.ToDecimal(pub.sr.DBNullToZero(r["Cost"])) * (decimal)(Convert.ToSingle(pub.sr.DBNullToZero(r["StockQty"])) + Convert.ToSingle(pub.sr.DBNullToZero(r["CustQty"])));
			}
			tbTotal.Text = total.ToString("f");
			SetButtons();
		}

		private void SetButtons() {
			// Delete needs a selected row and an order that is not yet notified. Receive needs a
			// saved order with rows, and Print needs a saved order.
			llDelLine.Enabled = dgv.SelectedRows.Count != 0 && !po.Notified;
			btReceive.Enabled = po.POID > 0 && dgv.Rows.Count != 0;
			btPrint.Enabled = po.POID > 0;
		}

		/// <summary>
		/// Saves the purchase order, and the supplier and dates of its items.
		/// </summary>
		private bool SaveInfo() {
			// Returning false here stops every caller: closing, adding, printing, receiving and
			// e-ordering.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
				return false;
			}
			po.Updated = DateTime.Now.ToString();
			// po is passed by ref, so a new order gets its POID here. On failure Save stays
			// enabled and nothing else is done.
			if (!pub.cPO.SavePO(pub.CID, pub.co.CompanyID, ref po, pub.rwCnn.cnn, false, ref pub.err)) return false;
			// The lines must be loaded into po.order before SaveOrderInfo, which works from po to
			// update them.
			po.order = pub.cOrder.GetOrderArray(pub.CID, pub.co.CompanyID, po.POID, 0, pub.rwCnn.cnn, false, ref pub.err);
			pub.cOrder.SaveOrderInfo(pub.CID, pub.co.CompanyID, ref po, pub.rwCnn.cnn, false, ref pub.err);
			pub.po = po;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			// With Save disabled, closing no longer asks whether to save.
			btSave.Enabled = false;
			lblPONo.Text = Resources.sOrder + " " + po.POID;
			SetButtons();
			return true;
		}

		/// <summary>
		/// Adds the item typed in tbItemNo with the quantity in tbQty to the purchase order.
		/// </summary>
		private void AddItem() {
			string no = tbItemNo.Text.Trim();
			if (no == "") return;
			// A new order is saved first so the line can carry its POID. If that save fails,
			// nothing is added.
			if (po.POID <= 0 && !SaveInfo()) return;
			// Text that is not a number gives 0, which keeps the quantity the lookup supplied;
			// only values above 0 replace it further down.
			float qty = pub.sr.IsNumeric(tbQty.Text) ? Convert.ToSingle(tbQty.Text) : 0;
			int priceLevel = pub.set.def.PriceLevelID;
			cOrder.Order order;
			switch (cbType.SelectedIndex) {
				case 1:
					cFluid.Fluid fluid = pub.cFluid.GetFluidFromBarcode(pub.CID, pub.co.CompanyID, no, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
					// A fluid that is not found by barcode (FluidID 0) is looked up again by title
					// before it is treated as new.
					if (fluid.FluidID == 0) fluid = pub.cFluid.GetFluidFromTitle(pub.CID, pub.co.CompanyID, no, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
					if (fluid.FluidID == 0) {
						// An item that is not found is ordered as typed, using the description and
						// cost boxes.
						order = NewItem(cFluid.FluidType, no);
					} else {
						order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, fluid, priceLevel);
					}
					break;
				case 2:
					cTire.Tire tire = pub.cTire.GetTireFromBarcode(pub.CID, pub.co.CompanyID, no, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
					if (tire.TireID == 0) {
						order = NewItem(cTire.TireType, no);
					} else {
						order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, tire, priceLevel);
					}
					break;
				default:
					cPart.Part part = pub.cPart.GetPartFromBarcode(pub.CID, pub.co.CompanyID, no, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
					if (part.PartID == 0) {
						order = NewItem(cPart.PartType, no);
					} else {
						order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, part, priceLevel);
					}
					break;
			}
			if (qty > 0) order.StockQty = qty;
			// Every line takes the order's supplier, even when the lookup supplied a different
			// one.
			order.supp = po.supp;
			// When CheckDupStockOrder returns false, the item is ordered with an empty RO list and
			// po passed by ref. Otherwise the order it handed back through ref is saved directly.
			if (!pub.cOrder.CheckDupStockOrder(pub.CID, pub.co.CompanyID, ref order, order.ItemTypeID, pub.rwCnn.cnn, false, ref pub.err)) {
				pub.cOrder.OrderItem(pub.CID, pub.co.CompanyID, ref order, new cRO.ROList(), 0, order.Core, ref po, po.EOrder, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
			} else {
				pub.cOrder.SaveOrder(pub.CID, pub.co.CompanyID, ref order, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, false, ref pub.err);
			}
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			tbItemNo.Text = "";
			// Resets the entry boxes for the next item, with a quantity of 1.
			tbQty.Text = "1";
			PopGrid();
			tbItemNo.Focus();
		}

		/// <summary>
		/// An item that is not in inventory, ordered by what was typed.
		/// </summary>
		private cOrder.Order NewItem(int ItemTypeID, string No) {
			cOrder.Order order = new cOrder.Order();
			order.CID = pub.CID;
			order.CompanyID = pub.co.CompanyID;
			order.POID = po.POID;
			order.supp = po.supp;
			order.ItemTypeID = ItemTypeID;
			order.OrderDate = DateTime.Now.ToShortDateString();
			order.DateNeeded = DateTime.Now.ToShortDateString();
			order.Desc1 = No;
			// If no description is typed, the typed number is used for both Desc1 and Desc2.
			order.Desc2 = tbDesc.Text.Trim() == "" ? No : tbDesc.Text.Trim();
			// Non-numeric cost text gives a cost of 0. StockQty starts at 1, and AddItem replaces
			// it when a positive quantity was typed.
			order.Cost = pub.sr.IsNumeric(tbCost.Text) ? Convert.ToDecimal(tbCost.Text) : 0;
			order.StockQty = 1;
			order.Stocked = true;
			return order;
		}

		private void btSave_Click(object sender, EventArgs e) {
			SaveInfo();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btAdd_Click(object sender, EventArgs e) {
			AddItem();
		}

		private void btEOrder_Click(object sender, EventArgs e) {
			// Unsaved edits are stored before ordering. The item type comes from cbType in the
			// same way as in AddItem.
			if (btSave.Enabled && !SaveInfo()) return;
			cRO.ROList roList = new cRO.ROList();
			pub.cMain.EOrder(this, po, roList, 0, 0, cbType.SelectedIndex == 1 ? cFluid.FluidType : cbType.SelectedIndex == 2 ? cTire.TireType : cPart.PartType, false, false, po.supp);
			// Both the order and its supplier are read back, so the fields and the e-order button
			// show what is now stored.
			po = pub.cPO.GetPO(pub.CID, po.CompanyID, po.POID, pub.rwCnn.cnn, false, ref pub.err);
			po.supp = pub.cSupp.GetSupplier(pub.CID, po.CompanyID, po.supp.SupplierID, pub.rwCnn.cnn, false, ref pub.err);
			PopFields();
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (btSave.Enabled && !SaveInfo()) return;
			// The lines are reloaded so the report has the current items.
			po.order = pub.cOrder.GetOrderArray(pub.CID, po.CompanyID, po.POID, 0, pub.rwCnn.cnn, false, ref pub.err);
			cPO.PurchaseOrderReport rpt = pub.cPO.GetPOReport(pub.CID, po.CompanyID, po, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, chkPrintCost.Checked, pub.rwCnn.cnn, false, ref pub.err);
			// The report goes to PRINT_DOC in the temp path, and that same file is what gets
			// emailed.
			pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, Resources.sOrder + " " + po.POID, po.supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			new pPO().PrintPO(rpt, ref pd, false, ref pub.err);
			// PrintPO takes pd by ref, so Email is read after printing.
			if (pd.Email) {
				pPrint.EmailSettings ems = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(this, pub.app.TmpPath + PRINT_DOC, ems, pd.title, pd.description);
			}
		}

		private void btReceive_Click(object sender, EventArgs e) {
			// The purchase order's items are received on a new supplier invoice.
			if (btSave.Enabled && !SaveInfo()) return;
			// The invoice is dated today and holds the order's current lines.
			cInvoice.SupplierInvoice inv = new cInvoice.SupplierInvoice();
			inv.CompanyID = pub.co.CompanyID;
			inv.supp = po.supp;
			inv.InvDate = DateTime.Now.ToShortDateString();
			inv.order = pub.cOrder.GetOrderArray(pub.CID, po.CompanyID, po.POID, 0, pub.rwCnn.cnn, false, ref pub.err);
			// Makes the grid reload when this form is activated again after the invoice form.
			fActivate = true;
			pub.fInvoiceEdit = new fInvoiceEdit(inv, true, false, false);
			pub.fInvoiceEdit.MdiParent = pub.app.Owner;
			// The invoice form is an MDI child and is shown without waiting, so this method
			// returns at once.
			pub.fInvoiceEdit.Show();
		}

		private void llDelLine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (dgv.SelectedRows.Count == 0) return;
			// The default button is No, so pressing Enter does not delete.
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + dgv.SelectedRows[0].Cells["Desc1"].Value + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			cOrder.Order order = pub.cOrder.GetOrder(pub.CID, po.CompanyID, Convert.ToInt32(dgv.SelectedRows[0].Cells["OrderID"].Value), pub.rwCnn.cnn, false, ref pub.err);
			// The quantity it put on order is taken off the item again.
			float qty = order.StockQty + order.CustQty;
			switch (order.ItemTypeID) {
				case cPart.PartType: if (order.ItemID != 0) pub.cPart.UpdatePartQtyOnOrder(pub.CID, po.CompanyID, order.ItemID, -(int)qty, pub.rwCnn.cnn, false, ref pub.err); break;
				case cFluid.FluidType: if (order.ItemID != 0) pub.cFluid.UpdateFluidQtyOnOrder(pub.CID, po.CompanyID, order.ItemID, -(int)qty, pub.rwCnn.cnn, false, ref pub.err); break;
				case cTire.TireType: if (order.ItemID != 0) pub.cTire.UpdateTireQtyOnOrder(pub.CID, po.CompanyID, order.ItemID, -(int)qty, pub.rwCnn.cnn, false, ref pub.err); break;
			}
			// The line is deleted only after the quantities are adjusted, since the adjustment
			// needs the order's values.
			pub.cOrder.DeleteOrder(pub.CID, po.CompanyID, order.OrderID, order.ROLineID, pub.rwCnn.cnn, false, ref pub.err);
			pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
			PopGrid();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			if (!skip) SetButtons();
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void tbItemNo_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbItemNo, pub.set.av.colors.ControlFocus.color);
			// While tbItemNo has focus, Enter adds the item; leaving it makes Enter save again.
			AcceptButton = btAdd;
		}

		private void tbItemNo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbItemNo);
			AcceptButton = btSave;
		}

		/// <summary>
		/// The po field and btSave go by ref, so an edit updates the order and enables saving.
		/// Nothing happens while skip is set.
		/// </summary>
		private void tbInfo_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbInfo, ref po.Info, ref btSave); }
		private void tbComments_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbComments, ref po.Comments, ref btSave); }
		/// <summary>
		/// The date and check box helpers are given skip rather than being guarded by it here.
		/// </summary>
		private void dtOrder_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtOrder, ref po.OrderDate, btSave, skip); }
		private void dtNeeded_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtNeeded, ref po.DateNeeded, btSave, skip); }
		private void chkEOrder_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkEOrder, ref po.EOrder, btSave, skip); }
		private void chkNotified_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkNotified, ref po.Notified, btSave, skip); }
		private void chkComplete_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkComplete, ref po.Complete, btSave, skip); }

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			// The tooltip object is shared, so tips set by other forms are cleared before this
			// form's are added.
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbInfo, ResourcesTT.ttInvInfo);
			pub.set.tt.SetToolTip(dtNeeded, ResourcesTT.ttInvNeeded);
			pub.set.tt.SetToolTip(tbComments, ResourcesTT.ttInvCommentsPO);
			pub.set.tt.SetToolTip(chkEOrder, ResourcesTT.ttInvEOrder);
			pub.set.tt.SetToolTip(chkNotified, ResourcesTT.ttInvNotified);
			pub.set.tt.SetToolTip(chkComplete, ResourcesTT.ttInvCompletePO);
			pub.set.tt.SetToolTip(btAdd, ResourcesTT.ttInvAddParts);
			pub.set.tt.SetToolTip(llDelLine, ResourcesTT.ttInvDelLine);
			pub.set.tt.SetToolTip(btSave, ResourcesTT.ttInvSavePO);
			pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttInvPrintPO);
			pub.set.tt.SetToolTip(btReceive, ResourcesTT.ttInvReceive);
			pub.set.tt.SetToolTip(btEOrder, ResourcesTT.ttPOSelEOrder);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttInvClosePO);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
