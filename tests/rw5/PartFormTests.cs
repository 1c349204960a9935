// A part added to the library as a user adds it in rw5: the part list (fPartSel) opens a new part in fPartEdit,
// whose cost prices it through the shop's part matrix; saved and closed, the list shown again finds it by its search.
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class PartFormTests
	{
		[Fact]
		public void PartAddedThroughTheListIsPricedByTheMatrixAndFoundBySearch()
		{
			using (var s = new Rw5Shop())
			{
				// Two cost brackets: up to 50 at a 100 % retail markup, up to 1000 at 50 %; read back as the start reads them.
				var matrix = new cPartMatrix.PartMatrix { item = new cPartMatrix.PartMatrixLineItem[10] };
				matrix.item[0] = new cPartMatrix.PartMatrixLineItem { min = 0, max = 50, Level1 = 80, Level2 = 80, Level3 = 80, Retail = 100, List = 120 };
				matrix.item[1] = new cPartMatrix.PartMatrixLineItem { min = 50.01m, max = 1000, Level1 = 40, Level2 = 40, Level3 = 40, Retail = 50, List = 60 };
				Assert.True(pub.cPartMatrix.SavePartMatrix(Shop.CID, 1, ref matrix, false, false, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.set.price.UsePartMatrix = true;
				Assert.True(pub.cPrice.SavePricing(Shop.CID, 1, ref pub.set.price, false, pub.rwCnn.cnn, false, ref s.shop.err));
				pub.cMain.GetSettings(1, pub.rwCnn.cnn);

				fPartSel sel = s.Open(pub.fPartSel = new fPartSel(new cGroup.Group()));
				Call(sel, "btNew_Click");
				fPartEdit edit = pub.fPartEdit;
				Set(edit, "tbPartNo", "BP-114");
				Set(edit, "tbDesc", "Brake pads");
				Set(edit, "tbCost", "80");
				Assert.Equal("120.00", Get<TextBox>(edit, "tbRetail1").Text);
				Assert.Equal("128.00", Get<TextBox>(edit, "tbList").Text);
				Call(edit, "btSave_Click");
				Call(edit, "btClose_Click");
				Assert.Null(pub.fPartEdit);

				Set(sel, "tbSearch", "BP-1");
				var row = ((DataGridViewRow)Assert.Single(Get<DataGridView>(sel, "dgv").SelectedRows)).Cells;
				Assert.Equal("BP-114", row["PartNo"].Value);
				Assert.Equal(120m, System.Convert.ToDecimal(row["Retail"].Value));
				Assert.Equal(80m, System.Convert.ToDecimal(row["Cost"].Value));
				Assert.Equal("", s.Errors());
			}
		}

		// A part and a tire stocked by two stores, a new price saved for all locations from the first store's edit form:
		// the second store takes the price and keeps its own stock count and shelf; the stores' grid saved then keeps the
		// second store's serial number, core charge and bought quantity (and the tire's warranty and excise tax).
		[Fact]
		public void PriceSavedForAllLocationsKeepsTheOtherStoresStock()
		{
			using (var s = new Rw5Shop())
			{
				pub.set.modules.ML = true;
				pub.login.Admin = true;
				cCompany.Company store2 = pub.arrCo[0];
				store2.CompanyID = 2;
				pub.arrCo = new[] { pub.arrCo[0], store2 };
				s.Answer(rw.dll.Properties.Resources.sAllLoc, "Yes");
				cPart.PFTStat Stat(int qoh) => new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Stocked = true, Cost = 3, Retail = 8, Core = 2.5m, FET = 1.25m, Warranty = "50000 mi", QOH = qoh, Location = "A" + qoh };

				var part = new cPart.Part { PartNo = "OF-22", Desc = "Oil filter", stat = new[] { Stat(5) } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				cPart.PFTStat other = Stat(7);
				other.CompanyID = 2;
				other.PartID = part.PartID;
				other.SerialNo = "SN-7";
				other.suppHx1.Qty = 4;
				Assert.True(pub.cPart.SavePartStat(Shop.CID, 2, ref other, true, pub.rwCnn.cnn, false, ref s.shop.err));
				fPartEdit edit = s.Open(pub.fPartEdit = new fPartEdit(pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()));
				Set(edit, "tbRetail1", "9.50");
				Get<Button>(edit, "btSave").PerformClick();
				cPart.PFTStat saved = pub.cPart.GetPartStat(Shop.CID, 2, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err)[0];
				Assert.Equal((9.5m, 7, "A7"), (saved.Retail, saved.QOH, saved.Location));
				Call(edit, "llSave_LinkClicked");
				saved = pub.cPart.GetPartStat(Shop.CID, 2, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err)[0];
				Assert.Equal(("SN-7", 2.5m, 4), (saved.SerialNo, saved.Core, saved.suppHx1.Qty));

				var tire = new cTire.Tire { ArtNo = "T-205", Size = "205/55R16", stat = new[] { Stat(5) } };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				other.TireID = tire.TireID;
				Assert.True(pub.cTire.SaveTireStat(Shop.CID, 2, ref other, true, pub.rwCnn.cnn, false, ref s.shop.err));
				fTireEdit tireEdit = s.Open(pub.fTireEdit = new fTireEdit(pub.cTire.GetTire(Shop.CID, 1, tire.TireID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()));
				Set(tireEdit, "tbRetail1", "9.50");
				Get<Button>(tireEdit, "btSave").PerformClick();
				saved = pub.cTire.GetTireStat(Shop.CID, 2, tire.TireID, false, pub.rwCnn.cnn, false, ref s.shop.err)[0];
				Assert.Equal((9.5m, 7, "A7"), (saved.Retail, saved.QOH, saved.Location));
				Call(tireEdit, "llSave_LinkClicked");
				saved = pub.cTire.GetTireStat(Shop.CID, 2, tire.TireID, false, pub.rwCnn.cnn, false, ref s.shop.err)[0];
				Assert.Equal(("50000 mi", 1.25m, 4), (saved.Warranty, saved.FET, saved.suppHx1.Qty));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
