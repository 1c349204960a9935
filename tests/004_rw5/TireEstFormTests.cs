// A tire quote as a user makes it in rw5 (Tire Estimate on the menu, fTireEst): a tire of the inventory picked,
// four of them, priced with the shop's tire fees and taxes.
using System.Windows.Forms;
using rw.dll;
using rw5;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw.Shop;

namespace Tests.Rw
{
	public class TireEstFormTests
	{
		[Fact]
		public void TireEstimateComputesTiresFeesAndTax()
		{
			using (var shop = new Shop().StartRw5())
			{
				var tire = new cTire.Tire { ArtNo = "P-7", Size = "205/55R16", Type = "All season", Man = "Acme",
					stat = new[] { new cPart.PFTStat { Cost = 60, Retail = 100, FET = 2.5m, Stocked = true, QOH = 8 } } };
				Assert.True(pub.cTire.SaveTire(CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref shop.err));
				// Road hazard 10 % of a tire up to 8.00, a 3.00 disposal fee; tires taxed at 8 %, fees untaxed.
				pub.set.tireEstSet.ChargeRdHaz = true;
				pub.set.tireEstSet.RdHazPercent = true;
				pub.set.tireEstSet.RdHaz = 10;
				pub.set.tireEstSet.RdHazMax = 8;
				pub.set.tireEstSet.DispFee = 3;
				pub.set.tireEstSet.DispFeeMax = 5;
				pub.set.opt.CalcTaxOnEst = true;
				pub.set.price.tax.Tires = 8;

				pub.fTireEst = new fTireEst { MdiParent = shop.Owner };
				pub.fTireEst.Show();
				Raise(pub.fTireEst, "dgv_CellClick", new DataGridViewCellEventArgs(0, 0));
				Ctl<TextBox>(pub.fTireEst, "tbQty").Text = "4";

				TextBox tb(string name) => Ctl<TextBox>(pub.fTireEst, name);
				Assert.Equal("100.00", tb("tbTires").Text);
				Assert.Equal("400.00", tb("tbTotalTires").Text);
				Assert.Equal("32.00", tb("tbTotalRdHaz").Text);
				Assert.Equal("12.00", tb("tbTotalDispFee").Text);
				Assert.Equal("10.00", tb("tbTotalFET").Text);
				Assert.Equal("454.00", tb("tbSubtotal").Text);
				Assert.Equal("32.00", tb("tbTax").Text);
				Assert.Equal("486.00", tb("tbGTotal").Text);
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
