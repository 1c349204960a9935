// The print core as fReports runs a report: pPrint.GetPDocSettings, the report's data (cPart.GetPartReport) and its
// printer (pPart.PrintPartList), taken to a PDF as the preview's "PDF and e-mail" choice takes it.
using System.Diagnostics;
using System.IO;
using System.Linq;
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class PrintTests
	{
		static string PrintPartList(Shop shop, int count)
		{
			string file = shop.app.TmpPath + "parts.pdf";
			var parts = Enumerable.Range(1, count).Select(i => new cPart.Part { PartNo = "PN-" + i, Desc = "Oil filter " + i,
				stat = new[] { new cPart.PFTStat { Cost = 2.5m, Retail = 6m, QOH = 4 } } }).ToArray();
			shop.printSettings.PreviewPDF = true;
			pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, "Filters", null, false, false, file, null, null, false, shop.printSettings, false);
			pds.PDF = true;
			pds.Email = true;
			new pPart().PrintPartList(pub.cPart.GetPartReport(parts, 0, 0, false), ref pds, false, ref shop.err);
			return file;
		}

		/// <summary>The text of a PDF page (pdftotext; page 0: all pages).</summary>
		public static string PdfText(string file, int page = 0)
		{
			string range = page == 0 ? "" : "-f " + page + " -l " + page + " ";
			var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + range + "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
			string text = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return text;
		}

		[Fact]
		public void PartListPrintsToAPdfThatRenders()
		{
			using (var shop = new Shop())
			{
				string file = PrintPartList(shop, 3);

				var p = Process.Start(new ProcessStartInfo("pdftoppm", "-r 50 -gray \"" + file + "\" \"" + file + "\"") { UseShellExecute = false });
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
				Assert.Single(Directory.GetFiles(shop.app.TmpPath, "parts.pdf*.pgm"));
				string text = PdfText(file);
				Assert.Contains("Stocked", text);
				Assert.Contains("Count: 3", text);
				Assert.Matches(@"PN-2\s+Oil filter 2\s+2\.50\s+6\.00\s+4\s+10\.00", text);
				Assert.Matches(@"Total:\s+30\.00", text);
				Assert.Equal("", shop.Errors());
			}
		}

		// A page full of rows ends with the continued line and the next page goes on with the next row.
		[Fact]
		public void LongListBreaksOntoANumberedNextPage()
		{
			using (var shop = new Shop())
			{
				string file = PrintPartList(shop, 70);

				string one = PdfText(file, 1), two = PdfText(file, 2);
				Assert.Contains("Continued on next page", one);
				Assert.Contains("Page 2", two);
				int last = Enumerable.Range(1, 70).Last(i => one.Contains("PN-" + i + " "));
				Assert.Contains("PN-" + (last + 1) + " ", two);
				Assert.Contains("PN-70 ", two);
				Assert.Equal(70, Enumerable.Range(1, 70).Count(i => (one + two).Contains("PN-" + i + " ")));
			}
		}

		// The technician report's data (cEmp.GetTechRpt): a labor line of 1.5 hours billed and worked at 100 an hour
		[Fact]
		public void TechReportLineLaborTotalIsTheLinesRetail()
		{
			using (var shop = new Shop())
			{
				var emp = new cEmp.Employee { EmpID = 1, EmpCode = "T1" };
				var tech = new[] { new cEmp.ROTechnician { emp = emp, HrsBilled = 1.5f, HrsWorked = 1.5f, Amount = 1.5f, Rate = 100m, TechRate = 20m } };
				cEmp.Payroll[] pr = null;
				cEmp.TechnicianReport techRpt = pub.cEmp.GetTechRpt(Shop.CID, shop.co.CompanyID, tech, ref pr, new[] { emp }, 1, false, false, 0, false, true, 0, false);

				Assert.Equal(150m, techRpt.TotalRetail);
				Assert.Equal(150m, techRpt.tech[0].LaborTotal);
			}
		}

		// A labor item printed as fLaborEdit prints it, after another labor item whose part kit priced its parts.
		[Fact]
		public void LaborWithoutAPartKitPricesItsOwnEstimatedParts()
		{
			using (var shop = new Shop())
			{
				var printer = new pLabor();
				var kit = new cPartKit.PartKit { PartKitID = 1, pkp = new[] { new cPartKit.PartKitPart { ItemTypeID = 2, Qty = 1, Retail = 30m } } };
				var withKit = new cLabor.Labor { Title = "Brake job", Fixed = true, RateRetail = 100m, pk = new[] { kit } };
				var noKit = new cLabor.Labor { Title = "Oil change", Fixed = true, RateRetail = 80m, EstParts = 50m };
				string text = null;
				foreach (var labor in new[] { withKit, noKit })
				{
					string file = shop.app.TmpPath + labor.Title + ".pdf";
					shop.printSettings.PreviewPDF = true;
					pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, null, null, false, shop.printSettings, false);
					pds.PDF = true;
					pds.Email = true;
					printer.PrintLabor(pub.cLabor.GetLaborReport(labor, false, shop.price, false, 4, false, false), ref pds, false, ref shop.err);
					text = PdfText(file);
				}

				Assert.Contains("Oil change", text);
				Assert.Matches(@"Estimate parts\s+50\.00\s+130\.00", text);
				Assert.Equal("", shop.Errors());
			}
		}

		// The labor completed list by date (fReports), printed after a labor item whose report carried the daily flag.
		[Fact]
		public void LaborHistoryTitleFollowsItsOwnReport()
		{
			using (var shop = new Shop())
			{
				var printer = new pLabor();
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, shop.app.TmpPath + "labor.pdf", null, null, false, shop.printSettings, false);
				pds.PDF = true;
				pds.Email = true;
				var labor = new cLabor.Labor { Title = "Oil change", Fixed = true, RateRetail = 80m };
				printer.PrintLabor(pub.cLabor.GetLaborReport(labor, false, shop.price, true, 4, false, false), ref pds, false, ref shop.err);
				string file = shop.app.TmpPath + "laborhx.pdf";
				pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, null, null, false, shop.printSettings, false);
				pds.PDF = true;
				pds.Email = true;
				printer.PrintROLaborHx(pub.cROLine.GetItemsSoldRpt(null, null, 1, false, 0, false, false, false), ref pds, false, ref shop.err);

				string text = PdfText(file);
				Assert.Contains("Labor comp date", text);
				Assert.DoesNotContain("Daily report", text);
			}
		}

		// A shop with no sublets prints its sublet list as fSubletSel does: the headings and a count of 0.
		[Fact]
		public void EmptySubletListPrintsItsHeadings()
		{
			using (var shop = new Shop())
			{
				string file = shop.app.TmpPath + "sublets.pdf";
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, null, null, false, shop.printSettings, false);
				pds.PDF = true;
				pds.Email = true;
				cSublet.Sublet[] arr = pub.cSublet.GetSubletArray(Shop.CID, false, shop.cnn, false, ref shop.err);
				new pSublet().PrintSubletList(pub.cSublet.GetSubletReport(arr, true, true, false), ref pds, false, ref shop.err);

				string text = PdfText(file);
				Assert.Contains("Sublet count: 0", text);
				Assert.Contains("Updated", text);
				Assert.Equal("", shop.Errors());
			}
		}
	}
}
