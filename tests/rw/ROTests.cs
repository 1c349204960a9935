// A repair order with a labor and a part line: saved, its totals and tax computed, and read back through cRO/cROLine.
using System.Linq;
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class ROTests
	{
		[Fact]
		public void RepairOrderLinesTotalsAndTaxAreSavedAndReadBack()
		{
			using (var shop = new Shop())
			{
				shop.price.tax.Labor = 5;
				shop.price.tax.Parts = 8;
				var cust = shop.NewCust("Ada", "Lovelace");
				Order o = shop.NewRO(cust, 1.5f, 100m, 2, 40m);
				var back = new Order { list = o.list };
				shop.Reload(back);

				Assert.Equal(2, back.det.roLine.Length);
				var labor = back.det.roLine.Single(l => l.ItemTypeID == cLabor.LaborType);
				var part = back.det.roLine.Single(l => l.ItemTypeID == cPart.PartType);
				Assert.Equal("Brake job", labor.LaborTitle);
				Assert.Equal("BP-114", part.Desc1);
				Assert.Equal(2f, part.Qty);
				Assert.Equal(150m, back.list.LaborR);
				Assert.Equal(80m, back.list.PartsR);
				Assert.Equal(150m * 0.05m + 80m * 0.08m, back.list.Tax);
				Assert.Equal(back.list.Subtotal + back.list.Tax, back.list.Total);
				Assert.Equal(cust.CustID, back.list.cust.CustID);
				Assert.Equal("", shop.Errors());
			}
		}

		[Fact]
		public void MiscPartsFeeOnSubletIsFiguredFromTheSubletRetail()
		{
			using (var shop = new Shop())
			{
				shop.price.MPAutoCharge = true;
				shop.price.MPLabor = shop.price.MPParts = shop.price.MPFluids = shop.price.MPTires = false;
				shop.price.MPSublet = true;
				shop.price.MPPercent = 10;
				shop.price.MPMax = 1000m;
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				int lineID = 0;
				var sublet = new cSublet.Sublet { Title = "Alignment", stat = new[] { new cSublet.SubletStat { Cost = 60m, Retail = 80m } } };
				pub.cROLine.ChargeSublet(Shop.CID, shop.co.CompanyID, 0, o.list, sublet, 0, 0, ref lineID, 0, new cMarket.Marketing(), shop.price.tax, shop.cnn, shop.cnnHx, false, ref shop.err);
				shop.Reload(o);
				pub.cRO.CalcRO(ref o.list, o.det, 0, false, false, shop.arrEmp, shop.price, shop.opt);

				Assert.Equal(80m, o.list.SubletR);
				Assert.Equal(8m, o.list.MiscPartsR);
				Assert.Equal("", shop.Errors());
			}
		}

		// The e-order built for a repair order (as fRO's e-order and TireConnect buttons build it) holds the shop's
		// address as the shop's and the customer's address as the customer's.
		[Fact]
		public void EOrderDefaultsKeepTheShopAddressApartFromTheCustomers()
		{
			using (var shop = new Shop())
			{
				shop.co.Add1 = "12 Main St";
				shop.co.City = "Springfield";
				shop.co.Zip = "12345";
				var cust = shop.NewCust("Ada", "Lovelace");
				cust.Add1 = "3 Elm Rd";
				cust.City = "Shelbyville";
				cust.Zip = "54321";
				pub.cCust.SaveCust(Shop.CID, shop.co.CompanyID, ref cust, shop.cnn, shop.cnnHx, false, ref shop.err);
				Order o = shop.NewRO(cust, 1, 90m, 1, 20m);
				jalrivo.dll.cEOrder.EOrder e = pub.cOrder.GetEOrderDefaults(shop.co, new cSupplier.Supplier(), o.list, "7", 90m, 0, 0, "", true);
				Assert.Equal(("12 Main St", "Springfield", "12345"), (e.Add1, e.City, e.Zip));
				Assert.Equal(("3 Elm Rd", "Shelbyville", "54321"), (e.CustAdd1, e.CustCity, e.CustZip));
				Assert.Equal("", shop.Errors());
			}
		}

		// Every location's tax rates (cTax.GetTaxArray, as Copy Data reads them) where a later location's rate is empty (a
		// column that an older database's update added): no half-read rates come back, only the error.
		[Fact]
		public void TaxRatesWithAnEmptyRateComeBackAsNone()
		{
			using (var shop = new Shop())
			{
				shop.cnn.Open();
				new OleDbCommand("INSERT INTO tbl_Tax (CID, CompanyID, Parts) VALUES (1000, 2, NULL)", shop.cnn).ExecuteNonQuery();
				shop.cnn.Close();
				Assert.Null(pub.cTax.GetTaxArray(Shop.CID, 0, shop.cnn, false, ref shop.err));
				Assert.Contains("GetTaxArray", shop.Errors());
			}
		}

		[Fact]
		public void PartsListForPrintingKeepsTheMiscPartLines()
		{
			var part = new cROLine.ROLine { ItemTypeID = cPart.PartType, Desc1 = "BP-114" };
			var misc = new cROLine.ROLine { ItemTypeID = 5, Desc2 = "Shop supplies" };
			cROLine.ROLine[] all = pub.cROLine.CombineROPart(null, new[] { misc }, new[] { part });

			Assert.Equal(new[] { "BP-114", null }, all.Select(l => l.Desc1));
			Assert.Equal("Shop supplies", all[1].Desc2);
		}
	}
}
