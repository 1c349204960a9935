using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jalrivo.dll;
using Xunit;

namespace Tests
{
	public class JalrivoTests
	{
		// The program starts jalrivo with its application record; that builds the shared sdr, sql,
		// forms, print and web objects in jalrivo's pub.
		static JalrivoTests()
		{
			new cJalriVo(new sdr.dll.cSDR.Application(), false);
		}

		// With upper-case vehicle text on, a brake or body choice picked from its list still gives
		// its ID.
		[Fact]
		public void UpperCaseBrakeAndBodyChoicesFindTheirIDs()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			string err = null;
			cBrake.BrakeConfig[] brakes = pub.cBrake.GetBrakeConfigArray(cnn, false, ref err);
			var combo = new ComboBox();
			pub.UpperCaseVehicle = true;
			try
			{
				pub.cBrake.PopBrakeConfigCombo(combo, brakes);
				combo.SelectedIndex = 1;
				Assert.Equal(2, pub.cBrake.GetBrakeConfigID(brakes, combo.Text));
				cBody.Bodies[] bodies = pub.cBody.GetBodyArray(cnn, false, ref err);
				pub.cBody.PopBodyCombo(combo, bodies);
				combo.SelectedIndex = 1;
				Assert.Equal(2, pub.cBody.GetBodyFromBodyString(bodies, combo.Text).BodyID);
			}
			finally
			{
				pub.UpperCaseVehicle = false;
			}
		}

		// Importing a vehicle takes the engine of its own submodel and body, even where another
		// submodel of the model has an engine with the same label.
		[Fact]
		public void ImportedEngineIsTheSubmodelsOwn()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			cnn.Open();
			new OleDbCommand("INSERT INTO tblEngine (EngineID, Liters, Cylinders, Block, FuelID) VALUES (7, '2.0', '4', 'L', 3)", cnn).ExecuteNonQuery();
			new OleDbCommand("INSERT INTO tblVehicle (ID, VehicleID, BaseVehicleID, SubmodelID, BodyID, EngineID, RegionID) VALUES (8, 8, 1, 5, 1, 7, 1)", cnn).ExecuteNonQuery();
			cnn.Close();
			string err = null;

