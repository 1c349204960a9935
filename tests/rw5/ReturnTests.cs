// A part in stock returned to its supplier as Inventory ▸ Return Parts does it (fPartSel with a credit memo → fReturn):
// its quantity on hand goes down, it is listed under Inventory ▸ Pending Returns, and it is credited by a new credit
// memo (Supplier ▸ All Credit Memos: fCreditMemoSel → fCreditMemoEdit) that the list then shows for the supplier, with
// the part under Supplier ▸ Returned Items.
using System.Linq;
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ReturnTests
	{
		[Fact]
		public void PartInStockReturnedToItsSupplierIsCreditedByAMemo()
		{
			using (var s = new Rw5Shop(true))
			{
				// Four brake pads at 25.00 bought from Parts Plus (an order received on the supplier's invoice).
				fSuppSel supps = s.Open(pub.fSuppSel = new fSuppSel());
				Call(supps, "btNew_Click");
				Set(pub.fSuppEdit, "tbCoName", "Parts Plus");
				Call(pub.fSuppEdit, "btSave_Click");
				Call(pub.fSuppEdit, "btClose_Click");
				Call(supps, "btClose_Click");
				var po = new cPO.PurchaseOrder();
				po.supp.stat = new cSupplier.SupplierStat[1];
				supps = s.Open(pub.fSuppSel = new fSuppSel(po, cPart.PartType, true));
				supps.tbSearch.Text = "Parts";
				Call(supps, "btOpen_Click");
				fPOEdit edit = pub.fPOEdit;
				Set(edit, "tbItemNo", "BP-114");
				Set(edit, "tbDesc", "Brake pads");
				Set(edit, "tbCost", "25.00");
				Set(edit, "tbQty", "4");
				Call(edit, "btAdd_Click");
				Call(edit, "btReceive_Click");
				Set(pub.fInvoiceEdit, "tbInvNo", "INV-77");
				Call(pub.fInvoiceEdit, "llSelAll_LinkClicked");
				Call(pub.fInvoiceEdit, "btSave_Click");
				foreach (Form f in s.owner.MdiChildren) f.Close();

				// Inventory ▸ Return Parts: one pad returned, to wait for the supplier's credit.
				fPartSel sel = s.Open(pub.fPartSel = new fPartSel(new cGroup.Group(), new cCredit.CreditMemo()));
				Set(sel, "tbSearch", "BP-114");
				string supp = null;
				s.OnDialog<fReturn>(f =>
				{
					supp = Get<TextBox>(f, "tbSupp").Text;
					Get<CheckBox>(f, "chkPending").Checked = true;
					Call(f, "btOK_Click");
					// a refused return leaves the dialog open: closed, so that the test fails instead of waiting
					if (f.DialogResult == DialogResult.None) f.Close();
				});
				Call(sel, "btOpen_Click");
				Assert.Equal("Parts Plus", supp);
				cPart.Part part = pub.cPart.GetPartFromBarcode(pub.CID, pub.co.CompanyID, "BP-114", false, pub.rwCnn.cnn, false, ref pub.err);
				Assert.Equal(3f, part.stat[0].QOH);
				Call(sel, "btClose_Click");
				// Inventory ▸ Pending Returns lists it.
				Call(s.main, "tsmiPendingRet_Click");
				var row = Get<DataGridView>(pub.fPendingRet, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("BP-114", row["Desc1"].Value);
				Assert.Equal(1f, System.Convert.ToSingle(row["QtyRet"].Value));

				// Supplier ▸ All Credit Memos: a new memo for Parts Plus credits its pending return.
				Call(s.main, "tsmiSuppCredit_Click");
				fCreditMemoSel memos = pub.fCreditMemoSel;
				Call(memos, "btNew_Click");
				fCreditMemoEdit memo = pub.fCreditMemoEdit;
				Get<ComboBox>(memo, "cbSupp").Text = "Parts Plus";
				Call(memo, "btAddRet_Click");
				Set(memo, "tbCreditNo", "CM-5");
				Call(memo, "btSave_Click");
				Call(memo, "btClose_Click");
				Assert.True(memos.Visible);
				Call(memos, "fCreditMemoSel_Activated");
				row = Get<DataGridView>(memos, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("Parts Plus", row["CoName"].Value);
				Assert.Equal("CM-5", row["CreditNo"].Value);
				Assert.Equal(25m, System.Convert.ToDecimal(row["Amount"].Value));
				// Supplier ▸ Returned Items lists the part on the memo.
				Call(s.main, "tsmiSuppRet_Click");
				row = Get<DataGridView>(pub.fOrderSelCM, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("BP-114", row["Desc1"].Value);
				Assert.Equal("CM-5", row["CreditNo"].Value);
				Assert.Equal("", s.Errors());
			}
		}

		// A return from stock (Inventory ▸ Return Parts) takes as many as are on hand: three of four pads, not five.
		[Fact]
		public void ReturnFromStockUpToTheQuantityOnHand()
		{
			using (var s = new Rw5Shop(true))
			{
				var part = new cPart.Part { PartNo = "BP-114", Desc = "Brake pads", stat = new[] { new cPart.PFTStat { Cost = 25, Retail = 50, Stocked = true, QOH = 4 } } };
				Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Call(s.main, "tsmiRetParts_Click");
				Set(pub.fPartSel, "tbSearch", "BP-114");
				var refused = new System.Collections.Generic.List<bool>();
				s.Answer(rw.dll.Properties.Resources.msgInvalidData, "OK");
				s.OnDialog<fReturn>(f =>
				{
					foreach (string qty in new[] { "5", "3" })
					{
						Set(f, "tbQty", qty);
						Call(f, "btOK_Click");
						refused.Add(f.DialogResult == DialogResult.None);
					}
					if (f.DialogResult == DialogResult.None) f.Close();
				});
				Call(pub.fPartSel, "btOpen_Click");
				Assert.Equal(new[] { true, false }, refused);
				Assert.Equal(1f, pub.cPart.GetPartFromBarcode(pub.CID, pub.co.CompanyID, "BP-114", false, pub.rwCnn.cnn, false, ref pub.err).stat[0].QOH);
				Assert.Equal("", s.Errors());
			}
		}

		// Inventory ▸ Return Parts with Pending off (the blank database's default): the part is credited on a memo for its
		// supplier at once, listed under Supplier ▸ All Credit Memos and Returned Items.
		[Fact]
		public void ReturnNotPendingIsCreditedOnAMemoForItsSupplier()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiSuppInfo_Click");
				Call(pub.fSuppSel, "btNew_Click");
				Set(pub.fSuppEdit, "tbCoName", "Parts Plus");
				Call(pub.fSuppEdit, "btSave_Click");
				foreach (Form f in s.owner.MdiChildren) f.Close();
				var stat = new cPart.PFTStat { Cost = 25, Retail = 50, Stocked = true, QOH = 4 };
				stat.suppHx1.supp.SupplierID = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, "Parts Plus").SupplierID;
				var part = new cPart.Part { PartNo = "BP-114", Desc = "Brake pads", stat = new[] { stat } };
				Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Call(s.main, "tsmiRetParts_Click");
				Set(pub.fPartSel, "tbSearch", "BP-114");
				s.OnDialog<fReturn>(f =>
				{
					Set(f, "tbQty", "2");
					Call(f, "btOK_Click");
					if (f.DialogResult == DialogResult.None) f.Close();
				});
				Call(pub.fPartSel, "btOpen_Click");
				Call(s.main, "tsmiSuppCredit_Click");
				var row = Get<DataGridView>(pub.fCreditMemoSel, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("Parts Plus", row["CoName"].Value);
				Assert.Equal(50m, System.Convert.ToDecimal(row["Amount"].Value));
				Call(s.main, "tsmiSuppRet_Click");
				row = Get<DataGridView>(pub.fOrderSelCM, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("BP-114", row["Desc1"].Value);
				Assert.Equal(2f, System.Convert.ToSingle(row["QtyRet"].Value));
				Assert.Equal("", s.Errors());
			}
		}

		// Supplier ▸ Information ▸ a supplier: a memo made with Credit, and opened again from its History, shows the
		// supplier again when it closes (unchanged, it closes without asking to save).
		[Fact]
		public void MemoOfTheSupplierShowsTheSupplierAgainWhenClosed()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiSuppInfo_Click");
				Call(pub.fSuppSel, "btNew_Click");
				fSuppEdit supp = pub.fSuppEdit;
				Set(supp, "tbCoName", "Parts Plus");
				Call(supp, "btSave_Click");
				Get<TabControl>(supp, "tcSupp").SelectedIndex = 1;
				Application.DoEvents();
				Call(supp, "btCredit_Click");
				Assert.False(supp.Visible);
				Set(pub.fCreditMemoEdit, "tbCreditNo", "CM-9");
				Call(pub.fCreditMemoEdit, "btSave_Click");
				Call(pub.fCreditMemoEdit, "btClose_Click");
				Assert.True(supp.Visible);
				// the History shown before lists the new memo: Open on its row
				DataGridView dgv = Get<DataGridView>(supp, "dgv");
				dgv.Rows.Cast<DataGridViewRow>().Single(r => System.Convert.ToInt32(r.Cells["CreditMemoID"].Value) != 0).Selected = true;
				Call(supp, "btOpen_Click");
				Assert.Equal("CM-9", Get<TextBox>(pub.fCreditMemoEdit, "tbCreditNo").Text);
				Call(pub.fCreditMemoEdit, "btClose_Click");
				Assert.True(supp.Visible);
				Assert.Equal("", s.Errors());
			}
		}

		// Supplier ▸ Returned Part Cores: the cores owed to Parts Plus (parts charged with a core), ticked and returned while
		// it has no open memo, are credited together on one memo for it that Supplier ▸ All Credit Memos lists.
		[Fact]
		public void CoreReturnedToItsSupplierIsCreditedOnAMemo()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiSuppInfo_Click");
				Call(pub.fSuppSel, "btNew_Click");
				Set(pub.fSuppEdit, "tbCoName", "Parts Plus");
				Call(pub.fSuppEdit, "btSave_Click");
				foreach (Form f in s.owner.MdiChildren) f.Close();
				foreach (decimal value in new[] { 40m, 25m })
				{
					var core = new cPartCore.PartCore { RecDate = System.DateTime.Now.ToShortDateString() };
					core.roLine.Desc1 = "AL-" + value;
					core.roLine.Desc2 = "Alternator";
					core.roLine.Qty = 1;
					core.roLine.Core = value;
					core.roLine.order.supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, "Parts Plus");
					Assert.True(pub.cPartCore.SavePartCore(pub.CID, 1, ref core, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref s.shop.err));
				}
				Call(s.main, "tsmiRetPartCore_Click");
				fPartCoreSel cores = pub.fPartCoreSel;
				Get<ComboBox>(cores, "cbSupp").Text = "Parts Plus";
				foreach (DataGridViewRow r in Get<DataGridView>(cores, "dgv").Rows) r.Cells["Return"].Value = true;
				s.Answer(rw.dll.Properties.Resources.coreRetCoreCap, "Yes");
				Call(cores, "btReturn_Click");
				Assert.Equal(0, Get<DataGridView>(cores, "dgv").Rows.Count);
				Call(s.main, "tsmiSuppCredit_Click");
				var row = Get<DataGridView>(pub.fCreditMemoSel, "dgv").Rows.Cast<DataGridViewRow>().Single().Cells;
				Assert.Equal("Parts Plus", row["CoName"].Value);
				Assert.Equal(65m, System.Convert.ToDecimal(row["Amount"].Value));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
