// A sales history report run through fReports for a date range over finished repair orders: the report is chosen in
// its grid and printed with preview; the preview's PDF button writes the report's PDF, whose rows and totals are read.
// A report of the Miscellaneous tab (Company > Reports) prints the title the report list gives it; the first tab, Daily
// Reports, shows its date.
using System;
using System.Windows.Forms;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ReportTests
	{
		[Fact]
		public void SalesHistoryReportListsTheOrdersOfTheRangeWithTheirTotal()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Alan", "Turing"), 1f, 100m, 1, 40m));

				var reports = s.Open(pub.fReports = new rw5.fReports(0));
				foreach (DataGridViewRow r in Get<DataGridView>(reports, "dgvReport").Rows)
					r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 9003;	// Sales History Detail
				Get<CheckBox>(reports, "chkPreview").Checked = true;
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<rw5.fDateRange>(f =>
				{
					Get<DateTimePicker>(f, "dtStart").Value = DateTime.Today;
					Get<DateTimePicker>(f, "dtEnd").Value = DateTime.Today;
					Get<Button>(f, "btOK").PerformClick();
				});
				s.Answer(rw.dll.Properties.Resources.reportPrintCostGPCap, "No");	// no cost and gross profit
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(reports, "btPrint_Click");

				string text = PrintTests.PdfText(pub.app.TmpPath + "SalesHistory.pdf");
				Assert.Contains("Sales history count: 2", text);
				// each order's labor, parts, subtotal and total, then the totals of the range
				Assert.Matches(@"\s1\s+1\s+150\.00 80\.00 .* 230\.00\s+0\.00 0\.00 230\.00", text);
				Assert.Matches(@"\s2\s+2\s+100\.00 40\.00 .* 140\.00\s+0\.00 0\.00 140\.00", text);
				Assert.Matches(@"Totals retail \(\$\):\s+120\.00 .* 370\.00", text);
				Assert.Equal("", s.Errors());
			}
		}

		// The open order is in the shop database with its lines and total, and its start left a copy in the history
		// database (cRO.StartRO): the WIP report lists it once, with its total.
		[Fact]
		public void SalesWipReportCountsAnOpenOrderOnce()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);

				var reports = s.Open(pub.fReports = new rw5.fReports(0));
				foreach (DataGridViewRow r in Get<DataGridView>(reports, "dgvReport").Rows)
					r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 9000;	// Sales WIP Detail
				Get<CheckBox>(reports, "chkPreview").Checked = true;
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.Answer(rw.dll.Properties.Resources.reportShowEstCap, "No");
				s.Answer(rw.dll.Properties.Resources.reportPrintCostGPCap, "No");
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(reports, "btPrint_Click");

				string text = PrintTests.PdfText(pub.app.TmpPath + "SalesHistory.pdf");
				Assert.Contains("Count: 1 ", text);
				Assert.Matches(@"\s1\s+150\.00 80\.00 .* 230\.00\s+0\.00 0\.00 230\.00", text);
				Assert.Equal("", s.Errors());
			}
		}

		// Daily Reports > Daily Collections counts the day's payments
		[Fact]
		public void CollectionsReportCountsThePayments()
		{
			using (var s = new Rw5Shop(true))
			{
				var cust = s.shop.NewCust("Ada", "Lovelace");
				foreach (decimal amount in new[] { 100m, 130m })
				{
					var pay = new rw.dll.cPayment.Payment();	// as fCashier's Save makes it (no initializer: its copy passes the interpreter's 64 KB)
					pay.cust = cust;
					pay.Date = DateTime.Now.ToShortDateString();
					pay.payMethod = pub.cPayMethod.GetPayMethodFromTitle(pub.set.arrPayMethod, "Cash");
					pay.Amount = amount;
					pay.emp = pub.login.emp;
					pub.cPayment.SavePayment(pub.CID, pub.co.CompanyID, ref pay, pub.set.arrPayMethodAll, s.shop.cnnHx, false, ref s.shop.err);
				}
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(s.main, "tsmiCollections_Click");

				Assert.Contains("Count: 2 ", PrintTests.PdfText(pub.app.TmpPath + "Collections.pdf"));
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void MiscReportsListTitleIsTheTitleItPrints()
		{
			using (var s = new Rw5Shop(true))
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				o.det.Comeback = true;
				s.shop.Finish(o);
				Call(s.main, "tsmiReports_Click");
				Assert.Equal(DateTime.Today.ToShortDateString(), Get<DateTimePicker>(pub.fReports, "dtDR").Text);	// Daily Reports' date
				Get<TabControl>(pub.fReports, "tcReports").SelectedIndex = 4;	// Miscellaneous
				string title = null;
				foreach (DataGridViewRow r in Get<DataGridView>(pub.fReports, "dgvReport").Rows)
					if (r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 7007)
						title = r.Cells["Title"].Value.ToString();
				Get<CheckBox>(pub.fReports, "chkPreview").Checked = true;
				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<rw5.fDateRange>(f =>
				{
					Get<DateTimePicker>(f, "dtStart").Value = DateTime.Today;
					Get<DateTimePicker>(f, "dtEnd").Value = DateTime.Today;
					Get<Button>(f, "btOK").PerformClick();
				});
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(pub.fReports, "btPrint_Click");

				Assert.Contains(title.ToLower(), PrintTests.PdfText(pub.app.TmpPath + "SalesHistory.pdf").ToLower());
				Assert.Equal("", s.Errors());
			}
		}
	}
}
