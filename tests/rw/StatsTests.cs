// The month's figures as fStats computes them (cGoals, cStats.GetCoStats) from the posted repair orders. (The charts
// fChart builds from them through cChart can't be made under Mono: its DataVisualization.Charting is not implemented.)
using System;
using System.Linq;
using rw.dll;
using Xunit;

namespace Tests.Rw
{
	public class StatsTests
	{
		[Fact]
		public void MonthSalesComeFromThePostedOrders()
		{
			using (var shop = new Shop())
			{
				Order o = shop.NewRO(shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				shop.Finish(o);
				Order o2 = shop.NewRO(shop.NewCust("Alan", "Turing"), 1f, 100m, 1, 40m);
				shop.Finish(o2);

				// the store's goals for this month (the blank database's row of zeros)
				DateTime now = DateTime.Now;
				var arrCoAll = pub.cCo.GetCompanyArray(Shop.CID, 0, shop.cnn, false, ref shop.err);
				var goal = pub.cGoals.GetOneMonthGoals(arrCoAll, pub.cGoals.GetMonthlyGoals(Shop.CID, -1, arrCoAll, true, shop.cnn, false, ref shop.err), now.Month, 1)[0];
				goal.Sales = 1000m;
				goal.CarCount = 20;
				pub.cGoals.SaveMonthlyGoal(Shop.CID, shop.co.CompanyID, ref goal, shop.cnn, false, ref shop.err);

				// fStats, this month up to now, recalculated
				var arrGoals = pub.cGoals.GetMonthlyGoals(Shop.CID, -1, arrCoAll, true, shop.cnn, false, ref shop.err);
				var goals = pub.cGoals.GetOneMonthGoals(arrCoAll, arrGoals, now.Month, 1);
				var holiday = pub.cHoliday.GetHolidayArray(Shop.CID, shop.co.CompanyID, false, false, shop.cnn, false, ref shop.err);
				string start = new DateTime(now.Year, now.Month, 1).ToShortDateString(), end = now.ToShortDateString();
				cStats.CompanyStats coStats = pub.cStats.GetCoStats(Shop.CID, arrCoAll, start, end, 1, now.Month, now.Year, " AND (Finished <> 0) ", arrGoals, goals, holiday,
					shop.misc, shop.var, false, shop.opt.ClosedSat, shop.opt.ClosedSun, null, false, true, shop.cnn, shop.cnnHx, false, ref shop.err);

				// the month's sales of the store: both orders (subtotals 230 and 140), two cars, 185 a ticket
				Assert.Equal(1, coStats.storeStats.Length);
				Assert.Equal(370m, coStats.storeStats[0].Sales);
				Assert.Equal(2f, coStats.storeStats[0].CarCount);
				Assert.Equal(185m, coStats.storeStats[0].AvgTicket);
				// Deviation %: the goal of 20 cars, under the month's days, prorated to the days finished (none on the 1st)
				Assert.Equal(coStats.DaysFinishedInMo > 0, coStats.storeDevPercent[0].CarCount > 0);
				// Daily Goals: the 20 cars spread over the days (0.67 a day in 30, not 0); Deviations: the cars less the prorated goal, fractional
				Assert.Equal(20.0 / coStats.DaysInMo, coStats.storeDaily[0].CarsGoal, 3);
				Assert.Equal(2 - 20.0 / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.storeDev[0].CarCount, 3);
				// saved for the month, so a later look reads them without recalculating
				var saved = pub.cStats.GetCoStats(Shop.CID, arrCoAll, start, end, 1, now.Month, now.Year, " AND (Finished <> 0) ", arrGoals, goals, holiday,
					shop.misc, shop.var, false, shop.opt.ClosedSat, shop.opt.ClosedSun, null, false, false, shop.cnn, shop.cnnHx, false, ref shop.err);
				Assert.Equal(370m, saved.storeStats[0].Sales);
				Assert.Equal("", shop.Errors());
			}
		}

		// fStats' sales history by month printed for the second of two stores, all locations off: its figure under its own column
		[Fact]
		public void StoreSalesHistoryPrintsTheStoreUnderItsColumn()
		{
			using (var shop = new Shop())
			{
				var coStats = new cStats.CompanyStats { Type = pStats.DType.StoreSalesHx, SalesHxType = 2,
					arrCo = new[] { new cCompany.Company { CompanyID = 1, ShowStats = true }, new cCompany.Company { CompanyID = 2, ShowStats = true } },
					trendsM = new[] { new cStats.StoreSalesHx { Date = "Jan 2026", Total = 3000m, Store = new[] { 1000m, 2000m } } } };
				string file = shop.app.TmpPath + "storehx.pdf";
				shop.printSettings.PreviewPDF = true;
				pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(shop.co, null, null, null, false, false, file, null, null, false, shop.printSettings, false);
				pds.co.CompanyID = 2;
				pds.PDF = true;
				pds.Email = true;
				new pStats().PrintStats(coStats, ref pds, false, ref shop.err);

				string[] lines = PrintTests.PdfText(file).Split('\n');
				string head = lines.First(l => l.Contains("#2")), row = lines.First(l => l.Contains("Jan 2026"));
				Assert.Equal(head.IndexOf("#2") + 2, row.IndexOf("2,000") + 5);
				Assert.Equal("", shop.Errors());
			}
		}

		// December 2022 with Sundays closed: 31 days less 4 Sundays; Christmas, a closed holiday, is one of them
		[Fact]
		public void ClosedHolidayOnAClosedSundayCountsOnce()
		{
			using (var shop = new Shop())
			{
				var arrCoAll = pub.cCo.GetCompanyArray(Shop.CID, 0, shop.cnn, false, ref shop.err);
				var arrGoals = pub.cGoals.GetMonthlyGoals(Shop.CID, -1, arrCoAll, true, shop.cnn, false, ref shop.err);
				var goals = pub.cGoals.GetOneMonthGoals(arrCoAll, arrGoals, 12, 1);
				var holiday = pub.cHoliday.GetHolidayArray(Shop.CID, shop.co.CompanyID, false, false, shop.cnn, false, ref shop.err);
				cStats.CompanyStats coStats = pub.cStats.GetCoStats(Shop.CID, arrCoAll, new DateTime(2022, 12, 1).ToShortDateString(), new DateTime(2022, 12, 31).ToShortDateString(), 1, 12, 2022, " AND (Finished <> 0) ", arrGoals, goals, holiday,
					shop.misc, shop.var, false, false, true, null, false, false, shop.cnn, shop.cnnHx, false, ref shop.err);

				Assert.Equal(27, coStats.DaysInMo);
			}
		}
	}
}
