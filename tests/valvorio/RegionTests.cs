/*
 * Exercises region lookups, the city and zip editors and the city-file import against the
 * valvorio.dat test database. Each test gets its own connection from RegCnn and constructs
 * cValvoRio before using forms or AppServices. The editor tests fill named controls found with
 * Controls.Find, click Save and then check the stored IDs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using valvorio.dll;
using Xunit;

namespace Tests
{
	public class RegionTests
	{
		/// <summary>
		/// Builds the connection from the content file's Jet connection string; the OleDbConnection
		/// is created here but not opened.
		/// </summary>
		static sdr_sql.dll.cSDRSql.Connection RegCnn()
		{
			var reg = new sdr_sql.dll.cSDRSql.Connection();
			reg.cnnStr = TestData.JetCnn(TestData.ContentFile("valvorio.dat"));
			reg.cnn = new OleDbConnection(reg.cnnStr);
			return reg;
		}

		[Fact]
		public void ZipFillsCityStateAndCountry()
		{
			string err = null;
			var regCnn = RegCnn();
			var reg = new cValvoRio(default(sdr.dll.cSDR.Application), regCnn);
			cValvoRio.Region[] region = reg.GetRegionInfoArray(null, regCnn.cnn, false, ref err);
			var tbCity = new TextBox();
			var cbState = new ComboBox();
			var cbCountry = new ComboBox();

			// City, state and country start empty, so anything in them after the call came from
			// the zip lookup.
			reg.UpdateRegInfo(tbCity, cbState, new TextBox { Text = "95814" }, cbCountry, region, 2);

			Assert.Equal("Sacramento", tbCity.Text);
			Assert.Equal("CA", cbState.Text);
			Assert.Equal("US", cbCountry.Text);
		}

		[Fact]
		public void CityEditorSavesANewCityInItsState()
		{
			string err = null;
			var regCnn = RegCnn();
			new cValvoRio(default(sdr.dll.cSDR.Application), regCnn);
			var f = new fCityEdit(new cCity.City());
			f.Show();
			((TextBox)f.Controls.Find("tbCity", true)[0]).Text = "Fresno";
			((ComboBox)f.Controls.Find("cbCountry", true)[0]).Text = "United States";
			((ComboBox)f.Controls.Find("cbState", true)[0]).Text = "California";
			((Button)f.Controls.Find("btSave", true)[0]).PerformClick();

			Assert.Equal(DialogResult.OK, f.DialogResult);
			cCity.City city = AppServices.cCity.GetCityFromName(AppServices.cCity.GetCityArray(regCnn.cnn, false, ref err), "Fresno", 1, 1);
			Assert.Equal(6, city.CityID);
		}

		// A detail line of the USPS city-state file: D, the zip, the city from column 13, the state at column 99.
		static string Detail(string zip, string city)
		{
			// "D" plus a five-digit zip plus seven spaces is 13 characters, so the city starts at
			// index 13; padding to 99 puts "CA" at indices 99–100, for example a 101-character
			// line for SACRAMENTO.
			return ("D" + zip + "       " + city.PadRight(28)).PadRight(99) + "CA";
		}

		[Fact]
		public void ImportingTheCityFileAgainKeepsItsCities()
		{
			string err = null;
			var regCnn = RegCnn();
			new cValvoRio(default(sdr.dll.cSDR.Application), regCnn);
			AppServices.fImporter = new fImporter();
			string file = Path.GetTempFileName();
			File.WriteAllLines(file, new[] { Detail("95814", "SACRAMENTO"), Detail("93721", "FRESNO") });
			var import = new cImportExport();

			Assert.True(import.ImportData(file, regCnn.cnn, false, ref err));
			// Importing the same file a second time must not duplicate cities; the assertion below
			// expects exactly two, in title case and name order.
			Assert.True(import.ImportData(file, regCnn.cnn, false, ref err));

			cCity.City[] cities = AppServices.cCity.GetCityArray(regCnn.cnn, false, ref err);
			Assert.NotNull(cities);
			Assert.Equal(new[] { "Fresno", "Sacramento" }, Array.ConvertAll(cities, c => c.Name));
		}

		// A new zip whose city, then state, then country are picked in that order is saved under that city.
		[Fact]
		public void ZipEditorSavesTheCityPickedBeforeItsStateAndCountry()
		{
			string err = null;
			var regCnn = RegCnn();
			new cValvoRio(default(sdr.dll.cSDR.Application), regCnn);
			// PerformClick runs synchronously, so a modal message box raised by Save would block
			// the test; this UI-thread timer ticks inside that box's message loop and closes it.
			var closer = new Timer { Interval = 500 };
			closer.Tick += (s, e) =>
			{
				foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().DeclaringType == typeof(MessageBox)).ToList())
					m.Close();
			};
			var f = new fZipEdit(new cZip.ZipCode());
			f.Show();
			((TextBox)f.Controls.Find("tbZip", true)[0]).Text = "M5V 1J1";
			((ComboBox)f.Controls.Find("cbCity", true)[0]).Text = "Toronto";
			((ComboBox)f.Controls.Find("cbState", true)[0]).Text = "Ontario";
			((ComboBox)f.Controls.Find("cbCountry", true)[0]).Text = "Canada";
			closer.Start();
			((Button)f.Controls.Find("btSave", true)[0]).PerformClick();
			closer.Dispose();

			Assert.Equal(DialogResult.OK, f.DialogResult);
			// The saved zip's ID is read from AppServices.cZip.zip and reloaded to check which
			// city it was stored under.
			Assert.Equal(5, AppServices.cZip.GetZip(AppServices.cZip.zip.ZipID, regCnn.cnn, false, ref err).city.CityID);
		}
	}
}
