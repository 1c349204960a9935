using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.IO;
using belnedex.dll;
using Xunit;

namespace Tests
{
	public class LabelTests
	{
		static string Run(string exe, string args)
		{
			var p = Process.Start(new ProcessStartInfo(exe, args) { RedirectStandardOutput = true, UseShellExecute = false });
			string o = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return o;
		}

		[Fact]
		public void PartNumberLabelWithBarcodeIsWrittenToPdf()
		{
			string dir = Path.Combine(Path.GetTempPath(), "belnedex" + Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, "PartBarcodeLabels.pdf");
			string err = null;
			var label = new cBelneDex(new sdr.dll.cSDR.Application { TmpPath = dir + "/" }, false);
			var def = label.GetLabelSettings("Avery 5160 - Address", label.GetLabelDefs(label.GetLabelStrings()));

			label.PrintLabels(new[] { "4711PA\tOil filter\t" }, true, def, 1, 1, false, true, false, ref file, "", true, ref err);
			// Under Mono with no printer installed the print run draws no page, so the page
			// handler PrintLabels hooked up is called here as the printer would, then the job's
			// PDF is saved.
			var e = new PrintPageEventArgs(null, Rectangle.Empty, Rectangle.Empty, null);
			typeof(cBelneDex).GetMethod("pDoc_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { null, e });
			label.PrintPDFNew(null, ref file, file, "", true, ref err);

			Assert.Contains("4711PA", Run("pdftotext", "\"" + file + "\" -"));
			Assert.Contains("image", Run("pdfimages", "-list \"" + file + "\""));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void LabelSizesReadAndSavedOnACommaDecimalMachine()
		{
			string dir = Path.Combine(Path.GetTempPath(), "belnedex" + Path.GetRandomFileName()) + "/";
			Directory.CreateDirectory(dir);
			string err = null;
			var label = new cBelneDex(new sdr.dll.cSDR.Application { TmpPath = dir }, false);
			var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// the shipped 5160 sheet, then a user label saved to BelneDexs.txt and read back, as the label wizard does
				var def = label.GetLabelSettings("Avery 5160 - Address", label.GetLabelDefs(label.GetLabelStrings()));
				Assert.Equal(new[] { 0.5f, 0.19f, 2.75f }, new[] { def.Top, def.Side, def.Horz });
				def.Title = "Mine";
				label.WriteCustomLabelDefs(dir, new[] { def });
				var mine = label.GetLabelDefs(label.GetUDLabelStrings(dir + "BelneDexs.txt", false, ref err))[0];
				Assert.Equal(new[] { 0.5f, 0.19f, 2.75f }, new[] { mine.Top, mine.Side, mine.Horz });
				// the label service's request carries the sizes as XML numbers
				Assert.Contains("<SideMargin>0.190</SideMargin>", label.CreateLabelRequest("LB_5160", new[] { mine }));
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				Directory.Delete(dir, true);
			}
		}
	}
}
