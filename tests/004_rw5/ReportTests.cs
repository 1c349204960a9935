// A sales history report run through fReports for a date range over finished repair orders: the report is chosen in
// its grid and printed with preview; the preview's PDF button writes the report's PDF, whose rows and totals are read.
using System;
using System.IO;
using System.Windows.Forms;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;

namespace Tests.Rw5
{
	public class ReportTests
	{
		[Fact]
		public void SalesHistoryReportListsTheOrdersOfTheRangeWithTheirTotal()
		{
			using (var s = new DialogShop())
			{
				Order o1 = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o1);
				Order o2 = s.shop.NewRO(s.shop.NewCust("Alan", "Turing"), 1f, 100m, 1, 40m);
				s.shop.Finish(o2);

				pub.fReports = new rw5.fReports(0);
				pub.fReports.MdiParent = s.host;
				pub.fReports.Show();
				DialogShop.Pump();
				var dgv = DialogShop.Ctl<DataGridView>(pub.fReports, "dgvReport");
				foreach (DataGridViewRow r in dgv.Rows)
					r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 9003;	// Sales by Category (Total)
				DialogShop.Ctl<CheckBox>(pub.fReports, "chkPreview").Checked = true;
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<rw5.fDateRange>(f =>
				{
					DialogShop.Ctl<DateTimePicker>(f, "dtStart").Value = DateTime.Today;
					DialogShop.Ctl<DateTimePicker>(f, "dtEnd").Value = DateTime.Today;
					DialogShop.Ctl<Button>(f, "btOK").PerformClick();
				});
				s.Answer("No");	// no cost and gross profit
				s.OnDialog<bririlia.dll.fPreview>(f => DialogShop.Ctl<Button>(f, "btPdf").PerformClick());
				DialogShop.Click(pub.fReports, "btPrint_Click");

				string text = PrintTests.PdfText(pub.app.TmpPath + "SalesHistory.pdf");
				Assert.Contains("Sales history count: 2", text);
				// each order's labor, parts, subtotal and total, then the totals of the range
				Assert.Matches(@"\s1\s+1\s+150\.00 80\.00 .* 230\.00\s+0\.00 0\.00 230\.00", text);
				Assert.Matches(@"\s2\s+2\s+100\.00 40\.00 .* 140\.00\s+0\.00 0\.00 140\.00", text);
				Assert.Matches(@"Totals retail \(\$\):\s+120\.00 .* 370\.00", text);
				Assert.Equal("", s.shop.Errors());
			}
		}
	}
}
