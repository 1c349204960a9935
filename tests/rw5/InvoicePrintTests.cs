// The invoice of an order whose lines changed after it was opened, as Finish prints it (fRO → fFinish; the shop's
// paperless copy is the invoice printed to PDF): a fluid charged on the opened order is on it, and an order whose
// fluid was deleted after a reopen prints its other lines without an error.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rw.dll;
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class InvoicePrintTests
	{
		[Fact]
		public void InvoiceHoldsTheLinesOfAnOrderChangedAfterItOpened()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.modules.Paperless = true;
				pub.set.misc.EnablePaperless = true;
				var fluid = new cFluid.Fluid { PartNo = "ATF-1", Title = "Transmission fluid", stat = new[] { new cPart.PFTStat { Cost = 3, Retail = 6.5m } } };
				Assert.True(pub.cFluid.SaveFluid(Shop.CID, 1, ref fluid, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				s.Answer(rw.dll.Properties.Resources.msgDeleteCap, "Yes");
				void Open()
				{
					Call(s.main, "tsmiROList_Click");
					Get<DataGridView>(pub.fROList, "dgv").Rows[0].Selected = true;
					Get<Button>(pub.fROList, "btOpen").PerformClick();
					Get<TabControl>(pub.fRO, "tcRO").SelectedTab = Get<TabPage>(pub.fRO, "tpFluids");
				}
				void ChargeFluid()
				{
					Get<Button>(pub.fRO, "btAddFluid").PerformClick();
					fChargeFluid charge = s.owner.MdiChildren.OfType<fChargeFluid>().Single();
					Get<DataGridView>(charge, "dgv").Rows[0].Selected = true;
					Set(charge, "tbQty", "4.5");
					Get<Button>(charge, "btCharge").PerformClick();
				}
				string FinishedInvoice()
				{
					Get<Button>(pub.fRO, "btFinish").PerformClick();
					Set(pub.fFinish, "tbCurrent", "42650");
					Get<CheckBox>(pub.fFinish, "chkPrint").Checked = false;
					Get<Button>(pub.fFinish, "btFinish").PerformClick();
					string pdf = Assert.Single(Directory.GetFiles(pub.PDFFolder, "*.pdf"));
					string text = PrintTests.PdfText(pdf);
					File.Delete(pdf);
					Assert.Contains("Brake job", text);
					Assert.Contains("Brake pads", text);
					return text;
				}

				// a fluid charged on the opened order
				s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				Open();
				ChargeFluid();
				Assert.Contains("Transmission fluid", FinishedInvoice());
				Assert.Equal("", s.Errors());

				// a fluid charged and saved, deleted after a reopen
				s.shop.NewRO(s.shop.NewCust("Charles", "Babbage"), 1.5f, 100m, 2, 40m);
				Open();
				ChargeFluid();
				Get<Button>(pub.fRO, "btSave").PerformClick();
				Get<Button>(pub.fRO, "btClose").PerformClick();
				Open();
				Get<DataGridView>(pub.fRO, "dgvFluid").Rows[0].Selected = true;
				Call(pub.fRO, "llDeleteFluid_LinkClicked");
				Assert.DoesNotContain("Transmission fluid", FinishedInvoice());
				Assert.Equal("", s.Errors());
			}
		}
	}
}
