/*
 * Fills a Windows Forms chart with a per-store comparison for one stat, drawn as three series:
 * last year, the goal, and the current actual. All six methods follow the same steps. Each one
 * styles the background and 3D area, sets axis titles and a currency or percent label format, and
 * adds three named series. It then walks coStats.storeStats by index and appends one point to each
 * series for every store that passes the AllLoc or CompanyID filter. Dollar charts prorate last
 * year's dollars by days finished and derive a dollar goal from the margin goal. Margin charts
 * plot fractions and scale the whole-percent goal down.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace rw.dll {
    public partial class cChart {
        /// <summary>
        /// Draws labor dollars per store against last year's prorated labor dollars and a dollar
        /// goal derived from the labor margin goal. chart must already hold at least one chart
        /// area. It must also have no series named seriesLastYear, seriesGoals or seriesData,
        /// because Series.Add rejects a name that is already in use. chart is passed by ref, but
        /// only its properties and collections change; the reference itself is never replaced.
        /// </summary>
        public void CreateStatsLaborDollarGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            // The 3D view uses realistic lighting and a 5 degree rotation. Each chart method below
            // repeats these style settings, so a style change has to be made in all six.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsLabor;
            // The "c" format shows Y labels as currency in the current culture; the margin charts
            // use "p" instead.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            // An interval of 1 gives each store its own X label instead of letting the axis skip
            // some.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            // The three series are added once, before the loop. The loop then appends exactly one
            // point to each series for every store it keeps, so the nth point of every series
            // belongs to the same store.
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsLabor;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            // Alpha 150 of 255 leaves the goal series partly transparent. The actual series gets
            // no series color, because each of its points is colored one by one in the loop.
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            // Index i walks coStats.storeStats and also reads coStatsLastYear.storeStats and
            // goals. Those arrays must be at least as long and in the same store order, or another
            // store's figures are plotted or an index goes out of range.
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                // With AllLoc true every store is plotted. Otherwise only stores whose CompanyID
                // equals the argument are plotted, which leaves all three series empty if none
                // match.
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    // The font is set on the whole series, not on the point, and gets the same
                    // value on every pass.
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's labor dollars are cut to the share of this month's days
                    // finished, dividing first and then multiplying. For example, $31,000 with 31
                    // days in the month and 10 finished plots $10,000. X is 0 for every point; the
                    // store is named only by the AxisLabel set on the actual point.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].LaborDollar / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    // Turns the goal margin into a goal in dollars. It scales actual dollars by
                    // goal GP over actual GP. goals hold whole percents, hence the /100, while
                    // storeStats GP is a fraction. For example, $10,000 at 0.50 GP with a 60 goal
                    // gives 10,000 × 0.60 / 0.50 = $12,000. An actual GP of zero gives a goal of
                    // zero.
                    decimal dollarGoal = Convert.ToDecimal(coStats.storeStats[i].GPLabor) == 0 ? 0 : coStats.storeStats[i].LaborDollar * (Convert.ToDecimal(goals[i].GPLabor) / Convert.ToDecimal(100)) / Convert.ToDecimal(coStats.storeStats[i].GPLabor);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, dollarGoal);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].LaborDollar);
                    // The point color comes from pub.cStats.GetColor. It gets the actual labor
                    // margin times 100, which puts it on the goal's whole-percent scale, plus
                    // coStats.misc. For example, an actual of 0.42 against a goal of 45 is passed
                    // as 42 and 45. The color follows the margin even though this chart plots
                    // dollars.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPLabor * 100, goals[i].GPLabor, coStats.misc);
                    // Points.Count - 1 is the point just added. Its label joins the sNum resource
                    // text with the store's CompanyID.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Plots parts gross margin per store as fractions under a percent axis: last year's
        /// margin, the goal and the actual. Its preconditions on chart, goals and last year's stats
        /// match the labor dollar chart.
        /// </summary>
        public void CreateStatsGPPartsGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPParts;
            // The "p" format multiplies by 100 for display, so a stored 0.45 shows as 45 %. Every
            // value added to this chart must therefore be a fraction, not a whole percent.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsGPParts;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Last year's margin is plotted as is, with no day proration, unlike in the
                    // dollar charts.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].GPParts);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // Goals are held as whole percents, so dividing by 100 brings them to the
                    // fraction scale of the actual and last-year values before the "p" axis shows
                    // them.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].GPParts / 100);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].GPParts);
                    // The color judges the same parts margin the point shows, scaled back to a
                    // whole percent to match the goal.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPParts * 100, goals[i].GPParts, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Does for parts what the labor dollar chart does for labor. It prorates last year's parts
        /// dollars by days finished and derives a dollar goal from the parts margin goal. Actual
        /// parts dollars are colored by the parts margin against its goal.
        /// </summary>
        public void CreateStatsPartsDollarGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsParts;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsParts;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Proration example: $12,000 last year in a 30 day month with 15 days finished
                    // plots $6,000.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].PartsDollar / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    // Goal dollars are PartsDollar × (goal % / 100) / actual GP fraction. For
                    // example, $8,000 at 0.40 with a 50 goal gives $10,000. An actual GPParts
                    // of zero gives a goal of zero.
                    decimal dollarGoal = Convert.ToDecimal(coStats.storeStats[i].GPParts) == 0 ? 0 : coStats.storeStats[i].PartsDollar * (Convert.ToDecimal(goals[i].GPParts) / Convert.ToDecimal(100)) / Convert.ToDecimal(coStats.storeStats[i].GPParts);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, dollarGoal);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].PartsDollar);
                    // As in the other dollar charts, the point color is decided by the parts
                    // margin against its goal, not by the dollar figures.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPParts * 100, goals[i].GPParts, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Sublet margin chart. It follows the parts margin flow, with last-year, goal and actual
        /// sublet margins as fractions on a percent axis and no day proration.
        /// </summary>
        public void CreateStatsGPSubletGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPSublet;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsGPSublet;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].GPSublet);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // The whole-percent sublet goal is scaled to a fraction so it shares the "p"
                    // axis with the actual value.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].GPSublet / 100);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].GPSublet);
                    // The color compares the sublet margin, as a whole percent, with the sublet
                    // goal, using the same coStats.misc as the other charts.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPSublet * 100, goals[i].GPSublet, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Sublet dollar chart. The axis title and legend come from the statsSubletLabor resource,
        /// while the values come from the SubletDollar and GPSublet fields.
        /// </summary>
        public void CreateStatsSubletDollarGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsSubletLabor;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsSubletLabor;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // DaysInMo and DaysFinishedInMo come from the current month's coStats, not
                    // from last year's stats. Last year's total is prorated to this month's
                    // progress.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].SubletDollar / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    // The dollar goal comes from the ratio of goal GP to actual GP. An actual
                    // GPSublet of zero gives a goal of zero.
                    decimal dollarGoal = Convert.ToDecimal(coStats.storeStats[i].GPSublet) == 0 ? 0 : coStats.storeStats[i].SubletDollar * (Convert.ToDecimal(goals[i].GPSublet) / Convert.ToDecimal(100)) / Convert.ToDecimal(coStats.storeStats[i].GPSublet);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, dollarGoal);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].SubletDollar);
                    // The sublet dollar point is colored by sublet margin against the sublet goal,
                    // not by its dollar value.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPSublet * 100, goals[i].GPSublet, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Fluids margin chart, with the same shape as the parts and sublet margin charts. Each
        /// kept store gets last year's margin, the goal as a fraction and the actual margin.
        /// </summary>
        public void CreateStatsGPFluidsGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsGPFluids;
            // The percent label format means the fluids values plotted below must be fractions.
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "p";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsGPFluids;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].GPFluids);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    // Dividing the whole-percent fluids goal by 100 puts it on the fraction scale
                    // used by the actual and last-year points.
                    chart.Series["seriesGoals"].Points.AddXY(0, goals[i].GPFluids / 100);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].GPFluids);
                    // The actual fluids margin is multiplied by 100 so GetColor compares it with
                    // the goal on the same whole-percent scale.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPFluids * 100, goals[i].GPFluids, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
        /// <summary>
        /// Fluids dollar chart, the last of the dollar charts. It prorates last year's fluids
        /// dollars and derives the goal from the fluids margin goal.
        /// </summary>
        public void CreateStatsFluidsDollarGraph(int CompanyID, ref System.Windows.Forms.DataVisualization.Charting.Chart chart, cStats.CompanyStats coStats, cStats.CompanyStats coStatsLastYear, cGoals.MonthlyGoals[] goals, bool AllLoc) {
            chart.BackColor = Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = Color.Silver;
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 5;
            chart.ChartAreas[0].AxisY.Title = Properties.Resources.statsFluids;
            chart.ChartAreas[0].AxisY.LabelStyle.Format = "c";
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.Title = Properties.Resources.sStores;
            chart.Series.Add("seriesLastYear");
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesData");
            chart.Series["seriesLastYear"].LegendText = Properties.Resources.sLastYear;
            chart.Series["seriesGoals"].LegendText = Properties.Resources.sGoals;
            chart.Series["seriesData"].LegendText = Properties.Resources.statsFluids;
            chart.Series["seriesLastYear"].Color = Color.Silver;
            chart.Series["seriesGoals"].Color = Color.FromArgb(150, Color.Orange);
            for(int i = 0; i <= coStats.storeStats.Length - 1; i++) {
                if(AllLoc || coStats.storeStats[i].co.CompanyID == CompanyID) {
                    chart.Series["seriesLastYear"].Font = pub.print.FONT_9_BOLD;
                    // Prorated as in the other dollar charts. For example, $9,000 with 30 days in
                    // the month and 20 finished plots $6,000.
                    chart.Series["seriesLastYear"].Points.AddXY(0, coStatsLastYear.storeStats[i].FluidsDollar / coStats.DaysInMo * coStats.DaysFinishedInMo);
                    // Goal dollars are FluidsDollar × (goal % / 100) / actual GP fraction. An
                    // actual GPFluids of zero gives a goal of zero.
                    decimal dollarGoal = Convert.ToDecimal(coStats.storeStats[i].GPFluids) == 0 ? 0 : coStats.storeStats[i].FluidsDollar * (Convert.ToDecimal(goals[i].GPFluids) / Convert.ToDecimal(100)) / Convert.ToDecimal(coStats.storeStats[i].GPFluids);
                    chart.Series["seriesGoals"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesGoals"].Points.AddXY(0, dollarGoal);
                    chart.Series["seriesData"].Font = pub.print.FONT_9_BOLD;
                    chart.Series["seriesData"].Points.AddXY(0, coStats.storeStats[i].FluidsDollar);
                    // The color and label go to the last point of seriesData, which is the fluids
                    // dollar point appended just above.
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].Color = pub.cStats.GetColor(coStats.storeStats[i].GPFluids * 100, goals[i].GPFluids, coStats.misc);
                    chart.Series["seriesData"].Points[chart.Series["seriesData"].Points.Count - 1].AxisLabel = Properties.Resources.sNum + coStats.storeStats[i].co.CompanyID;
                }
            }
        }
    }
}
