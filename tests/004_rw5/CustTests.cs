using System.Linq;
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class CustTests
	{
		[Fact]
		public void CustomerWithVehicleAddedThroughTheListAndFoundByName()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.NewCust("Alex", "Baker");
				fCustSel sel = s.Open(pub.fCustSel = new fCustSel(false, false));
				Call(sel, "btNew_Click");
				fCustEdit edit = pub.fCustEdit;
				Set(edit, "tbFirst", "Dana");
				Set(edit, "tbLast", "Whitfield");
				// A vehicle needs a saved customer: the editor saves it, then opens fVehEdit.
				Call(edit, "btAddVeh1_Click");
				fVehEdit veh = pub.fVehEdit;
				Set(veh, "tbLic", "7ABC123");
				Call(veh, "btSave_Click");
				Call(veh, "btClose_Click");
				Assert.True(edit.Visible);
				DataGridView dgvVeh = Get<DataGridView>(edit, "dgvVeh1");
				Assert.Equal("7ABC123", dgvVeh.Rows[0].Cells["License"].Value);
				Call(edit, "btClose_Click");
				Assert.True(sel.Visible);
				sel.tbSearch.Text = "Whit";
				Assert.Contains("Whitfield", sel.dgv.SelectedRows[0].Cells["Cust"].Value.ToString());
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void NewAfterSaveStartsAnEmptyCustomer()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiCustInfo_Click");
				Call(pub.fCustSel, "btNew_Click");
				fCustEdit edit = pub.fCustEdit;
				Set(edit, "tbFirst", "Dana");
				Set(edit, "tbLast", "Whitfield");
				Call(edit, "btSave_Click");
				Call(edit, "btNew_Click");
				Assert.Equal("", Get<Control>(edit, "tbLast").Text);
				Set(edit, "tbFirst", "Eli");
				Set(edit, "tbLast", "Moreno");
				Call(edit, "btSave_Click");
				Assert.Equal(new[] { "Moreno", "Whitfield" }, pub.cCust.GetCustArrayReport(pub.app.Owner, pub.CID, null, " ORDER BY LastName",
					pub.rwCnn.cnn, false, ref pub.err).Select(c => c.Last));
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void VehicleFromTheSearchShowsItsFinishedOrder()
		{
			using (var s = new Rw5Shop(true))
			{
				cCust.Customer cust = s.shop.NewCust("Lena", "Ortiz");
				cVehicle.Vehicle v = pub.cVehicle.GetVehicleDef(cust, pub.set.def);
				v.talviTia.License = "8XYZ321";
				pub.cVehicle.SaveVehicle(pub.CID, cust.CompanyID, ref v, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				Order o = s.shop.NewRO(cust, 1f, 90m, 1, 30m, v);
				s.shop.Finish(o);

				Call(s.main, "tsmiVeh_Click");
				fSearch search = s.owner.MdiChildren.OfType<fSearch>().Single();
				Get<DataGridView>(search, "dgv").Rows[0].Selected = true;
				Call(search, "btOpenVeh_Click");
				fVehEdit veh = pub.fVehEdit;
				Assert.Equal("tpGen", Get<TabControl>(veh, "tcVeh").SelectedTab.Name);
				var hx = Get<DataGridView>(veh, "dgvROHx").Rows;
				Assert.Equal(1, hx.Count);
				Assert.Equal(o.list.ROID, System.Convert.ToInt32(hx[0].Cells["ROID"].Value));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
