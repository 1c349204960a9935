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

		// A part given two interchange parts of the inventory (part number and maker typed in the interchange grid,
		// Search Inv) and saved: each of them links back to it.
		[Fact]
		public void InterchangePartsSavedLinkBackToThePart()
		{
			using (var s = new Rw5Shop())
			{
				cPart.Part Add(string no)
				{
					var p = new cPart.Part { PartNo = no, Man = "Acme", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Cost = 3, Retail = 8 } } };
					Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref p, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
					return p;
				}
				cPart.Part part = Add("OF-22"), first = Add("WX-1"), second = Add("WX-2");
				fPartEdit edit = s.Open(pub.fPartEdit = new fPartEdit(pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()));
				Get<TabControl>(edit, "tcPart").SelectedTab = Get<TabPage>(edit, "tpInterchange");
				DataGridView inter = Get<DataGridView>(edit, "dgvInter");
				for (int row = 0; row < 2; row++)
				{
					inter.Rows[row].Cells["PartNo"].Value = "WX-" + (row + 1);
					inter.Rows[row].Cells["Man"].Value = "Acme";
					inter.ClearSelection();
					inter.Rows[row].Selected = true;
					Get<Button>(edit, "btSearchInv").PerformClick();
				}
				Get<Button>(edit, "btSave").PerformClick();
				foreach (cPart.Part p in new[] { first, second })
				{
					cPart.PartInterchange[] back = pub.cPart.GetPartInterchangeArray(Shop.CID, p.PartID, pub.rwCnn.cnn, false, ref s.shop.err);
					Assert.Equal(part.PartID, Assert.Single(back ?? new cPart.PartInterchange[0]).interPart.PartID);
				}
				Assert.Equal("", s.Errors());
			}
		}

		// A part number typed in an empty interchange row, its maker left blank, and Search Inv: the inventory part of
		// that number and no maker is found.
		[Fact]
		public void InterchangePartTypedWithoutMakerIsFoundInInventory()
		{
			using (var s = new Rw5Shop())
			{
				var part = new cPart.Part { PartNo = "OF-22", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Cost = 3 } } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				var other = new cPart.Part { PartNo = "WX-1", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Cost = 3 } } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref other, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				fPartEdit edit = s.Open(pub.fPartEdit = new fPartEdit(pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()));
				Get<TabControl>(edit, "tcPart").SelectedTab = Get<TabPage>(edit, "tpInterchange");
				DataGridView inter = Get<DataGridView>(edit, "dgvInter");
				inter.Rows[0].Cells["PartNo"].Value = "WX-1";
				inter.ClearSelection();
				inter.Rows[0].Selected = true;
				Get<Button>(edit, "btSearchInv").PerformClick();
				Assert.Equal(other.PartID.ToString(), inter.Rows[0].Cells["PartID"].Value);
				Assert.Equal("", s.Errors());
			}
		}

		// Another company's interchange rows that name the part's id stay as they were when the part's interchanges are
		// saved and when the part is deleted.
		[Fact]
		public void OtherCompanysInterchangesOutliveThePartsSaveAndDelete()
		{
			using (var s = new Rw5Shop())
			{
				cPart.Part Inter(int id, string no) => new cPart.Part { PartID = id, PartNo = no, stat = new[] { new cPart.PFTStat { Cost = 2 } } };
				var part = new cPart.Part { PartNo = "OF-22", Desc = "Oil filter", stat = new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Cost = 3 } } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				var theirs = new cPart.PartInterchange { CID = Shop.CID + 1, PartInterchangeID = 1, PartID = 90, interPart = Inter(part.PartID, "X-9") };
				Assert.True(pub.cPart.SavePartInterchange(theirs.CID, ref theirs, pub.rwCnn.cnn, false, ref s.shop.err));
				string Theirs() => Assert.Single(pub.cPart.GetPartInterchangeArray(theirs.CID, 90, pub.rwCnn.cnn, false, ref s.shop.err) ?? new cPart.PartInterchange[0]).interPart.PartNo;

				part.inter = new[] { new cPart.PartInterchange { interPart = Inter(0, "WX-1") } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.Equal("WX-1", Assert.Single(pub.cPart.GetPartInterchangeArray(Shop.CID, part.PartID, pub.rwCnn.cnn, false, ref s.shop.err) ?? new cPart.PartInterchange[0]).interPart.PartNo);
				Assert.Equal("X-9", Theirs());
				Assert.True(pub.cPart.DeletePart(Shop.CID, part.PartID, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.Equal("X-9", Theirs());
				Assert.Equal("", s.Errors());
			}
		}

		// A stock count with a fraction, saved from the part's edit form and read back, keeps its fraction.
		[Fact]
		public void FractionalQuantityOnHandIsKept()
		{
			using (var s = new Rw5Shop())
			{
				var part = new cPart.Part { PartNo = "HS-8", Desc = "Heater hose", stat = new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Stocked = true, Cost = 3, Retail = 8, QOH = 2.5f } } };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				fPartEdit edit = s.Open(pub.fPartEdit = new fPartEdit(pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()));
				Set(edit, "tbRetail1", "9.50");
				Get<Button>(edit, "btSave").PerformClick();
				Assert.Equal(2.5f, pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err).stat[0].QOH);
				Assert.Equal("", s.Errors());
			}
		}

		// The stores' grid of the tire, part and fluid editors heads the list price column as such.
		[Fact]
		public void StoresGridHeadsTheListPriceColumnList()
		{
			using (var s = new Rw5Shop())
			{
				pub.set.modules.ML = true;
				pub.login.Admin = true;
				cPart.PFTStat[] Stat() => new[] { new cPart.PFTStat { CID = Shop.CID, CompanyID = 1, Cost = 3, Retail = 8, List = 10 } };
				string ListHeader(Form f) => Get<DataGridView>(f, "dgvMLData").Columns["List"].HeaderText;

				var tire = new cTire.Tire { ArtNo = "T-205", Size = "205/55R16", stat = Stat() };
				Assert.True(pub.cTire.SaveTire(Shop.CID, 1, ref tire, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.Equal(rw.dll.Properties.Resources.sListD, ListHeader(s.Open(pub.fTireEdit = new fTireEdit(pub.cTire.GetTire(Shop.CID, 1, tire.TireID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()))));
				var part = new cPart.Part { PartNo = "OF-22", Desc = "Oil filter", stat = Stat() };
				Assert.True(pub.cPart.SavePart(Shop.CID, 1, ref part, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.Equal(rw.dll.Properties.Resources.sListD, ListHeader(s.Open(pub.fPartEdit = new fPartEdit(pub.cPart.GetPart(Shop.CID, 1, part.PartID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()))));
				var fluid = new cFluid.Fluid { PartNo = "ATF-1", Title = "Transmission fluid", stat = Stat() };
				Assert.True(pub.cFluid.SaveFluid(Shop.CID, 1, ref fluid, false, pub.arrCo, false, pub.rwCnn.cnn, false, ref s.shop.err));
				Assert.Equal(rw.dll.Properties.Resources.sListD, ListHeader(s.Open(pub.fFluidEdit = new fFluidEdit(pub.cFluid.GetFluid(Shop.CID, 1, fluid.FluidID, false, pub.rwCnn.cnn, false, ref s.shop.err), new cPartKit.PartKitPart()))));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
