// The month's sales charted as fStats charts them: the statistics window of a shop with a finished order and a sales
// goal, recalculated through cStats up to now; Chart on its summary grid's sales column has cChart build the figure
// (the sales against the goal's pace so far, beside last year's) into fChart's chart; so does Chart on the store
// statistics grid's sales (the month's sales beside last year's prorated to the days finished). On a month without sales
// every tab shows empty.
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ChartTests
	{
		// Company ▸ Statistics on a new shop, recalculated up to now: the summary lists the store, and prints.
		[Fact]
		public void SummaryListsTheStoreAfterARecalc()
		{
			using (var s = new Rw5Shop(true))
			{
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				Call(s.main, "tsmiStats_Click");
				Get<RadioButton>(pub.fStats, "rbNow").Checked = true;
				Call(pub.fStats, "btRecalc_Click");
				Assert.True(Get<TabControl>(pub.fStats, "tcStats").Enabled);
				Assert.Equal("My Shop", Get<DataGridView>(pub.fStats, "dgvStats1").Rows.Cast<DataGridViewRow>().Single().Cells["StoreName"].Value);

				pub.set.printSettings.PreviewPDF = true;
				pub.set.printSettings.PDFViewer = "/bin/true";
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(pub.fStats, "btPrint_Click");
				Assert.Contains("My Shop", Tests.Rw.PrintTests.PdfText(pub.app.TmpPath + "Statistics.pdf"));
				Assert.Equal("", s.Errors());
			}
		}

		// Company ▸ Statistics on a shop with no sales this month: every tab shows (empty), none throws.
		[Fact]
		public void EveryTabShowsOnAMonthWithoutSales()
		{
			using (var s = new Rw5Shop(true))
			{
				Call(s.main, "tsmiStats_Click");
				TabControl tc = Get<TabControl>(pub.fStats, "tcStats");
				for (int i = 0; i < tc.TabCount; i++)
				{
					tc.SelectedIndex = i;
					Application.DoEvents();
				}
				Assert.Equal("", s.Errors());
			}
		}

		// Company ▸ Statistics ▸ Goals: a cell that isn't a number is refused and nothing saved; the store's car goal of the
		// month set to 20 and saved is stored for the month, and Statistics, shown again on the editor's close, uses it.
		[Fact]
		public void GoalsSavedInTheEditorAreStatisticsGoals()
		{
			using (var s = new Rw5Shop(true))
			{
				Func<string, decimal> stored = col =>
				{
					var cmd = new OleDbCommand("SELECT " + col + " FROM tbl_Goals WHERE CompanyID = 1 AND MonthID = ? AND Yr = 1", s.shop.cnn);
					cmd.Parameters.AddWithValue("MonthID", DateTime.Now.Month);
					s.shop.cnn.Open();
					object r = cmd.ExecuteScalar();
					s.shop.cnn.Close();
					return Convert.ToDecimal(r);
				};
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				Call(s.main, "tsmiStats_Click");
				rw5.fStats stats = pub.fStats;
				Get<RadioButton>(stats, "rbNow").Checked = true;
				Get<Button>(stats, "btGoals").PerformClick();
				Application.DoEvents();
				rw5.fGoals goals = s.owner.MdiChildren.OfType<rw5.fGoals>().Single();
				Assert.False(stats.Visible);
				DataGridView dgv = Get<DataGridView>(goals, "dgv");
				s.Answer(rw.dll.Properties.Resources.msgInvalidData, "OK");
				dgv.Rows[0].Cells["Sales"].Value = "30000";
				dgv.Rows[0].Cells["CarCount"].Value = "abc";
				Get<Button>(goals, "btSave").PerformClick();
				Assert.Equal(0m, stored("Sales") + stored("CarCount"));
				Assert.True(Get<Button>(goals, "btSave").Enabled);

				dgv.Rows[0].Cells["CarCount"].Value = "20";
				Assert.Equal("$30,000", Get<TextBox>(goals, "tbSalesGoal").Text);
				Get<Button>(goals, "btSave").PerformClick();
				Assert.Equal(20m, stored("CarCount"));
				Get<Button>(goals, "btClose").PerformClick();
				Application.DoEvents();
				Assert.True(stats.Visible);
				var coStats = Get<rw.dll.cStats.CompanyStats>(stats, "coStats");
				Assert.Equal(20.0 / coStats.DaysInMo, coStats.storeDaily.Single().CarsGoal, 3);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void MonthSalesChartShowsTheStoreSalesAgainstItsGoal()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m));
				pub.arrCoAll[0].ShowStats = true;	// the store's statistics shown (fCompany's setting)
				var goal = pub.cGoals.GetOneMonthGoals(pub.arrCoAll, pub.cGoals.GetMonthlyGoals(pub.CID, -1, pub.arrCoAll, true, pub.rwCnn.cnn, false, ref pub.err), DateTime.Now.Month, 1)[0];
				goal.Sales = 1000m;
				pub.cGoals.SaveMonthlyGoal(pub.CID, pub.co.CompanyID, ref goal, pub.rwCnn.cnn, false, ref pub.err);

				var stats = s.Open(pub.fStats = new rw5.fStats());
				Get<RadioButton>(stats, "rbNow").Checked = true;
				Call(stats, "btRecalc_Click");
				var coStats = Get<rw.dll.cStats.CompanyStats>(stats, "coStats");
				Assert.Equal(230m, coStats.storeStats.Single().Sales);
				decimal pace = coStats.DaysFinishedInMo == 0 ? 0 : 230m / (1000m / coStats.DaysInMo * coStats.DaysFinishedInMo);
				Assert.Equal(pace, coStats.storeSumm.Single().Sales);

				DataGridView dgv = Get<DataGridView>(stats, "dgvStats1");
				dgv.CurrentCell = dgv.Rows[0].Cells["Sales"];
				Call(stats, "btChart_Click");
				Chart chart = Get<Chart>(s.owner.MdiChildren.OfType<rw5.fChart>().Single(), "chart");
				Assert.Equal((double)pace, chart.Series["seriesData"].Points.Single().YValues[0], 6);
				Assert.Equal(0, chart.Series["seriesLastYear"].Points.Single().YValues[0]);

				// The store statistics grid's sales: the month's sales beside last year's, prorated to the days finished.
				Get<RadioButton>(stats, "rbStats").Checked = true;
				Call(stats, "dgvStats2_Enter");
				DataGridView dgv2 = Get<DataGridView>(stats, "dgvStats2");
				dgv2.CurrentCell = dgv2.Rows[0].Cells[2];
				Call(stats, "btChart_Click");
				chart = Get<Chart>(s.owner.MdiChildren.OfType<rw5.fChart>().Single(f => Get<Chart>(f, "chart") != chart), "chart");
				Assert.Equal(230, chart.Series["seriesData"].Points.Single().YValues[0]);
				Assert.Equal(0, chart.Series["seriesLastYear"].Points.Single().YValues[0]);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
