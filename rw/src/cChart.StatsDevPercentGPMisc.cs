/*
 * Builds six 3D column charts that set each store's current storeDevPercent value beside last
 * year's, one method per measure: GPSublet, GPFluids, GPTires, MiscPartsPercent, HazWastePercent
 * and DiscountPercent. Each method styles the chart background and its first chart area, then adds
 * a silver last-year series and a current series. It then walks coStats.storeStats by index and
 * adds one pair of points for each store that passes the location filter. The same index reads
 * coStatsLastYear.storeDevPercent, coStats.storeDevPercent and goals, so those arrays must line up
 * store for store with coStats.storeStats. Each current point gets its colour from
 * pub.cStats.GetColor and a label with the store's CompanyID; the methods share no state and work
 * only on the chart passed in.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Plots GPSublet for every store when AllLoc is true, and otherwise only for stores whose
        /// co.CompanyID equals CompanyID; the chart object is changed in place.
        /// </summary>
        public void CreateStatsDevPercentGPSubletGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            // ChartAreas[0] must already exist, because this method configures the first area and
            // never creates one.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPSublet;
            // The "p" format multiplies by 100 and adds a percent sign, so plotted values are
            // fractions: a deviation of 0.125 is shown as about 12.50 %, with the exact text
            // depending on culture.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            // An interval of 1 puts a label at every whole step, so each store's AxisLabel can
            // appear under its column pair.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            // SeriesCollection.Add rejects a name that is already in use, so the chart must not
            // yet hold these two series, and a second call on the same chart throws. Last year is
            // added first, so it comes first in the legend and in each pair.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPSublet;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            // Index x drives every array at once; goals and both storeDevPercent arrays need an
            // entry at each included store's index, or the loop throws IndexOutOfRangeException.
            for (int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Every point is added with X set to 0, so the chart plots points by their
                    // index. The last-year and current points for one store therefore match by
                    // position, not by X value.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].GPSublet);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].GPSublet);

                    // Points.Count - 1 is the point just added. Only current points are
                    // recoloured, and last-year points stay silver. GetColor gets the raw
                    // storeStats value times 100 followed by the goal, so a stored 0.18 is passed
                    // as 18.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[x].GPSublet * 100, goals[x].GPSublet, coStats.misc);

                    // The label is set only on the current series' point and reads sNum followed
                    // by the CompanyID; for example, CompanyID 12 gives the resource text followed
                    // by "12".
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }


            }
        }

        /// <summary>
        /// Same steps as the sublet chart, but it reads GPFluids from storeDevPercent, storeStats
        /// and goals.
        /// </summary>
        public void CreateStatsDevPercentGPFluidsGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            // The Y title and the legend text both come from statsGPFluids, so the current series
            // is named after the measure.
            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPFluids;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPFluids;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            

            // When AllLoc is false and no store matches CompanyID, both series stay empty and the
            // chart shows only the styled area.
            for(int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].GPFluids);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].GPFluids);

                    // The column height shows the deviation from storeDevPercent, but its colour
                    // comes from the raw storeStats GPFluids figure times 100, compared with
                    // goals[x].GPFluids.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[x].GPFluids * 100, goals[x].GPFluids, coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Tire version of the same chart; it differs only in the GPTires fields and the resource
        /// texts.
        /// </summary>
        public void CreateStatsDevPercentGPTiresGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsGPTires;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsGPTires;

            // Only last year's colour is fixed here; current points get their own colours inside
            // the loop.
            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            for (int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].GPTires);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].GPTires);

                    // GPTires keeps the value-then-goal argument order for GetColor, unlike the
                    // three percentage charts that follow.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[x].GPTires * 100, goals[x].GPTires, coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Misc parts percentage chart; it plots the same way as the other charts, but it passes
        /// GetColor's first two arguments in reverse order.
        /// </summary>
        public void CreateStatsDevPercentMiscPartsPercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsMiscPartsP;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsMiscPartsP;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            for (int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].MiscPartsPercent);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // Two lines below, goals[x] is passed first and the scaled store value second,
                    // the reverse of the GP charts, so whatever comparison GetColor makes runs the
                    // other way here. For example, a stored 0.04 is passed as 4 in the second
                    // slot.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].MiscPartsPercent);

                    //inverted
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[x].MiscPartsPercent, coStats.storeStats[x].MiscPartsPercent * 100, coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }
            }
        }


        /// <summary>
        /// Hazardous waste percentage chart, built like the misc parts chart, including the
        /// reversed GetColor arguments.
        /// </summary>
        public void CreateStatsDevPercentHazWastePercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {

            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsHazWasteP;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsHazWasteP;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            for (int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].HazWastePercent);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    // This current point is the one recoloured two lines later, with
                    // goals[x].HazWastePercent as GetColor's first argument.
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].HazWastePercent);

                    //inverted
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[x].HazWastePercent, coStats.storeStats[x].HazWastePercent * 100, coStats.misc);

                    // The CompanyID in the label comes from coStats, so under AllLoc this text is
                    // the only thing that tells the stores apart.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }
            }
        }

        /// <summary>
        /// Discount percentage chart, the last of the three with reversed colour arguments.
        /// </summary>
        public void CreateStatsDevPercentDiscountPercentGraph(int CompanyID, ref Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, Boolean AllLoc)
        {
            //Configure ChartArea
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsDiscountP;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsDiscountP;

            chart.Series["seriesLastYear"].Color = System.Drawing.Color.Silver;

            for (int x = 0; x <= (coStats.storeStats.Length - 1); x++)
            {
                if (AllLoc || coStats.storeStats[x].co.CompanyID == CompanyID) 
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's DiscountPercent is read at the current year's index x, so both
                    // years' arrays must list stores in the same order or the columns pair
                    // mismatched stores.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeDevPercent[x].DiscountPercent);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeDevPercent[x].DiscountPercent);

                    //inverted
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(goals[x].DiscountPercent, coStats.storeStats[x].DiscountPercent * 100, coStats.misc);

                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[x].co.CompanyID;
                }
            }
        }
    }
}
