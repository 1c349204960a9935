using System.Linq;
using System.Windows.Forms;
using cPO = rw.dll.cPO;
using cPart = rw.dll.cPart;
using cSupplier = rw.dll.cSupplier;
using rw5;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class PurchaseOrderTests
	{
		[Fact]
		public void PurchaseOrderForANewSupplierOrderedAndReceivedIntoStock()
		{
			using (var s = new Rw5Shop(true))
			{
				// Supplier ▸ Information: a new supplier.
				fSuppSel sel = s.Open(pub.fSuppSel = new fSuppSel());
				Call(sel, "btNew_Click");
				Set(pub.fSuppEdit, "tbCoName", "Parts Plus");
				Call(pub.fSuppEdit, "btSave_Click");
				Call(pub.fSuppEdit, "btClose_Click");
				Call(sel, "btClose_Click");
				// Inventory ▸ Order Parts: the supplier picked, a part not in stock yet ordered by number.
				var po = new cPO.PurchaseOrder();
				po.supp.stat = new cSupplier.SupplierStat[1];
				sel = s.Open(pub.fSuppSel = new fSuppSel(po, cPart.PartType, true));
				sel.tbSearch.Text = "Parts";
				Call(sel, "btOpen_Click");
				fPOEdit edit = pub.fPOEdit;
				Set(edit, "tbItemNo", "BP-114");
				Set(edit, "tbDesc", "Brake pads");
				Set(edit, "tbCost", "25.00");
				Set(edit, "tbQty", "4");
				Call(edit, "btAdd_Click");
				Assert.Single(Get<DataGridView>(edit, "dgv").Rows.Cast<DataGridViewRow>());
				Assert.Equal("100.00", Get<TextBox>(edit, "tbTotal").Text);
				// Received on the supplier's invoice: the part is in stock at the invoice's cost.
				Call(edit, "btReceive_Click");
				fInvoiceEdit inv = pub.fInvoiceEdit;
				Set(inv, "tbInvNo", "INV-77");
				Call(inv, "llSelAll_LinkClicked");
				Assert.Equal("100.00", Get<TextBox>(inv, "tbTotal").Text);
				Call(inv, "btSave_Click");
				cPart.Part part = pub.cPart.GetPartFromBarcode(pub.CID, pub.co.CompanyID, "BP-114", false, pub.rwCnn.cnn, false, ref pub.err);
				Assert.Equal("Brake pads", part.Desc);
				Assert.Equal(4f, part.stat[0].QOH);
				Assert.Equal(25m, part.stat[0].Cost);
				foreach (Form f in s.owner.MdiChildren) f.Close();

				// Supplier ▸ All Invoices and Received Items list the invoice and its received line.
				Call(s.main, "tsmiSuppInv_Click");
				var row = Get<DataGridView>(pub.fInvoiceSel, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("INV-77", row["InvNo"].Value);
				Assert.Equal(100m, System.Convert.ToDecimal(row["Total"].Value));
				// Opened from the list and closed, the invoice goes back to the list.
				Get<DataGridView>(pub.fInvoiceSel, "dgv").Rows[0].Selected = true;
				Call(pub.fInvoiceSel, "btOpen_Click");
				Assert.False(pub.fInvoiceSel.Visible);
				Call(pub.fInvoiceEdit, "btClose_Click");
				Assert.True(pub.fInvoiceSel.Visible);
				Call(s.main, "tsmiSuppRec_Click");
				row = Get<DataGridView>(pub.fOrderSelInv, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("BP-114", row["Desc1"].Value);
				Assert.Equal("INV-77", row["InvNo"].Value);
				// Supplier ▸ Information: the invoice is owed, and a payment of 20.00 (fSuppPay) pays it down.
				Call(s.main, "tsmiSuppInfo_Click");
				pub.fSuppSel.tbSearch.Text = "Parts";
				Call(pub.fSuppSel, "btOpen_Click");
				Assert.Equal("100.00", Get<TextBox>(pub.fSuppEdit, "tbBalance").Text);
				s.OnDialog<fSuppPay>(f =>
				{
					Set(f, "tbAmount", "20.00");
					Call(f, "btPay_Click");
					if (f.Visible) f.Close();
				});
				Call(pub.fSuppEdit, "btPay_Click");
				Assert.Equal("80.00", Get<TextBox>(pub.fSuppEdit, "tbBalance").Text);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
