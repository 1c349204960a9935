// A repair order finished as a user finishes it in rw5: fRO's Finish opens fFinish with the mileage out, whose Finish
// numbers the order (cRO.FinishRO), moves it to history, puts its total on the customer's balance and closes both forms.
// No form takes the payment (fCashier is missing and nothing opens it), so the order stays unpaid. The cash drawer that
// the cashier opens has no device here: cMain.OpenCashDrawer on a port that is not there stays quiet.
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class PaymentTests
	{
		[Fact]
		public void RepairOrderFinishedUnpaidThroughFinishForm()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(pub.fRO, "btFinish_Click");
				fFinish finish = pub.fFinish;
				Assert.NotNull(finish);
				Assert.Equal("230.00", Get<System.Windows.Forms.TextBox>(finish, "tbTotal").Text);
				Set(finish, "tbCurrent", "61250");
				Get<System.Windows.Forms.CheckBox>(finish, "chkPrint").Checked = false;
				Call(finish, "btFinish_Click");
				Assert.Null(pub.fFinish);
				Assert.Null(pub.fRO);

				s.shop.Reload(o, true);
				Assert.Equal(1, o.list.Finished);
				Assert.NotEqual(0, o.list.ROID);
				Assert.Equal(230m, o.list.RemBal);
				Assert.Equal(61250, o.det.MileageOut);
				Assert.Equal(230m, pub.cCust.GetCust(Shop.CID, 1, o.list.cust.CustID, s.shop.cnn, false, ref s.shop.err).Balance);
				pub.set.price.CashCommPort = "COM1";
				pub.cMain.OpenCashDrawer(pub.set.price.CashCommPort);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
