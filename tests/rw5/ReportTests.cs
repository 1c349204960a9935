// A sales history report run through fReports for a date range over finished repair orders: the report is chosen in
// its grid and printed with preview; the preview's PDF button writes the report's PDF, whose rows and totals are read.
// A report of the Miscellaneous tab (Company > Reports) prints the title the report list gives it; the first tab, Daily
// Reports, shows its date. The RO export of a date range writes the orders of the range.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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

		// Financial > RO Export for a date range: the file saved holds the totals of the orders posted in the range only.
		[Fact]
		public void RoExportHoldsTheOrdersOfTheRange()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				Order old = s.shop.NewRO(s.shop.NewCust("Alan", "Turing"), 1f, 100m, 1, 40m);
				s.shop.Finish(old);
				// the second order was posted ten days ago
				var cmd = new OleDbCommand("UPDATE tblROList SET DatePosted = ? WHERE ROListID = ?", s.shop.cnnHx);
				cmd.Parameters.AddWithValue("DatePosted", DateTime.Today.AddDays(-10));
				cmd.Parameters.AddWithValue("ROListID", old.list.ROListID);
				s.shop.cnnHx.Open();
				Assert.Equal(1, cmd.ExecuteNonQuery());
				s.shop.cnnHx.Close();

				var reports = s.Open(pub.fReports = new rw5.fReports(0));
				Get<TabControl>(reports, "tcReports").SelectedIndex = 1;	// Financial
				foreach (DataGridViewRow r in Get<DataGridView>(reports, "dgvReport").Rows)
					r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 9016;	// RO Export
				s.OnDialog<rw5.fDateRange>(f =>
				{
					Get<DateTimePicker>(f, "dtStart").Value = DateTime.Today;
					Get<DateTimePicker>(f, "dtEnd").Value = DateTime.Today;
					Get<Button>(f, "btOK").PerformClick();
				});
				// the save dialog (Mono's own form) gets the file's name and Save
				string file = pub.app.TmpPath + "roexport.txt";
				var save = new Timer { Interval = 300 };
				save.Tick += (o, e) =>
				{
					Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().DeclaringType == typeof(CommonDialog));
					if (f == null) return;
					save.Stop();
					var flags = BindingFlags.Instance | BindingFlags.NonPublic;
					object sfd = f.GetType().GetField("owner", flags).GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(sfd)).Text = file;
					((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(sfd)).PerformClick();
				};
				save.Start();
				// the export then shows the file's folder, which fails here (cut at the last backslash, which a Linux path
				// lacks; no file manager): the file is written by then
				Record.Exception(() => Get<Button>(reports, "btPrint").PerformClick());
				save.Dispose();

				string[] lines = File.ReadAllLines(file);
				Assert.Equal(4, lines.Length);
				Assert.EndsWith("\t230.00", lines[3]);
				Assert.Equal("", s.shop.Errors());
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
