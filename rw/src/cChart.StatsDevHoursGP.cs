/*
 * Builds nine 3D bar charts, one per store metric, each setting a last-year figure beside the
 * current figure for every selected store. Every method takes the same path: it styles the chart
 * and its first chart area, adds a silver last-year series and a current-data series, then walks
 * the stores with one index that reads current stats, last year's stats and goals in step. Each
 * current point is colored by pub.cStats.GetColor from a store value, a goal and coStats.misc, and
 * is labeled with the store's CompanyID. The caller must pass a chart that has at least one chart
 * area and no series already named seriesLastYear or seriesData.
 */
using static rw.dll.pub;
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace rw.dll
{
    public partial class cChart
    {
        /// Creates Stats Dev Hrs Count Graph
        public void CreateStatsDevHoursCountGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The background runs gray to silver from top to bottom, and the first chart area is
            // drawn in 3D with realistic lighting, rotated 5 degrees. Every method in this file
            // opens with this same styling, so a change to the look must be repeated in each of
            // them.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            // Axis titles come from resources. The Y axis uses the fixed-point format "f", so
            // labels show the culture's default number of decimals.
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHoursCount;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            // A SeriesCollection rejects a name it already holds, so a second call on the same
            // chart throws here. The last-year series is added first, so it is the first series in
            // the collection.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHoursCount;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            // The loop bound comes from coStats.storeStats, but the same index also reads
            // coStats.storeDev, coStatsLastYear.storeDev and goals. All four arrays must list
            // stores in the same order and be at least as long as storeStats, or an index fails.
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                // With AllLoc true every store is charted; otherwise only stores whose CompanyID
                // equals the argument are charted. If none match, both series stay empty.
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Last year's month total is pro-rated to the days finished this month: 300
                    // hours in a 30-day month with 12 days done gives 300 / 30 * 12 = 120. The
                    // division runs before the multiplication, and DaysInMo must be nonzero.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    // The current bar plots storeDev, while the color set on the next line is
                    // chosen from storeStats; these are separate arrays in coStats.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].HoursCount);
                    // Points.Count - 1 targets the point just added. The goal is pro-rated the
                    // same way as last year's figure, so a goal of 300 becomes 120 after 12 of 30
                    // days, and GetColor receives the store's hours, that target and coStats.misc.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].HoursCount, goals[a].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                    // Every point is added with an X value of 0, so this label, made of the
                    // resource prefix followed by the CompanyID, is what names the store under
                    // each bar.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev Hrs Per RO Graph
        public void CreateStatsDevHrsPerROGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The styling and series setup match the hours count chart; only the axis title and
            // legend text change.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHrsPerRO;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHrsPerRO;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                // The filter is the same as in the other charts: all stores when AllLoc is set,
                // otherwise just the matching CompanyID.
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Hours per RO is plotted as stored for both years, with no pro-rating by days
                    // finished.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].HrsPerRO);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].HrsPerRO);
                    // The goal is passed to GetColor unchanged, unlike the hours and spiffs count
                    // charts, which scale it by DaysFinishedInMo / DaysInMo.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].HrsPerRO, goals[a].HrsPerRO, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev Spiffs Count Graph
        public void CreateStatsDevSpiffsCountGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup matches the other charts, except that the Y axis uses an integer format.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSpiffsCount;
            // The format "0" rounds Y labels to whole numbers, so a value of 7.6 is labeled 8.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSpiffsCount;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Pro-rated like the hours count: 45 spiffs last year, over 30 days with 20
                    // done, gives 45 / 30 * 20 = 30 when the arithmetic is in floating point.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].SpiffsCount / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].SpiffsCount);
                    // The Single casts force floating-point division whatever the field types: a
                    // goal of 10 over 30 days with 20 done gives 10 / 30 * 20 ≈ 6.67, where
                    // integer division would give 0 * 20 = 0.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].SpiffsCount, (Single)goals[a].SpiffsCount / (Single)coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                    // The label shows the resource prefix followed by the store's CompanyID, as in
                    // every chart here.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev ELR Graph
        public void CreateStatsDevELRGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the other charts, with ELR titles and a currency axis.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsELR;
            // The "c" format shows Y labels as currency, using the current culture's symbol and
            // number of decimals.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsELR;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // ELR is plotted as stored for both years, with no day-based scaling.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].ELR);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].ELR);
                    // GetColor compares the store's storeStats ELR with goals[a].ELR, and neither
                    // is scaled.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].ELR, goals[a].ELR, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel =Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev ATR Graph
        public void CreateStatsDevATRGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the other charts, with ATR titles and a currency axis.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsATR;
            // Currency format again, so ATR labels follow the culture's currency symbol and
            // decimals.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsATR;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // ATR is plotted unscaled for last year and for the current period.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].ATR);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].ATR);
                    // The goal is compared with the store's storeStats ATR directly, without
                    // pro-rating.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].ATR, goals[a].ATR, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev LP Graph
        public void CreateStatsDevLPGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the other charts, with LP titles and a percent axis.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsLP;
            // The "p" format multiplies each Y value by 100 and appends a percent sign, so an LP
            // of 0.42 is labeled 42.00 %.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsLP;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Both LP series plot storeDev values as stored; the percent format alone
                    // turns them into percentages on screen.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].LP);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].LP);
                    // Only the store value is multiplied by 100 before GetColor, so 0.42 is passed
                    // as 42, while goals[a].LP is passed unchanged.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].LP * 100, goals[a].LP, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev Net GP Graph
        public void CreateStatsDevNetGPGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the LP chart, with Net GP titles and a percent axis.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsNetGP;
            // The percent format scales by 100 for display, so a Net GP of 0.35 is labeled 35.00
            // %.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsNetGP;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Last year's Net GP is plotted as stored, without pro-rating.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].NetGP);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].NetGP);
                    // The store's storeStats Net GP is multiplied by 100 for the comparison, so
                    // 0.35 reaches GetColor as 35, and goals[a].NetGP is passed as is.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].NetGP * 100, goals[a].NetGP, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev GP Labor Graph
        public void CreateStatsDevGPLaborGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the other percent charts, with GP Labor titles.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPLabor;
            // The percent format shows a GP Labor of 0.6 as 60.00 %.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPLabor;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Both years' GP Labor values are plotted unscaled; scaling happens only in
                    // the axis format.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].GPLabor);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].GPLabor);
                    // The store's storeStats GP Labor is multiplied by 100 before GetColor, so 0.6
                    // is passed as 60, and goals[a].GPLabor is passed unchanged.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].GPLabor * 100, goals[a].GPLabor, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
        /// Creates Stats Dev GP Parts Graph
        public void CreateStatsDevGPPartsGraph(Int32 CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            // The setup is the same as the other percent charts, with GP Parts titles.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPParts;
            // The percent format shows a GP Parts of 0.45 as 45.00 %.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPParts;
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
            for (Int32 a = 0; a <= coStats.storeStats.Length - 1; a++)
            {
                if (AllLoc || coStats.storeStats[a].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = print.FONT_9_BOLD;
                    // Last year's GP Parts is plotted as stored, beside the current value on the
                    // next point.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDev[a].GPParts);
                    chart.Series["seriesData"].Font = print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDev[a].GPParts);
                    // The store value is multiplied by 100 as in the other percent charts, so 0.45
                    // is passed as 45 against goals[a].GPParts.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[a].GPParts * 100, goals[a].GPParts, coStats.misc);
                    // As elsewhere, the label, the resource prefix plus the CompanyID, is what
                    // names the store, since every point's X value is 0.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[a].co.CompanyID;
                }
            }
        }
    }
}
