// A tire quote as a user makes it in rw5 (Tire Estimate on the menu, fTireEst): a tire of the inventory picked,
// four of them, priced with the shop's tire fees and taxes.
using System.Linq;
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class TireEstFormTests
	{
		[Fact]
		public void TireEstimateComputesTiresFeesAndTax()
		{
			using (var s = new Rw5Shop())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, FET = 2.5m, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				// Road hazard 10 % of a tire up to 8.00, a 3.00 disposal fee; tires taxed at 8 %, fees untaxed.
				pub.set.tireEstSet.ChargeRdHaz = true;
				pub.set.tireEstSet.RdHazPercent = true;
				pub.set.tireEstSet.RdHaz = 10;
				pub.set.tireEstSet.RdHazMax = 8;
				pub.set.tireEstSet.DispFee = 3;
				pub.set.tireEstSet.DispFeeMax = 5;
				pub.set.opt.CalcTaxOnEst = true;
				pub.set.price.tax.Tires = 8;

				fTireEst est = s.Open(pub.fTireEst = new fTireEst());
				Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Set(est, "tbQty", "4");

				string tb(string name) => Get<TextBox>(est, name).Text;
				Assert.Equal("100.00", tb("tbTires"));
				Assert.Equal("400.00", tb("tbTotalTires"));
				Assert.Equal("32.00", tb("tbTotalRdHaz"));
				Assert.Equal("12.00", tb("tbTotalDispFee"));
				Assert.Equal("10.00", tb("tbTotalFET"));
				Assert.Equal("454.00", tb("tbSubtotal"));
				Assert.Equal("32.00", tb("tbTax"));
				Assert.Equal("486.00", tb("tbGTotal"));
				Assert.Equal("", s.Errors());
			}
		}

		// Tire Estimate ▸ Open: the tire edited in fTireEdit and saved keeps its sales count of this month.
		[Fact]
		public void TireOpenedFromTheEstimateAndSavedKeepsThisMonthsSales()
		{
			using (var s = new Rw5Shop())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.True(pub.cTire.UpdateTireSalesHx(Shop.CID, 1, tire.TireID, 4, pub.rwCnn.cnn, false, ref s.shop.err));

				fTireEst est = s.Open(pub.fTireEst = new fTireEst());
				Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Call(est, "btOpen_Click");
				Set(pub.fTireEdit, "tbCost", "65");
				Call(pub.fTireEdit, "btSave_Click");
				cPart.PFTStat stat = pub.cTire.GetTire(Shop.CID, 1, tire.TireID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0];
				Assert.Equal(65m, stat.Cost);
				Assert.Equal(4f, stat.salesHx.ThisMonth);
				Assert.Equal("", s.Errors());
			}
		}

		// Tire Estimate opened on an order whose customer pays the second tax rates (Taxable 2): its tires are taxed at them.
		[Fact]
		public void TireEstimateOnAnOrderTaxesAtTheCustomersRates()
		{
			using (var s = new Rw5Shop())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.set.price.tax.Tires = 8;
				pub.set.price.tax.STires = 5;
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				o.list.cust.Taxable = 2;

				fTireEst est = s.Open(pub.fTireEst = new fTireEst(o.list, o.det));
				Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Set(est, "tbQty", "4");
				Assert.Equal("400.00", Get<TextBox>(est, "tbTotalTires").Text);
				Assert.Equal("20.00", Get<TextBox>(est, "tbTax").Text);
				Assert.Equal("", s.Errors());
			}
		}

		// Order ▸ Tires ▸ Add, twice: four more of the tire already on the order (No at the duplicate prompt: its line takes
		// them) with a valve each, after another order was finished into the history database. The new valve line's id
		// comes after the history's lines, as every new line's does.
		[Fact]
		public void ValveLineOfATireEstimateOnAnOrderIsNumberedPastTheHistory()
		{
			using (var s = new Rw5Shop())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				var valve = new cPart.Part { PartNo = "TR-413", Desc = "Valve stem", stat = new[] { new cPart.PFTStat { Cost = 1, Retail = 3, Stocked = true, QOH = 50 } } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref valve, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				fRO ro = pub.fRO;
				void addFourTires()
				{
					Call(ro, "btAddTire_Click");
					fTireEst est = pub.fTireEst;
					Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
					Set(est, "tbQty", "4");
					Call(est, "btStart_Click");
				}
				addFourTires();
				Order done = s.shop.NewRO(s.shop.NewCust("Grace", "Hopper"), 1f, 80m, 1, 20m);
				s.shop.Finish(done);
				s.shop.Reload(done, true);
				pub.set.tireEstSet.ChargeValves = true;
				pub.set.tireEstSet.Valve1Title = "Valve stem";
				pub.set.tireEstSet.valve1.PartID = valve.PartID;
				s.Answer(rw.dll.Properties.Resources.msgItemOnROPartCap, "No");
				addFourTires();
				s.shop.Reload(o);
				Assert.Equal(8f, o.det.roLine.Single(l => l.ItemTypeID == (int)cPOS.ItemType.Tire).Qty);
				Assert.True(o.det.roLine.Single(l => l.ItemTypeID == cPart.PartType && l.ItemID == valve.PartID).ROLineID > done.det.roLine.Max(l => l.ROLineID));
				Assert.Equal("", s.Errors());
			}
		}

		// Invoice ▸ Tire Estimate ▸ Start: the estimate's tires and total are on the order started in fStart, which opens on
		// its tires tab (the tire demo key, as a new user types it).
		[Fact]
		public void TireEstimateStartedAsAnOrder()
		{
			using (var s = new Rw5Shop(true))
			{
				Assert.True(pub.rw_security.ValidateProductKey(rw_security.dll.cRWSecurity.DEMO_TIRE, ref pub.set.modules));
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, FET = 2.5m, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.set.tireEstSet.DispFee = 3;
				pub.set.tireEstSet.DispFeeMax = 5;
				pub.set.price.tax.Tires = 8;
				cVehicle.Vehicle veh = pub.cVehicle.GetVehicleDef(s.shop.NewCust("Grace", "Hopper"), pub.set.def);
				veh.talviTia.License = "GH 1906";
				Assert.True(pub.cVehicle.SaveVehicle(Shop.CID, 1, ref veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref s.shop.err));
				// balance (half an hour a tire) and alignment (1.2 hours) picked on the estimate
				var bal = new cLabor.Labor { Title = "Balance", HrsBilled = 0.5f, RateRetail = 80 };
				var align = new cLabor.Labor { Title = "Alignment", HrsBilled = 1.2f, RateRetail = 80 };
				Assert.True(pub.cLabor.SaveLabor(Shop.CID, ref bal, pub.rwCnn.cnn, false, ref s.shop.err) && pub.cLabor.SaveLabor(Shop.CID, ref align, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.set.tireEstSet.Balance1Title = bal.Title;
				pub.set.tireEstSet.balance1.LaborID = bal.LaborID;
				pub.set.tireEstSet.Align1Title = align.Title;
				pub.set.tireEstSet.align1.LaborID = align.LaborID;

				Call(s.main, "tsmiTireEst_Click");
				fTireEst est = pub.fTireEst;
				Call(est, "dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Set(est, "tbQty", "4");
				Get<ComboBox>(est, "cbBalance").SelectedIndex = 0;
				Get<ComboBox>(est, "cbAlign").SelectedIndex = 0;
				string total = Get<TextBox>(est, "tbGTotal").Text;
				Call(est, "btStart_Click");
				Call(pub.fStart, "btStart_Click");
				fRO ro = pub.fRO;
				Assert.Equal("tpTires", Get<TabControl>(ro, "tcRO").SelectedTab.Name);
				Assert.Equal("4", Assert.Single(Get<DataGridView>(ro, "dgvTire").Rows.Cast<DataGridViewRow>()).Cells["Qty"].Value);
				Assert.Equal(total, Get<TextBox>(ro, "tbTotal").Text);
				// the technician is credited the alignment's own hours on its line, not the balance's
				Assert.Equal(1.2f, pub.roDet.roLine.Single(l => l.LaborTitle == "Alignment").roTech.TechAmount1);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
