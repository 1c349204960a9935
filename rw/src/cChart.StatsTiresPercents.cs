/*
 * Fills a chart control with a per-store comparison for one monthly figure: GPTires, TiresDollar,
 * MiscPartsPercent, HazWastePercent, DiscountPercent, or the storeDev Sales, CarCount and
 * AvgTicket. Each method applies the same gray-to-silver 3D styling and takes its axis titles from
 * resources. It adds named series for last year, the goal where there is one, and the current
 * figure. It then walks coStats.storeStats and adds one point to each series for every store whose
 * CompanyID matches, or for every store when AllLoc is true. Last year's rows, goals and storeDev
 * rows are read at the same index as storeStats, so those arrays must line up store by store and
 * be at least as long. Each current point is coloured by pub.cStats.GetColor and labelled with
 * sNum followed by the store's CompanyID.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;

using static rw.dll.cStats;
using static rw.dll.cGoals;


namespace rw.dll
{
	public partial class cChart
	{
		/// <summary>
		/// Plots GPTires as percentages in three series: last year, goal and current. Only the
		/// current bars are coloured by goal status; the other two series keep one fixed colour
		/// each.
		/// </summary>
		public void CreateStatsGPTiresGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			// The background fades from Gray at the top to Silver at the bottom. The first chart
			// area is tilted 5 degrees in 3D, so ChartAreas must already hold at least one area.
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPTires;
			// The "p" format multiplies by 100 before printing, so a stored 0.25 shows as 25 %.
			// Every value plotted against this axis must therefore be a fraction.
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			// The chart must not already hold series with these names, because the chart's
			// collection rejects a duplicate name. Reusing a chart means clearing its series
			// first.
			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesGoals");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsGPTires;

			chart.Series["seriesLastYear"].Color = Color.Silver;
			// An alpha of 150 out of 255 makes the goal bars partly see-through.
			chart.Series["seriesGoals"].Color = Color.FromArgb(150,Color.Orange);

			// The test l <= Length-1 is the same as l < Length. An empty storeStats leaves all
			// three series with no points.
			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				// Each matching store adds exactly one point to every series, so the nth point of
				// each series belongs to the same store.
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)coStatsLastYear.storeStats[l].GPTires);

					chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
					// Goals are held in percent units and stats as fractions. Dividing by 100
					// brings the goal onto the axis scale: a goal of 30 plots as 0.30.
					chart.Series["seriesGoals"].Points.AddXY(0, goals[l].GPTires/100);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeStats[l].GPTires);
					// The actual value is raised to percent units to match the goal, so 0.28 is
					// passed as 28 against a goal of 30. Points[Count - 1] is the point added just
					// above.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[l].GPTires*100, goals[l].GPTires, coStats.misc);
					// The X value is zero for every point, so this label is what names each bar on
					// the store axis.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots tire dollars on a currency axis. Last year's figure is prorated to the days
		/// finished so far, and the goal in dollars is derived from the goal margin.
		/// </summary>
		public void CreateStatsTiresDollarGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsTires;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesGoals");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsTires;

			chart.Series["seriesLastYear"].Color = Color.Silver;
			chart.Series["seriesGoals"].Color = Color.FromArgb(150,Color.Orange);

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					// Last year's full-month dollars are scaled to the part of the month that has
					// passed. For example, 30000 over a 30-day month with 12 days finished gives
					// 30000 / 30 * 12 = 12000.
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[l].TiresDollar/coStats.DaysInMo*coStats.DaysFinishedInMo);

					// This derives a dollar goal from the goal margin. For example, $10,000 sold
					// at a 0.25 margin against a 30% goal gives 10000 * 0.30 / 0.25 = $12,000. A
					// store with a margin of zero gets a dollar goal of zero.
					decimal TiresGoal = ((decimal)coStats.storeStats[l].GPTires == 0) ? 0 : (coStats.storeStats[l].TiresDollar*((decimal)goals[l].GPTires/100)/(decimal)coStats.storeStats[l].GPTires);

					chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesGoals"].Points.AddXY(0, TiresGoal);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[l].TiresDollar);
					// The colour still compares GPTires margin against the goal margin, not
					// dollars against the derived dollar goal.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[l].GPTires*100, goals[l].GPTires, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots MiscPartsPercent as fractions against goals in percent units, in the same way as
		/// the GPTires chart.
		/// </summary>
		public void CreateStatsMiscPartsPercentGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsMiscPartsP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesGoals");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsMiscPartsP;

			chart.Series["seriesLastYear"].Color = Color.Silver;
			chart.Series["seriesGoals"].Color = Color.FromArgb(150,Color.Orange);

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)coStatsLastYear.storeStats[l].MiscPartsPercent);

					chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
					// The goal is divided by 100 so that it sits on the same fraction scale as the
					// stats values shown by the "p" axis.
					chart.Series["seriesGoals"].Points.AddXY(0, goals[l].MiscPartsPercent/100);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeStats[l].MiscPartsPercent);
					// The goal is passed first and the scaled actual second, which is the reverse
					// of the order used in the tire methods. GetColor therefore receives the two
					// figures in swapped positions here.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[l].MiscPartsPercent, coStats.storeStats[l].MiscPartsPercent*100, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots HazWastePercent with the same three series and scaling as the other percent
		/// charts.
		/// </summary>
		public void CreateStatsHazWastePercentGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsHazWasteP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesGoals");
			chart.Series.Add("seriesData");
			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsHazWasteP;

			chart.Series["seriesLastYear"].Color = Color.Silver;
			chart.Series["seriesGoals"].Color = Color.FromArgb(150,Color.Orange);

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)coStatsLastYear.storeStats[l].HazWastePercent);

					chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
					// A goal of 5 in percent units plots as 0.05, level with a stored fraction of
					// 0.05.
					chart.Series["seriesGoals"].Points.AddXY(0, goals[l].HazWastePercent/100);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeStats[l].HazWastePercent);
					// As in the MiscPartsPercent chart, the goal comes first and the actual, times
					// 100, comes second.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[l].HazWastePercent, coStats.storeStats[l].HazWastePercent*100, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);

				}
			}
		}

		/// <summary>
		/// Plots DiscountPercent. It uses the same three-series layout, the same goal scaling and
		/// the same goal-first colour call as the HazWastePercent chart.
		/// </summary>
		public void CreateStatsDiscountPercentGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsDiscountP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesGoals");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsDiscountP;

			chart.Series["seriesLastYear"].Color = Color.Silver;
			chart.Series["seriesGoals"].Color = Color.FromArgb(150,Color.Orange);

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)coStatsLastYear.storeStats[l].DiscountPercent);

					chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesGoals"].Points.AddXY(0, goals[l].DiscountPercent/100);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeStats[l].DiscountPercent);
					// A stored 0.04 is passed as 4 in the second position, with the goal in
					// percent units in the first.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[l].DiscountPercent, coStats.storeStats[l].DiscountPercent*100, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots storeDev sales on a currency axis. It adds only two series, so the goal has no bar
		/// of its own and is used only to pick each bar's colour.
		/// </summary>
		public void CreateStatsDevSalesGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsSales;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsSales;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					// Last year's sales are prorated to the days finished before the cast to
					// double. For example, 90000 in a 30-day month with 10 days done gives 30000.
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)(coStatsLastYear.storeDev[l].Sales/coStats.DaysInMo*coStats.DaysFinishedInMo));

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeDev[l].Sales);
					// The bar height comes from storeDev, but the colour compares storeStats Sales
					// against the prorated goal. A monthly goal of 90000 with 12 of 30 days done
					// is compared as 36000.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[l].Sales, goals[l].Sales/coStats.DaysInMo*coStats.DaysFinishedInMo, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots storeDev car counts against last year's prorated count. The "0" format prints
		/// whole numbers on the value axis.
		/// </summary>
		public void CreateStatsDevCarCountGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsCarCount;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsCarCount;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					// Last year's count is scaled to the days finished, using the same proration
					// as the sales chart.
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)(coStatsLastYear.storeDev[l].CarCount/coStats.DaysInMo*coStats.DaysFinishedInMo));

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeDev[l].CarCount);
					// The float cast makes the goal arithmetic fractional: 500 / 30 * 12 gives
					// 200, where whole-number division would give 16 * 12 = 192. The colour
					// compares storeStats CarCount with that prorated goal.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[l].CarCount, (float)goals[l].CarCount/coStats.DaysInMo*coStats.DaysFinishedInMo, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}

		/// <summary>
		/// Plots storeDev average ticket against last year's. Neither the plotted values nor the
		/// goal are prorated, because an average per ticket does not grow with the days elapsed.
		/// </summary>
		public void CreateStatsDevAvgTicketGraph(int CompanyID, ref Chart chart, CompanyStats coStats, CompanyStats coStatsLastYear, MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;
			chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsAvgTicket;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Properties.Resources.statsAvgTicket;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for(int l=0; l<=coStats.storeStats.Length-1;l++)
			{
				if(AllLoc || coStats.storeStats[l].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
					// Last year's average is plotted as it stands, unlike the sales and car-count
					// charts, which scale last year's totals by DaysFinishedInMo.
					chart.Series["seriesLastYear"].Points.AddXY(0, (double)coStatsLastYear.storeDev[l].AvgTicket);

					chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, (double)coStats.storeDev[l].AvgTicket);
					// The colour compares storeStats AvgTicket with the unscaled monthly goal,
					// while the bar height comes from storeDev.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[l].AvgTicket, goals[l].AvgTicket, coStats.misc);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = (Properties.Resources.sNum+coStats.storeStats[l].co.CompanyID);
				}
			}
		}
	}
}
