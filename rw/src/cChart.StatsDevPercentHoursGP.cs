/*
 * Fills a Windows Forms chart with one pair of bars per store for a single statistic, setting last
 * year's deviation percentage beside the current one. Nine public methods share one pattern. Each
 * styles the chart and its first chart area, adds a named series for last year and one for current
 * data, then walks the store list, keeping a store only when AllLoc is set or its CompanyID
 * matches the argument. For every kept store the same index i is read from coStats.storeStats,
 * coStats.storeDevPercent, coStatsLastYear.storeDevPercent and goals, so these arrays must line up
 * store by store and be at least as long as coStats.storeStats. The methods differ only in the
 * statistic shown, whether last year's value and the goal are prorated by finished days, and
 * whether the raw statistic is multiplied by 100 before it is compared with the goal.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Plots the hours count deviation. Last year's value and the goal are both prorated to the
        /// finished part of the month, while the current deviation is plotted unchanged.
        /// </summary>
        public void CreateStatsDevPercentHoursCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            // The background runs top to bottom from gray into the silver set two lines below; the
            // same styling block opens every method in this class.
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            // ChartAreas[0] is indexed directly, so the chart must already hold at least one chart
            // area.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsHoursCount;
            // The "p" format multiplies by 100 and adds a percent sign, so a deviation of 0.12 is
            // labelled as 12 percent; the plotted storeDevPercent values are therefore read as
            // fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            // An X interval of 1 lets every store's bar carry its own axis label.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            // Both series are found by these names below, so the chart must not already hold
            // series with them. Last year is added first, so it comes first in the series
            // collection.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsHoursCount;
 
            // Only last year's series gets one fixed colour; current bars are coloured one at a
            // time inside the loop.
            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                // With AllLoc false, only the store whose CompanyID equals the argument is drawn.
                // If no store matches, both series stay empty and the fonts set in the loop are
                // never applied.
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's value is prorated to the days finished so far: 0.30 with
                    // DaysInMo 30 and DaysFinishedInMo 15 gives 0.30 / 30 * 15 = 0.15.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // X is always 0; bars are told apart by the AxisLabel set two lines below, not
                    // by their X value.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].HoursCount);
                    // Points.Count - 1 is the point added just above. The colour compares the raw
                    // storeStats value, not the plotted deviation, with the goal prorated to
                    // finished days: a goal of 300 with 30 days in the month and 20 finished
                    // becomes 300 / 30 * 20 = 200.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].HoursCount, goals[i].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                    // The label is the sNum resource text followed by the CompanyID digits; only
                    // the current series gets labels.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the hours per RO deviation. Unlike the count charts, neither last year's value nor
        /// the goal is prorated.
        /// </summary>
        public void CreateStatsDevPercentHrsPerROGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsHrsPerRO;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            // Same series names as every method here, so each chart object takes one call from
            // this class only.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsHrsPerRO;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's HrsPerRO deviation is plotted as stored, without day scaling.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].HrsPerRO);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].HrsPerRO);
                    // The raw HrsPerRO is checked against the full monthly goal; no 100 multiplier
                    // is applied, so both sides are on the same scale as stored.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].HrsPerRO, goals[i].HrsPerRO, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the spiffs count deviation, following the hours count pattern: last year's value
        /// and the goal are prorated by finished days.
        /// </summary>
        public void CreateStatsDevPercentSpiffsCountGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsSpiffsCount;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsSpiffsCount;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Same proration as for hours: 0.20 with 31 days and 10 finished gives 0.20 /
                    // 31 * 10, about 0.065.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].SpiffsCount / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].SpiffsCount);
                    // The float casts force fractional division even when the stored counts are
                    // whole numbers: a goal of 25 with 30 days and 12 finished gives 25 / 30 * 12
                    // = 10, where whole-number division would first drop 25 / 30 to 0.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].SpiffsCount, ((float)goals[i].SpiffsCount / (float)coStats.DaysInMo * coStats.DaysFinishedInMo), coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the ELR deviation; like HrsPerRO, last year's value and the goal are used
        /// unscaled.
        /// </summary>
        public void CreateStatsDevPercentELRGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsELR;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsELR;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's ELR deviation goes in as stored; the "p" label format turns a
                    // fraction such as 0.05 into 5 percent.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].ELR);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].ELR);
                    // Raw ELR is compared with the goal directly, without the 100 multiplier the
                    // gross profit charts apply.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].ELR, goals[i].ELR, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the ATR deviation with the same unscaled handling as the ELR chart.
        /// </summary>
        public void CreateStatsDevPercentATRGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsATR;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsATR;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's ATR deviation is plotted as stored, beside this period's value
                    // for the same index.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].ATR);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].ATR);
                    // The colour rests on the raw ATR compared with the unprorated monthly goal,
                    // not on the deviation drawn as the bar height.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].ATR, goals[i].ATR, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the LP deviation. Before colouring, the raw statistic is multiplied by 100 so it
        /// can be set against the goal.
        /// </summary>
        public void CreateStatsDevPercentLPGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsLP;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsLP;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // No proration here; only the two count charts scale last year's value by
                    // finished days.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].LP);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].LP);
                    // The raw LP is scaled by 100 before comparison: a stored 0.42 becomes 42 and
                    // is checked against goals[i].LP, so the goal is read on a scale where 42
                    // stands for 0.42.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].LP * 100, goals[i].LP, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the net GP deviation, handled like LP: plotted values as stored, raw statistic
        /// times 100 for the colour check.
        /// </summary>
        public void CreateStatsDevPercentNetGPGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsNetGP;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsNetGP;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's net GP deviation is added before this period's, keeping both
                    // series at the same point count.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].NetGP);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].NetGP);
                    // A stored NetGP of 0.35 becomes 35 before GetColor sets it against
                    // goals[i].NetGP.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].NetGP * 100, goals[i].NetGP, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the labor GP deviation, with the same 100 scaling of the raw statistic as the
        /// other gross profit charts.
        /// </summary>
        public void CreateStatsDevPercentGPLaborGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPLabor;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsGPLabor;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's labor GP deviation is plotted unchanged, with no day proration.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].GPLabor);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].GPLabor);
                    // The raw GPLabor is multiplied by 100 so that, for example, 0.60 is compared
                    // as 60 with the goal.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPLabor * 100, goals[i].GPLabor, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Plots the parts GP deviation in the same way as the labor chart, including the 100
        /// scaling for the colour check.
        /// </summary>
        public void CreateStatsDevPercentGPPartsGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPParts;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsGPParts;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's parts GP deviation is plotted as stored, beside the current bar.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[i].GPParts);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[i].GPParts);
                    // A stored GPParts of 0.28 becomes 28 before it is compared with
                    // goals[i].GPParts to pick the bar colour.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPParts * 100, goals[i].GPParts, coStats.misc);
                    // Both series gain one point per kept store, so bar pairs stay matched by
                    // position across the chart.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
    }
}
