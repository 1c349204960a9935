/*
 * Draws markup matrix line charts from a cPartMatrix.PartMatrix onto a chart control. One set of
 * overloads targets the Windows Forms chart, fully qualified and taking a Refresh flag. The other
 * set takes the web-forms Chart brought in by the using directive. Each method may style the chart
 * and fix the axis ranges, ensures five series named Level1, Level2, Level3, Retail and List
 * exist, and sets them to line type. It then walks rows 0 to 9 of matrix.item, adding one point
 * per row to every series. The graphs differ in axis ranges, rotation, a min filter on rows and a
 * legend. A refresh only looks series up by name, so the setup path must have run on that chart
 * first.
 */
using System.Web.UI.DataVisualization.Charting;

namespace rw.dll {
    public partial class cChart {

        /// <summary>
        /// Creates the part markup matrix graph on the specified chart.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Part Markup Matrix</param>
        /// <param name="Refresh">A flag to determine if the graph is being refreshed due to data changing.</param>
        public void CreatePartMatrixGraph1(ref System.Windows.Forms.DataVisualization.Charting.Chart chart,cPartMatrix.PartMatrix matrix ,bool Refresh) {
            // The whole body runs inside a try whose catch discards every exception. Any failure,
            // such as matrix.item holding fewer than ten rows or a series name not being found,
            // stops drawing silently. The chart keeps whatever styling and points were applied
            // before that point.
            try {
                // With Refresh false the chart is styled, both axes are fixed and the five named
                // series are added. A refresh only swaps in empty series and keeps the axis
                // settings from the earlier setup call. Series names must be unique in the
                // collection, so a second call with Refresh false on the same chart throws at the
                // Add calls below and plots nothing new.
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
                    // The gradient runs from the chart's BackColor at the top down to this green
                    // at the bottom.
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 30;
                    // Y axis spans 100 to 400 with gridlines every 100, giving labels 100, 200,
                    // 300 and 400. Values outside this band fall outside the visible range.
                    chart.ChartAreas[0].AxisY.Interval = 100;
                    chart.ChartAreas[0].AxisY.Minimum = 100;
                    chart.ChartAreas[0].AxisY.Maximum = 400;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    // X axis spans 0 to 25 in steps of 5, giving labels 0, 5, 10, 15, 20 and 25.
                    chart.ChartAreas[0].AxisX.Interval = 5;
                    chart.ChartAreas[0].AxisX.Minimum = 0d;
                    chart.ChartAreas[0].AxisX.Maximum = 25;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    // These five names are the keys that every later lookup in this method uses,
                    // and the loop writes one point per row into each of them.
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                } else {
                    // Assigning a new Series under an existing name replaces the old one,
                    // discarding its points and its ChartType. This is why ChartType is set again
                    // after both branches rather than only during setup.
                    chart.Series["Level1"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level1");
                    chart.Series["Level2"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level2");
                    chart.Series["Level3"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level3");
                    chart.Series["Retail"] = new System.Windows.Forms.DataVisualization.Charting.Series("Retail");
                    chart.Series["List"] = new System.Windows.Forms.DataVisualization.Charting.Series("List");

                }
                // Runs on both paths, because after a refresh the series are brand new and carry
                // the default chart type.
                chart.Series["Level1"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level2"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level3"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Retail"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["List"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                // Reads exactly rows 0 through 9, so matrix.item must have at least ten entries. A
                // shorter list throws at the first missing index, and the catch ends drawing with
                // only the earlier rows plotted.
                for (int i = 0; i <= 9; i++) {
                    // Each row is tested on its own with no early exit: a row whose min exceeds 50
                    // is skipped, but later rows are still checked. For example, mins 0, 10, 60,
                    // 30 give points at x 0.01, 10 and 30. Row 0 is also subject to this test, so
                    // if its min is over 50 no 0.01 starting point is drawn.
                    if (matrix.item[i].min <= 50) {
                        // Row 0 is plotted at x = 0.01 whatever its min holds, with its values
                        // cast to double. Later rows use their own min as x and pass their values
                        // unchanged.
                        if (i == 0) {
                            chart.Series["Level1"].Points.AddXY(0.01, (double)matrix.item[i].Level1);
                            chart.Series["Level2"].Points.AddXY(0.01, (double)matrix.item[i].Level2);
                            chart.Series["Level3"].Points.AddXY(0.01, (double)matrix.item[i].Level3);
                            chart.Series["Retail"].Points.AddXY(0.01, (double)matrix.item[i].Retail);
                            chart.Series["List"].Points.AddXY(0.01, (double)matrix.item[i].List);
                        } else {

                            // Each later row adds one point per series at (min, column value); a
                            // row with min 15 and Level1 of 180 puts Level1's point at (15, 180).
                            // Points are appended in row order, so each line joins rows in the
                            // order they appear in matrix.item.
                            chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                            chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                            chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                            chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                            chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                        }
                    }
                }
            } catch (System.Exception) {

                
            }
        }

        /// <summary>
        /// Creates the part markup matrix graph.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Part Markup Matrix</param>
        /// <param name="Refresh">A flag to determine if the graph is being refreshed due to data changing.</param>
        public void CreatePartMatrixGraph2(ref System.Windows.Forms.DataVisualization.Charting.Chart chart,cPartMatrix.PartMatrix matrix ,bool Refresh) {
            // Same structure, Refresh handling and silent catch as CreatePartMatrixGraph1. It
            // differs in its axis ranges and in plotting all ten rows without any min filter.
            try {
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 30;
                    // Y axis runs 50 to 200 in steps of 50, giving labels 50, 100, 150 and 200.
                    chart.ChartAreas[0].AxisY.Interval = 50;
                    chart.ChartAreas[0].AxisY.Minimum = 50;
                    chart.ChartAreas[0].AxisY.Maximum = 200;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    // X axis runs 25 to 200 in steps of 25, giving seven intervals between its
                    // ends.
                    chart.ChartAreas[0].AxisX.Interval = 25;
                    chart.ChartAreas[0].AxisX.Minimum = 25;
                    chart.ChartAreas[0].AxisX.Maximum = 200;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    // Adds the five series under the exact names that the refresh branch and the
                    // plotting loop look up. A repeated setup call on the same chart throws here
                    // on the duplicate names.
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                } else {
                    // Replaces each series by name with an empty one, discarding earlier points
                    // and type. The axes keep the values set on the first call.
                    chart.Series["Level1"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level1");
                    chart.Series["Level2"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level2");
                    chart.Series["Level3"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level3");
                    chart.Series["Retail"] = new System.Windows.Forms.DataVisualization.Charting.Series("Retail");
                    chart.Series["List"] = new System.Windows.Forms.DataVisualization.Charting.Series("List");

                }
                chart.Series["Level1"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level2"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level3"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Retail"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["List"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                // Plots rows 0 to 9 unconditionally, so matrix.item needs at least ten entries.
                // Otherwise the swallowed exception stops plotting at the first missing row.
                for (int i = 0; i <= 9; i++) {

                    // Row 0 goes at x 0.01 regardless of its min, with double casts. Rows 1 to 9
                    // use their own min as x, so a row with min 100 and Retail 120 lands at (100,
                    // 120).
                    if (i == 0) {
                        chart.Series["Level1"].Points.AddXY(0.01, (double)matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(0.01, (double)matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(0.01, (double)matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(0.01, (double)matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(0.01, (double)matrix.item[i].List);
                    } else {

                        chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                    }
                }
            } catch (System.Exception) {

                
            }
        }

        /// <summary>
        /// Creates the part markup matrix graph.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Part Markup Matrix</param>
        public void CreatePartMatrixGraph1(ref Chart chart, cPartMatrix.PartMatrix matrix) {
            // This overload takes the web-forms Chart and uses no Refresh parameter. The local
            // flag is fixed at false, so every call runs the full setup path, styling the chart
            // and adding the five series.
            bool Refresh = false;
            try {
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = GradientStyle.TopBottom;
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 30;
                    // Same axes as the Windows Forms CreatePartMatrixGraph1: Y runs 100 to 400 by
                    // 100, and X runs 0 to 25 by 5.
                    chart.ChartAreas[0].AxisY.Interval = 100;
                    chart.ChartAreas[0].AxisY.Minimum = 100;
                    chart.ChartAreas[0].AxisY.Maximum = 400;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    chart.ChartAreas[0].AxisX.Interval = 5;
                    chart.ChartAreas[0].AxisX.Minimum = 0d;
                    chart.ChartAreas[0].AxisX.Maximum = 25;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                    // Removes whatever series sits at index 0 once the five are added. The lookups
                    // below need all five names, so the chart must already hold some other series
                    // at index 0 when called. If the collection started empty, index 0 is Level1,
                    // the Level1 lookup below throws, and the catch ends the method with nothing
                    // plotted.
                    chart.Series.RemoveAt(0);
                } else {

                    chart.Series["Level1"] = new Series("Level1");
                    chart.Series["Level2"] = new Series("Level2");
                    chart.Series["Level3"] = new Series("Level3");
                    chart.Series["Retail"] = new Series("Retail");
                    chart.Series["List"] = new Series("List");

                }
                // Chart type is set after the branch as in the other overloads; here it always
                // applies to series just added.
                chart.Series["Level1"].ChartType = SeriesChartType.Line;
                chart.Series["Level2"].ChartType = SeriesChartType.Line;
                chart.Series["Level3"].ChartType = SeriesChartType.Line;
                chart.Series["Retail"].ChartType = SeriesChartType.Line;
                chart.Series["List"].ChartType = SeriesChartType.Line;


                // Rows 0 to 9 get the same per-row min ≤ 50 filter and 0.01 starting x as the
                // Windows Forms version. Here the row 0 values are passed without a double cast.
                for (int i = 0; i <= 9; i++) {
                    if (matrix.item[i].min <= 50) {
                        if (i == 0) {
                            chart.Series["Level1"].Points.AddXY(0.01, matrix.item[i].Level1);
                            chart.Series["Level2"].Points.AddXY(0.01, matrix.item[i].Level2);
                            chart.Series["Level3"].Points.AddXY(0.01, matrix.item[i].Level3);
                            chart.Series["Retail"].Points.AddXY(0.01, matrix.item[i].Retail);
                            chart.Series["List"].Points.AddXY(0.01, matrix.item[i].List);
                        } else {

                            // Each qualifying row after the first contributes (min, value) to
                            // every series, so a row with min 20 and List 350 adds List's point at
                            // (20, 350).
                            chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                            chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                            chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                            chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                            chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                        }
                    }
                }
            } catch (System.Exception) {

                
            }
        }

        /// <summary>
        /// Creates the part markup matrix graph.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Part Markup Matrix</param>
        public void CreatePartMatrixGraph2(ref Chart chart, cPartMatrix.PartMatrix matrix) {
            // Web-chart counterpart of CreatePartMatrixGraph2 with Refresh fixed at false. Every
            // call adds the series again, so it must target a chart that does not yet hold these
            // five names.
            bool Refresh = false;
            try {
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = GradientStyle.TopBottom;
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 30;
                    // Y runs 50 to 200 by 50 and X runs 25 to 200 by 25, matching the Windows
                    // Forms CreatePartMatrixGraph2.
                    chart.ChartAreas[0].AxisY.Interval = 50;
                    chart.ChartAreas[0].AxisY.Minimum = 50;
                    chart.ChartAreas[0].AxisY.Maximum = 200;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    chart.ChartAreas[0].AxisX.Interval = 25;
                    chart.ChartAreas[0].AxisX.Minimum = 25;
                    chart.ChartAreas[0].AxisX.Maximum = 200;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                    // Same index 0 removal as the web CreatePartMatrixGraph1, with the same need
                    // for an existing series ahead of Level1.
                    chart.Series.RemoveAt(0);
                } else {
                    chart.Series["Level1"] = new Series("Level1");
                    chart.Series["Level2"] = new Series("Level2");
                    chart.Series["Level3"] = new Series("Level3");
                    chart.Series["Retail"] = new Series("Retail");
                    chart.Series["List"] = new Series("List");

                }
                chart.Series["Level1"].ChartType = SeriesChartType.Line;
                chart.Series["Level2"].ChartType = SeriesChartType.Line;
                chart.Series["Level3"].ChartType = SeriesChartType.Line;
                chart.Series["Retail"].ChartType = SeriesChartType.Line;
                chart.Series["List"].ChartType = SeriesChartType.Line;


                // All ten rows are plotted with no min filter; row 0 sits at x 0.01 and rows 1 to
                // 9 at their own min.
                for (int i = 0; i <= 9; i++) {

                    if (i == 0) {
                        chart.Series["Level1"].Points.AddXY(0.01, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(0.01, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(0.01, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(0.01, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(0.01, matrix.item[i].List);
                    } else {

                        chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                    }
                }
            } catch (System.Exception) {

                
            }
        }

        /// <summary>
        /// Creates the tire markup matrix graph.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Tire Markup Matrix</param>
        /// <param name="Refresh">A flag to determine if the graph is being refreshed due to data changing.</param>
        public void CreateTireMatrixGraph(ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cPartMatrix.PartMatrix matrix ,bool Refresh) {
            // Same flow as the part graphs, including the Refresh flag and the silent catch. It
            // uses the tire axis ranges, a shallower 10 degree rotation and a legend, and plots
            // all ten rows without a min filter.
            try {
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 10;
                    // Y axis runs 10 to 50 in steps of 10, giving labels 10, 20, 30, 40 and 50, a
                    // much narrower band than the part graphs.
                    chart.ChartAreas[0].AxisY.Interval = 10;
                    chart.ChartAreas[0].AxisY.Minimum = 10;
                    chart.ChartAreas[0].AxisY.Maximum = 50;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    // X axis runs 0 to 200 in steps of 25, giving eight intervals.
                    chart.ChartAreas[0].AxisX.Interval = 25;
                    chart.ChartAreas[0].AxisX.Minimum = 0d;
                    chart.ChartAreas[0].AxisX.Maximum = 200;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                    // A legend is added only when the chart has none, so repeated setup never
                    // stacks a second legend onto a chart that already has one.
                    if (chart.Legends.Count == 0)
                        chart.Legends.Add("Legend1");
                } else {
                    // The refresh path leaves the legend, axes and styling alone and only swaps in
                    // empty series.
                    chart.Series["Level1"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level1");
                    chart.Series["Level2"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level2");
                    chart.Series["Level3"] = new System.Windows.Forms.DataVisualization.Charting.Series("Level3");
                    chart.Series["Retail"] = new System.Windows.Forms.DataVisualization.Charting.Series("Retail");
                    chart.Series["List"] = new System.Windows.Forms.DataVisualization.Charting.Series("List");

                }
                chart.Series["Level1"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level2"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Level3"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["Retail"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart.Series["List"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                // Reads rows 0 to 9 with no filter, so matrix.item must have at least ten entries
                // for every row to be drawn.
                for (int i = 0; i <= 9; i++) {
                    // Row 0 is pinned at x 0.01 with its values cast to double, ignoring its own
                    // min.
                    if (i == 0) {
                        chart.Series["Level1"].Points.AddXY(0.01, (double)matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(0.01, (double)matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(0.01, (double)matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(0.01, (double)matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(0.01, (double)matrix.item[i].List);
                    } else {

                        // Rows 1 to 9 add (min, value) to each series; a row with min 100 and
                        // Level3 of 30 puts Level3's point at (100, 30).
                        chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                    }
                }
            } catch (System.Exception) {

                
            }
        }

        /// <summary>
        /// Creates the tire markup matrix graph.
        /// </summary>
        /// <param name="chart">The chart on which to create the graph.</param>
        /// <param name="matrix">Data Transfer Object for the Tire Markup Matrix</param>
        public void CreateTireMatrixGraph(ref Chart chart, cPartMatrix.PartMatrix matrix) {
            // Web-chart tire overload with Refresh fixed at false, so every call styles the chart,
            // adds the five series and checks the legend.
            bool Refresh = false;
            try {
                if (!Refresh) {
                    // Set Chart Background
                    chart.BackGradientStyle = GradientStyle.TopBottom;
                    chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);
                    // Enable Chart 3D
                    chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                    chart.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Realistic;
                    // Set Chart rotation
                    chart.ChartAreas[0].Area3DStyle.Rotation = 10;
                    // Same tire axes as the Windows Forms version: Y runs 10 to 50 by 10, and X
                    // runs 0 to 200 by 25.
                    chart.ChartAreas[0].AxisY.Interval = 10;
                    chart.ChartAreas[0].AxisY.Minimum = 10;
                    chart.ChartAreas[0].AxisY.Maximum = 50;
                    chart.ChartAreas[0].AxisY.Title = Properties.Resources.sMarkupP;
                    chart.ChartAreas[0].AxisX.Interval = 25;
                    chart.ChartAreas[0].AxisX.Minimum = 0d;
                    chart.ChartAreas[0].AxisX.Maximum = 200;
                    chart.ChartAreas[0].AxisX.Title = Properties.Resources.sDollarsD;
                    chart.Series.Add("Level1");
                    chart.Series.Add("Level2");
                    chart.Series.Add("Level3");
                    chart.Series.Add("Retail");
                    chart.Series.Add("List");
                    // Same index 0 removal as the other web overloads. All five names must survive
                    // it, or the first failing lookup below ends the method through the catch.
                    chart.Series.RemoveAt(0);
                    // Adds Legend1 only when the chart has no legend yet.
                    if (chart.Legends.Count == 0)
                        chart.Legends.Add("Legend1");
                } else {
                    chart.Series["Level1"] = new Series("Level1");
                    chart.Series["Level2"] = new Series("Level2");
                    chart.Series["Level3"] = new Series("Level3");
                    chart.Series["Retail"] = new Series("Retail");
                    chart.Series["List"] = new Series("List");

                }
                chart.Series["Level1"].ChartType = SeriesChartType.Line;
                chart.Series["Level2"].ChartType = SeriesChartType.Line;
                chart.Series["Level3"].ChartType = SeriesChartType.Line;
                chart.Series["Retail"].ChartType = SeriesChartType.Line;
                chart.Series["List"].ChartType = SeriesChartType.Line;
                // Plots rows 0 to 9 with no min filter; matrix.item needs at least ten entries.
                for (int i = 0; i <= 9; i++) {
                    if (i == 0) {
                        chart.Series["Level1"].Points.AddXY(0.01, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(0.01, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(0.01, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(0.01, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(0.01, matrix.item[i].List);
                    } else {

                        // Each later row adds one point per series at (min, value), appended in
                        // row order, so the lines follow the row sequence rather than sorting by
                        // min.
                        chart.Series["Level1"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level1);
                        chart.Series["Level2"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level2);
                        chart.Series["Level3"].Points.AddXY(matrix.item[i].min, matrix.item[i].Level3);
                        chart.Series["Retail"].Points.AddXY(matrix.item[i].min, matrix.item[i].Retail);
                        chart.Series["List"].Points.AddXY(matrix.item[i].min, matrix.item[i].List);
                    }
                }
            } catch (System.Exception) {

                
            }
        }

    }
}
