using System.Diagnostics;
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

			Assert.Contains("4711PA", Run("pdftotext", "\"" + file + "\" -"));
			Assert.Contains("image", Run("pdfimages", "-list \"" + file + "\""));
		}
	}
}
