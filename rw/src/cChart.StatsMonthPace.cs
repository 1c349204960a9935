/*
 * Fills a Windows Forms chart with a per-store comparison of one statistic: last year's value, the
 * goal, and the current value, one point per store in each of three series. Each public method
 * styles the chart's first chart area, adds the three series, and then walks coStats.storeStats.
 * It keeps every store when AllLoc is true, or only the stores whose CompanyID matches. The pace
 * methods read storeMoPace for last year and the current value and the goal unscaled from goals;
 * the sales and car count methods read storeStats and prorate last year's and the goal's monthly
 * totals by the days finished. The average ticket method reads storeStats unscaled. The
 * current-value point is colored by pub.cStats.GetColor against the goal it is compared with, and
 * labeled with sNum and the store's CompanyID.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace rw.dll
{
    public partial class cChart
    {

        #region MO_PACE_GRAPHS

        /// <summary>
        /// Charts month-pace car count per store. coStatsLastYear.storeMoPace, goals and
        /// coStats.storeMoPace are all read at the same index i as coStats.storeStats, so each must
        /// be at least as long and list the stores in the same order. The chart must already have a
        /// chart area and must not yet hold series with these three names, because the series
        /// collection rejects duplicate names. Calling it twice on one chart therefore fails rather
        /// than redrawing.
        /// </summary>
        public void CreateStatsMoPaceCarCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            // The 3D area settings here and below are identical in every method of this file, so a
            // style change has to be repeated in each one.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsCarCount;
            // Format "0" shows whole numbers, which fits a count of cars.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            // An interval of 1 gives every point its own axis label, so each store number appears
            // even when many stores are charted.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            // The order of these Add calls is the order the series take in the legend. Keep the
            // three names in step with every indexer below, since a mistyped name throws at run
            // time.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsCarCount;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            // An alpha of 150 out of 255 makes the goal series partly see-through. seriesData gets
            // no series color here because each of its points is colored one by one in the loop.
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            // With AllLoc false and no store matching CompanyID, the loop adds no points, and the
            // chart is left styled but empty.
            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                // Each pass that gets past this test adds exactly one point to each of the three
                // series. The nth point of every series therefore belongs to the same store, which
                // is what lines the three values up per store.
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Every point gets X = 0, so placement comes from the order of addition and
                    // not from an X value.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[i].CarCount);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].CarCount);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[i].CarCount);
                    // Points.Count - 1 is the point added on the line above, because AddXY
                    // appends. GetColor receives the actual value, the goal it is judged against,
                    // and coStats.misc, and its result replaces the series color for this point
                    // only.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeMoPace[i].CarCount, goals[i].CarCount, coStats.misc);
                    // The label goes on the current-value point only. With a CompanyID of 12, the
                    // label is sNum followed by "12". Two stores sharing a CompanyID would get
                    // identical labels.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts month-pace average ticket per store, with the same inputs, preconditions and
        /// filtering as the car count pace graph. Only the field read and the axis format differ.
        /// </summary>
        public void CreateStatsMoPaceAvgTicketGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsAvgTicket;
            // Format "c" renders the axis values as currency in the current culture.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsAvgTicket;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            // Stores are taken in coStats.storeStats order. That array alone decides how many are
            // tried, so the last-year and goal arrays must cover it.
            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Pace values are charted as stored in storeMoPace, with no proration by days.
                    // The goal on the next lines is also read unscaled from goals.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[i].AvgTicket);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].AvgTicket);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[i].AvgTicket);
                    // The point's color compares the pace average ticket with the unscaled goal.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeMoPace[i].AvgTicket, goals[i].AvgTicket, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts month-pace hours count per store. It uses the same structure as the other pace
        /// graphs and reads the HoursCount field from all three sources.
        /// </summary>
        public void CreateStatsMoPaceHoursCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsHoursCount;
            // Format "f" shows fixed-point numbers using the culture's default number of decimals,
            // since hours are fractional.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsHoursCount;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's hours come from coStatsLastYear's storeMoPace at the same index,
                    // not from its storeStats.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[i].HoursCount);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].HoursCount);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[i].HoursCount);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeMoPace[i].HoursCount, goals[i].HoursCount, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts month-pace hours per repair order for each store, following the same pattern as
        /// the other pace graphs with the HrsPerRO field.
        /// </summary>
        public void CreateStatsMoPaceHrsPerROGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsHrsPerRO;
            // HrsPerRO is a ratio, so it uses the same fixed-point format as hours.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsHrsPerRO;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // The ratio is charted as given, and no day-based scaling is applied to it.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[i].HrsPerRO);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].HrsPerRO);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[i].HrsPerRO);
                    // The color compares the current ratio directly with the goal ratio.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeMoPace[i].HrsPerRO, goals[i].HrsPerRO, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts month-pace spiffs count per store, following the same pattern as the car count
        /// pace graph but with the SpiffsCount field.
        /// </summary>
        public void CreateStatsMoPaceSpiffsCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsSpiffsCount;
            // Counts use the whole-number format "0", like car count.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsSpiffsCount;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[i].SpiffsCount);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].SpiffsCount);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[i].SpiffsCount);
                    // Like the other pace graphs, the color is judged against the unscaled goal
                    // value.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeMoPace[i].SpiffsCount, goals[i].SpiffsCount, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts sales to date per store. Unlike the pace graphs, it reads storeStats and prorates
        /// last year's sales and the monthly goal by coStats.DaysInMo and DaysFinishedInMo. The
        /// current sales value stays as it is.
        /// </summary>
        public void CreateStatsSalesGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsSales;
            // Sales and the prorated figures are shown as currency.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsSales;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's full-month sales are scaled to the days finished so far this
                    // month, so they compare with this month's sales to date. For example, 31000
                    // over a 31-day month with 10 days finished gives 10000. Last year's figures
                    // have no DaysInMo of their own (GetCoStats leaves it 0), so this month's is used.
                    chart.Series["seriesLastYear"].Points.AddXY(0, ((coStatsLastYear.storeStats[i].Sales / coStats.DaysInMo) * coStats.DaysFinishedInMo));
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is prorated the same way as last year's sales. A monthly goal of
                    // 30000 over a 30-day month with 12 days finished gives 12000.
                    chart.Series["seriesGoals"].Points.AddXY(0, ((goals[i].Sales / coStats.DaysInMo) * coStats.DaysFinishedInMo));
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // Current sales are plotted as they are, since they already cover only the
                    // days finished so far.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].Sales);
                    // The color compares current sales with the prorated goal, the same value
                    // plotted in seriesGoals. Using the full monthly goal here instead would make
                    // nearly every store look behind early in the month.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].Sales, (goals[i].Sales / coStats.DaysInMo) * coStats.DaysFinishedInMo, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        #endregion

        #region THIS_MO_GRAPHS

        /// <summary>
        /// Charts car count to date per store, reading storeStats rather than storeMoPace. Last
        /// year's count and the monthly goal are prorated by coStats.DaysInMo and DaysFinishedInMo.
        /// </summary>
        public void CreateStatsCarCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsCarCount;
            // Whole-number format, although the prorated values can carry fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsCarCount;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // The cast to float keeps the daily share fractional. For example, 95 cars /
                    // 30 days * 12 finished gives 38.0, where integer division would give 3 * 12 =
                    // 36. This uses this month's DaysInMo, as the sales graph does.
                    chart.Series["seriesLastYear"].Points.AddXY(0, (coStatsLastYear.storeStats[i].CarCount / coStats.DaysInMo) * coStats.DaysFinishedInMo);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is cast to float before dividing. A goal of 90 over 30 days with 12
                    // finished gives 36.0.
                    chart.Series["seriesGoals"].Points.AddXY(0, ((float)goals[i].CarCount / coStats.DaysInMo) * coStats.DaysFinishedInMo);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // The current car count is plotted unscaled, as the month-to-date figure.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].CarCount);
                    // Both the goal and DaysInMo are cast to float here, and the result matches
                    // the value plotted in seriesGoals. For a goal of 100 over 30 days with 12
                    // finished, both give about 40.0 rather than a truncated figure.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].CarCount, (float)goals[i].CarCount / (float)coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Charts average ticket per store from storeStats. An average does not grow with the days
        /// elapsed, so last year's value and the goal are used without proration.
        /// </summary>
        public void CreateStatsAvgTicketGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsAvgTicket;
            // The average ticket axis uses the currency format.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsAvgTicket;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's average ticket is read from storeStats at the same index i,
                    // unscaled.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].AvgTicket);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].AvgTicket);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].AvgTicket);
                    // The color compares the current average ticket with the full goal average
                    // ticket.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].AvgTicket, goals[i].AvgTicket, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        #endregion

    }
}
