// cDB.UpdateDatabase, as cMain.Initialize runs it at every start, brings an older database up to the shipped schema.
using System.Data.OleDb;
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class DBTests
	{
		[Fact]
		public void UpdateDatabaseAddsTheColumnAnOlderDatabaseLacks()
		{
			using (var shop = new Shop())
			{
				shop.cnn.Open();
				new OleDbCommand("ALTER TABLE tblCustomer DROP COLUMN Email", shop.cnn).ExecuteNonQuery();
				shop.cnn.Close();

				Assert.True(new cDB().UpdateDatabase(shop.cnn, false, ref shop.err));

				var cust = shop.NewCust("Ada", "Lovelace");
				cust.Email = "ada@example.com";
				pub.cCust.SaveCust(Shop.CID, cust.CompanyID, ref cust, shop.cnn, shop.cnnHx, false, ref shop.err);
				Assert.Equal("ada@example.com", pub.cCust.GetCust(Shop.CID, cust.CompanyID, cust.CustID, shop.cnn, false, ref shop.err).Email);
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
