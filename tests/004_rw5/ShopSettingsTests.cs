using System.Linq;
using System.Windows.Forms;
using rw5;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ShopSettingsTests
	{
		[Fact]
		public void TaxRateChangedThroughSettingsIsTheOneTheNextStartReads()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llTax_LinkClicked");
				fTax tax = s.owner.MdiChildren.OfType<fTax>().Single();
				Set(tax, "tbParts", "8.25");
				Set(tax, "tbSLabor", "3.5");
				Call(tax, "btSave_Click");
				Assert.False(Get<Button>(tax, "btSave").Enabled);
				// The next start reads the settings again from the database.
				pub.set.price.tax = new rw.dll.cTax.Tax();
				Assert.True(pub.cMain.Initialize(pub.co.CompanyID, s.owner));
				Assert.Equal(8.25f, pub.set.price.tax.Parts);
				Assert.Equal(3.5f, pub.set.price.tax.SLabor);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void EmployeeAddedThroughTheListIsOneTheShopWorksWith()
		{
			using (var s = new Rw5Shop())
			{
				fEmpSel sel = s.Open(pub.fEmpSel = new fEmpSel(false));
				Call(sel, "btNew_Click");
				fEmpEdit edit = pub.fEmpEdit;
				Set(edit, "tbFirst", "Sam");
				Set(edit, "tbLast", "Ortiz");
				Set(edit, "tbEmpCode", "SO");
				Get<CheckBox>(edit, "chkTech").Checked = true;
				Call(edit, "btSave_Click");
				Call(edit, "btClose_Click");
				Assert.True(sel.Visible);
				Call(sel, "fEmpSel_Activated");
				DataGridView dgv = Get<DataGridView>(sel, "dgv");
				Assert.Equal("SO", dgv.SelectedRows[0].Cells["EmpCode"].Value);
				// The program's employee list, from which repair orders take their technicians.
				Assert.Contains(pub.arrEmp, e => e.EmpCode == "SO" && e.Tech);
				// The history database's copy, which the time clock lists join.
				int id = pub.arrEmp.Single(e => e.EmpCode == "SO").EmpID;
				Assert.Equal("SO", pub.cEmp.GetEmp(pub.CID, id, pub.rwCnnHx.cnn, false, ref pub.err).EmpCode);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
