// A labor added to the labor library as Libraries ▸ Labor Library does it (fLaborSel → fLaborEdit), then put into a new
// labor kit (Libraries ▸ Labor Kits: fLKSel → fLKEdit, whose Add opens the labor list for the kit): the kit shows the
// labor priced at its hours, and the kit list shows the kit. The library's barcode labels (Barcodes → fBarcodeList →
// the label wizard fLabel, whose preview is switched to PDF) are written to a PDF holding their text, from the row chosen.
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using rw.dll;
using rw5;
using pub = rw5.pub;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class LaborLibTests
	{
		[Fact]
		public void LaborAddedToTheLibraryGoesIntoANewLaborKit()
		{
			using (var s = new Rw5Shop())
			{
				fLaborSel lib = s.Open(pub.fLaborSel = new fLaborSel(new cGroup.Group()));
				Call(lib, "btNew_Click");
				Set(pub.fLaborEdit, "tbTitle", "Replace front pads");
				Set(pub.fLaborEdit, "tbHrsBilled", "1.5");
				Call(pub.fLaborEdit, "btSave_Click");
				Call(pub.fLaborEdit, "btClose_Click");
				Call(lib, "fLaborSel_Activated");
				var row = ((DataGridViewRow)Assert.Single(Get<DataGridView>(lib, "dgv").SelectedRows)).Cells;
				Assert.Equal("Replace front pads", row["Title"].Value);
				Call(lib, "btClose_Click");

				fLKSel kits = s.Open(pub.fLKSel = new fLKSel(new cGroup.Group()));
				Call(kits, "btNew_Click");
				fLKEdit kit = pub.fLKEdit;
				Set(kit, "tbTitle", "Brake job");
				Call(kit, "btAdd_Click");
				Set(pub.fLaborSel, "tbSearch", "Replace");
				Call(pub.fLaborSel, "btOpen_Click");
				Call(pub.fLaborSel, "btClose_Click");
				var item = ((DataGridViewRow)Assert.Single(Get<DataGridView>(kit, "dgv").Rows)).Cells;
				Assert.Equal("Replace front pads", item["Title"].Value);
				Assert.Equal("1.5", item["HrsBilled"].Value);
				Assert.Equal((1.5m * pub.set.price.RateRetail).ToString("f"), item["Total"].Value);
				Call(kit, "btClose_Click");
				Call(kits, "fLKSel_Activated");
				row = ((DataGridViewRow)Assert.Single(Get<DataGridView>(kits, "dgv").SelectedRows)).Cells;
				Assert.Equal("Brake job", row["Title"].Value);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void LaborBarcodeLabelsWrittenToPdfHoldTheirText()
		{
			using (var s = new Rw5Shop())
			{
				fLaborSel lib = s.Open(pub.fLaborSel = new fLaborSel(new cGroup.Group()));
				Call(lib, "btNew_Click");
				Set(pub.fLaborEdit, "tbTitle", "Replace front pads");
				Call(pub.fLaborEdit, "btSave_Click");
				Call(pub.fLaborEdit, "btClose_Click");
				Call(lib, "fLaborSel_Activated");
				object id = ((DataGridViewRow)Assert.Single(Get<DataGridView>(lib, "dgv").SelectedRows)).Cells["LaborID"].Value;

				// Barcodes: every labor ticked and printed; the label wizard's preview switched to PDF
				Call(lib, "llBarcodes_LinkClicked");
				var list = s.owner.MdiChildren.OfType<fBarcodeList>().Single();
				Call(list, "llSelectAll_LinkClicked");
				s.OnDialog<belnedex.dll.fLabel>(f =>
				{
					Get<NumericUpDown>(f, "nudRow").Value = 3;
					Get<Button>(f, "btPreview").PerformClick();
					f.Close();
				});
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				s.Answer("PDF Viewer Not Found", "OK");	// the labels' PDF names no viewer
				string file = pub.app.TmpPath + "LaborBarcodeLabels.pdf";
				Call(list, "btPrint_Click");

				string text = Tests.Rw.PrintTests.PdfText(file);
				Assert.Contains(id + "LA", text);
				Assert.Contains("Replace front pads", text);
				// on the row chosen in the wizard, as the preview showed it: row 3 of the first label (Avery 2160, top .5 in,
				// 1 in a row), under the barcode
				var p = Process.Start(new ProcessStartInfo("pdftotext", "-bbox \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
				Match word = Regex.Match(p.StandardOutput.ReadToEnd(), "yMin=\"([0-9.]+)\"[^>]*>Replace<");
				Assert.InRange(double.Parse(word.Groups[1].Value, CultureInfo.InvariantCulture), 250, 350);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
