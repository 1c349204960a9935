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
				// Defaults are filled in before the fields are set. City is never set, so it must
				// come from shop.def, which is checked below.
				pub.cCust.GetCustDefatuls(ref cust, shop.def);
				cust.First = "Ada";
				cust.Last = "Lovelace";
				cust.Add1 = "12 Elm St";
				cust.Cell = "5551234567";
				cust.Email = "ada@example.com";
				cust.Active = true;
				// cust is passed by ref, so SaveCust can assign the CustID that is asserted
				// non-zero below.
				Assert.True(pub.cCust.SaveCust(Shop.CID, shop.co.CompanyID, ref cust, shop.cnn, shop.cnnHx, false, ref shop.err));

				DataSet ds = null;
				DataView dv = null;
				Assert.True(pub.cCust.PopCustDGV(Shop.CID, shop.co.CompanyID, false, false, false, ref ds, ref dv, shop.cnn));
				// The list's Cust column holds "Last, First", and exactly one row must match the
				// saved customer.
				dv.RowFilter = "Cust = 'Lovelace, Ada'";
				Assert.Equal(1, dv.Count);
				// The ids come from the listed row rather than from cust, so the listing and the
				// saved record must agree.
				var back = pub.cCust.GetCust(Shop.CID, (int)dv[0]["CompanyID"], (int)dv[0]["CustID"], shop.cnn, false, ref shop.err);

				Assert.NotEqual(0, cust.CustID);
				Assert.Equal(cust.CustID, back.CustID);
				Assert.Equal("12 Elm St", back.Add1);
				Assert.Equal("5551234567", back.Cell);
				Assert.Equal("ada@example.com", back.Email);
				Assert.Equal(shop.def.City, back.City);
				// An empty string from Errors() means no error was recorded during the test.
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
