/*
 * Configures a chart passed in by the caller and fills it from an ROList. One method pair plots
 * six gross-profit goals from MonthlyGoals against six values from cRW.CalcGrossProfit, which is
 * given the ROList's C and R fields. The other pair plots a pie of each R amount's share of
 * roList.Subtotal. Each pair has a Windows Forms overload and an ASP.NET overload that run the
 * same steps; the web overloads also add a new Legend. Every method works on ChartAreas[0] and
 * adds series under fixed names, only ever appending points, so the chart needs at least one chart
 * area and must not already hold those series.
 */
using System;

namespace rw.dll
{
    public partial class cChart
    {
        /// <summary>
        /// Builds two series of six points each, in the fixed category order tires, labor, parts,
        /// sublet, fluids, misc parts. seriesGoals holds the goal values and seriesGP holds the
        /// computed gross profit, so each category shows a goal beside an actual. The ASP.NET
        /// overload below repeats these steps and adds legend handling.
        /// </summary>
        public void CreateGPGoalsGraph(ref System.Windows.Forms.DataVisualization.Charting.Chart chart, rw.dll.cRO.ROList roList, rw.dll.cGoals.MonthlyGoals goals)
        {
            // The outer background fades from gray at the top to silver at the bottom. The chart
            // area gets its own solid green fill, set below.
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            // Everything here uses the first chart area, so the chart must already contain at
            // least one.
            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 10;
            chart.ChartAreas[0].BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            // The Y axis is pinned from 0 to 100 with a step of 25, so it shows 0, 25, 50, 75 and
            // 100. Values outside that range do not rescale the axis.
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.ChartAreas[0].AxisY.Maximum = 100;

            // Series names must be unique within a chart, so running this method twice on the same
            // chart would try to add these two names again.
            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesGP");

            // The legend entries take their text from resource strings, not from the series names.
            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesGP"].LegendText = rw.dll.Properties.Resources.sGP;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.Blue;
            chart.Series["seriesGP"].Color = System.Drawing.Color.Orange;

            // The goal points are added in the same category order as the gross-profit points
            // below. Every point gets X = 0, so the categories are told apart only by point index.
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPTires);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPLabor);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPParts);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPSublet);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPFluids);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPMiscParts);

            // Each value comes from cRW.CalcGrossProfit, which is passed a C field first and the
            // matching R field second. For example, the tires point uses TiresC and TiresR.
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.TiresC, roList.TiresR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.LaborC, roList.LaborR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.PartsC, roList.PartsR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.SubletC, roList.SubletR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.FluidsC, roList.FluidsR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.MiscPartsC, roList.MiscPartsR));

            // Axis labels are set by index on seriesGP only. Indexes 0 to 5 must therefore match
            // the order in which points were added above. Reordering either block would, for
            // example, put the tires label under the labor values.
            chart.Series["seriesGP"].Points[0].AxisLabel = rw.dll.Properties.Resources.sT;
            chart.Series["seriesGP"].Points[1].AxisLabel = rw.dll.Properties.Resources.sL;
            chart.Series["seriesGP"].Points[2].AxisLabel = rw.dll.Properties.Resources.sP;
            chart.Series["seriesGP"].Points[3].AxisLabel = rw.dll.Properties.Resources.sS;
            chart.Series["seriesGP"].Points[4].AxisLabel = rw.dll.Properties.Resources.sF;
            chart.Series["seriesGP"].Points[5].AxisLabel = rw.dll.Properties.Resources.sM;
        }

        /// <summary>
        /// Draws the same chart as the Windows Forms overload, using the ASP.NET charting types.
        /// The only difference is the legend steps.
        /// </summary>
        public void CreateGPGoalsGraph(ref System.Web.UI.DataVisualization.Charting.Chart chart, rw.dll.cRO.ROList roList, rw.dll.cGoals.MonthlyGoals goals)
        {
            chart.BackColor = System.Drawing.Color.Gray;
            chart.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.Silver;

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Web.UI.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].Area3DStyle.Rotation = 10;
            chart.ChartAreas[0].BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.ChartAreas[0].AxisY.Maximum = 100;

            // Adds a new default legend so the LegendText of the two new series is shown.
            System.Web.UI.DataVisualization.Charting.Legend legend = new System.Web.UI.DataVisualization.Charting.Legend();
            chart.Legends.Add(legend);
            // Indexing by name requires the chart to already hold a series called Series1. That
            // series is kept out of the legend, so only the goals and gross-profit entries appear
            // there.
            chart.Series["Series1"].IsVisibleInLegend = false;

            chart.Series.Add("seriesGoals");
            chart.Series.Add("seriesGP");

            chart.Series["seriesGoals"].LegendText = rw.dll.Properties.Resources.sGoals;
            chart.Series["seriesGP"].LegendText = rw.dll.Properties.Resources.sGP;
            chart.Series["seriesGoals"].Color = System.Drawing.Color.Blue;
            chart.Series["seriesGP"].Color = System.Drawing.Color.Orange;

            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPTires);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPLabor);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPParts);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPSublet);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPFluids);
            chart.Series["seriesGoals"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGoals"].Points.AddXY(0, goals.GPMiscParts);

            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.TiresC, roList.TiresR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.LaborC, roList.LaborR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.PartsC, roList.PartsR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.SubletC, roList.SubletR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.FluidsC, roList.FluidsR));
            chart.Series["seriesGP"].Font = rw.dll.pub.print.FONT_9_BOLD;
            chart.Series["seriesGP"].Points.AddXY(0, rw.dll.pub.cRW.CalcGrossProfit(roList.MiscPartsC, roList.MiscPartsR));

            chart.Series["seriesGP"].Points[0].AxisLabel = rw.dll.Properties.Resources.sT;
            chart.Series["seriesGP"].Points[1].AxisLabel = rw.dll.Properties.Resources.sL;
            chart.Series["seriesGP"].Points[2].AxisLabel = rw.dll.Properties.Resources.sP;
            chart.Series["seriesGP"].Points[3].AxisLabel = rw.dll.Properties.Resources.sS;
            chart.Series["seriesGP"].Points[4].AxisLabel = rw.dll.Properties.Resources.sF;
            chart.Series["seriesGP"].Points[5].AxisLabel = rw.dll.Properties.Resources.sM;
        }

        /// <summary>
        /// Builds a pie of how roList.Subtotal splits across seven groups: labor, parts, sublet,
        /// fluids, misc parts, tires, and an other group that sums nine further R fields. Each
        /// slice value is a fraction of Subtotal. A group whose fraction is exactly zero gets no
        /// slice.
        /// </summary>
        public void CreateROAreaGraph(ref System.Windows.Forms.DataVisualization.Charting.Chart chart, rw.dll.cRO.ROList roList)
        {
            chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.ChartAreas[0].AxisY.Maximum = 100;

            // The pie goes into a new series named "series"; it is not drawn through any series
            // the chart already has.
            chart.Series.Add("series");
            chart.Series["series"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            // PieLabelStyle is a custom series attribute; Disabled hides the text drawn on the
            // slices. The ASP.NET overload does not set it.
            chart.Series["series"]["PieLabelStyle"] = "Disabled";

            // Both operands are converted to float before dividing, so the result is a fraction,
            // not a percent: LaborR 250 with Subtotal 1000 gives 0.25. A zero Subtotal gives NaN
            // or infinity instead of an exception. Neither equals zero, so such a value passes the
            // filter below.
            float laborP = (((float)roList.LaborR) / ((float)roList.Subtotal));                     //percentage of total RO - labor
            float partsP = (((float)roList.PartsR) / ((float)roList.Subtotal));                     //percentage of total RO - parts
            float subletP = (((float)roList.SubletR) / ((float)roList.Subtotal));                   //percentage of total RO - sublet
            float fluidsP = (((float)roList.FluidsR) / ((float)roList.Subtotal));                   //percentage of total RO - fluids
            float miscPartsP = (((float)roList.MiscPartsR) / ((float)roList.Subtotal));             //percentage of total RO - misc parts
            float tiresP = (((float)roList.TiresR) / ((float)roList.Subtotal));                     //percentage of total RO - tires
            // Unlike the six lines above, the nine R fields are summed and divided by Subtotal in
            // their own type, and only the quotient is converted to float. This value's rounding,
            // and what happens when Subtotal is zero, follow that type.
            float otherP = (((float)((roList.HazWasteR + roList.RdHazR + roList.StDispR + roList.DispFeeR + roList.FETR + roList.TireVarR + roList.Var1R + roList.Var2R + roList.Var3R) / roList.Subtotal)));          //percentage of total RO - other

            // values and labels are parallel arrays that start null and grow by one for each
            // nonzero share, in the fixed order labor, parts, sublet, fluids, misc parts, tires,
            // other. For example, labor 0.6, parts 0 and tires 0.4, with the rest zero, give
            // values [0.6, 0.4] and labels [sLabor, sTires]. If every share is zero, both arrays
            // stay null.
            float[] values = null;
            string[] labels = null;
            // The comparison is exact, so only a share of precisely zero is skipped; even a tiny
            // fraction still gets its own slice.
            if (laborP != 0)
            {
                // The first included share creates one-element arrays. Each later share resizes
                // both arrays together so they keep the same length. The new entry is then written
                // to the last slot.
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    // Array.Resize allocates a new array and copies the old elements across, so
                    // entries added earlier keep their positions.
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = laborP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sLabor;
            }

            if (partsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = partsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sParts;
            }

            if (subletP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = subletP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sSublet;
            }

            if (fluidsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = fluidsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sFluids;
            }

            if (miscPartsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = miscPartsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sMiscParts;
            }

            if (tiresP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = tiresP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sTires;
            }

            // The other group is checked last, so when it is present its slice is always the final
            // point.
            if (otherP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = otherP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sOther;
            }

            // This binds by series name, so the points go to the "series" added above even when
            // the chart arrived with other series already defined.
            chart.Series["series"].Points.DataBindXY(labels, values);
        }

        /// <summary>
        /// ASP.NET counterpart of the pie method above. It uses the same fractions, filtering and
        /// order, but it adds a new legend and leaves PieLabelStyle at the chart's default.
        /// </summary>
        public void CreateROAreaGraph(ref System.Web.UI.DataVisualization.Charting.Chart chart, rw.dll.cRO.ROList roList)
        {
            chart.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.TopBottom;
            chart.BackSecondaryColor = System.Drawing.Color.FromArgb(0, 192, 0);

            chart.ChartAreas[0].Area3DStyle.Enable3D = true;
            chart.ChartAreas[0].Area3DStyle.LightStyle = System.Web.UI.DataVisualization.Charting.LightStyle.Realistic;
            chart.ChartAreas[0].BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            chart.ChartAreas[0].AxisY.Interval = 25;
            chart.ChartAreas[0].AxisY.Minimum = 0;
            chart.ChartAreas[0].AxisY.Maximum = 100;

            // The legend is added before the pie series exists; for a pie, the legend lists one
            // entry per point. Unlike the goals overload, nothing here hides an existing Series1.
            System.Web.UI.DataVisualization.Charting.Legend legend = new System.Web.UI.DataVisualization.Charting.Legend();
            chart.Legends.Add(legend);

            chart.Series.Add("series");
            chart.Series["series"].ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Pie;

            // These six shares are computed as in the Windows Forms overload: float division, so a
            // zero Subtotal again yields NaN or infinity, not an exception.
            float laborP = (((float)roList.LaborR) / ((float)roList.Subtotal));                     //percentage of total RO - labor
            float partsP = (((float)roList.PartsR) / ((float)roList.Subtotal));                     //percentage of total RO - parts
            float subletP = (((float)roList.SubletR) / ((float)roList.Subtotal));                   //percentage of total RO - sublet
            float fluidsP = (((float)roList.FluidsR) / ((float)roList.Subtotal));                   //percentage of total RO - fluids
            float miscPartsP = (((float)roList.MiscPartsR) / ((float)roList.Subtotal));             //percentage of total RO - misc parts
            float tiresP = (((float)roList.TiresR) / ((float)roList.Subtotal));                     //percentage of total RO - tires
            // As above, the nine-field sum is divided in its own type before the quotient becomes
            // float.
            float otherP = (((float)((roList.HazWasteR + roList.RdHazR + roList.StDispR + roList.DispFeeR + roList.FETR + roList.TireVarR + roList.Var1R + roList.Var2R + roList.Var3R) / roList.Subtotal)));          //percentage of total RO - other

            // Same parallel-array build as the Windows Forms overload. Both arrays stay null if no
            // share is nonzero, and each nonzero share appends one value and its matching label.
            float[] values = null;
            string[] labels = null;
            if (laborP != 0)
            {
                // The first included share creates one-element arrays; later shares resize both
                // arrays by one, so the label and value indexes stay paired.
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = laborP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sLabor;
            }

            if (partsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = partsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sParts;
            }

            if (subletP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = subletP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sSublet;
            }

            if (fluidsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = fluidsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sFluids;
            }

            if (miscPartsP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = miscPartsP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sMiscParts;
            }

            if (tiresP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = tiresP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sTires;
            }

            // Appended last, so when it is included the other slice always follows the six named
            // groups.
            if (otherP != 0)
            {
                if (values == null)
                {
                    values = new float[1];
                    labels = new string[1];
                }
                else
                {
                    System.Array.Resize(ref values, values.Length + 1);
                    System.Array.Resize(ref labels, labels.Length + 1);
                }
                values[values.Length - 1] = otherP;
                labels[labels.Length - 1] = rw.dll.Properties.Resources.sOther;
            }

            // Labels become the X values and fractions the Y values, paired by index, so the equal
            // array lengths kept above are required. The slices are drawn in proportion to these
            // values, so fractions work the same as any other scale would.
            chart.Series["series"].Points.DataBindXY(labels, values);
        }
    }
}
