// TireConnect from a repair order: the key and location saved through Settings ▸ Parts & Labor (fSettings →
// fPLSettings) are what fRO's TireConnect button hands cTireConnect for the catalog's address, which the catalog window
// (fTireConnectWeb) opens and cTireConnect writes to the debug folder's tireConnectURL.txt; the tire chosen
// there becomes the e-order's line.
using System.IO;
using System.Linq;
using rw5;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class TireConnectTests
	{
		[Fact]
		public void TireConnectOpensTheShopsAddressAndTakesTheChosenTire()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llPandL_LinkClicked");
				fPLSettings pl = s.owner.MdiChildren.OfType<fPLSettings>().Single();
				Get<System.Windows.Forms.CheckBox>(pl, "chkTireConnectEnable").Checked = true;
				Set(pl, "tbTireConnectAPIKey", "k3y-778");
				Set(pl, "tbTireConnectLoc", "4410");
				Call(pl, "btSave_Click");
				// An edit closed unsaved leaves the shop's settings as saved.
				Set(pl, "tbTireConnectAPIKey", "unsaved");
				Call(pl, "btClose_Click");
				Assert.Equal("k3y-778", pub.set.misc.TireConnectAPIKey);
				// The next start reads the settings again from the database.
				pub.set.misc = new rw.dll.cMisc.Miscellaneous();
				Assert.True(pub.cMain.Initialize(pub.co.CompanyID, s.owner));

				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1, 90m, 1, 20m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				string url = null;
				// The catalog hands back the one tire the user chose.
				s.OnDialog<jalrivo.dll.fTireConnectWeb>(f => { url = Get<string>(f, "url"); f.OnTireConnectQuote(
					"{\"tires\":[{\"brand\":\"Kumho\",\"part_number\":\"2184223\",\"size_w\":225,\"size_h\":45,\"size_r\":17,\"price\":129.99,\"cost\":88.50,\"selected_quantity\":4}]}"); });
				Call(pub.fRO, "btTireConnect_Click");
				Assert.Equal("https://app.tireconnect.ca/pos/k3y-778#/!search?vin=&location_id=4410", url);
				Assert.Equal(url, File.ReadAllText(pub.app.DebugPath + "tireConnectURL.txt"));
				jalrivo.dll.cEOrder.EOrderLine line = pub.eOrder.arrEOrderLine.Single();
				Assert.Equal(("2184223", "Kumho", "225/45 R17", 88.50m, 4), (line.PartNo, line.Man, line.Size, line.Cost, line.OrderQty));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
