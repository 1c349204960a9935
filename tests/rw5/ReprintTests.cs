// A finished repair order looked up by its number in fReprint (Invoice > View / Reprint Invoice): Print prints it
// again through pRO with preview, whose PDF button writes the invoice's PDF; View opens it in fRO from history with
// its lines.
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using rw5;
using pub = rw5.pub;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ReprintTests
	{
		[Fact]
		public void FinishedOrderIsReprintedToPdfAndViewedFromHistory()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o);
				Assert.NotEqual(0, o.list.ROID);

				fReprint reprint = s.Open(pub.fReprint = new fReprint());
				Get<RadioButton>(reprint, "rbRO").Checked = true;
				Set(reprint, "tbNo", o.list.ROID.ToString());
				Assert.True(Get<Button>(reprint, "btPrint").Enabled);

				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				string file = pub.app.TmpPath + "RO.pdf";
				File.Delete(file);	// not the one Finish may have left
				Call(reprint, "btPrint_Click");
				var p = Process.Start(new ProcessStartInfo("pdftoppm", "-r 50 -gray \"" + file + "\" \"" + file + "\"") { UseShellExecute = false });
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
				string text = PrintTests.PdfText(file);
				Assert.Contains("RO no. " + o.list.ROID, text);
				Assert.Contains("Lovelace, Ada", text);
				Assert.Matches(@"BP-114\s+Brake pads\s+40\.00\s+80\.00", text);
				Assert.Matches(@"Subtotal\s+230\.00", text);

				Call(reprint, "btView_Click");
				fRO ro = pub.fROHx;
				Assert.NotNull(ro);
				Assert.True(Get<bool>(ro, "hx"));
				var labor = Get<DataGridView>(ro, "dgvLabor").Rows;
				var parts = Get<DataGridView>(ro, "dgvPart").Rows;
				Assert.Equal(1, labor.Count);
				Assert.Equal("Brake job", labor[0].Cells["Title"].Value);
				Assert.Equal(1, parts.Count);
				Assert.Equal("Brake pads", parts[0].Cells["Description"].Value);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
