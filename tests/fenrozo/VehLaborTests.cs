using System.Data;
using System.IO;
using System.Windows.Forms;
using fenrozo.dll;
using Xunit;

namespace Tests
{
	public class VehLaborTests
	{
		[Fact]
		public void LaborTimeIsKeptForItsVehicle()
		{
			// The labor guide lives in the SQL Server catalog 'fenrozo': through the OleDb stand-in a
			// file fenrozo.db in the folder that stands for the server (a copy of the shipped one).
			string dir = TestData.CatalogFolder();
			string server = OleDbConnection.SqlServerDataFolder;
			OleDbConnection.SqlServerDataFolder = dir;
			string err = null;
			new cFenroZo();
			AppState.cFenroZo.GetConnectionStrings();
			var brakes = new cVehLabor.VehicleLabor { YearID = 2015, MakeID = 3, ModelID = 12, Labor = "Front brake pads", HrsBilled = 1.5f, HrsWorked = 1.2f };
			var otherCar = new cVehLabor.VehicleLabor { YearID = 2015, MakeID = 3, ModelID = 13, Labor = "Front brake pads", HrsBilled = 1.9f };

			Assert.True(AppState.cVehLabor.SaveVehLabor(ref brakes, AppState.PrimaryConnection.cnn, false, ref err));
			Assert.True(AppState.cVehLabor.SaveVehLabor(ref otherCar, AppState.PrimaryConnection.cnn, false, ref err));

			var ds = new DataSet();
			var dv = new DataView();
			AppState.cVehLabor.PopVehLaborDGV(ref ds, ref dv, 2015, 3, 12, AppState.PrimaryConnection.cnn, false, ref err);
			Assert.Equal(1, dv.Count);
			Assert.Equal(1.5m, System.Convert.ToDecimal(dv[0]["HrsBilled"]));
			Assert.Equal(1.2f, AppState.cVehLabor.GetVehLabor(brakes.VehLaborID, AppState.PrimaryConnection.cnn, false, ref err).HrsWorked);
			OleDbConnection.SqlServerDataFolder = server;
			Directory.Delete(dir, true);
		}

		[Fact]
		public void ItemAddedAfterAnotherGroupIsPickedIsNotFiledUnderTheFirstGroupsSubgroup()
		{
			// Labor: Brakes and its subgroup Front Brakes picked, then the group Engine, then Add before
			// any of Engine's subgroups is picked.
			string dir = TestData.CatalogFolder();
			string server = OleDbConnection.SqlServerDataFolder;
			OleDbConnection.SqlServerDataFolder = dir;
			new cFenroZo(new sdr.dll.cSDR.Application(), false, new sdr_sql.dll.cSDRSql.Connection());
			var f = new fLabor();
			f.Show();
			var group = (ListBox)f.Controls.Find("lbGroup", true)[0];
			var subgroup = (ListBox)f.Controls.Find("lbSubGroup1", true)[0];
			group.SelectedIndex = group.FindStringExact("Brakes");
			subgroup.SelectedIndex = subgroup.FindStringExact("Front Brakes");
			group.SelectedIndex = group.FindStringExact("Engine");
			f.Controls.Find("tbLabor", true)[0].Text = "Radiator hose";
			((Button)f.Controls.Find("btAdd", true)[0]).PerformClick();
			f.Close();

			Assert.Null(AppState.cFenroZo.GetItemArray(2, 1, AppState.PrimaryConnection.cnn));
			Assert.Equal("Radiator hose", Assert.Single(AppState.cFenroZo.GetItemArray(2, 0, AppState.PrimaryConnection.cnn)).Title);
			OleDbConnection.SqlServerDataFolder = server;
			Directory.Delete(dir, true);
		}
	}
}
