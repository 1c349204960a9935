/*
 * Fills a caller-supplied Chart with a 3D, two-series comparison of one metric per store: a silver
 * last-year series and a current series whose points are colored one by one from the store's
 * figure and its goal. Every method runs the same steps: style the chart, add the two named
 * series, then walk coStats.storeStats and add one point to each series for every store kept by
 * the AllLoc/CompanyID filter. The methods differ only in the metric they read, in the order and
 * scaling of the GetColor arguments, and in whether figures are prorated by the month days
 * elapsed. Position i is shared across storeStats, storeDev or storeDevPercent, the last-year
 * stats and goals, so all of them must be aligned by store and at least as long as storeStats.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using rw.dll.Properties;
using static rw.dll.pub;

namespace rw.dll
{
	public partial class cChart
	{
		/// <summary>
		/// Plots the GPSublet figure per store. CompanyID matters only when AllLoc is false. The
		/// chart is changed in place, so the ref is not needed to see the result.
		/// </summary>
		public void CreateStatsDevGPSubletGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			// Enables the realistic-lit 3D view, turned 5 degrees so the two series stand side by
			// side with some depth.
			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsGPSublet;
			// The "p" format multiplies tick values by 100 and adds a percent sign, so a plotted
			// 0.05 is labeled as 5 percent; the plotted figures are therefore expected as
			// fractions.
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			// Both series are added under fixed names, and Series.Add rejects a name already in
			// the collection, so each call expects a chart that does not yet hold these series.
			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsGPSublet;

			// Only the last-year series gets one fixed color. The current series is colored point
			// by point inside the loop.
			chart.Series["seriesLastYear"].Color = Color.Silver;

			// Goes through every store in the current stats; the same i then indexes the last-year
			// stats and the goals, so those arrays must follow the same store order.
			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				// With AllLoc true, every store is plotted. Otherwise only stores whose CompanyID
				// equals the argument are kept, and a CompanyID that matches no store leaves both
				// series empty.
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					// Every point gets X = 0, so the chart places points in the order they are
					// added and shows the AxisLabel set below rather than a numeric X.
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].GPSublet);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].GPSublet);
					// Colors the point just added, found as Points.Count - 1. The store's value is
					// multiplied by 100 before it goes to GetColor with the goal, so a stored 0.42
					// is passed as 42.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(coStats.storeStats[i].GPSublet * 100, goals[i].GPSublet, coStats.misc);					

					// Labels the store as the sNum resource text followed by its CompanyID. For
					// CompanyID 12, that is the prefix followed by 12; with AxisX.Interval of 1,
					// every point keeps its label.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots the GPFluids figure per store, with the same steps, filter and color scaling as
		/// the GPSublet graph.
		/// </summary>
		public void CreateStatsDevGPFluidsGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsGPFluids;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsGPFluids;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].GPFluids);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].GPFluids);
					// As in the GPSublet graph, the scaled actual comes first and the goal second.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(coStats.storeStats[i].GPFluids * 100, goals[i].GPFluids, coStats.misc);					

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots the GPTires figure per store, with the same steps, filter and color scaling as the
		/// GPSublet graph.
		/// </summary>
		public void CreateStatsDevGPTiresGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsGPTires;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsGPTires;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].GPTires);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].GPTires);
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(coStats.storeStats[i].GPTires * 100, goals[i].GPTires, coStats.misc);					

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots MiscPartsPercent per store. Its layout matches the GP graphs, but it calls
		/// GetColor with its first two arguments swapped.
		/// </summary>
		public void CreateStatsDevMiscPartsPercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsMiscPartsP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsMiscPartsP;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].MiscPartsPercent);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].MiscPartsPercent);
					// The goal is passed first and the store's value times 100 second, which is
					// the reverse of the GP graphs. Whatever comparison GetColor makes between its
					// first two arguments is therefore inverted for this metric.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(goals[i].MiscPartsPercent, coStats.storeStats[i].MiscPartsPercent * 100, coStats.misc);					

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots HazWastePercent per store, with the same swapped GetColor argument order as the
		/// MiscPartsPercent graph.
		/// </summary>
		public void CreateStatsDevHazWastePercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsHazWasteP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsHazWasteP;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].HazWastePercent);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].HazWastePercent);
					// The goal comes first and the scaled store value second, as in the
					// MiscPartsPercent graph. For example, a stored 0.03 reaches GetColor as 3 in
					// the second position.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(goals[i].HazWastePercent, coStats.storeStats[i].HazWastePercent * 100, coStats.misc);					

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots DiscountPercent per store, with the same swapped GetColor argument order as the
		/// MiscPartsPercent and HazWastePercent graphs.
		/// </summary>
		public void CreateStatsDevDiscountPercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsDiscountP;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsDiscountP;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[i].DiscountPercent);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[i].DiscountPercent);
					// The goal comes first and the store's value times 100 second.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = 
						pub.cStats.GetColor(goals[i].DiscountPercent, coStats.storeStats[i].DiscountPercent * 100, coStats.misc);					

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots Sales per store from storeDevPercent. Last year's figure and the color goal are
		/// both scaled to the part of the month already finished, so a partial month is compared
		/// with a matching part of each.
		/// </summary>
		public void CreateStatsDevPercentSalesGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsSales;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsSales;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					// Prorates last year's value by DaysFinishedInMo over DaysInMo. For 0.30 with
					// 15 of 30 days finished, 0.30 / 30 * 15 gives 0.15. DaysInMo must be nonzero,
					// and the current value on the next lines is plotted unscaled.
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].Sales / coStats.DaysInMo * coStats.DaysFinishedInMo);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].Sales);
					// No times-100 scaling here. The raw store Sales goes first, and the monthly
					// goal goes second after being prorated the same way as the last-year figure.
					// For example, a goal of 90000 at 10 of 30 days gives 30000.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
						pub.cStats.GetColor(coStats.storeStats[i].Sales, goals[i].Sales / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots CarCount per store from storeDevPercent. It uses the same proration of last year's
		/// figure and the goal as the Sales graph.
		/// </summary>
		public void CreateStatsDevPercentCarCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsCarCount;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsCarCount;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					// Last year's car-count figure is scaled by finished days over days in month,
					// just like the Sales graph, before it is plotted beside the unscaled current
					// value.
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].CarCount / coStats.DaysInMo * coStats.DaysFinishedInMo);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].CarCount);
					// The float cast forces floating-point division of the goal. With a goal of
					// 500, 30 days and 10 finished, it yields about 166.7, where integer division
					// would give 16 * 10 = 160. The raw store CarCount is passed first.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
						pub.cStats.GetColor(coStats.storeStats[i].CarCount, (float)goals[i].CarCount / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}

		/// <summary>
		/// Plots AvgTicket per store from storeDevPercent. Unlike the Sales and CarCount graphs,
		/// neither the last-year figure nor the goal is scaled by the days finished in the month.
		/// </summary>
		public void CreateStatsDevPercentAvgTicketGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
		{
			chart.BackColor = Color.Gray;
			chart.BackGradientStyle = GradientStyle.TopBottom;
			chart.BackSecondaryColor = Color.Silver;

			chart.ChartAreas[0].Area3DStyle.Enable3D = true;
			chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
			chart.ChartAreas[0].Area3DStyle.Rotation = 5;

			chart.ChartAreas[0].AxisY.Title = Resources.statsAvgTicket;
			chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
			chart.ChartAreas[0].AxisX.Interval = 1;
			chart.ChartAreas[0].AxisX.Title = Resources.sStores;

			chart.Series.Add("seriesLastYear");
			chart.Series.Add("seriesData");

			chart.Series["seriesLastYear"].LegendText = Resources.sLastYear;
			chart.Series["seriesData"].LegendText = Resources.statsAvgTicket;

			chart.Series["seriesLastYear"].Color = Color.Silver;

			for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
			{
				if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
				{
					chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
					// Last year's AvgTicket is plotted as stored, with no day-based proration.
					chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].AvgTicket);

					chart.Series["seriesData"].Font = print.FONT_9_BOLD;
					chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].AvgTicket);
					// The raw store AvgTicket and the full goal go to GetColor in actual-then-goal
					// order, without the times-100 scaling used by the percent graphs.
					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
						pub.cStats.GetColor(coStats.storeStats[i].AvgTicket, goals[i].AvgTicket, coStats.misc);

					chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Resources.sNum + coStats.storeStats[i].co.CompanyID;
				}
			}
		}


	}

}
