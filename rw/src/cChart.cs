/*
 * Fills Microsoft Chart controls, in both the Windows Forms and the ASP.NET versions, with five
 * line series named Level1, Level2, Level3, Retail and List, which plot a rate against hours from
 * 0 to 20. The linear graphs take each rate from a pricing object's base rate plus a per-hour
 * factor. The matrix graphs take each rate from a labor matrix table, dividing a stored value by
 * its hour count at tenth-of-an-hour steps. Every method edits the chart it is passed and gives it
 * the same look: a green gradient background, a 3D area, an X axis of 0 to 20 and a Y axis of 50
 * to 200. Apart from the refresh branch of the web linear graph, each method styles the chart,
 * makes sure the five named series exist, sets their chart type, adds a (0,0) start point and then
 * adds the computed points, in that order.
 */
using System.Windows.Forms.DataVisualization.Charting;

using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using rw.dll;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Windows Forms linear graph: each series gets 21 points, (0,0) and then one point per
        /// whole hour from 1 to 20. The chart must already have at least one chart area, because it
        /// is reached through ChartAreas[0].
        /// </summary>
        public void CreateLaborMatrixLinearGraph(ref Chart chart, cPricing.Pricing price)
        {
            // The gradient runs top to bottom, from the chart's back color into the secondary
            // color set on the next line.
            chart.BackGradientStyle = GradientStyle.TopBottom;

            chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);
            
            // All area settings use ChartAreas[0] only, so any further chart areas on the chart
            // are left untouched.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 10;

            // The Y range is fixed at 50 to 200 in steps of 25 and does not adapt to the data, so
            // computed rates outside that band, and the (0,0) start point, fall outside the
            // visible Y range.
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 50;
            chart.ChartAreas[0].AxisY.Maximum = 200;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.sRateD;

            // The X axis spans 0 to 20 hours with a tick per hour, which matches the 1 to 20 range
            // of the loop below.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Minimum = 0;
            chart.ChartAreas[0].AxisX.Maximum = 20;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sHours;

            // Series are added only to an empty collection. A chart that already holds series is
            // expected to hold these five names, because the lines below look each one up by name.
            if (chart.Series.Count == 0)
            {
                chart.Series.Add("Level1");
                chart.Series.Add("Level2");
                chart.Series.Add("Level3");
                chart.Series.Add("Retail");
                chart.Series.Add("List");
            }

            // Swapping in new Series objects drops the points and settings left from an earlier
            // call, so calling this again redraws the lines instead of adding to them.
            chart.Series["Level1"] = new Series("Level1");
            chart.Series["Level2"] = new Series("Level2");
            chart.Series["Level3"] = new Series("Level3");
            chart.Series["Retail"] = new Series("Retail");
            chart.Series["List"] = new Series("List");

            // This has to come after the swap above, because each new Series starts with the
            // library's default chart type.
            chart.Series["Level1"].ChartType = SeriesChartType.Line;
            chart.Series["Level2"].ChartType = SeriesChartType.Line;
            chart.Series["Level3"].ChartType = SeriesChartType.Line;
            chart.Series["Retail"].ChartType = SeriesChartType.Line;
            chart.Series["List"].ChartType = SeriesChartType.Line;

            // The origin point goes in before the loop, so each line starts at hour 0 and its
            // first computed point is hour 1.
            chart.Series["Level1"].Points.AddXY(0, 0);
            chart.Series["Level2"].Points.AddXY(0, 0);
            chart.Series["Level3"].Points.AddXY(0, 0);
            chart.Series["Retail"].Points.AddXY(0, 0);
            chart.Series["List"].Points.AddXY(0, 0);

            // Each rate is the base rate plus hours times factor, worked out in float and
            // truncated toward zero by the int cast. For example, a base of 60 and a factor of 2.7
            // at i = 4 gives 60 + 10.8 = 70.8, which is plotted as 70.
            for (int i = 1; i <= 20; i++)
            {
                int level1Value = (int)((float)price.RateLevel1 + (float)(i * price.laborMatrix.Level1Factor));
                chart.Series["Level1"].Points.AddXY(i, level1Value);

                int level2Value = (int)((float)price.RateLevel2 + (float)(i * price.laborMatrix.Level2Factor));
                chart.Series["Level2"].Points.AddXY(i, level2Value);

                int level3Value = (int)((float)price.RateLevel3 + (float)(i * price.laborMatrix.Level3Factor));
                chart.Series["Level3"].Points.AddXY(i, level3Value);

                int retailValue = (int)((float)price.RateRetail + (float)(i * price.laborMatrix.RetailFactor));
                chart.Series["Retail"].Points.AddXY(i, retailValue);

                int listValue = (int)((float)price.RateList + (float)(i * price.laborMatrix.ListFactor));
                chart.Series["List"].Points.AddXY(i, listValue);
            }
        }

        /// <summary>
        /// Web version of the linear graph. With Refresh false it styles the chart and adds the
        /// five series. With Refresh true it only replaces them, so the styling and the series must
        /// already be on the chart from an earlier call made with Refresh false.
        /// </summary>
        public void CreateLaborMatrixLinearGraph(ref System.Web.UI.DataVisualization.Charting.Chart chart, cPricing.Pricing price, bool Refresh)
        {
            // On the first build the background, 3D and axis settings below are the same as in the
            // Windows Forms overload.
            if (!Refresh)
            {
                chart.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;

                chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);

                chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart.ChartAreas[0].Area3DStyle.LightStyle = System.Web.UI.DataVisualization.Charting.LightStyle.Realistic;
                chart.ChartAreas[0].Area3DStyle.Rotation = 10;

                chart.ChartAreas[0].AxisY.Interval = 25;
                chart.ChartAreas[0].AxisY.Minimum = 50;
                chart.ChartAreas[0].AxisY.Maximum = 200;
                chart.ChartAreas[0].AxisY.Title = Properties.Resources.sRateD;

                chart.ChartAreas[0].AxisX.Interval = 1;
                chart.ChartAreas[0].AxisX.Minimum = 0;
                chart.ChartAreas[0].AxisX.Maximum = 20;
                chart.ChartAreas[0].AxisX.Title = Properties.Resources.sHours;

                // This branch only adds series and never replaces them, so the chart it receives
                // should not yet contain these five names.
                chart.Series.Add("Level1");
                chart.Series.Add("Level2");
                chart.Series.Add("Level3");
                chart.Series.Add("Retail");
                chart.Series.Add("List");   
            } else
            {
                // On refresh the styling is skipped and each named series is replaced with a new
                // empty one, which clears the previous points before they are plotted again.
                chart.Series["Level1"] = new System.Web.UI.DataVisualization.Charting.Series("Level1");
                chart.Series["Level2"] = new System.Web.UI.DataVisualization.Charting.Series("Level2");
                chart.Series["Level3"] = new System.Web.UI.DataVisualization.Charting.Series("Level3");
                chart.Series["Retail"] = new System.Web.UI.DataVisualization.Charting.Series("Retail");
                chart.Series["List"] = new System.Web.UI.DataVisualization.Charting.Series("List");
            }

            // This runs after both branches because the series replaced on refresh come back with
            // the default chart type.
            chart.Series["Level1"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Level2"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Level3"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Retail"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["List"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;

            // After either branch every series is empty at this point, so this origin point is
            // always the first of its 21 points.
            chart.Series["Level1"].Points.AddXY(0, 0);
            chart.Series["Level2"].Points.AddXY(0, 0);
            chart.Series["Level3"].Points.AddXY(0, 0);
            chart.Series["Retail"].Points.AddXY(0, 0);
            chart.Series["List"].Points.AddXY(0, 0);

            // Uses the same base-plus-factor formula and int truncation as the Windows Forms
            // overload, so both controls plot identical values for the same pricing object.
            for (int i = 1; i <= 20; i++)
            {
                int level1Value = (int)((float)price.RateLevel1 + (float)(i * price.laborMatrix.Level1Factor));
                chart.Series["Level1"].Points.AddXY(i, level1Value);

                int level2Value = (int)((float)price.RateLevel2 + (float)(i * price.laborMatrix.Level2Factor));
                chart.Series["Level2"].Points.AddXY(i, level2Value);

                int level3Value = (int)((float)price.RateLevel3 + (float)(i * price.laborMatrix.Level3Factor));
                chart.Series["Level3"].Points.AddXY(i, level3Value);

                int retailValue = (int)((float)price.RateRetail + (float)(i * price.laborMatrix.RetailFactor));
                chart.Series["Retail"].Points.AddXY(i, retailValue);

                int listValue = (int)((float)price.RateList + (float)(i * price.laborMatrix.ListFactor));
                chart.Series["List"].Points.AddXY(i, listValue);
            }
        }

        /// <summary>
        /// Windows Forms matrix graph: each series gets 201 points, the origin and then ten points
        /// per hour from 1.0 to 20.9 in tenths. It does not check for existing series, so the chart
        /// must not already contain these five names. It also does not replace series, so the chart
        /// should be fresh for each call.
        /// </summary>
        public void CreateLaborMatrixGraph(ref Chart chart, cLaborMatrix.LaborMatrix matrix)
        {
            // Same styling and axis ranges as the linear graph, so the two kinds of graph can be
            // compared on one scale.
            chart.BackGradientStyle = GradientStyle.TopBottom;

            chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 10;

            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 50;
            chart.ChartAreas[0].AxisY.Maximum = 200;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.sRateD;

            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Minimum = 0;
            chart.ChartAreas[0].AxisX.Maximum = 20;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sHours;

            // Adding by name creates empty series. The loop below then refers to them only through
            // these names.
            chart.Series.Add("Level1");
            chart.Series.Add("Level2");
            chart.Series.Add("Level3");
            chart.Series.Add("Retail");
            chart.Series.Add("List");

            // Line type is set before any points are added, and all five series share it.
            chart.Series["Level1"].ChartType = SeriesChartType.Line;
            chart.Series["Level2"].ChartType = SeriesChartType.Line;
            chart.Series["Level3"].ChartType = SeriesChartType.Line;
            chart.Series["Retail"].ChartType = SeriesChartType.Line;
            chart.Series["List"].ChartType = SeriesChartType.Line;

            // The origin point comes before the tenth-hour points, giving each series 1 + 20 × 10
            // = 201 points.
            chart.Series["Level1"].Points.AddXY(0, 0);
            chart.Series["Level2"].Points.AddXY(0, 0);
            chart.Series["Level3"].Points.AddXY(0, 0);
            chart.Series["Retail"].Points.AddXY(0, 0);
            chart.Series["List"].Points.AddXY(0, 0);

            // Row y[i] is read for i from 1 to 20, so each table needs rows up to index 20 and
            // columns x[0] to x[9]. Column k stands for i + k/10 hours, and its value divided by
            // those hours is the point's Y. For example, x[5] = 250 in row 2 is plotted at (2.5,
            // 250 / 2.5 = 100).
            for (int i = 1; i <= 20; i++)
            {
                // The whole-hour column divides by i itself. The other nine columns divide by i
                // plus the tenth that is also used as their X value.
                chart.Series["Level1"].Points.AddXY(i, matrix.Level1.y[i].x[0] / i);
                chart.Series["Level1"].Points.AddXY(i + .1, matrix.Level1.y[i].x[1] / (i + .1));
                chart.Series["Level1"].Points.AddXY(i + .2, matrix.Level1.y[i].x[2] / (i + .2));
                chart.Series["Level1"].Points.AddXY(i + .3, matrix.Level1.y[i].x[3] / (i + .3));
                chart.Series["Level1"].Points.AddXY(i + .4, matrix.Level1.y[i].x[4] / (i + .4));
                chart.Series["Level1"].Points.AddXY(i + .5, matrix.Level1.y[i].x[5] / (i + .5));
                chart.Series["Level1"].Points.AddXY(i + .6, matrix.Level1.y[i].x[6] / (i + .6));
                chart.Series["Level1"].Points.AddXY(i + .7, matrix.Level1.y[i].x[7] / (i + .7));
                chart.Series["Level1"].Points.AddXY(i + .8, matrix.Level1.y[i].x[8] / (i + .8));
                // The last column of row 20 lands at X = 20.9, past the X axis maximum of 20, so
                // the tenth-hour points of hour 20 are outside the visible X range.
                chart.Series["Level1"].Points.AddXY(i + .9, matrix.Level1.y[i].x[9] / (i + .9));

                // Level2 reads its own table in the same row and column layout as Level1.
                chart.Series["Level2"].Points.AddXY(i, matrix.Level2.y[i].x[0] / i);
                chart.Series["Level2"].Points.AddXY(i + .1, matrix.Level2.y[i].x[1] / (i + .1));
                chart.Series["Level2"].Points.AddXY(i + .2, matrix.Level2.y[i].x[2] / (i + .2));
                chart.Series["Level2"].Points.AddXY(i + .3, matrix.Level2.y[i].x[3] / (i + .3));
                chart.Series["Level2"].Points.AddXY(i + .4, matrix.Level2.y[i].x[4] / (i + .4));
                chart.Series["Level2"].Points.AddXY(i + .5, matrix.Level2.y[i].x[5] / (i + .5));
                chart.Series["Level2"].Points.AddXY(i + .6, matrix.Level2.y[i].x[6] / (i + .6));
                chart.Series["Level2"].Points.AddXY(i + .7, matrix.Level2.y[i].x[7] / (i + .7));
                chart.Series["Level2"].Points.AddXY(i + .8, matrix.Level2.y[i].x[8] / (i + .8));
                chart.Series["Level2"].Points.AddXY(i + .9, matrix.Level2.y[i].x[9] / (i + .9));

                // Level3 follows the same per-tenth division by hours.
                chart.Series["Level3"].Points.AddXY(i, matrix.Level3.y[i].x[0] / i);
                chart.Series["Level3"].Points.AddXY(i + .1, matrix.Level3.y[i].x[1] / (i + .1));
                chart.Series["Level3"].Points.AddXY(i + .2, matrix.Level3.y[i].x[2] / (i + .2));
                chart.Series["Level3"].Points.AddXY(i + .3, matrix.Level3.y[i].x[3] / (i + .3));
                chart.Series["Level3"].Points.AddXY(i + .4, matrix.Level3.y[i].x[4] / (i + .4));
                chart.Series["Level3"].Points.AddXY(i + .5, matrix.Level3.y[i].x[5] / (i + .5));
                chart.Series["Level3"].Points.AddXY(i + .6, matrix.Level3.y[i].x[6] / (i + .6));
                chart.Series["Level3"].Points.AddXY(i + .7, matrix.Level3.y[i].x[7] / (i + .7));
                chart.Series["Level3"].Points.AddXY(i + .8, matrix.Level3.y[i].x[8] / (i + .8));
                chart.Series["Level3"].Points.AddXY(i + .9, matrix.Level3.y[i].x[9] / (i + .9));

                // Retail reads the Retail table with the same indexing, so that table must also
                // have rows 1 to 20 with ten columns each.
                chart.Series["Retail"].Points.AddXY(i, matrix.Retail.y[i].x[0] / i);
                chart.Series["Retail"].Points.AddXY(i + .1, matrix.Retail.y[i].x[1] / (i + .1));
                chart.Series["Retail"].Points.AddXY(i + .2, matrix.Retail.y[i].x[2] / (i + .2));
                chart.Series["Retail"].Points.AddXY(i + .3, matrix.Retail.y[i].x[3] / (i + .3));
                chart.Series["Retail"].Points.AddXY(i + .4, matrix.Retail.y[i].x[4] / (i + .4));
                chart.Series["Retail"].Points.AddXY(i + .5, matrix.Retail.y[i].x[5] / (i + .5));
                chart.Series["Retail"].Points.AddXY(i + .6, matrix.Retail.y[i].x[6] / (i + .6));
                chart.Series["Retail"].Points.AddXY(i + .7, matrix.Retail.y[i].x[7] / (i + .7));
                chart.Series["Retail"].Points.AddXY(i + .8, matrix.Retail.y[i].x[8] / (i + .8));
                chart.Series["Retail"].Points.AddXY(i + .9, matrix.Retail.y[i].x[9] / (i + .9));

                // List is filled last in each pass, so all five series grow together hour by hour
                // and end with the same X values.
                chart.Series["List"].Points.AddXY(i, matrix.List.y[i].x[0] / i);
                chart.Series["List"].Points.AddXY(i + .1, matrix.List.y[i].x[1] / (i + .1));
                chart.Series["List"].Points.AddXY(i + .2, matrix.List.y[i].x[2] / (i + .2));
                chart.Series["List"].Points.AddXY(i + .3, matrix.List.y[i].x[3] / (i + .3));
                chart.Series["List"].Points.AddXY(i + .4, matrix.List.y[i].x[4] / (i + .4));
                chart.Series["List"].Points.AddXY(i + .5, matrix.List.y[i].x[5] / (i + .5));
                chart.Series["List"].Points.AddXY(i + .6, matrix.List.y[i].x[6] / (i + .6));
                chart.Series["List"].Points.AddXY(i + .7, matrix.List.y[i].x[7] / (i + .7));
                chart.Series["List"].Points.AddXY(i + .8, matrix.List.y[i].x[8] / (i + .8));
                chart.Series["List"].Points.AddXY(i + .9, matrix.List.y[i].x[9] / (i + .9));
            }
        }

        /// <summary>
        /// Web version of the matrix graph, with the same table indexing, point count and divisions
        /// as the Windows Forms overload. Like that overload, it has no refresh path and adds the
        /// five series every time, so it needs a chart without those names.
        /// </summary>
        public void CreateLaborMatrixGraph(ref System.Web.UI.DataVisualization.Charting.Chart chart, cLaborMatrix.LaborMatrix matrix)
        {
            // Uses the ASP.NET charting enums in full, because the Windows Forms namespace is the
            // one imported at the top and its types of the same names would otherwise be picked.
            chart.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;

            chart.BackSecondaryColor = Color.FromArgb(0, 192, 0);

            // ChartAreas[0] must exist on the web chart too, since the 3D and axis settings below
            // are applied only to it.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Web.UI.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 10;

            // The fixed 50 to 200 Y range and 0 to 20 hour X range are the same as in every other
            // method here.
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 50;
            chart.ChartAreas[0].AxisY.Maximum = 200;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.sRateD;

            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Minimum = 0;
            chart.ChartAreas[0].AxisX.Maximum = 20;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sHours;

            // Series are added without a check, so a second call on the same chart object would
            // run into names already in the collection.
            chart.Series.Add("Level1");
            chart.Series.Add("Level2");
            chart.Series.Add("Level3");
            chart.Series.Add("Retail");
            chart.Series.Add("List");

            // Every series is drawn as a line, just as on the Windows Forms side.
            chart.Series["Level1"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Level2"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Level3"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["Retail"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;
            chart.Series["List"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Line;

            // The origin point is added before the loop, matching the Windows Forms overload.
            chart.Series["Level1"].Points.AddXY(0, 0);
            chart.Series["Level2"].Points.AddXY(0, 0);
            chart.Series["Level3"].Points.AddXY(0, 0);
            chart.Series["Retail"].Points.AddXY(0, 0);
            chart.Series["List"].Points.AddXY(0, 0);

            // For each hour the loop reads ten columns per table, fifty reads in total across the
            // five tables, and each read becomes one plotted point.
            for (int i = 1; i <= 20; i++)
            {
                // Level1 row i: the stored value for i + k/10 hours, divided by those hours, gives
                // the plotted rate.
                chart.Series["Level1"].Points.AddXY(i, matrix.Level1.y[i].x[0] / i);
                chart.Series["Level1"].Points.AddXY(i + .1, matrix.Level1.y[i].x[1] / (i + .1));
                chart.Series["Level1"].Points.AddXY(i + .2, matrix.Level1.y[i].x[2] / (i + .2));
                chart.Series["Level1"].Points.AddXY(i + .3, matrix.Level1.y[i].x[3] / (i + .3));
                chart.Series["Level1"].Points.AddXY(i + .4, matrix.Level1.y[i].x[4] / (i + .4));
                chart.Series["Level1"].Points.AddXY(i + .5, matrix.Level1.y[i].x[5] / (i + .5));
                chart.Series["Level1"].Points.AddXY(i + .6, matrix.Level1.y[i].x[6] / (i + .6));
                chart.Series["Level1"].Points.AddXY(i + .7, matrix.Level1.y[i].x[7] / (i + .7));
                chart.Series["Level1"].Points.AddXY(i + .8, matrix.Level1.y[i].x[8] / (i + .8));
                chart.Series["Level1"].Points.AddXY(i + .9, matrix.Level1.y[i].x[9] / (i + .9));

                // Level2 uses the same X values and divisors as Level1.
                chart.Series["Level2"].Points.AddXY(i, matrix.Level2.y[i].x[0] / i);
                chart.Series["Level2"].Points.AddXY(i + .1, matrix.Level2.y[i].x[1] / (i + .1));
                chart.Series["Level2"].Points.AddXY(i + .2, matrix.Level2.y[i].x[2] / (i + .2));
                chart.Series["Level2"].Points.AddXY(i + .3, matrix.Level2.y[i].x[3] / (i + .3));
                chart.Series["Level2"].Points.AddXY(i + .4, matrix.Level2.y[i].x[4] / (i + .4));
                chart.Series["Level2"].Points.AddXY(i + .5, matrix.Level2.y[i].x[5] / (i + .5));
                chart.Series["Level2"].Points.AddXY(i + .6, matrix.Level2.y[i].x[6] / (i + .6));
                chart.Series["Level2"].Points.AddXY(i + .7, matrix.Level2.y[i].x[7] / (i + .7));
                chart.Series["Level2"].Points.AddXY(i + .8, matrix.Level2.y[i].x[8] / (i + .8));
                chart.Series["Level2"].Points.AddXY(i + .9, matrix.Level2.y[i].x[9] / (i + .9));

                // Level3 is handled the same way, one point per tenth of an hour.
                chart.Series["Level3"].Points.AddXY(i, matrix.Level3.y[i].x[0] / i);
                chart.Series["Level3"].Points.AddXY(i + .1, matrix.Level3.y[i].x[1] / (i + .1));
                chart.Series["Level3"].Points.AddXY(i + .2, matrix.Level3.y[i].x[2] / (i + .2));
                chart.Series["Level3"].Points.AddXY(i + .3, matrix.Level3.y[i].x[3] / (i + .3));
                chart.Series["Level3"].Points.AddXY(i + .4, matrix.Level3.y[i].x[4] / (i + .4));
                chart.Series["Level3"].Points.AddXY(i + .5, matrix.Level3.y[i].x[5] / (i + .5));
                chart.Series["Level3"].Points.AddXY(i + .6, matrix.Level3.y[i].x[6] / (i + .6));
                chart.Series["Level3"].Points.AddXY(i + .7, matrix.Level3.y[i].x[7] / (i + .7));
                chart.Series["Level3"].Points.AddXY(i + .8, matrix.Level3.y[i].x[8] / (i + .8));
                chart.Series["Level3"].Points.AddXY(i + .9, matrix.Level3.y[i].x[9] / (i + .9));

                // Retail's points for hour i come from row i of the Retail table.
                chart.Series["Retail"].Points.AddXY(i, matrix.Retail.y[i].x[0] / i);
                chart.Series["Retail"].Points.AddXY(i + .1, matrix.Retail.y[i].x[1] / (i + .1));
                chart.Series["Retail"].Points.AddXY(i + .2, matrix.Retail.y[i].x[2] / (i + .2));
                chart.Series["Retail"].Points.AddXY(i + .3, matrix.Retail.y[i].x[3] / (i + .3));
                chart.Series["Retail"].Points.AddXY(i + .4, matrix.Retail.y[i].x[4] / (i + .4));
                chart.Series["Retail"].Points.AddXY(i + .5, matrix.Retail.y[i].x[5] / (i + .5));
                chart.Series["Retail"].Points.AddXY(i + .6, matrix.Retail.y[i].x[6] / (i + .6));
                chart.Series["Retail"].Points.AddXY(i + .7, matrix.Retail.y[i].x[7] / (i + .7));
                chart.Series["Retail"].Points.AddXY(i + .8, matrix.Retail.y[i].x[8] / (i + .8));
                chart.Series["Retail"].Points.AddXY(i + .9, matrix.Retail.y[i].x[9] / (i + .9));

                // List completes the hour. After hour 20 each series holds 201 points, the same
                // count as in the Windows Forms overload.
                chart.Series["List"].Points.AddXY(i, matrix.List.y[i].x[0] / i);
                chart.Series["List"].Points.AddXY(i + .1, matrix.List.y[i].x[1] / (i + .1));
                chart.Series["List"].Points.AddXY(i + .2, matrix.List.y[i].x[2] / (i + .2));
                chart.Series["List"].Points.AddXY(i + .3, matrix.List.y[i].x[3] / (i + .3));
                chart.Series["List"].Points.AddXY(i + .4, matrix.List.y[i].x[4] / (i + .4));
                chart.Series["List"].Points.AddXY(i + .5, matrix.List.y[i].x[5] / (i + .5));
                chart.Series["List"].Points.AddXY(i + .6, matrix.List.y[i].x[6] / (i + .6));
                chart.Series["List"].Points.AddXY(i + .7, matrix.List.y[i].x[7] / (i + .7));
                chart.Series["List"].Points.AddXY(i + .8, matrix.List.y[i].x[8] / (i + .8));
                chart.Series["List"].Points.AddXY(i + .9, matrix.List.y[i].x[9] / (i + .9));
            }
        }
    }
}
