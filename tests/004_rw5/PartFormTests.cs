// A part added to the library as a user adds it in rw5: the part list (fPartSel) opens a new part in fPartEdit,
// whose cost prices it through the shop's part matrix; saved, it is found again by the list's search.
using System.Windows.Forms;
using rw.dll;
using rw5;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw.Shop;

namespace Tests.Rw
{
	public class PartFormTests
	{
		[Fact]
		public void PartAddedThroughTheListIsPricedByTheMatrixAndFoundBySearch()
		{
			using (var shop = new Shop().StartRw5())
			{
				// Two cost brackets: up to 50 at a 100 % retail markup, up to 1000 at 50 %; read back as the start reads them.
				var matrix = new cPartMatrix.PartMatrix { item = new cPartMatrix.PartMatrixLineItem[10] };
				matrix.item[0] = new cPartMatrix.PartMatrixLineItem { min = 0, max = 50, Level1 = 80, Level2 = 80, Level3 = 80, Retail = 100, List = 120 };
				matrix.item[1] = new cPartMatrix.PartMatrixLineItem { min = 50.01m, max = 1000, Level1 = 40, Level2 = 40, Level3 = 40, Retail = 50, List = 60 };
				Assert.True(pub.cPartMatrix.SavePartMatrix(CID, 1, ref matrix, false, false, pub.rwCnn.cnn, false, ref shop.err));
				pub.set.price.UsePartMatrix = true;
				Assert.True(pub.cPrice.SavePricing(CID, 1, ref pub.set.price, false, pub.rwCnn.cnn, false, ref shop.err));
				pub.cMain.GetSettings(1, pub.rwCnn.cnn);

				pub.fPartSel = new fPartSel(new cGroup.Group()) { MdiParent = shop.Owner };
				pub.fPartSel.Show();
				Raise(pub.fPartSel, "btNew_Click");
				fPartEdit edit = pub.fPartEdit;
				Ctl<TextBox>(edit, "tbPartNo").Text = "BP-114";
				Ctl<TextBox>(edit, "tbDesc").Text = "Brake pads";
				Ctl<TextBox>(edit, "tbCost").Text = "80";
				Assert.Equal("120.00", Ctl<TextBox>(edit, "tbRetail1").Text);
				Assert.Equal("128.00", Ctl<TextBox>(edit, "tbList").Text);
				Raise(edit, "btSave_Click");
				Raise(edit, "btClose_Click");
				Assert.Null(pub.fPartEdit);
				Raise(pub.fPartSel, "fPartSel_Activated");

				Ctl<TextBox>(pub.fPartSel, "tbSearch").Text = "BP-1";
				var dgv = Ctl<DataGridView>(pub.fPartSel, "dgv");
				var row = ((DataGridViewRow)Assert.Single(dgv.SelectedRows)).Cells;
				Assert.Equal("BP-114", row["PartNo"].Value);
				Assert.Equal(120m, System.Convert.ToDecimal(row["Retail"].Value));
				Assert.Equal(80m, System.Convert.ToDecimal(row["Cost"].Value));
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