			Assert.Equal(7, pub.cEngine.GetEngineIDImport(2012, 1, 1, 5, 1, "2.0L L4", cnn, false, ref err));
			Assert.Equal(1, pub.cEngine.GetEngineIDImport(2012, 1, 1, 1, 1, "2.0L L4", cnn, false, ref err));
			Assert.Null(err);
		}

		// Vehicle entry fills its year, make, model and engine lists from the vehicle database one
		// choice at a time.
		[Fact]
		public void VehicleListsNarrowFromYearToEngine()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			string err = null;

			cYear.Years[] years = pub.cYear.GetYearArray(cnn, false, ref err);
			Assert.Equal(new[] { 2012, 2011, 2003 }, years.Select(y => y.YearID));

			cMake.Makes[] makes = pub.cMake.GetMakeArray("2011", true, false, false, false, cnn, false, ref err);
			Assert.Equal(new[] { "Ford" }, makes.Select(m => m.Make));

			cModel.Models[] models = pub.cModel.GetModelArray("2012", "Ford", true, false, false, 1, cnn, false, ref err);
			Assert.Equal(new[] { "F-150", "Focus" }, models.Select(m => m.Model));

			cEngine.Engines[] engines = pub.cEngine.GetEngineArray("2012", "Ford", "Focus", "SE", "4D Sedan", 1, cnn, false, ref err);
			Assert.Equal(new[] { 1 }, engines.Select(e => e.EngineID));
			Assert.StartsWith("2.0L L4", engines[0].EngineString);
			Assert.Null(err);
		}

		// The AAIA menu's Make list shows the make table; typing in the search box picks the row of
		// the sorted column (the ID until a header is clicked).
		[Fact]
		public void MakeListSearchSelectsMake()
		{
			pub.vehCnn.cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			pub.cMake.make = new cMake.Makes();
			var f = new fMakeSel();
			f.Show();
			var dgv = (System.Windows.Forms.DataGridView)f.Controls.Find("dgv", true)[0];
			var tbSearch = (System.Windows.Forms.TextBox)f.Controls.Find("tbSearch", true)[0];
			Assert.Equal(3, dgv.Rows.Count);

			tbSearch.Text = "2";

			Assert.True(dgv.Rows[1].Selected);
			Assert.Equal("Honda", dgv.Rows[1].Cells["Make"].Value);
			Assert.Equal(2, pub.cMake.make.MakeID);
			Assert.True(f.Controls.Find("btOpen", true)[0].Enabled);
			f.Dispose();
		}

		// Each item the NAPA site posts back becomes one more line of the e-order, a NAPA part line
		// for the order's supplier; Order then marks every line to be ordered.
		[Fact]
		public void PostedItemsBecomeOrderLines()
		{
			string log = Path.GetTempPath();
			string err = null;
			pub.eOrder = new cEOrder.EOrder { SupplierID = 7 };

			Assert.True(pub.cNapa.GetNAPAWebData(NapaItem("12345", "Oil filter", "WIX", "4.10", "8.99", "", "2"), log, false, ref err));
			Assert.True(pub.cNapa.GetNAPAWebData(NapaItem("BR-90", "Brake pads", "NBP", "21.50", "45.00", "5.00", "1"), log, false, ref err));
			pub.cEOrder.SetAllItemsToOrder(ref pub.eOrder.arrEOrderLine);

			cEOrder.EOrderLine[] lines = pub.eOrder.arrEOrderLine;
			Assert.Equal(2, lines.Length);
			Assert.All(lines, l => { Assert.Equal(3, l.EOrderMethod); Assert.Equal(2, l.ItemTypeID); Assert.Equal(7, l.SupplierID); Assert.True(l.Order); });
			Assert.Equal("napa12345|WIX", lines[0].SuppOrderCode);
			Assert.Equal(2, lines[0].OrderQty);
			Assert.Equal(0m, lines[0].Core);
			Assert.Equal(21.50m, lines[1].Cost);
			Assert.Equal(5.00m, lines[1].Core);
			Assert.Equal(3, pub.cEOrder.GetEOrderType(lines[1].SuppOrderCode));
			Assert.Null(err);

			// A reply without a part number is the supplier's error, not a line.
			Assert.False(pub.cNapa.GetNAPAWebData("<Item><Error>Session expired</Error></Item>", log, false, ref err));
			Assert.StartsWith(jalrivo.dll.Properties.Resources.napaError, err);
		}

		static string NapaItem(string partNo, string desc, string line, string cost, string list, string core, string qty)
		{
			return "<Item><PartNumber>" + partNo + "</PartNumber><Description>" + desc + "</Description><LineCode>" + line +
				"</LineCode><Cost>" + cost + "</Cost><ListPrice>" + list + "</ListPrice><CoreCost>" + core +
				"</CoreCost><Quantity>" + qty + "</Quantity></Item>";
		}

		// Exporting the vehicle database reads each table in turn; a table with no rows gives no
		// array and no error, as no progress window was opened for it.
		[Fact]
		public void EmptyTableExportsWithoutError()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			cnn.Open();
			new OleDbCommand("DELETE FROM tblAspiration", cnn).ExecuteNonQuery();
			cnn.Close();
			string err = null;

			Assert.Null(pub.cAspiration.GetAspirationArrayExport(cnn, true, ref err));
			Assert.Null(err);
		}

		// Print All on the recall screen hands over the whole array (-1): the vehicle's recalls
		// print as one report, a recall a page, sent to the printer once.
		[Fact]
		public void PrintAllRecallsPrintsTheReportOnce()
		{
			var recalls = new cRecall.Recalls[2];
			for (int i = 0; i < 2; i++)
			{
				recalls[i].Year = "2012";
				recalls[i].make.Make = "Ford";
				recalls[i].model.Model = "Focus";
				recalls[i].RecordID = 100 + i;
				recalls[i].Defect = recalls[i].Consequence = recalls[i].CorrectiveAction = "Text " + i;
			}
			int jobs = PrintJobs();
			string file = null, err = null;

			pub.cRecall.PrintRecall(recalls, -1, false, ref file, null, false, ref err);

			Assert.Null(err);
			Assert.Equal(jobs + 1, PrintJobs());
		}

		// A second recall import on the same instance fills the lookup tables again, so its
		// recalls are found with their manufacturer, component and influenced-by names.
		[Fact]
		public void SecondRecallImportKeepsItsLookups()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			string data = Path.GetTempFileName(), err = null;
			File.WriteAllText(data, "501\t12V001000\tFord\tFocus\t2012\tF1\tBrakes\tFord Motor Co\t20120101\t20120601\tV\t1200\t20120701\t" +
				"MFR\tFord Motor Co\t20120801\t20120901\t\t135\tPads wear\tLonger stops\tReplace pads\r\n");

			Assert.True(pub.cRecall.ImportRecallData(data, true, cnn, false, ref err));
			Assert.True(pub.cRecall.ImportRecallData(data, true, cnn, false, ref err));

			cRecall.Recalls recall = Assert.Single(pub.cRecall.GetRecallArray("2012", "Ford", "Focus", cnn, false, ref err));
			Assert.Equal(501, recall.RecordID);
			Assert.Equal("Ford Motor Co", recall.man.Mfr);
			Assert.Equal("Brakes", recall.Comp);
			Assert.Equal("MFR", recall.InfluencedBy);
			Assert.Null(err);
		}

		// The number of the last job that the printer queue took.
		static int PrintJobs()
		{
			var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
			string lines = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return lines.Split('\n').Select(l => l.Split(' ')[0]).Where(j => j.Contains("-"))
				.Select(j => int.Parse(j.Substring(j.LastIndexOf('-') + 1))).DefaultIfEmpty(0).Max();
		}

		// The WHI cart comes back with prices and hours written with a decimal point; a shop whose
		// Windows uses a comma for decimals gets the same cost, list, core and hours on its lines.
		[Fact]
		public void WhiCartReadsPricesOnACommaDecimalMachine()
		{
			var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				string err = null;
				pub.eOrder = new cEOrder.EOrder { SupplierID = 7 };
				var eo = new cEOrder.EOrder { SupplierID = 7, log_path = Path.GetTempPath() };
				cEOrder.EOrderLine[] lines = null;
				string cart = "<Response><Cart><LaborCart><Labor><Group>Brakes</Group><Hours>1.5</Hours></Labor></LaborCart>" +
					"<BranchCart><Parts><Part><PartNumber>BR-90</PartNumber><CatalogPartDesc>Brake pads</CatalogPartDesc>" +
					"<LineCode>NBP</LineCode><Mdse>21.50</Mdse><List>45.00</List><Core>5.00</Core><OrderQty>1</OrderQty>" +
					"</Part></Parts></BranchCart></Cart></Response>";

				Assert.True(pub.cWHI.DecodeNexpartCartResponse(cart, eo, ref lines, true, 80m, false, ref err));
				Assert.Equal(2, lines.Length);
				Assert.Equal(1.5f, lines[0].HrsBilled);
				Assert.Equal(21.50m, lines[1].Cost);
				Assert.Equal(45.00m, lines[1].Retail);
				Assert.Equal(5.00m, lines[1].Core);
				Assert.Null(err);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		// A new drive type typed in and closed with Close, then Yes to the save prompt, is saved
		// and the dialog ends with OK, so the list reloads and selects it.
		[Fact]
		public void DriveTypeSavedOnCloseEndsWithOK()
		{
			pub.vehCnn.cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			string err = null;
			var f = new fDriveTypeEdit(new cDriveType.DriveTypeConfig());
			int prompts = 0;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().DeclaringType == typeof(MessageBox)).ToList())
				{
					prompts++;
					m.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
				}
			};
			f.Shown += (s, e) =>
			{
				f.Controls.Find("tbID", true)[0].Text = "77";
				f.Controls.Find("tbDriveType", true)[0].Text = "6WD";
				f.BeginInvoke((Action)(() => ((Button)f.Controls.Find("btClose", true)[0]).PerformClick()));
			};
			timer.Start();

			Assert.Equal(DialogResult.OK, f.ShowDialog());
			timer.Dispose();
			f.Dispose();
			Assert.Equal(1, prompts);
			Assert.Equal("6WD", pub.cDriveType.GetDriveType(77, pub.vehCnn.cnn, false, ref err).Type);
		}

		// An all-digit ID too long for an int is refused with a message like any other bad ID,
		// and the steering config editor stays open.
		[Fact]
		public void SteeringConfigLongIDIsRefused()
		{
			pub.vehCnn.cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
			var f = new fSteeringConfigEdit(new cSteering.SteeringConfig());
			string shown = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().DeclaringType == typeof(MessageBox)).ToList())
				{
					shown = m.Text;
					m.Close();
				}
			};
			f.Show();
			f.Controls.Find("tbID", true)[0].Text = "12345678901";
			timer.Start();

			((Button)f.Controls.Find("btSave", true)[0]).PerformClick();

			timer.Dispose();
			Assert.Equal(jalrivo.dll.Properties.Resources.msgInvalidData, shown);
			Assert.True(f.Visible);
			f.Dispose();
		}
	}
}
