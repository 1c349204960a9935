/*
 * Builds Microsoft Chart Control column charts from sales figures, as one part of the cChart
 * class. The two CreateSalesHxGraph overloads do the same work, one on a Windows Forms chart and
 * one on an ASP.NET chart. Each wipes the chart's series and builds one single-point column series
 * for the current month and one for each calendar month, and each month's legend entry names the
 * year its figure is taken to belong to. CreateStatsSummSalesGraph and
 * CreateStatsSummCarCountGraph share one shape: on a Windows Forms chart they add a last-year
 * series and a current series, and add one point per selected store to each. Every method changes
 * the chart object the caller passes in, and takes its text from the Resources class and its fonts
 * from pub.print.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using System.Web.UI;


using System.Web.UI.DataVisualization.Charting;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Fills a Windows Forms chart with thirteen column series that hold one point each: ThisMo
        /// from salesHx.ThisMonth, and one series per month from salesHx.Jan through salesHx.Dec.
        /// All existing series are cleared first, so a second call rebuilds the chart instead of
        /// adding to it. The whole body sits in a try with an empty catch. Any exception, such as
        /// the one ChartAreas[0] throws when the chart has no chart area, stops the work silently
        /// and leaves the chart only partly built.
        /// </summary>
        public void CreateSalesHxGraph(ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cPart.SalesHx salesHx)
        {
            try
            {
                // chart
                chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
                // The gradient runs from the chart's current BackColor at the top to this green at
                // the bottom; this method never sets BackColor, so the top color is whatever the
                // chart already had.
                chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);

                // chart area
                chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
                chart.ChartAreas[0].Area3DStyle.Inclination = 10;
                // IsClustered draws the column series side by side instead of giving each its own
                // depth row in the 3D area. Every series has its single point at X 0, so this
                // setting turns the thirteen series into one row of adjacent columns.
                chart.ChartAreas[0].Area3DStyle.IsClustered = true;

                chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.sQuantity;
                chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sMonth;
                chart.ChartAreas[0].AxisX.IsMarginVisible = false;
                // Caps the space the X axis may auto-size to at 2 percent of the chart.
                chart.ChartAreas[0].AxisX.MaximumAutoSize = 2;
                // X axis labels are turned off because every point sits at X 0, so one label there
                // could not tell the months apart. The column labels and the legend identify each
                // month instead.
                chart.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                // Removes series left from an earlier call, so the Add calls below do not hit
                // names that are already in the collection.
                chart.Series.Clear();

                // series
                chart.Series.Add("ThisMo");
                chart.Series.Add("Jan");
                chart.Series.Add("Feb");
                chart.Series.Add("Mar");
                chart.Series.Add("Apr");
                chart.Series.Add("May");
                chart.Series.Add("Jun");
                chart.Series.Add("Jul");
                chart.Series.Add("Aug");
                chart.Series.Add("Sep");
                chart.Series.Add("Oct");
                chart.Series.Add("Nov");
                chart.Series.Add("Dec");

                // A legend is added only when the chart has none, so repeated calls never stack
                // legends; it lists one entry per series.
                if (chart.Legends.Count == 0)
                {
                    chart.Legends.Add("Legend1");
                }

                // Each name added above now gets a new Series object of the same name through the
                // indexer, so every series starts from default settings. The Add calls fix the
                // order, which keeps ThisMo first and the months in calendar order.
                chart.Series["ThisMo"] = new System.Windows.Forms.DataVisualization.Charting.Series("ThisMo");
                chart.Series["Jan"] = new System.Windows.Forms.DataVisualization.Charting.Series("Jan");
                chart.Series["Feb"] = new System.Windows.Forms.DataVisualization.Charting.Series("Feb");
                chart.Series["Mar"] = new System.Windows.Forms.DataVisualization.Charting.Series("Mar");
                chart.Series["Apr"] = new System.Windows.Forms.DataVisualization.Charting.Series("Apr");
                chart.Series["May"] = new System.Windows.Forms.DataVisualization.Charting.Series("May");
                chart.Series["Jun"] = new System.Windows.Forms.DataVisualization.Charting.Series("Jun");
                chart.Series["Jul"] = new System.Windows.Forms.DataVisualization.Charting.Series("Jul");
                chart.Series["Aug"] = new System.Windows.Forms.DataVisualization.Charting.Series("Aug");
                chart.Series["Sep"] = new System.Windows.Forms.DataVisualization.Charting.Series("Sep");
                chart.Series["Oct"] = new System.Windows.Forms.DataVisualization.Charting.Series("Oct");
                chart.Series["Nov"] = new System.Windows.Forms.DataVisualization.Charting.Series("Nov");
                chart.Series["Dec"] = new System.Windows.Forms.DataVisualization.Charting.Series("Dec");

                // All thirteen series are column series; with one point each, every series draws
                // as a single bar.
                chart.Series["ThisMo"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jan"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Feb"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Mar"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Apr"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["May"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jun"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jul"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Aug"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Sep"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Oct"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Nov"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Dec"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;

                // year[imo] ends up holding the year shown beside month imo+1 in its legend.
                // bFoundMonth turns true at the current month and never turns back. As a result,
                // the current month and every later month get last year, and every earlier month
                // gets this year.
                bool bFoundMonth = false;
                string[] year = new string[12];

                int curMonth = DateTime.Now.Month;

                // For example, in April of year Y, imo 0 to 2 (Jan to Mar) get Y. At imo 3 the
                // flag turns true, so Apr through Dec get Y-1.
                for (int imo = 0; imo <= 11; imo++)
                {
                    if (curMonth == imo + 1) { bFoundMonth = true; }

                    if (bFoundMonth)
                    {
                        year[imo] = DateTime.Now.AddYears(-1).Year.ToString();
                    }
                    else
                    {
                        year[imo] = DateTime.Now.Year.ToString();
                    }
                }

                // Each series is emptied before its single point is added, so it ends up with
                // exactly one point.
                chart.Series["ThisMo"].Points.Clear();
                chart.Series["Jan"].Points.Clear();
                chart.Series["Feb"].Points.Clear();
                chart.Series["Mar"].Points.Clear();
                chart.Series["Apr"].Points.Clear();
                chart.Series["May"].Points.Clear();
                chart.Series["Jun"].Points.Clear();
                chart.Series["Jul"].Points.Clear();
                chart.Series["Aug"].Points.Clear();
                chart.Series["Sep"].Points.Clear();
                chart.Series["Oct"].Points.Clear();
                chart.Series["Nov"].Points.Clear();
                chart.Series["Dec"].Points.Clear();

                // Label is the text drawn on the column itself. LegendText joins the name and the
                // value, e.g. the sThisMo text, then " - 42" when ThisMonth is 42. ThisMo has no
                // year in its legend, unlike the months below.
                chart.Series["ThisMo"].Label = rw.dll.Properties.Resources.sThisMo;
                chart.Series["ThisMo"].Font = pub.print.FONT_9_BOLD;
                chart.Series["ThisMo"].LegendText = rw.dll.Properties.Resources.sThisMo + @" - " + salesHx.ThisMonth;
                chart.Series["ThisMo"].Points.AddXY(0, salesHx.ThisMonth);

                chart.Series["Jan"].Label = rw.dll.Properties.Resources.sJan;
                chart.Series["Jan"].Font = pub.print.FONT_9_BOLD;
                // Each month's legend joins the full month name, the year from year[], and the
                // value, e.g. the sJanuary text, then " Y - 17" for a Jan of 17 in the April
                // example. The column itself shows the short name.
                chart.Series["Jan"].LegendText = rw.dll.Properties.Resources.sJanuary + @" " + year[0] + @" - " + salesHx.Jan;
                chart.Series["Jan"].Points.AddXY(0, salesHx.Jan);

                chart.Series["Feb"].Label = rw.dll.Properties.Resources.sFeb;
                chart.Series["Feb"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Feb"].LegendText = rw.dll.Properties.Resources.sFebruary + @" " + year[1] + @" - " + salesHx.Feb;
                chart.Series["Feb"].Points.AddXY(0, salesHx.Feb);

                chart.Series["Mar"].Label = rw.dll.Properties.Resources.sMar;
                chart.Series["Mar"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Mar"].LegendText = rw.dll.Properties.Resources.sMarch + @" " + year[2] + @" - " + salesHx.Mar;
                chart.Series["Mar"].Points.AddXY(0, salesHx.Mar);

                chart.Series["Apr"].Label = rw.dll.Properties.Resources.sApr;
                chart.Series["Apr"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Apr"].LegendText = rw.dll.Properties.Resources.sApril + @" " + year[3] + @" - " + salesHx.Apr;
                chart.Series["Apr"].Points.AddXY(0, salesHx.Apr);

                chart.Series["May"].Label = rw.dll.Properties.Resources.sMay;
                chart.Series["May"].Font = pub.print.FONT_9_BOLD;
                // May uses sMay both for the column label and for the legend, where the other
                // months use a separate full-name resource.
                chart.Series["May"].LegendText = rw.dll.Properties.Resources.sMay + @" " + year[4] + @" - " + salesHx.May;
                chart.Series["May"].Points.AddXY(0, salesHx.May);

                chart.Series["Jun"].Label = rw.dll.Properties.Resources.sJun;
                chart.Series["Jun"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Jun"].LegendText = rw.dll.Properties.Resources.sJune + @" " + year[5] + @" - " + salesHx.Jun;
                chart.Series["Jun"].Points.AddXY(0, salesHx.Jun);

                chart.Series["Jul"].Label = rw.dll.Properties.Resources.sJul;
                chart.Series["Jul"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Jul"].LegendText = rw.dll.Properties.Resources.sJuly + @" " + year[6] + @" - " + salesHx.Jul;
                chart.Series["Jul"].Points.AddXY(0, salesHx.Jul);

                chart.Series["Aug"].Label = rw.dll.Properties.Resources.sAug;
                chart.Series["Aug"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Aug"].LegendText = rw.dll.Properties.Resources.sAugust + @" " + year[7] + @" - " + salesHx.Aug;
                chart.Series["Aug"].Points.AddXY(0, salesHx.Aug);

                chart.Series["Sep"].Label = rw.dll.Properties.Resources.sSep;
                chart.Series["Sep"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Sep"].LegendText = rw.dll.Properties.Resources.sSeptember + @" " + year[8] + @" - " + salesHx.Sep;
                chart.Series["Sep"].Points.AddXY(0, salesHx.Sep);

                chart.Series["Oct"].Label = rw.dll.Properties.Resources.sOct;
                chart.Series["Oct"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Oct"].LegendText = rw.dll.Properties.Resources.sOctober + @" " + year[9] + @" - " + salesHx.Oct;
                chart.Series["Oct"].Points.AddXY(0, salesHx.Oct);

                chart.Series["Nov"].Label = rw.dll.Properties.Resources.sNov;
                chart.Series["Nov"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Nov"].LegendText = rw.dll.Properties.Resources.sNovember + @" " + year[10] + @" - " + salesHx.Nov;
                chart.Series["Nov"].Points.AddXY(0, salesHx.Nov);

                chart.Series["Dec"].Label = rw.dll.Properties.Resources.sDec;
                chart.Series["Dec"].Font = pub.print.FONT_9_BOLD;
                // Dec always reads year[11], which is last year in every month. The current month
                // is at most 12, so the flag is set by imo 11 at the latest.
                chart.Series["Dec"].LegendText = rw.dll.Properties.Resources.sDecember + @" " + year[11] + @" - " + salesHx.Dec;
                chart.Series["Dec"].Points.AddXY(0, salesHx.Dec);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Does the same steps as the Windows Forms overload, line for line, but on an ASP.NET
        /// chart with the System.Web.UI charting types. A change to either overload must be copied
        /// to the other, or the two views will differ. It has the same silent catch, so a failure
        /// leaves this chart partly built too.
        /// </summary>
        public void CreateSalesHxGraph(ref System.Web.UI.DataVisualization.Charting.Chart chart, cPart.SalesHx salesHx)
        {
            try
            {
                // chart
                chart.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;
                // As in the other overload, the gradient runs from the chart's existing BackColor
                // down to green.
                chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);

                // chart area
                chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart.ChartAreas[0].Area3DStyle.LightStyle = System.Web.UI.DataVisualization.Charting.LightStyle.Realistic;
                chart.ChartAreas[0].Area3DStyle.Inclination = 10;
                // Clustering is what places the thirteen one-point series side by side, since they
                // all share X 0.
                chart.ChartAreas[0].Area3DStyle.IsClustered = true;

                chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.sQuantity;
                chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sMonth;
                chart.ChartAreas[0].AxisX.IsMarginVisible = false;
                chart.ChartAreas[0].AxisX.MaximumAutoSize = 2;
                chart.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                chart.Series.Clear();

                // series
                chart.Series.Add("ThisMo");
                chart.Series.Add("Jan");
                chart.Series.Add("Feb");
                chart.Series.Add("Mar");
                chart.Series.Add("Apr");
                chart.Series.Add("May");
                chart.Series.Add("Jun");
                chart.Series.Add("Jul");
                chart.Series.Add("Aug");
                chart.Series.Add("Sep");
                chart.Series.Add("Oct");
                chart.Series.Add("Nov");
                chart.Series.Add("Dec");

                if (chart.Legends.Count == 0)
                {
                    // A legend is added only when none exists, so repeated calls keep a single
                    // legend.
                    chart.Legends.Add("Legend1");
                }

                chart.Series["ThisMo"] = new System.Web.UI.DataVisualization.Charting.Series("ThisMo");
                chart.Series["Jan"] = new System.Web.UI.DataVisualization.Charting.Series("Jan");
                chart.Series["Feb"] = new System.Web.UI.DataVisualization.Charting.Series("Feb");
                chart.Series["Mar"] = new System.Web.UI.DataVisualization.Charting.Series("Mar");
                chart.Series["Apr"] = new System.Web.UI.DataVisualization.Charting.Series("Apr");
                chart.Series["May"] = new System.Web.UI.DataVisualization.Charting.Series("May");
                chart.Series["Jun"] = new System.Web.UI.DataVisualization.Charting.Series("Jun");
                chart.Series["Jul"] = new System.Web.UI.DataVisualization.Charting.Series("Jul");
                chart.Series["Aug"] = new System.Web.UI.DataVisualization.Charting.Series("Aug");
                chart.Series["Sep"] = new System.Web.UI.DataVisualization.Charting.Series("Sep");
                chart.Series["Oct"] = new System.Web.UI.DataVisualization.Charting.Series("Oct");
                chart.Series["Nov"] = new System.Web.UI.DataVisualization.Charting.Series("Nov");
                chart.Series["Dec"] = new System.Web.UI.DataVisualization.Charting.Series("Dec");

                chart.Series["ThisMo"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jan"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Feb"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Mar"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Apr"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["May"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jun"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Jul"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Aug"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Sep"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Oct"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Nov"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;
                chart.Series["Dec"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Column;

                bool bFoundMonth = false;
                string[] year = new string[12];

                int curMonth = DateTime.Now.Month;

                // This is the same year rule as the other overload. In January the flag turns true
                // at imo 0, so all twelve months read last year.
                for (int imo = 0; imo <= 11; imo++)
                {
                    if (curMonth == imo + 1) { bFoundMonth = true; }

                    if (bFoundMonth)
                    {
                        year[imo] = DateTime.Now.AddYears(-1).Year.ToString();
                    }
                    else
                    {
                        year[imo] = DateTime.Now.Year.ToString();
                    }
                }

                chart.Series["ThisMo"].Points.Clear();
                chart.Series["Jan"].Points.Clear();
                chart.Series["Feb"].Points.Clear();
                chart.Series["Mar"].Points.Clear();
                chart.Series["Apr"].Points.Clear();
                chart.Series["May"].Points.Clear();
                chart.Series["Jun"].Points.Clear();
                chart.Series["Jul"].Points.Clear();
                chart.Series["Aug"].Points.Clear();
                chart.Series["Sep"].Points.Clear();
                chart.Series["Oct"].Points.Clear();
                chart.Series["Nov"].Points.Clear();
                chart.Series["Dec"].Points.Clear();

                chart.Series["ThisMo"].Label = rw.dll.Properties.Resources.sThisMo;
                chart.Series["ThisMo"].Font = pub.print.FONT_9_BOLD;
                // The value is written straight into the legend text, so the legend shows the same
                // number as the column height.
                chart.Series["ThisMo"].LegendText = rw.dll.Properties.Resources.sThisMo + @" - " + salesHx.ThisMonth;
                chart.Series["ThisMo"].Points.AddXY(0, salesHx.ThisMonth);

                chart.Series["Jan"].Label = rw.dll.Properties.Resources.sJan;
                chart.Series["Jan"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Jan"].LegendText = rw.dll.Properties.Resources.sJanuary + @" " + year[0] + @" - " + salesHx.Jan;
                chart.Series["Jan"].Points.AddXY(0, salesHx.Jan);

                chart.Series["Feb"].Label = rw.dll.Properties.Resources.sFeb;
                chart.Series["Feb"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Feb"].LegendText = rw.dll.Properties.Resources.sFebruary + @" " + year[1] + @" - " + salesHx.Feb;
                chart.Series["Feb"].Points.AddXY(0, salesHx.Feb);

                chart.Series["Mar"].Label = rw.dll.Properties.Resources.sMar;
                chart.Series["Mar"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Mar"].LegendText = rw.dll.Properties.Resources.sMarch + @" " + year[2] + @" - " + salesHx.Mar;
                chart.Series["Mar"].Points.AddXY(0, salesHx.Mar);

                chart.Series["Apr"].Label = rw.dll.Properties.Resources.sApr;
                chart.Series["Apr"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Apr"].LegendText = rw.dll.Properties.Resources.sApril + @" " + year[3] + @" - " + salesHx.Apr;
                chart.Series["Apr"].Points.AddXY(0, salesHx.Apr);

                chart.Series["May"].Label = rw.dll.Properties.Resources.sMay;
                chart.Series["May"].Font = pub.print.FONT_9_BOLD;
                chart.Series["May"].LegendText = rw.dll.Properties.Resources.sMay + @" " + year[4] + @" - " + salesHx.May;
                chart.Series["May"].Points.AddXY(0, salesHx.May);

                chart.Series["Jun"].Label = rw.dll.Properties.Resources.sJun;
                chart.Series["Jun"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Jun"].LegendText = rw.dll.Properties.Resources.sJune + @" " + year[5] + @" - " + salesHx.Jun;
                chart.Series["Jun"].Points.AddXY(0, salesHx.Jun);

                chart.Series["Jul"].Label = rw.dll.Properties.Resources.sJul;
                chart.Series["Jul"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Jul"].LegendText = rw.dll.Properties.Resources.sJuly + @" " + year[6] + @" - " + salesHx.Jul;
                chart.Series["Jul"].Points.AddXY(0, salesHx.Jul);

                chart.Series["Aug"].Label = rw.dll.Properties.Resources.sAug;
                chart.Series["Aug"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Aug"].LegendText = rw.dll.Properties.Resources.sAugust + @" " + year[7] + @" - " + salesHx.Aug;
                chart.Series["Aug"].Points.AddXY(0, salesHx.Aug);

                chart.Series["Sep"].Label = rw.dll.Properties.Resources.sSep;
                chart.Series["Sep"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Sep"].LegendText = rw.dll.Properties.Resources.sSeptember + @" " + year[8] + @" - " + salesHx.Sep;
                chart.Series["Sep"].Points.AddXY(0, salesHx.Sep);

                chart.Series["Oct"].Label = rw.dll.Properties.Resources.sOct;
                chart.Series["Oct"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Oct"].LegendText = rw.dll.Properties.Resources.sOctober + @" " + year[9] + @" - " + salesHx.Oct;
                chart.Series["Oct"].Points.AddXY(0, salesHx.Oct);

                chart.Series["Nov"].Label = rw.dll.Properties.Resources.sNov;
                chart.Series["Nov"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Nov"].LegendText = rw.dll.Properties.Resources.sNovember + @" " + year[10] + @" - " + salesHx.Nov;
                chart.Series["Nov"].Points.AddXY(0, salesHx.Nov);

                chart.Series["Dec"].Label = rw.dll.Properties.Resources.sDec;
                chart.Series["Dec"].Font = pub.print.FONT_9_BOLD;
                chart.Series["Dec"].LegendText = rw.dll.Properties.Resources.sDecember + @" " + year[11] + @" - " + salesHx.Dec;
                chart.Series["Dec"].Points.AddXY(0, salesHx.Dec);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one pair of columns per selected store: last year's sales in silver next to this
        /// year's sales, which are colored point by point. Unlike CreateSalesHxGraph, it neither
        /// clears the series nor catches exceptions. The chart must not already hold series named
        /// seriesLastYear or seriesData, and any failure reaches the caller. coStats.storeStats,
        /// coStats.storeSumm and coStatsLastYear.storeSumm are all read by the same index i, so
        /// both storeSumm arrays must be at least as long as storeStats and in the same store
        /// order.
        /// </summary>
        public void CreateStatsSummSalesGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;

            // chart area
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            // Turns the 3D view by 5 degrees; this chart sets no inclination or clustering, unlike
            // the sales history chart.
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsSales;
            // "p0" formats the Y labels as whole percentages and multiplies each value by 100, so
            // a Sales value of 0.85 is labeled 85 percent.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
            // An interval of 1 asks for a label at every X step, so each store's AxisLabel can
            // appear.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsSales;

            // Only last year's series has one fixed color; each of this year's points gets its own
            // color inside the loop.
            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                // With AllLoc true, every store is charted. Otherwise only entries whose
                // co.CompanyID equals the CompanyID argument are charted, and if none match, both
                // series stay empty.
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's point is added before this year's, and each series gets exactly
                    // one point per kept store, so point k in both series belongs to the same
                    // store.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[i].Sales);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[i].Sales);
                    // Points.Count - 1 picks the point just added. Its color comes from
                    // pub.cStats.GetColor, given this store's sales value and coStats.misc.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeSumm[i].Sales, coStats.misc);
                    // Only seriesData points carry the store label: the sNum text followed by the
                    // company ID, e.g. sNum then 12 for the entry with CompanyID 12.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }

        }
        /// <summary>
        /// Works like CreateStatsSummSalesGraph but charts CarCount, with statsCarCount as the Y
        /// title and the current legend text. It has the same preconditions: the two series names
        /// must not already exist on the chart, and the last-year storeSumm array must line up
        /// index for index with coStats.storeStats. There is no try block, so exceptions reach the
        /// caller.
        /// </summary>
        public void CreateStatsSummCarCountGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc)
        {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;

            // chart area
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;

            chart.ChartAreas[0].AxisY.Title = rw.dll.Properties.Resources.statsCarCount;
            // This chart uses the same "p0" format as the sales chart, so each CarCount value is
            // shown times 100 as a whole percent; for example, 1.2 shows as 120 percent.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p0";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = rw.dll.Properties.Resources.sStores;

            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesData");

            chart.Series["seriesLastYear"].LegendText = rw.dll.Properties.Resources.sLastYear;
            chart.Series["seriesData"].LegendText = rw.dll.Properties.Resources.statsCarCount;

            chart.Series["seriesLastYear"].Color = Color.Silver;

            for (int i = 0; i <= coStats.storeStats.Length - 1; i++)
            {
                // The same filter as the sales chart: every store when AllLoc is true, otherwise
                // only entries whose CompanyID matches.
                if (AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID)
                {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's car count is read by the same index i as this year's, so both
                    // summaries must list the stores in the same order.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeSumm[i].CarCount);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeSumm[i].CarCount);
                    // GetColor gets the car count here, along with the same coStats.misc that the
                    // sales chart passes.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeSumm[i].CarCount, coStats.misc);
                    // Only the current series' points carry the store label, built from sNum and
                    // the company ID as in the sales chart.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = rw.dll.Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
    }
}
