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
	}
}
