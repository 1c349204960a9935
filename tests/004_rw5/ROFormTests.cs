// A repair order as a user makes it in rw5: Start (fStart) finds the customer and vehicle and opens the order
// (fRO); New Labor (fChargeLabor) and New Part (fChargePart) charge a line each; Save; the order list (fROList)
// opens it again.
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Xunit;
using static Tests.Rw.Shop;

namespace Tests.Rw
{
	public class ROFormTests
	{
		[Fact]
		public void RepairOrderStartedChargedSavedAndReopened()
		{
			using (var shop = new Shop().StartRw5())
			{
				pub.set.price.tax.Labor = 5;
				pub.set.price.tax.Parts = 8;
				var veh = new cVehicle.Vehicle { cust = shop.NewCust("Grace", "Hopper"), Mileage = 42000, Active = true };
				veh.talviTia.License = "GH 1906";
				Assert.True(pub.cVehicle.SaveVehicle(CID, 1, ref veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref shop.err), shop.Errors());

				var empty = new Order();
				pub.fStart = new fStart(empty.list, empty.det, 1, false) { MdiParent = shop.Owner };
				pub.fStart.Show();
				Ctl<TextBox>(pub.fStart, "tbSearch").Text = "Hopp";
				Assert.Equal("42000", Ctl<TextBox>(pub.fStart, "tbMileage").Text);
				Raise(pub.fStart, "btStart_Click");
				fRO ro = pub.fRO;
				Assert.NotNull(ro);

				Raise(ro, "btNewLabor_Click");
				Ctl<TextBox>(pub.fChargeLabor, "tbTitle").Text = "Brake job";
				Ctl<TextBox>(pub.fChargeLabor, "tbHrsBilled").Text = "1.5";
				Ctl<TextBox>(pub.fChargeLabor, "tbRate").Text = "100";
				Raise(pub.fChargeLabor, "btCharge_Click");
				Assert.Null(pub.fChargeLabor);
				Raise(ro, "fRO_Activated");

				Raise(ro, "btNewPart_Click");
				Ctl<TextBox>(pub.fChargePart, "tbPartNo").Text = "BP-114";
				Ctl<TextBox>(pub.fChargePart, "tbDesc").Text = "Brake pads";
				Ctl<TextBox>(pub.fChargePart, "tbQty").Text = "2";
				Ctl<TextBox>(pub.fChargePart, "tbCost").Text = "20";
				Ctl<TextBox>(pub.fChargePart, "tbRetail").Text = "40";
				Raise(pub.fChargePart, "btCharge_Click");
				Assert.Null(pub.fChargePart);
				Raise(ro, "fRO_Activated");

				Raise(ro, "btSave_Click");
				Assert.False(Ctl<Button>(ro, "btSave").Enabled);
				Raise(ro, "btClose_Click");
				Assert.Null(pub.fRO);

				pub.fROList = new fROList(1) { MdiParent = shop.Owner };
				pub.fROList.Show();
				var dgv = Ctl<DataGridView>(pub.fROList, "dgv");
				Assert.Equal(1, dgv.Rows.Count);
				dgv.Rows[0].Selected = true;
				Raise(pub.fROList, "btOpen_Click");
				ro = pub.fRO;
				Assert.Equal("Brake job", Ctl<DataGridView>(ro, "dgvLabor").Rows[0].Cells["Title"].Value);
				Assert.Equal(1, Ctl<DataGridView>(ro, "dgvLabor").Rows.Count);
				Assert.Equal(1, Ctl<DataGridView>(ro, "dgvPart").Rows.Count);
				Assert.Equal("230.00", Ctl<TextBox>(ro, "tbSubtotal").Text);
				Assert.Equal((150m * 0.05m + 80m * 0.08m).ToString("f"), Ctl<TextBox>(ro, "tbTax").Text);
				Assert.Equal((230m + 150m * 0.05m + 80m * 0.08m).ToString("f"), Ctl<TextBox>(ro, "tbTotal").Text);
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
