using System.Windows.Forms;
using rw5;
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
	}
}
