// A quick estimate as Invoice ▸ Quick Estimate makes it (fMain → fQuickEst): New Labor (fChargeLabor) and New Part
// (fChargePart, its quantity typed "2.0" and its price as money) charge a line each onto the estimate kept in memory,
// and its grid and totals show both; an order's Quick Estimate link (fRO) then charges both lines, and the estimate's
// road hazard fee, onto the order.
using System.Linq;
using System.Windows.Forms;
using Xunit;
using pub = rw5.pub;
using Tests.Rw;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class QuickEstTests
	{
		[Fact]
		public void LaborAndPartChargedOntoTheQuickEstimate()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiQuickEst_Click");
				rw5.fQuickEst qe = pub.fQuickEst;
				Assert.NotNull(qe);

				// Half an hour at 80 an hour is charged, so the labor line totals 0.5 × 80 =
				// 40.00. Once charged, the charge form clears its pub field.
				Call(qe, "btNewLabor_Click");
				Set(pub.fChargeLabor, "tbTitle", "Oil change");
				Set(pub.fChargeLabor, "tbHrsBilled", "0.5");
				Set(pub.fChargeLabor, "tbRate", "80");
				Call(pub.fChargeLabor, "btCharge_Click");
				Assert.Null(pub.fChargeLabor);

				// The quantity is typed as "2.0" and the price with a currency sign. Both are read
				// as numbers, so the part line totals 2 × 9.00 = 18.00.
				Call(qe, "btPart_Click");
				Set(pub.fChargePart, "tbPartNo", "OF-22");
				Set(pub.fChargePart, "tbDesc", "Oil filter");
				Set(pub.fChargePart, "tbQty", "2.0");
				Set(pub.fChargePart, "tbCost", "4");
				Set(pub.fChargePart, "tbRetail", "$9.00");
				Call(pub.fChargePart, "btCharge_Click");
				Assert.Null(pub.fChargePart);
				Assert.True(qe.Visible);

				var rows = Get<DataGridView>(qe, "dgv").Rows;
				Assert.Equal(2, rows.Count);
				Assert.Equal("40.00", rows[0].Cells["Total"].Value);
				Assert.Equal("18.00", rows[1].Cells["Total"].Value);
				Assert.Equal("40.00", Get<TextBox>(qe, "tbLaborR").Text);
				Assert.Equal("18.00", Get<TextBox>(qe, "tbPartsR").Text);
				// With no tax in the shop's settings, the subtotal and the total both equal the
				// sum of the two lines: 40 + 18 = 58.00.
				Assert.Equal("58.00", Get<TextBox>(qe, "tbSubtotal").Text);
				Assert.Equal("58.00", Get<TextBox>(qe, "tbTotal").Text);

				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				// The order and the estimate each carry a road hazard fee, 10 and 4, so the test
				// can check that the two are added together.
				o.list.RdHazR = 10m;
				pub.quickEst.RdHazR = 4m;
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(pub.fRO, "llQuickEst_LinkClicked");
				// Charging the estimate onto the order empties the estimate. Its lines become null
				// and its road hazard fee drops to 0.
				Assert.Null(pub.quickEstDet.roLine);
				Assert.Equal(0m, pub.quickEst.RdHazR);
				var labor = Get<DataGridView>(pub.fRO, "dgvLabor").Rows;
				var parts = Get<DataGridView>(pub.fRO, "dgvPart").Rows;
				// Each grid holds the order's own line plus the one taken from the estimate, which
				// makes two rows each.
				Assert.Equal(2, labor.Count);
				Assert.Contains(labor.Cast<DataGridViewRow>(), r => (string)r.Cells["Title"].Value == "Oil change");
				Assert.Equal(2, parts.Count);
				Assert.Contains(parts.Cast<DataGridViewRow>(), r => (string)r.Cells["Description"].Value == "Oil filter");
				// The expected subtotal is 150 and 80 from the order's own lines, plus 58 from the
				// estimate, plus the combined road hazard of 10 + 4 = 14.
				Assert.Equal((150m + 80m + 58m + 14m).ToString("f"), Get<TextBox>(pub.fRO, "tbSubtotal").Text);
				// The road hazard sum is read back from the database, so this checks that it was
				// saved and not only shown.
				s.shop.Reload(o);
				Assert.Equal(14m, o.list.RdHazR);
				Assert.Equal("", s.Errors());
			}
		}

		// A fluid's quantity (4.5 quarts) stays as charged on the quick estimate and on the order it goes onto.
		[Fact]
		public void FluidChargedOntoTheQuickEstimateKeepsItsQuantity()
		{
			using (var s = new Rw5Shop(true))
			{
				var fluid = new rw.dll.cFluid.Fluid { PartNo = "OIL-5W30", Title = "Motor oil", stat = new[] { new rw.dll.cPart.PFTStat { Cost = 2, Retail = 6, Stocked = true, QOH = 40 } } };
				Assert.True(pub.cFluid.SaveFluid(Shop.CID, 1, ref fluid, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Call(s.main, "tsmiQuickEst_Click");
				Call(pub.fQuickEst, "btFluid_Click");
				// The fluid charge form is not kept in a pub field. The test finds it among the
				// owner's MDI children, and Single fails if there are none or more than one.
				var charge = s.owner.MdiChildren.OfType<rw5.fChargeFluid>().Single();
				Get<DataGridView>(charge, "dgv").Rows[0].Selected = true;
				Set(charge, "tbQty", "4.5");
				Call(charge, "btCharge_Click");
				var rows = Get<DataGridView>(pub.fQuickEst, "dgv").Rows;
				// The quantity is shown with three decimals and is not rounded. The line totals
				// 4.5 × 6 = 27.00.
				Assert.Equal("4.500", rows[0].Cells["Qty"].Value);
				Assert.Equal("27.00", rows[0].Cells["Total"].Value);

				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(pub.fRO, "llQuickEst_LinkClicked");
				// The expected subtotal is the order's 150 and 80 plus the fluid line's 27.
				Assert.Equal((150m + 80m + 27m).ToString("f"), Get<TextBox>(pub.fRO, "tbSubtotal").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// A labor from the Labor Library with a parts kit (two rotors) charged onto the quick estimate: the kit's parts
		// are in its parts total and its total.
		[Fact]
		public void LaborsPartsKitIsInTheQuickEstimatesTotals()
		{
			using (var s = new Rw5Shop(true))
			{
				var labor = new rw.dll.cLabor.Labor { Title = "Replace rotors", HrsBilled = 1.5f, RateRetail = 100 };
				Assert.True(pub.cLabor.SaveLabor(Shop.CID, ref labor, pub.rwCnn.cnn, false, ref s.shop.err));
				var pk = new rw.dll.cPartKit.PartKit { Title = "Rotors" };
				Assert.True(pub.cPartKit.SavePartKit(Shop.CID, ref pk, false, false, pub.rwCnn.cnn, false, ref s.shop.err));
				// The two rotors at 80 and 85 make the kit's parts total 165.
				foreach (var (no, retail) in new[] { ("RT-1", 80m), ("RT-2", 85m) })
				{
					var part = new rw.dll.cPart.Part { PartNo = no, Desc = "Rotor", stat = new[] { new rw.dll.cPart.PFTStat { Cost = 40, Retail = retail } } };
					Assert.True(pub.cPart.SavePart(pub.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
					Assert.True(pub.cPartKit.AttachPartToPartKit(Shop.CID, pk, part, 1, pub.rwCnn.cnn, false, ref s.shop.err));
				}
				var kl = new rw.dll.cLabor.KitLabor { KitID = pk.PartKitID, labor = labor };
				Assert.True(pub.cPartKit.SavePartKitLabor(Shop.CID, ref kl, pub.rwCnn.cnn, false, ref s.shop.err));

				Call(s.main, "tsmiQuickEst_Click");
				rw5.fQuickEst qe = pub.fQuickEst;
				// This handler is registered before btLabor is clicked, because it acts on the
				// labor selection dialog that the click opens. It searches for the saved labor and
				// opens it.
				s.OnDialog<rw5.fLaborSel>(f =>
				{
					Set(f, "tbSearch", "Replace");
					Get<Button>(f, "btOpen").PerformClick();
				});
				Get<Button>(qe, "btLabor").PerformClick();
				// The grid shows three rows: the labor, then the kit's two rotors. The totals are
				// 1.5 × 100 = 150 for labor and 150 + 165 = 315 overall.
				Assert.Equal(3, Get<DataGridView>(qe, "dgv").Rows.Count);
				Assert.Equal("150.00", Get<TextBox>(qe, "tbLaborR").Text);
				Assert.Equal("165.00", Get<TextBox>(qe, "tbPartsR").Text);
				Assert.Equal("315.00", Get<TextBox>(qe, "tbTotal").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// The quick estimate's walk-in customer has the shop's customer defaults: taxable, at the default price level.
		[Fact]
		public void QuickEstimateTaxedAtTheShopsRates()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.price.RateRetail = 100;
				pub.set.price.tax.Labor = 6;
				pub.set.price.tax.Parts = 8.25f;
				Call(s.main, "tsmiQuickEst_Click");
				rw5.fQuickEst qe = pub.fQuickEst;
				Call(qe, "btNewLabor_Click");
				Set(pub.fChargeLabor, "tbTitle", "Diagnosis");
				// No rate is typed here, so the labor takes the shop's retail rate of 100: 2 × 100
				// = 200. The spark plugs add 4 × 10 = 40.
				Set(pub.fChargeLabor, "tbHrsBilled", "2");
				Call(pub.fChargeLabor, "btCharge_Click");
				Call(qe, "btPart_Click");
				Set(pub.fChargePart, "tbPartNo", "SP-4");
				Set(pub.fChargePart, "tbDesc", "Spark plug");
				Set(pub.fChargePart, "tbQty", "4");
				Set(pub.fChargePart, "tbCost", "3");
				Set(pub.fChargePart, "tbRetail", "10");
				Call(pub.fChargePart, "btCharge_Click");
				Assert.Equal("240.00", Get<TextBox>(qe, "tbSubtotal").Text);
				// Labor is taxed at 6 % and parts at 8.25 %: 12.00 + 3.30 = 15.30.
				Assert.Equal((200m * 0.06m + 40m * 0.0825m).ToString("f"), Get<TextBox>(qe, "tbTax").Text);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
