using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Windows.Forms.DataVisualization.Charting;

using rw.dll;
using rw5.Properties;

namespace rw5
{
    /// <summary>
    /// Chart window shared by every graph kind. Each constructor builds the form, applies the
    /// remembered size, then asks pub.cChart to draw one graph into chart. A tab or type value that
    /// no case matches leaves only the designer's ChartArea1 and Legend1, so the window opens blank
    /// rather than failing.
    /// </summary>
    public class fChart : Form
    {

    #region Declarations

        /// <summary>
        /// Page name combined with HelpURLRoot for both F1 and the Help link.
        /// </summary>
        private const string HELP_FILE = "co_chart.aspx";
        /// <summary>
        /// Appended to TmpPath by plain concatenation, so TmpPath must already end with a path
        /// separator. Every print reuses this one file name.
        /// </summary>
        private const string PRINT_DOC = "Chart.pdf";

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btPrint;

        System.ComponentModel.IContainer components = null;
        #endregion

    #region Constructors

        /// <summary>
        /// The Month Pace/Summary Stats/Daily/AllLocs (CoStats)
        /// </summary>
        public fChart(rw.dll.cStats.CompanyStats coStats, rw.dll.cStats.CompanyStats coStatsLastYear, rw.dll.cGoals.MonthlyGoals[] goals, int Tab, int Type, bool AllLoc)
        {
            // InitializeComponent must run first. It creates chart, which the graph builders take
            // by ref so they may reassign the field, and it sets MinimumSize, which the stored
            // size in SetUpForm is held to.
            InitializeComponent();
            SetUpForm();

            // Tab and Type are plain ints compared against enum casts, and Type is read against a
            // different enum per tab. Case labels must be distinct constants, so the compiler
            // rejects any pair of labels in one switch that share a value.
            switch (Tab)
            {
                case (int)cEnum.StatsIndexTab.SumStats:
                    switch (Type)
                    {
                        case (int)cEnum.StatType.Sales:
                            pub.cChart.CreateStatsSummSalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.CarCount:
                            pub.cChart.CreateStatsSummCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.AvgTicket:
                            pub.cChart.CreateStatsSummAvgTicketGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HoursCount:
                            pub.cChart.CreateStatsSummHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HrsPerRO:
                            pub.cChart.CreateStatsSummHrsPerROGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.SpiffsCount:
                            pub.cChart.CreateStatsSummSpiffsCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        // Only the summary tab has a Score graph, and its label comes from
                        // SummStatType rather than StatType.
                        case (int)cEnum.SummStatType.Score:
                            pub.cChart.CreateStatsSummScoreGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                case (int)cEnum.StatsIndexTab.DailyStats:
                    switch (Type)
                    {
                        case (int)cEnum.DailyStatType.Sales:
                            pub.cChart.CreateStatsDailySalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DailyStatType.CarCount:
                            pub.cChart.CreateStatsDailyCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DailyStatType.HoursCount:
                            pub.cChart.CreateStatsDailyHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                case (int)cEnum.StatsIndexTab.MthPaceStats:
                    switch (Type)
                    {
                        case (int)cEnum.StatType.Sales:
                            pub.cChart.CreateStatsMoPaceSalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.CarCount:
                            pub.cChart.CreateStatsMoPaceCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.AvgTicket:
                            pub.cChart.CreateStatsMoPaceAvgTicketGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HoursCount:
                            pub.cChart.CreateStatsMoPaceHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HrsPerRO:
                            pub.cChart.CreateStatsMoPaceHrsPerROGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.SpiffsCount:
                            pub.cChart.CreateStatsMoPaceSpiffsCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                // FixedOps, BayUtil and TechHours draw nothing, so these tabs show an empty chart.
                case (int)cEnum.StatsIndexTab.FixedOps:
                    break;

                case (int)cEnum.StatsIndexTab.COGPStats:
                    switch (Type)
                    {
                        case (int)cEnum.StatType.Sales:
                            pub.cChart.CreateStatsSalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.CarCount:
                            pub.cChart.CreateStatsCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.AvgTicket:
                            pub.cChart.CreateStatsAvgTicketGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HoursCount:
                            pub.cChart.CreateStatsHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HrsPerRO:
                            pub.cChart.CreateStatsHrsPerROGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.SpiffsCount:
                            pub.cChart.CreateStatsSpiffsCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.ELR:
                            pub.cChart.CreateStatsELRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.ATR:
                            pub.cChart.CreateStatsATRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.LP:
                            pub.cChart.CreateStatsLPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.NetGP:
                            pub.cChart.CreateStatsNetGPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.GPLabor:
                            pub.cChart.CreateStatsGPLaborGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.LaborDollar:
                            pub.cChart.CreateStatsLaborDollarGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.GPParts:
                            pub.cChart.CreateStatsGPPartsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.PartsDollar:
                            pub.cChart.CreateStatsPartsDollarGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.GPSublet:
                            pub.cChart.CreateStatsGPSubletGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.SubletDollar:
                            pub.cChart.CreateStatsSubletDollarGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.GPFluids:
                            pub.cChart.CreateStatsGPFluidsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.FluidsDollar:
                            pub.cChart.CreateStatsFluidsDollarGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.GPTires:
                            pub.cChart.CreateStatsGPTiresGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.TiresDollar:
                            pub.cChart.CreateStatsTiresDollarGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.MiscPartsPercent:
                            pub.cChart.CreateStatsMiscPartsPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.HazWastePercent:
                            pub.cChart.CreateStatsHazWastePercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.StatType.DiscountPercent:
                            pub.cChart.CreateStatsDiscountPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                // Staff and PercentDev accept the same DevStatType values but call separate
                // builders. Staff uses the CreateStatsDev graphs and PercentDev the
                // CreateStatsDevPercent ones.
                case (int)cEnum.StatsIndexTab.Staff:
                    switch (Type)
                    {
                        case (int)cEnum.DevStatType.Sales:
                            pub.cChart.CreateStatsDevSalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.CarCount:
                            pub.cChart.CreateStatsDevCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.AvgTicket:
                            pub.cChart.CreateStatsDevAvgTicketGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HoursCount:
                            pub.cChart.CreateStatsDevHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HrsPerRO:
                            pub.cChart.CreateStatsDevHrsPerROGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.SpiffsCount:
                            pub.cChart.CreateStatsDevSpiffsCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.ELR:
                            pub.cChart.CreateStatsDevELRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.ATR:
                            pub.cChart.CreateStatsDevATRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.LP:
                            pub.cChart.CreateStatsDevLPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.NetGP:
                            pub.cChart.CreateStatsDevNetGPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPLabor:
                            pub.cChart.CreateStatsDevGPLaborGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPParts:
                            pub.cChart.CreateStatsDevGPPartsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPSublet:
                            pub.cChart.CreateStatsDevGPSubletGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPFluids:
                            pub.cChart.CreateStatsDevGPFluidsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPTires:
                            pub.cChart.CreateStatsDevGPTiresGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.MiscPartsPercent:
                            pub.cChart.CreateStatsDevMiscPartsPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HazWastePercent:
                            pub.cChart.CreateStatsDevHazWastePercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.DiscountPercent:
                            pub.cChart.CreateStatsDevDiscountPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                case (int)cEnum.StatsIndexTab.PercentDev:
                    switch (Type)
                    {
                        case (int)cEnum.DevStatType.Sales:
                            pub.cChart.CreateStatsDevPercentSalesGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.CarCount:
                            pub.cChart.CreateStatsDevPercentCarCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.AvgTicket:
                            pub.cChart.CreateStatsDevPercentAvgTicketGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HoursCount:
                            pub.cChart.CreateStatsDevPercentHoursCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HrsPerRO:
                            pub.cChart.CreateStatsDevPercentHrsPerROGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.SpiffsCount:
                            pub.cChart.CreateStatsDevPercentSpiffsCountGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.ELR:
                            pub.cChart.CreateStatsDevPercentELRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.ATR:
                            pub.cChart.CreateStatsDevPercentATRGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.LP:
                            pub.cChart.CreateStatsDevPercentLPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.NetGP:
                            pub.cChart.CreateStatsDevPercentNetGPGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPLabor:
                            pub.cChart.CreateStatsDevPercentGPLaborGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPParts:
                            pub.cChart.CreateStatsDevPercentGPPartsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPSublet:
                            pub.cChart.CreateStatsDevPercentGPSubletGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPFluids:
                            pub.cChart.CreateStatsDevPercentGPFluidsGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.GPTires:
                            pub.cChart.CreateStatsDevPercentGPTiresGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.MiscPartsPercent:
                            pub.cChart.CreateStatsDevPercentMiscPartsPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.HazWastePercent:
                            pub.cChart.CreateStatsDevPercentHazWastePercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;

                        case (int)cEnum.DevStatType.DiscountPercent:
                            pub.cChart.CreateStatsDevPercentDiscountPercentGraph(pub.co.CompanyID, ref chart, coStats, coStatsLastYear, goals, AllLoc);
                            break;
                    }
                    break;

                case (int)cEnum.StatsIndexTab.BayUtil:
                    break;

                case (int)cEnum.StatsIndexTab.TechHours:
                    break;
            }
        }

        /// <summary>
        /// The Labor Matrix Graph Type
        /// </summary>
        public fChart(rw.dll.cLaborMatrix.LaborMatrix matrix)
        {
            InitializeComponent();
            SetUpForm();

            pub.cChart.CreateLaborMatrixGraph(ref chart, matrix);
        }

        /// <summary>
        /// The Labor Matrix Graph Type
        /// </summary>
        public fChart(rw.dll.cPricing.Pricing price, bool Refresh)
        {
            InitializeComponent();
            SetUpForm();

            pub.cChart.CreateLaborMatrixLinearGraph(ref chart, price);
        }

        /// <summary>
        /// The Part History Graph Type
        /// </summary>
        public fChart(rw.dll.cPart.SalesHx salesHx)
        {
            InitializeComponent();
            SetUpForm();

            pub.cChart.CreateSalesHxGraph(ref chart, salesHx);
        }

        /// <summary>
        /// The Part Matrix Graph Type
        /// </summary>
        public fChart(rw.dll.cPartMatrix.PartMatrix matrix, int Type, bool Refresh)
        {
            InitializeComponent();
            SetUpForm();

            // Only the three PartMatrixTabs values draw anything. Refresh is passed unchanged to
            // the chosen builder.
            switch (Type)
            {
                case (int)cEnum.PartMatrixTabs.Avg:
                    pub.cChart.CreatePartMatrixGraph1(ref chart, matrix, Refresh);
                    break;

                case (int)cEnum.PartMatrixTabs.Markup:
                    pub.cChart.CreatePartMatrixGraph2(ref chart, matrix, Refresh);
                    break;

                case (int)cEnum.PartMatrixTabs.Tire:
                    pub.cChart.CreateTireMatrixGraph(ref chart, matrix, Refresh);
                    break;
            }
        }

        /// <summary>
        /// The Repair Order Goal/Area Graph Type
        /// </summary>
        public fChart(rw.dll.cRO.ROList roList, int Type)
        {
            InitializeComponent();
            SetUpForm();

            // Type here is a literal 1 or 2, not an enum. 1 draws the GP goals graph against
            // pub.set.goalsStore and 2 the RO area graph; any other value leaves the chart empty.
            switch (Type)
            {
                case 1:
                    pub.cChart.CreateGPGoalsGraph(ref chart, roList, pub.set.goalsStore);
                    break;
                case 2:
                    pub.cChart.CreateROAreaGraph(ref chart, roList);
                    break;
            }
        }
        #endregion

    #region Event Procedures

        //processes hokey keys used on the form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 returns true so the key counts as handled. Every other key returns false without
            // going to base.ProcessCmdKey. Escape still closes the form through CancelButton,
            // since that goes through dialog-key processing, not this method.
            switch (keyData)
            {
                case Keys.F1: pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE); return true; //help
            }

            return false;
        }

        /// <summary>
        /// Handles the WM_SysCommand message (double clicking on the title bar, minimize).
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Maximize, minimize and non-client double-clicks are consumed here and never reach
            // base.WndProc. Every other message takes the base path, including the other system
            // commands such as close and restore.
            if (m.Msg == WinApi.WM_SYSCOMMAND && (int)m.WParam == WinApi.SC_MAXIMIZE)
            { //the user wants to maximize
                WindowState = FormWindowState.Maximized;
            }
            else if (m.Msg == WinApi.WM_SYSCOMMAND && (int)m.WParam == WinApi.SC_MINIMIZE)
            { //the user hit minimize --> go back to the normal size instead
                // Minimize never happens. The window is forced back to normal at 1000 by 700,
                // which equals MinimumSize, and recentred.
                WindowState = FormWindowState.Normal;

                this.Height = 700;
                this.Width = 1000;

                // Centred in the working area of the monitor the form is on. For example, a 1920
                // by 1040 working area gives x = (1920 - 1000) / 2 = 460 and y = (1040 - 700) / 2
                // = 170.
                Screen scr = Screen.FromControl(this); //make sure it looks good and gets centered on the current monitor
                int x = ((scr.WorkingArea.Width - this.Width) / 2);
                int y = ((scr.WorkingArea.Height - this.Height) / 2);
                this.Location = new System.Drawing.Point(x, y);
            }
            else if (m.Msg == WinApi.WM_NCLBUTTONDBLCLK) //the user double clicked the title bar
            {
                // WM_NCLBUTTONDBLCLK covers double-clicks anywhere in the non-client area. Because
                // it never reaches base, double-clicking an already maximized window does not
                // restore it.
                WindowState = FormWindowState.Maximized;
            }
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// The user is asking to prints some graphs
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //converts the chart to a bitmap --> so we have to flip the color to white first for the printer ink
                MemoryStream s = new MemoryStream();

                // Both background colours go white before the capture so the printed bitmap has a
                // plain white background. With both gradient colours equal, the TopBottom gradient
                // renders solid, so the gradient style need not change.
                chart.BackColor = Color.White;//to flip flop the backgrounds to a white image
                chart.BackSecondaryColor = Color.White;
                chart.SaveImage(s, System.Drawing.Imaging.ImageFormat.Bmp);
                // The on-screen look is restored with fixed values, not the ones in place before
                // the capture. After any print the background is gray to silver, top to bottom,
                // whatever the graph builder set.
                chart.BackColor = Color.Gray;
                chart.BackGradientStyle = GradientStyle.TopBottom;
                chart.BackSecondaryColor = Color.Silver;

                // A Bitmap built from a stream reads from it while in use, so s must stay open as
                // long as b is.
                Bitmap b = new Bitmap(s);

                //setup print settings
                string CompanyString = null;
                string HeaderString = null;
                string PreviewFile = pub.app.TmpPath + PRINT_DOC;

                rw.dll.pPrint.PrintDocSettings settings = pub.pPrint.GetPDocSettings(pub.co, CompanyString, HeaderString, pub.ReportCoString, false, true,
                                            PreviewFile, pub.set.printSettings.RptPrinter, null,
                                            pub.set.modules.Demo, pub.set.printSettings, false);

                //print the chart
                pub.pPrint.PrintChart(b, ref settings, false, ref pub.err);

                // settings is passed by ref to PrintChart, so Email is read after PrintChart may
                // have changed it.
                if (settings.Email)
                {
                    rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);//from the cSettings file
                    // PreviewFile is the same path given to GetPDocSettings above, so the two
                    // calls must keep pointing at one file. The text passed with it is the product
                    // resource name, " - " and the settings title.
                    pub.cMain.EmailPDF(this, PreviewFile, email, rw.dll.Properties.Resources.sRepairWriter + " - " + settings.title, settings.description);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the capture, print or e-mail steps is logged through TrapError
                // and not rethrown, so the form stays open.
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void fChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The maximized state is saved as zero height and width, not as the maximized size.
            // SetUpForm reads a zero in either value as "open maximized", so the next window opens
            // maximized instead of as a normal window the size of the screen.
            if (WindowState == FormWindowState.Maximized)
            {
                Settings.Default.chartHeight = 0;
                Settings.Default.chartWidth = 0;
            }
            else
            {
                // AutoScaleMode is None, so these are raw pixels and are reapplied unchanged on
                // the next open.
                Settings.Default.chartHeight = this.Height;
                Settings.Default.chartWidth = this.Width;
            }
        }

        private void fChart_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            SetToolTips();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }
        #endregion

    #region Methods

        /// <summary>
        /// Set the tool-tips for the form
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // pub.set.tt is one ToolTip reached through the global settings, so RemoveAll
                // clears every tip it holds, including any set for other forms, before these three
                // are added. When ShowToolTips is off nothing is removed, so earlier tips on it
                // stay.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(this.btPrint, rw.dll.Properties.ResourcesTT.ttChartPrint);
                pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttChartClose);
                pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        /// <summary>
        /// remember the height n width of the devForm on the latest run
        /// default to maximized if the default values are not set
        /// </summary>
        private void SetUpForm()
        {
            //this height and width are set when the user closes the form
            if (Settings.Default.chartHeight == 0 || Settings.Default.chartWidth == 0)
            {//default to maximized
                // A zero in either dimension means there is no usable saved size. FormClosing
                // writes zeros when the form closes maximized, so this branch also brings back a
                // maximized window.
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Sizes below the 1000 by 700 MinimumSize are raised to it by the form, because
                // InitializeComponent has already set MinimumSize. Only the size is stored, and
                // StartPosition CenterScreen centres it on open.
                this.Height = Settings.Default.chartHeight;
                this.Width = Settings.Default.chartWidth;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fChart));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btPrint = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlBottom.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 636);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(984, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = rw.dll.Properties.Resources.iHelp16;
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(932, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(984, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(894, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 611);
            this.pnlRight.TabIndex = 1;
            // 
            // btPrint
            // 
            this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPrint.Image = rw.dll.Properties.Resources.iPrinter32;
            this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPrint.Location = new System.Drawing.Point(5, 5);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(80, 60);
            this.btPrint.TabIndex = 0;
            this.btPrint.Text = "&Print";
            this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            // 
            // chart
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(0, 25);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(894, 611);
            this.chart.TabIndex = 0;
            this.chart.Text = "chart1";
            // 
            // fChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.chart);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "fChart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fChart_FormClosing);
            this.Load += new System.EventHandler(this.fChart_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
