/*
 * Builds per-store comparison charts for eight metrics on a Chart the caller supplies, with one
 * method per metric and the same sequence in each. Each method styles the chart and its axes, then
 * adds three series: last year, goals and current data. For every store in coStats.storeStats that
 * passes the company filter, it adds one point to each series. The current-data point is coloured
 * by pub.cStats.GetColor, which compares it with the goal, and is labelled with the store's
 * CompanyID. Count metrics scale last year and goal by DaysFinishedInMo/DaysInMo, and percentage
 * metrics rescale the goal to match a fractional data value. coStatsLastYear.storeStats and goals
 * are read at the same index i as coStats.storeStats.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Plots month-to-date hours per store against last year's and the goal's hours, both
        /// scaled to the days already finished. Only the passed chart is changed. It must have at
        /// least one chart area and must not already hold series named seriesLastYear, seriesGoals
        /// or seriesData, because these names are added here and series names must be unique in the
        /// collection.
        /// </summary>
        public void CreateStatsHoursCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            // This background and 3D setup repeats unchanged in all eight methods, so a style
            // change has to be made in each of them.
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            // 3D is turned on for ChartAreas[0] only. Every series added below uses the default
            // area, so all three are drawn in 3D with a slight rotation.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHoursCount;
            // The "f" format shows Y-axis labels as fixed-point numbers with the culture's default
            // decimal places.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            // An interval of 1 gives every store's point its own axis label instead of letting the
            // axis thin them out.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            // The series are added in this order: last year, goals, then current data. That order
            // sets their order in the legend. The same string names are used as keys for every
            // later lookup, so a renamed series must also be renamed in those lookups.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHoursCount;

            // Only the last-year and goal series get a series-wide colour; the goal colour has
            // alpha 150 of 255, so it is partly transparent. The data series gets no series colour
            // here, because each of its points is coloured on its own in the loop.
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            // The loop visits every index of coStats.storeStats. The same index is used for
            // coStatsLastYear.storeStats and goals, so those arrays must line up with it store by
            // store and be at least as long.
            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                // When AllLoc is true every store is plotted. Otherwise only the stores whose
                // co.CompanyID equals the CompanyID argument are plotted. A store that is skipped
                // adds no point to any series, so the three series stay the same length.
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    // Font is a series-level property. Assigning it on each pass leaves the same
                    // value as assigning it once.
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's monthly total is scaled to the finished part of the month:
                    // divided by DaysInMo, then multiplied by DaysFinishedInMo, evaluated left to
                    // right. For example, 300 hours with 30 days in the month and 12 finished
                    // gives 300 / 30 * 12 = 120. X is always passed as 0, so points are placed by
                    // the order they are added, not by an X value.
                    chart.Series["seriesLastYear"].Points.AddXY(0,
                        (coStatsLastYear.storeStats[i].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo));

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is scaled with the same formula, so the goal bar and the actual
                    // value are compared over the same finished days.
                    chart.Series["seriesGoals"].Points.AddXY(0,
                        (goals[i].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo));

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // The current hours are plotted unscaled, as the month-to-date figure that the
                    // two scaled values above are compared with.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].HoursCount);

                    // Points.Count - 1 is the point just added for this store. GetColor gets the
                    // actual hours, the goal scaled again with the same formula as the goal bar,
                    // and coStats.misc.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].HoursCount,
                        goals[i].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo,
                        coStats.misc);

                    // The axis label is the sNum resource followed by the store's CompanyID.
                    // Because X is always 0, this label is what names each slot on the axis.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots hours per RO for each store. Unlike the hours-count graph, the last-year and goal
        /// values are plotted as they are, with no scaling by finished days.
        /// </summary>
        public void CreateStatsHrsPerROGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHrsPerRO;
            // Same fixed-point "f" label format as the hours-count graph.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHrsPerRO;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // The value is read straight from last year's store stats, with no day-based
                    // scaling.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].HrsPerRO);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal at the same index is plotted without scaling.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].HrsPerRO);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].HrsPerRO);

                    // Colouring compares the raw actual with the raw goal, the same values shown
                    // in the goal and data bars.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].HrsPerRO, goals[i].HrsPerRO, coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Follows the hours-count graph step for step, including day-based scaling of last year
        /// and goal, but uses the SpiffsCount fields and whole-number axis labels.
        /// </summary>
        public void CreateStatsSpiffsCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSpiffsCount;
            // The "0" format rounds axis labels to whole numbers, which suits a count.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSpiffsCount;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Scaled the same way as hours count: divided by days in the month, then
                    // multiplied by finished days.
                    chart.Series["seriesLastYear"].Points.AddXY(0,
                        (coStatsLastYear.storeStats[i].SpiffsCount / coStats.DaysInMo * coStats.DaysFinishedInMo));

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is scaled the same way, so it matches the month-to-date actual
                    // plotted next.
                    chart.Series["seriesGoals"].Points.AddXY(0,
                        (goals[i].SpiffsCount / coStats.DaysInMo * coStats.DaysFinishedInMo));

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].SpiffsCount);

                    // The colour compares actual spiffs with the goal scaled by finished days, the
                    // same figure the goal bar shows.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].SpiffsCount,
                        goals[i].SpiffsCount / coStats.DaysInMo * coStats.DaysFinishedInMo,
                        coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots ELR for each store, with no day-based scaling. Axis labels are formatted as
        /// currency.
        /// </summary>
        public void CreateStatsELRGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsELR;
            // The "c" format renders labels in the current culture's currency format.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsELR;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's ELR is plotted as stored.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].ELR);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].ELR);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].ELR);

                    // The actual and the goal go to GetColor unchanged, with coStats.misc.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].ELR,
                        goals[i].ELR,
                        coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Same as the ELR graph but for ATR, including the currency label format and the unscaled
        /// values.
        /// </summary>
        public void CreateStatsATRGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsATR;
            // Currency format, as in the ELR graph.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsATR;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].ATR);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].ATR);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // The current ATR is plotted unscaled, next to the unscaled goal.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].ATR);

                    // The colour compares the raw ATR with the raw goal.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].ATR,
                        goals[i].ATR,
                        coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots LP for each store as a percentage. The data and last-year values are treated as
        /// fractions, while the goal is stored on a scale 100 times larger, so the goal is divided
        /// for plotting and the actual is multiplied for colouring.
        /// </summary>
        public void CreateStatsLPGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsLP;
            // The "p" format multiplies by 100 and adds a percent sign. A value of 0.45 therefore
            // shows as about 45 %, so plotted values must be fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsLP;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's LP is plotted unchanged, on the same fraction scale as the
                    // current data.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].LP);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is divided by 100 to bring it onto the fraction scale. A goal of 45
                    // plots as 0.45 and is labelled about 45 %.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].LP / 100);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].LP);

                    // Colouring works on the goal's larger scale instead: the actual is multiplied
                    // by 100 and the goal is passed unchanged. An actual of 0.45 becomes 45 and is
                    // compared with a goal of 45.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].LP * 100,
                        goals[i].LP,
                        coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Same percentage handling as the LP graph, applied to the NetGP fields.
        /// </summary>
        public void CreateStatsNetGPGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsNetGP;
            // Percent format, so NetGP values are expected as fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsNetGP;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].NetGP);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // Dividing the goal by 100 puts it on the data's fraction scale for plotting.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].NetGP / 100);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].NetGP);

                    // The actual is multiplied by 100 so GetColor compares it with the goal on the
                    // goal's own scale.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].NetGP * 100,
                        goals[i].NetGP,
                        coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Same percentage handling as the LP and NetGP graphs, applied to the GPLabor fields.
        /// </summary>
        public void CreateStatsGPLaborGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats,
            cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPLabor;
            // Percent format, so GPLabor values are expected as fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPLabor;

            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's GPLabor is plotted as stored, on the fraction scale.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].GPLabor);

                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The goal is divided by 100 to match the fractional data series.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].GPLabor / 100);

                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].GPLabor);

                    // The actual is multiplied by 100 for colouring. For example, 0.30 becomes 30
                    // and is compared with a goal of 30.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color =
                        pub.cStats.GetColor(coStats.storeStats[i].GPLabor * 100,
                        goals[i].GPLabor,
                        coStats.misc);

                    // The last point is labelled with sNum and the CompanyID, as in every other
                    // graph here.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
    }
}
