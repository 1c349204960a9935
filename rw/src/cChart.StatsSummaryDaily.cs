/*
 * Fills a chart supplied by the caller with one group of points per store for a single statistic.
 * Each group compares the current figure with last year's, and the daily and month-pace views also
 * show a goal. Every method applies the same gray-to-silver gradient and 3D styling to the first
 * chart area, adds its named series, and then walks coStats.storeStats, adding one point to each
 * series for every store that passes the company filter. The store's position b in
 * coStats.storeStats is reused to index the last-year, summary, daily, pace and goal arrays, so
 * those arrays must list the same stores in the same order. Current-period points are colored by
 * rw.dll.pub.cStats.GetColor and labelled with the store's company ID.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace rw.dll
{
   public partial class cChart
   {
      /// <summary>
      /// Draws average ticket per store on the chart's first chart area as two series: last year,
      /// then current. The chart must already have a chart area at index 0 and no series named
      /// seriesLastYear or seriesData, because series names in the collection must be unique.
      /// </summary>
      public void CreateStatsSummAvgTicketGraph(int CompanyID,
                                                     ref Chart chart,
                                                     cStats.CompanyStats coStats,
                                                     cStats.CompanyStats coStatsLastYear,
                                                     cGoals.MonthlyGoals[] goals,
                                                     Boolean AllLoc)
      {
         // b is the store position shared by every parallel array indexed in the loop.
         int b;


         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         // TopBottom blends from BackColor at the top to BackSecondaryColor at the bottom, so the
         // background fades from gray into silver.
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         // Only ChartAreas[0] is styled; any further chart areas keep their existing settings.
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         // Rotation is in degrees, and 5 gives a slight turn so the depth of the 3D columns is
         // visible.
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsAvgTicket;
         // p0 multiplies the axis value by 100 and rounds to a whole percent, so 0.256 is shown as
         // 26 %, with spacing and symbol taken from the current culture.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
         // An interval of 1 puts a label at every point position, so no store label is dropped
         // when the axis is crowded.
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesData");
         // LegendText changes only the legend caption; the series keeps the name that the indexer
         // lookups below depend on.
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsAvgTicket;
         // Only last year gets one fixed color for the whole series; each current-period point is
         // colored on its own inside the loop.
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         // The test <= Length - 1 visits each index exactly once. An empty storeStats leaves both
         // series without points.
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            // When AllLoc is true, every store is plotted. Otherwise only stores whose company ID
            // equals CompanyID are plotted, and the other arrays are indexed only at those
            // positions.
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               // The font is set again for every matching store, always to the same value. If no
               // store matches, the series fonts stay at their defaults.
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // X is always 0, so points are placed along the axis in the order they are added,
               // and the visible text comes from the AxisLabel set below.
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[b].AvgTicket);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // Both series gain one point for each matching store, so their points stay paired
               // by position within each store's group.
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[b].AvgTicket);
               // Points.Count - 1 addresses the point just added. GetColor receives the value
               // together with coStats.misc and decides the color.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeSumm[b].AvgTicket, coStats.misc);
               // The label is the sNum resource text with the company ID appended; company 12, for
               // example, ends in "12". It is set only on the current-period point.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws per-store hours count from the summary records against last year, using the same
      /// series names and layout as the average-ticket chart. It therefore needs a chart that does
      /// not already hold those series.
      /// </summary>
      public void CreateStatsSummHoursCountGraph(int CompanyID,
                                                      ref Chart chart,
                                                      cStats.CompanyStats coStats,
                                                      cStats.CompanyStats coStatsLastYear,
                                                      cGoals.MonthlyGoals[] goals,
                                                      Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHoursCount;
         // p0 is used here too, so a stored 0.5 appears on the axis as 50 %.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHoursCount;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            // The same filter applies: all stores when AllLoc is true, otherwise only positions
            // whose company ID matches.
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // Last year's summary is read at index b, so coStatsLastYear.storeSumm must hold
               // the same store at each position as coStats.
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[b].HoursCount);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[b].HoursCount);
               // Only the current point is colored from the value and coStats.misc; last-year
               // points stay silver.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeSumm[b].HoursCount, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws per-store hours per RO from the summary records next to last year's figure, with the
      /// same styling, series names and store filter as the other summary charts.
      /// </summary>
      public void CreateStatsSummHrsPerROGraph(int CompanyID,
                                                    ref Chart chart,
                                                    cStats.CompanyStats coStats,
                                                    cStats.CompanyStats coStatsLastYear,
                                                    cGoals.MonthlyGoals[] goals,
                                                    Boolean AllLoc)
      {
         // b indexes storeStats, storeSumm and the last-year summary together.
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHrsPerRO;
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHrsPerRO;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         // Every store in coStats.storeStats is considered. Filtered-out positions add nothing, so
         // labels stay aligned with plotted stores only.
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // HrsPerRO is read from the last-year summary at the same position as the current
               // value, keeping the two columns of a group matched.
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[b].HrsPerRO);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[b].HrsPerRO);
               // GetColor decides the color for this point from the HrsPerRO value and
               // coStats.misc.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeSumm[b].HrsPerRO, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws per-store spiffs count from the summary records next to last year's count, using the
      /// two-series layout shared by the summary charts.
      /// </summary>
      public void CreateStatsSummSpiffsCountGraph(int CompanyID,
                                                       ref Chart chart,
                                                       cStats.CompanyStats coStats,
                                                       cStats.CompanyStats coStatsLastYear,
                                                       cGoals.MonthlyGoals[] goals,
                                                       Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSpiffsCount;
         // p0 scales by 100, so a count of 0.25 shows as 25 %.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSpiffsCount;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            // Each matching store adds exactly one point to both series; non-matching stores add
            // none.
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[b].SpiffsCount);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // The current value is added after last year's, so within each group it follows the
               // silver column.
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[b].SpiffsCount);
               // Colored from SpiffsCount and coStats.misc only; no goal value takes part here.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeSumm[b].SpiffsCount, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws per-store score from the summary records beside last year's score, with the same
      /// two-series layout and filter.
      /// </summary>
      public void CreateStatsSummScoreGraph(int CompanyID,
                                                 ref Chart chart,
                                                 cStats.CompanyStats coStats,
                                                 cStats.CompanyStats coStatsLastYear,
                                                 cGoals.MonthlyGoals[] goals,
                                                 Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsScore;
         // Under p0, a score of 0.9 is shown on the axis as 90 %.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsScore;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            // With AllLoc false and no store matching CompanyID, the chart keeps its styling but
            // gets empty series.
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // Last year's score comes from the same index b, so both arrays must be ordered
               // alike.
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[b].Score);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[b].Score);
               // The point's color comes from GetColor using the score and coStats.misc.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeSumm[b].Score, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws daily sales per store as three series: last year, goal and current. All three values
      /// come from the storeDaily records at the store's position.
      /// </summary>
      public void CreateStatsDailySalesGraph(int CompanyID,
                                                  ref Chart chart,
                                                  cStats.CompanyStats coStats,
                                                  cStats.CompanyStats coStatsLastYear,
                                                  cGoals.MonthlyGoals[] goals,
                                                  Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSales;
         // c formats as currency in the current culture, so 1234.5 is shown as $1,234.50 under
         // en-US.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         // The goal series is added between last year and current, so it sits in the middle of
         // each group and of the legend.
         chart.Series.Add("seriesGoals");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSales;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         // FromArgb keeps orange's RGB and sets alpha to 150 of 255, about 59% opaque, so what
         // lies behind the goal columns shows through.
         chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               // Each matching store adds one point to all three series, keeping them paired by
               // position.
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDaily[b].Sales);
               chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // The goal is read from the same daily record as the current sales, at index b.
               chart.Series["seriesGoals"].Points.AddXY(0, coStats.storeDaily[b].SalesGoal);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeDaily[b].Sales);
               // The three-argument GetColor receives the sales value, its goal and coStats.misc,
               // so the color can depend on how sales compare with the goal.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeDaily[b].Sales, coStats.storeDaily[b].SalesGoal, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws daily car count per store as last year, goal and current, using the storeDaily
      /// records and a whole-number axis.
      /// </summary>
      public void CreateStatsDailyCarCountGraph(int CompanyID,
                                                     ref Chart chart,
                                                     cStats.CompanyStats coStats,
                                                     cStats.CompanyStats coStatsLastYear,
                                                     cGoals.MonthlyGoals[] goals,
                                                     Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsCarCount;
         // The custom format 0 rounds to an integer with no decimals, so 41.6 is shown as 42.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "0";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesGoals");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsCarCount;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         // The goal series is semi-transparent orange with alpha 150, like the other goal charts.
         chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDaily[b].CarCount);
               chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // The goal comes from CarsGoal in the current daily record at index b.
               chart.Series["seriesGoals"].Points.AddXY(0, coStats.storeDaily[b].CarsGoal);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeDaily[b].CarCount);
               // Colored by comparing CarCount with CarsGoal through GetColor, which also receives
               // coStats.misc.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeDaily[b].CarCount, coStats.storeDaily[b].CarsGoal, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws daily hours per store as last year, goal and current from the storeDaily records,
      /// with fixed-point axis labels.
      /// </summary>
      public void CreateStatsDailyHoursCountGraph(int CompanyID,
                                                       ref Chart chart,
                                                       cStats.CompanyStats coStats,
                                                       cStats.CompanyStats coStatsLastYear,
                                                       cGoals.MonthlyGoals[] goals,
                                                       Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHoursCount;
         // f is fixed-point with the culture's default number of decimals, so 7.5 is shown as 7.50
         // under en-US.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "f";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesGoals");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHoursCount;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);
         // The loop runs over coStats.storeStats. The daily arrays are indexed only at positions
         // that pass the filter.
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDaily[b].HoursCount);
               chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // HoursGoal comes from the same daily record as HoursCount, so value and goal
               // describe the same store.
               chart.Series["seriesGoals"].Points.AddXY(0, coStats.storeDaily[b].HoursGoal);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeDaily[b].HoursCount);
               // GetColor receives the hours, their goal and coStats.misc to pick this point's
               // color.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeDaily[b].HoursCount, coStats.storeDaily[b].HoursGoal, coStats.misc);
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }



      /// <summary>
      /// Draws monthly pace of sales per store as last year, goal and current. Unlike the daily
      /// charts, the goal here comes from the goals array, which is indexed by the same store
      /// position as the stats.
      /// </summary>
      public void CreateStatsMoPaceSalesGraph(int CompanyID,
                                                     ref Chart chart,
                                                     cStats.CompanyStats coStats,
                                                     cStats.CompanyStats coStatsLastYear,
                                                     cGoals.MonthlyGoals[] goals,
                                                     Boolean AllLoc)
      {
         int b;

         // Set palette          
         chart.BackColor = System.Drawing.Color.Gray;
         chart.BackGradientStyle = GradientStyle.TopBottom;
         chart.BackSecondaryColor = System.Drawing.Color.Silver;

         // Set chart area style
         chart.ChartAreas[0].Area3DStyle.Enable3D = true;
         chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
         chart.ChartAreas[0].Area3DStyle.Rotation = 5;
         chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSales;
         // c shows the axis in the current culture's currency format.
         chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
         chart.ChartAreas[0].AxisX.Interval = 1;
         chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

         // Setup series
         chart.Series.Add("seriesLastYear");
         chart.Series.Add("seriesGoals");
         chart.Series.Add("seriesData");
         chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
         chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
         chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSales;
         chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;
         chart.Series["seriesGoals"].Color = System.Drawing.Color.FromArgb(150, System.Drawing.Color.Orange);
         for (b = 0; b <= coStats.storeStats.Length - 1; b++)
         {
            // For every position that passes the filter, goals[b] must exist and belong to the
            // same store as coStats.storeStats[b].
            if (AllLoc || coStats.storeStats[b].co.CompanyID == CompanyID)
            {
               chart.Series["seriesLastYear"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // Last year's pace is read from coStatsLastYear.storeMoPace at the same index b.
               chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeMoPace[b].Sales);
               chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
               // The goal is goals[b].Sales, taken from the monthly goals rather than from the
               // stats records.
               chart.Series["seriesGoals"].Points.AddXY(0, goals[b].Sales);
               chart.Series["seriesData"].Font = rw.dll.pub.print.FONT_9_BOLD;
               chart.Series["seriesData"].Points.AddXY(0, coStats.storeMoPace[b].Sales);
               // The color compares the current pace sales with goals[b].Sales through GetColor,
               // which also receives coStats.misc.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = rw.dll.pub.cStats.GetColor(coStats.storeMoPace[b].Sales, goals[b].Sales, coStats.misc);
               // As in the other charts, only the current point carries the label made from the
               // sNum resource and the company ID.
               chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[b].co.CompanyID;
            }
         }
      }
   }
}
