// A customer saved through cCust as fCustEdit saves a new one, listed as fCustSel lists them, and read again in full.
using System.Data;
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class CustTests
	{
		[Fact]
		public void SavedCustomerIsListedAndReadBack()
		{
			using (var shop = new Shop())
			{
				var cust = new cCust.Customer();
				pub.cCust.GetCustDefatuls(ref cust, shop.def);
				cust.First = "Ada";
				cust.Last = "Lovelace";
				cust.Add1 = "12 Elm St";
				cust.Cell = "5551234567";
				cust.Email = "ada@example.com";
				cust.Active = true;
				Assert.True(pub.cCust.SaveCust(Shop.CID, shop.co.CompanyID, ref cust, shop.cnn, shop.cnnHx, false, ref shop.err));

				DataSet ds = null;
				DataView dv = null;
				Assert.True(pub.cCust.PopCustDGV(Shop.CID, shop.co.CompanyID, false, false, false, ref ds, ref dv, shop.cnn));
				dv.RowFilter = "Cust = 'Lovelace, Ada'";
				Assert.Equal(1, dv.Count);
				var back = pub.cCust.GetCust(Shop.CID, (int)dv[0]["CompanyID"], (int)dv[0]["CustID"], shop.cnn, false, ref shop.err);

				Assert.NotEqual(0, cust.CustID);
				Assert.Equal(cust.CustID, back.CustID);
				Assert.Equal("12 Elm St", back.Add1);
				Assert.Equal("5551234567", back.Cell);
				Assert.Equal("ada@example.com", back.Email);
				Assert.Equal(shop.def.City, back.City);
				Assert.Equal("", shop.Errors());
			}
		}

		// A payment entered with an earlier date than a charge saved before it: the statement's running balances follow
		// the dates, so the opening balance before the later charge counts the payment.
		[Fact]
		public void HistoryBalancesRunInDateOrder()
		{
			using (var shop = new Shop())
			{
				var cust = shop.NewCust("Ada", "Lovelace");
				foreach (var (days, paymentID, amount) in new[] { (-20, 0, 100m), (-5, 0, 50m), (-10, 7, 40m) })
				{
					var hx = new cHistoryList.HistoryList { CustID = cust.CustID, CustCoID = cust.CompanyID, OGCustID = cust.CustID, OGCustCoID = cust.CompanyID,
						Date = System.DateTime.Today.AddDays(days).ToShortDateString(), PaymentID = paymentID, Amount = amount, Finished = paymentID == 0 ? 1 : 0 };
					pub.cHistoryList.SaveHistoryList(Shop.CID, shop.co.CompanyID, ref hx, shop.cnnHx, false, ref shop.err);
				}
				var bal = pub.cHistoryList.GetHistoryListBalances(Shop.CID, shop.co.CompanyID, cust.CustID, shop.cnnHx, false, ref shop.err);

				Assert.Equal(new[] { 100m, 60m, 110m }, System.Linq.Enumerable.Select(bal, b => b.balance));
				Assert.Equal(60m, pub.cHistoryList.GetBegBal(bal, System.DateTime.Today.AddDays(-7)));
				// the statement's lines, on which it prints the running balance
				var lines = pub.cHistoryList.GetHistoryListArrayStatements(Shop.CID, shop.co.CompanyID, cust.CustID, System.DateTime.Today.AddDays(-30).ToShortDateString(), System.DateTime.Today.ToShortDateString(), shop.cnnHx, false, ref shop.err);
				Assert.Equal(new[] { 100m, 40m, 50m }, System.Linq.Enumerable.Select(lines, h => h.Amount));
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
