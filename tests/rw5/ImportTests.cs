// Utilities ▸ Import RW4.5 Data (fMain → fConvertRW45Data → cImportRW45Data.ImportRW45Data): the older version's data
// file, image file and local settings file, made in the test's temp folder from the blank databases with the older
// version's columns and tables and one customer with a vehicle and an open order, come into the open database (its
// settings, library and suppliers, then customers, vehicles and orders).
using System.ComponentModel;
using System.Data.OleDb;
using System.Reflection;
using rw5;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;
using Resources = rw.dll.Properties.Resources;

namespace Tests.Rw5
{
	public class ImportTests
	{
		[Fact]
		public void OlderVersionsCustomersAndVehiclesAreImported()
		{
			using (var s = new Rw5Shop(true))
			{
				string old = TestData.NewDataFolder();
				using (var cnn = new OleDbConnection(TestData.JetCnn(old + "rw5.mdb")))
				{
					cnn.Open();
					// The older version's columns that this version's tables lack.
					foreach (string col in new[] { "tblVehicle BedConfigID", "tblVehicle BodyStyleConfigID", "tblVehicle BrakeConfigID",
						"tblVehicle DriveTypeID", "tblVehicle EngineConfigID", "tblVehicle MfrBodyCodeID", "tblVehicle SpringTypeConfigID",
						"tblVehicle SteeringConfigID", "tblVehicle TransmissionID", "tblVehicle WheelbaseID", "tblVehicle DFHome",
						"tbl_Markup KeepPartRetail", "tbl_Markup Fluids", "tbl_Markup KeepTireRetail", "tbl_Pricing Var1",
						"tbl_Pricing Var2", "tbl_Pricing Var3", "tbl_Pricing TireVar" })
						new OleDbCommand("ALTER TABLE " + col.Replace(" ", " ADD COLUMN ") + " INT DEFAULT 0", cnn).ExecuteNonQuery();
					foreach (string col in new[] { "tblROListDet EstSig", "tblROListDet ROSig", "tblPayment PaySig", "tblROListDet DefTech" })
						new OleDbCommand("ALTER TABLE " + col.Replace(" ", " ADD COLUMN ") + " TEXT", cnn).ExecuteNonQuery();
					// Without report and security rows, which the import would save one by one (400, most of a minute here).
					new OleDbCommand("DELETE FROM tbl_Reports", cnn).ExecuteNonQuery();
					new OleDbCommand("DELETE FROM tbl_Security", cnn).ExecuteNonQuery();
					// Its data file held the time clock and the cash transactions, which this version keeps in the history file.
					using (var hx = new OleDbConnection(TestData.JetCnn(old + "rw5_hx.mdb")))
					{
						hx.Open();
						foreach (string table in new[] { "tbl_TimeClock", "tblCashTrans" })
							new OleDbCommand((string)new OleDbCommand("SELECT sql FROM sqlite_master WHERE name = '" + table + "'", hx).ExecuteScalar(), cnn).ExecuteNonQuery();
					}
					new OleDbCommand("INSERT INTO tblCustomer (CID, CompanyID, CustID, FirstName, LastName, WorkPhone, Active) " +
						"VALUES (1000, 1, 7, 'Grace', 'Hopper', '(916) 555-0142', 1)", cnn).ExecuteNonQuery();
					new OleDbCommand("INSERT INTO tblVehicle (CID, CompanyID, VehicleID, CustID, ModelYear, Make, Model, Mileage, " +
						"License, EngineConfigID, Active) VALUES (1000, 1, 3, 7, 2004, 'Honda', 'Civic', 98000, 'GH 1906', 412, 1)", cnn).ExecuteNonQuery();
					// An open order of company 1 with its default technician, kept on the older version's order detail.
					new OleDbCommand("INSERT INTO tblROList (CID, CompanyID, ROListID, ROID, CustID, VehicleID, DateIn) " +
						"VALUES (1000, 1, 4, 1004, 7, 3, '2009-03-02 08:00:00')", cnn).ExecuteNonQuery();
					new OleDbCommand("INSERT INTO tblROListDet (CID, CompanyID, ROListID, DefTech) VALUES (1000, 1, 4, 'MGR')", cnn).ExecuteNonQuery();
				}
				s.OnDialog<fConvertRW45Data>(f =>
				{
					Set(f, "tbFile", old + "rw5.mdb");
					Set(f, "tbImgFile", old + "rw5_img.mdb");
					Set(f, "tbAccessFile", old + "rw5.mdb");
					Call(f, "btImport_Click");
				});
				s.Answer(Resources.dbOpenConvertCap, "Yes");
				s.Answer(Resources.sSuccess, "OK");
				// After the import the updater is started to restart the program: there is none in the test's program folder.
				var e = Assert.Throws<TargetInvocationException>(() => Call(s.main, "tsmiImport_Click"));
				Assert.IsType<Win32Exception>(e.InnerException);

				var cust = pub.cCust.GetCust(Shop.CID, 1, 7, pub.rwCnn.cnn, false, ref pub.err);
				Assert.Equal("Hopper", cust.Last);
				Assert.Equal("(916) 555-0142", cust.Work);
				var veh = Assert.Single(pub.cVehicle.GetVehicleArray(Shop.CID, 1, 7, pub.rwCnn.cnn, false, ref pub.err));
				Assert.Equal("GH 1906", veh.talviTia.License);
				Assert.Equal("Civic", veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model);
				Assert.Equal(98000 + 3000, veh.OilMileage);
				using (var cnn = new OleDbConnection(pub.rwCnn.cnnStr))
				{
					cnn.Open();
					Assert.Equal("MGR", new OleDbCommand("SELECT DefTech FROM tblROList WHERE CompanyID = 1 AND ROListID = 4", cnn).ExecuteScalar());
				}
				Assert.Equal("", s.Errors());
			}
		}
	}
}
