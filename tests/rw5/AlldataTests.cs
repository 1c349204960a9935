// ALLDATA's labor and parts of a repair order (fAlldataPL, as fAlldataNav opens it with what the server sent): a row
// picked in one grid clears the other grid, and Charge stays enabled for the row picked.
using System.Windows.Forms;
using jalrivo.dll;
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class AlldataTests
	{
		[Fact]
		public void ChargeStaysEnabledWhenTheOtherGridIsCleared()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				var labor = new[] { new cAlldata.ALLDATALabor { Title = "Brake Pads", SkillLevel = "B" } };	// a title without hours
				var parts = new[] { new cAlldata.ALLDATAPart { PartNo = "BP-114", Desc = "Brake pads", Qty = 1, Retail = 40 } };
				fAlldataPL pl = s.Open(pub.fAlldataPL = new fAlldataPL(labor, parts, null, null, o.list, 0, 0));
				DataGridView dgvL = Get<DataGridView>(pl, "dgvL"), dgvP = Get<DataGridView>(pl, "dgvP");
				Button charge = Get<Button>(pl, "btCharge");

				dgvL.Rows[0].Selected = true;
				dgvP.Rows[0].Selected = true;
				Assert.Equal(0, dgvL.SelectedRows.Count);
				Assert.True(charge.Enabled);
				dgvL.Rows[0].Selected = true;
				Assert.Equal(0, dgvP.SelectedRows.Count);
				Assert.True(charge.Enabled);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
