using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw5
{
    /// <summary>
    /// Constructor, state and button handlers of the statistics window.
    /// </summary>
    public partial class fStats : Form
    {
        private const string HELP_FILE = "co_stats.aspx";
        private const string PRINT_DOC = "Statistics.pdf";

        private OleDbConnection cnn = new OleDbConnection();
        private rw.dll.cStats.CompanyStats coStats = new rw.dll.cStats.CompanyStats();
        private rw.dll.cStats.CompanyStats coStatsLastYear = new rw.dll.cStats.CompanyStats();
        /// <summary>
        /// Every store's goals (arrGoals) and the goals of the month shown (goals).
        /// </summary>
        private rw.dll.cGoals.MonthlyGoals[] arrGoals = null;
        private rw.dll.cGoals.MonthlyGoals[] goals = null;
        private string[] district = null;
        /// <summary>
        /// The month shown. iCount counts the months from January of last year, so Prev stops
        /// there; Yr is the goals year (1 this year, 0 last year).
        /// </summary>
        private DateTime dt;
        private int iCount = 0;
        private int Yr = 1;
        private bool skip = false;
        private bool fActivate = false;
        private bool Grid2Focus = false;
        private bool ForceRecalc = false;

        public fStats()
        {
            InitializeComponent();
            dgvStats1.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvStats2.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvStats1.RowTemplate.Height = pub.RowHeight;
            dgvStats2.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);
            // A stored size of 0 means the window was closed maximized.
            if (rw5.Properties.Settings.Default.statsHeight == 0 && rw5.Properties.Settings.Default.statsWidth == 0)
            {
                WindowState = FormWindowState.Maximized;
            }
            else if (rw5.Properties.Settings.Default.statsHeight >= MinimumSize.Height && rw5.Properties.Settings.Default.statsWidth >= MinimumSize.Width)
            {
                Height = rw5.Properties.Settings.Default.statsHeight;
                Width = rw5.Properties.Settings.Default.statsWidth;
            }
            SetUpForm();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                llHelp_LinkClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Loads the figures of the month in dt: the range runs from its first day to its last, or
        /// to yesterday (today with Now) for the current month.
        /// </summary>
        private void GetStats(bool ReCalc)
        {
            Cursor.Current = Cursors.WaitCursor;
            DateTime dtEnd = new DateTime(dt.Year, dt.Month, 1).AddMonths(1).AddDays(-1);
            pub.Start = new DateTime(dt.Year, dt.Month, 1).ToShortDateString();
            if (dt.Year == DateTime.Now.Year && dt.Month == DateTime.Now.Month)
            {
                pub.End = (rbNow.Checked && ReCalc) ? DateTime.Now.ToShortDateString() : DateTime.Now.AddDays(-1).ToShortDateString();
            }
            else
            {
                pub.End = dtEnd.ToShortDateString();
            }
            goals = pub.cGoals.GetOneMonthGoals(pub.arrCoAll, arrGoals, dt.Month, Yr);
            coStats = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dt.Month, dt.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday,
                pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, null, false, ReCalc, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            coStatsLastYear = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dt.Month, dt.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday,
                pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, coStats.storeStats, true, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            pub.cStats.ResetGoalsToSales(ref goals, coStats.storeStats);
            lblMo.Text = dt.ToString("MMMM - yyyy");
            tcStats.Enabled = coStats.storeSumm != null;
            Cursor.Current = Cursors.Default;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recalculates the month from its repair orders (admins only), up to yesterday or now.
        /// The figures are fetched again on closing, so Now's partial day is not kept.
        /// </summary>
        private void btRecalc_Click(object sender, EventArgs e)
        {
            GetStats(true);
            ForceRecalc = true;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            tcStats_SelectedIndexChanged(sender, e);
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            if (iCount > 1)
            {
                iCount--;
                dt = dt.AddMonths(-1);
                Yr = dt.Year == DateTime.Now.Year ? 1 : 0;
                btNext.Enabled = true;
                btPrev.Enabled = iCount > 1;
                GetStats(false);
                tcStats_SelectedIndexChanged(sender, e);
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (iCount < 12 + DateTime.Now.Month)
            {
                iCount++;
                dt = dt.AddMonths(1);
                Yr = dt.Year == DateTime.Now.Year ? 1 : 0;
                btPrev.Enabled = true;
                btNext.Enabled = iCount < 12 + DateTime.Now.Month;
                GetStats(false);
                tcStats_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// The chart of the clicked column: the tab's own statistic for the first grid, the
        /// compared figures (store stats, deviations or percentages) for the second.
        /// </summary>
        private void btChart_Click(object sender, EventArgs e)
        {
            DataGridView dgv = Grid2Focus ? dgvStats2 : dgvStats1;
            if (dgv.CurrentCell == null) return;
            int col = dgv.CurrentCell.ColumnIndex;
            int tab = tcStats.SelectedIndex;
            if (Grid2Focus)
            {
                if (rbStats.Checked) tab = (int)cEnum.StatsIndexTab.COGPStats;
                else if (rbDev.Checked) tab = (int)cEnum.StatsIndexTab.Staff;
                else if (rbDevPercent.Checked) tab = (int)cEnum.StatsIndexTab.PercentDev;
                else return;
            }
            int type;
            switch (tab)
            {
                case (int)cEnum.StatsIndexTab.DailyStats:
                    // Needed dollars, cars and hours stand in columns 3, 6 and 9.
                    type = col / 3 - 1;
                    break;
                case (int)cEnum.StatsIndexTab.COGPStats:
                    // The chartable columns, in StatType order.
                    type = Array.IndexOf(new int[] { 2, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20, 21, 22, 23, 29, 32, 43 }, col);
                    break;
                case (int)cEnum.StatsIndexTab.Staff:
                case (int)cEnum.StatsIndexTab.PercentDev:
                    type = col - 2;
                    break;
                default:
                    // Summary and pace: sales in column 2, then cars to spiffs (and the score) from 4.
                    type = col == 2 ? 0 : col - 3;
                    break;
            }
            if (type < 0) return;
            fChart f = new fChart(coStats, coStatsLastYear, goals, tab, type, chkAllLoc.Checked);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            string file = pub.app.TmpPath + PRINT_DOC;
            coStats.Type = tcStats.SelectedIndex;
            coStats.Goals = goals;
            coStats.arrCo = pub.arrCoAll;
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, lblTitle.Text, lblMo.Text, pub.ReportCoString, chkAllLoc.Checked, true, file,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pStats.PrintStats(coStats, ref pds, false, ref pub.err);
            if (pds.Email)
            {
                rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, file, es, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
        }

        /// <summary>
        /// The goals editor for the month shown. Statistics waits hidden; the editor's close shows it
        /// again and runs its Activated work (Mono raises none for a form shown again), which after a
        /// save reads the goals again.
        /// </summary>
        private void btGoals_Click(object sender, EventArgs e)
        {
            fGoals f = new fGoals(dt, Yr);
            f.MdiParent = pub.app.Owner;
            f.FormClosed += (s, a) => { if (!IsDisposed) { fActivate = true; Visible = true; fStats_Activated(s, a); } };
            Visible = false;
            f.Show();
        }

        /// <summary>
        /// Sales history by day (read from the stored history), week or month (rolled up).
        /// </summary>
        private void btDaily_Click(object sender, EventArgs e)
        {
            coStats.SalesHxType = 0;
            PopStoreSalesHx();
            dgvStats1.ClearSelection();
        }

        private void btWeekly_Click(object sender, EventArgs e)
        {
            coStats.SalesHxType = 1;
            SetUpStoreSalesHxColumns();
            PopStoreSalesHxListW();
            dgvStats1.ClearSelection();
        }

        private void btMonthly_Click(object sender, EventArgs e)
        {
            coStats.SalesHxType = 2;
            SetUpStoreSalesHxColumns();
            PopStoreSalesHxListM();
            dgvStats1.ClearSelection();
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            if (skip) return;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            tcStats_SelectedIndexChanged(sender, e);
        }
    }
}
