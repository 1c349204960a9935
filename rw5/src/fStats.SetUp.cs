/*
 * Sets up and colors the statistics form's grids. SetUpForm reads the login, settings and current
 * date into the form's shared fields (dt, Yr, iCount, district) and decides which controls show.
 * The SetUp…Columns methods name grid columns by position, so the formatting methods can then
 * reach cells by name. SetUpComp and SetToolTips arrange the comparison radio buttons and the
 * hover tips. The Format methods walk the grid rows in the same order the rows were filled from
 * coStats arrays, compare each figure through pub.cStats.GetColor, and paint the cell's back
 * color, so the rows must already be filled in that order.
 */
#region Imports

using rw.dll;
using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace rw5
{
    /// <summary>
    ///     Statistics
    /// </summary>
    public partial class fStats : Form
    {

        #region Initializations

        /// <summary>
        /// Initial form state: admin-only controls, the month label, and whether the all-locations
        /// box and manager link show. district is filled here, and SetTotalsListFormat sizes its
        /// row positions from district.Length, so this must run first.
        /// </summary>
        private void SetUpForm()
        {
            // The recalculation panel shows only for an admin login and stays hidden for everyone
            // else.
            pnlRecalc.Visible = pub.login.Admin;
            pnlSales.Left = 10;
            pnlNoData.Location = new Point(11, 32);

            // dt is captured once here, so the month label and iCount reflect the moment the form
            // was set up, not later redraws.
            dt = DateTime.Now;
            Yr = 1;
            // iCount is 12 plus the current month number, so it runs from 13 in January to 24 in
            // December.
            iCount = (12 + dt.Month);
            // Built from every company in pub.arrCoAll; its Length later decides which rows
            // SetTotalsListFormat colors and where the company row sits.
            district = pub.cStats.GetDistrictArray(pub.arrCoAll);
            // The "MMMM - yyyy" format gives the full month name, a dash and the four-digit year.
            lblMo.Text = dt.ToString("MMMM - yyyy");
            dgvStats1.Height = 450;
            dgvStats2.Visible = false;

            // The all-locations box is offered only when the ML module is on and either the
            // ShowAllStores setting is set or the user is an admin.
            if (pub.set.modules.ML && (pub.set.misc.ShowAllStores || pub.login.Admin))
            {
                // skip is raised only around this programmatic check and lowered right after;
                // setting Checked raises CheckedChanged synchronously, so code reached from that
                // event during setup sees skip as true.
                skip = true;
                chkAllLoc.Checked = true;
                skip = false;
            }
            else
            {
                // With the box hidden, the manager link moves to its spot at the left edge.
                chkAllLoc.Visible = false;
                llManager.Left = 10;
            }

            // The employee's access level is copied into pub.cSecurity before the test, so other
            // code reading cSecurity.AccessLevel also sees this employee's level.
            pub.cSecurity.AccessLevel = pub.login.emp.AccessLevelID;
            // A level of 5 or more, or a company that does not use passwords, hides the manager
            // link; otherwise it keeps its designer visibility.
            if (pub.cSecurity.AccessLevel >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
        }

        /// <summary>
        /// Names dgvStats2's 20 columns by index. Unlike the dgvStats1 layouts it does not reset
        /// DataSource or clear columns first: ColumnCount trims or pads to 20 and each index is
        /// then renamed.
        /// </summary>
        private void SetUpGoalsColumns()
        {
            dgvStats2.ColumnCount = 20;
            dgvStats2.Columns[0].Name = "CompanyID";
            dgvStats2.Columns[1].Name = "StoreName";
            dgvStats2.Columns[2].Name = "Sales";
            dgvStats2.Columns[3].Name = "CarCount";
            dgvStats2.Columns[4].Name = "HoursCount";
            dgvStats2.Columns[5].Name = "AvgTicket";
            dgvStats2.Columns[6].Name = "HrsPerRO";
            dgvStats2.Columns[7].Name = "SpiffsCount";
            dgvStats2.Columns[8].Name = "ELR";
            dgvStats2.Columns[9].Name = "ATR";
            dgvStats2.Columns[10].Name = "LP";
            dgvStats2.Columns[11].Name = "NetGP";
            dgvStats2.Columns[12].Name = "GPLabor";
            dgvStats2.Columns[13].Name = "GPParts";
            dgvStats2.Columns[14].Name = "GPSublet";
            dgvStats2.Columns[15].Name = "GPFluids";
            dgvStats2.Columns[16].Name = "GPTires";
            dgvStats2.Columns[17].Name = "MiscPartsP";
            dgvStats2.Columns[18].Name = "HazWasteP";
            dgvStats2.Columns[19].Name = "DiscountP";
        }

        private void SetUpStoreDailyColumns()
        {
            // DataSource must be null before ColumnCount is set, because a data-bound DataGridView
            // throws InvalidOperationException on that assignment; clearing the columns drops old
            // names so every index is named fresh.
            dgvStats1.DataSource = null;
            dgvStats1.Columns.Clear();
            // Three goal/actual/needed triplets after the two identity columns: dollars at 2–4,
            // cars at 5–7, hours at 8–10.
            dgvStats1.ColumnCount = 11;
            dgvStats1.Columns[0].Name = "CompanyID";
            dgvStats1.Columns[1].Name = "StoreName";
            dgvStats1.Columns[2].Name = "DollarsGoal";
            dgvStats1.Columns[3].Name = "DollarsActual";
            dgvStats1.Columns[4].Name = "DollarsNeeded";
            dgvStats1.Columns[5].Name = "CarsGoal";
            dgvStats1.Columns[6].Name = "CarsActual";
            dgvStats1.Columns[7].Name = "CarsNeeded";
            dgvStats1.Columns[8].Name = "HoursGoal";
            dgvStats1.Columns[9].Name = "HoursActual";
            dgvStats1.Columns[10].Name = "HoursNeeded";
        }

        /// <summary>
        /// Takes the grid as a parameter so either grid can get this layout. The names match
        /// SetUpGoalsColumns except that AvgTicket and HoursCount swap places (4 and 5 here, 5 and
        /// 4 there); cells are reached by name, so the order only changes the display.
        /// </summary>
        private void SetUpStoreDevColumns(DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.ColumnCount = 20;
            dgv.Columns[0].Name = "CompanyID";
            dgv.Columns[1].Name = "StoreName";
            dgv.Columns[2].Name = "Sales";
            dgv.Columns[3].Name = "CarCount";
            dgv.Columns[4].Name = "AvgTicket";
            dgv.Columns[5].Name = "HoursCount";
            dgv.Columns[6].Name = "HrsPerRO";
            dgv.Columns[7].Name = "SpiffsCount";
            dgv.Columns[8].Name = "ELR";
            dgv.Columns[9].Name = "ATR";
            dgv.Columns[10].Name = "LP";
            dgv.Columns[11].Name = "NetGP";
            dgv.Columns[12].Name = "GPLabor";
            dgv.Columns[13].Name = "GPParts";
            dgv.Columns[14].Name = "GPSublet";
            dgv.Columns[15].Name = "GPFluids";
            dgv.Columns[16].Name = "GPTires";
            dgv.Columns[17].Name = "MiscPartsP";
            dgv.Columns[18].Name = "HazWasteP";
            dgv.Columns[19].Name = "DiscountP";
        }

        /// <summary>
        /// Supplies the eight names SetTotalsListFormat colors (Sales, CarCount, AvgTicket,
        /// HoursCount, HrsPerRO, SpiffsCount, NetIncomeP, NetIncomeD), so that method works on a
        /// grid with this layout.
        /// </summary>
        private void SetUpStoreMoPaceColumns()
        {
            dgvStats1.DataSource = null;
            dgvStats1.Columns.Clear();
            dgvStats1.ColumnCount = 11;
            dgvStats1.Columns[0].Name = "CompanyID";
            dgvStats1.Columns[1].Name = "StoreName";
            dgvStats1.Columns[2].Name = "Sales";
            dgvStats1.Columns[3].Name = "LastYear";
            dgvStats1.Columns[4].Name = "CarCount";
            dgvStats1.Columns[5].Name = "AvgTicket";
            dgvStats1.Columns[6].Name = "HoursCount";
            dgvStats1.Columns[7].Name = "HrsPerRO";
            dgvStats1.Columns[8].Name = "SpiffsCount";
            dgvStats1.Columns[9].Name = "NetIncomeP";
            dgvStats1.Columns[10].Name = "NetIncomeD";
        }

        private void SetUpStoreSalesHxColumns()
        {
            dgvStats1.DataSource = null;
            dgvStats1.Columns.Clear();
            // Four fixed columns plus one per company: with 3 companies the grid gets 7 columns,
            // and Store1 to Store3 sit at indexes 4 to 6.
            dgvStats1.ColumnCount = 4 + pub.arrCoAll.Length;
            dgvStats1.Columns[0].Name = "CID";
            dgvStats1.Columns[1].Name = "StoreSalesHxID";
            dgvStats1.Columns[2].Name = "TransDate";
            dgvStats1.Columns[3].Name = "Total";
            for (int i = 0; i <= pub.arrCoAll.Length - 1; i++)
            {
                // Store names are 1-based while arrCoAll is 0-based, so company i appears as
                // "Store" + (i + 1).
                dgvStats1.Columns[i + 4].Name = "Store" + (i + 1);
            }
        }

        /// <summary>
        /// Index values 4 to 7 choose which comparison radio buttons show and where they sit; any
        /// other value hides the whole panel. rbGoals shows in every case and is never moved, so
        /// the others are placed to its right and the panel shifts left as more buttons show.
        /// </summary>
        private void SetUpComp(int Index)
        {
            switch (Index)
            {
                default:
                    pnlComp.Visible = false;
                    break;
                // Goals, Dev and Dev% show; Stats is hidden.
                case 4:
                    pnlComp.Visible = true;
                    rbDev.Visible = true;
                    rbDevPercent.Visible = true;
                    rbGoals.Visible = true;
                    rbStats.Visible = false;
                    pnlComp.Left = 320;
                    rbDev.Left = 70;
                    rbDevPercent.Left = 155;
                    break;
                // Goals, Stats and Dev% show; Stats takes the 70 slot and Dev% moves to 175.
                case 5:
                    pnlComp.Visible = true;
                    rbDev.Visible = false;
                    rbDevPercent.Visible = true;
                    rbGoals.Visible = true;
                    rbStats.Visible = true;
                    pnlComp.Left = 315;
                    rbStats.Left = 70;
                    rbDevPercent.Left = 175;
                    break;
                // Goals, Stats and Dev show; Dev% is hidden and Dev moves to 175.
                case 6:
                    pnlComp.Visible = true;
                    rbDev.Visible = true;
                    rbDevPercent.Visible = false;
                    rbGoals.Visible = true;
                    rbStats.Visible = true;
                    pnlComp.Left = 315;
                    rbStats.Left = 70;
                    rbDev.Left = 175;
                    break;
                // All four buttons show, so the panel starts furthest left, at 270, to fit them.
                case 7:
                    pnlComp.Visible = true;
                    rbDev.Visible = true;
                    rbDevPercent.Visible = true;
                    rbGoals.Visible = true;
                    rbStats.Visible = true;
                    pnlComp.Left = 270;
                    rbStats.Left = 70;
                    rbDev.Left = 180;
                    rbDevPercent.Left = 265;
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the ShowToolTips option is off, leaving any tips already set in place.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // RemoveAll clears every tip the shared tt component holds, for any control, so
                // calling this again replaces the tips rather than adding to them.
                pub.set.tt.RemoveAll();

                pub.set.tt.SetToolTip(this.btGoals, rw.dll.Properties.ResourcesTT.ttStatsGoals);
                pub.set.tt.SetToolTip(this.btPrint, rw.dll.Properties.ResourcesTT.ttStatsPrint);
                pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttStatsClose);
                pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(this.btChart, rw.dll.Properties.ResourcesTT.ttStatsChart);
                pub.set.tt.SetToolTip(this.btRecalc, rw.dll.Properties.ResourcesTT.ttStatsRecalc);
                pub.set.tt.SetToolTip(this.rbYesterday, rw.dll.Properties.ResourcesTT.ttStatsYesterday);
                pub.set.tt.SetToolTip(this.rbNow, rw.dll.Properties.ResourcesTT.ttStatsNow);
                pub.set.tt.SetToolTip(this.rbGoals, rw.dll.Properties.ResourcesTT.ttStatsGoalsComp);
                pub.set.tt.SetToolTip(this.rbStats, rw.dll.Properties.ResourcesTT.ttStatsStoreStats);
                pub.set.tt.SetToolTip(this.rbDev, rw.dll.Properties.ResourcesTT.ttStatsDev);
                pub.set.tt.SetToolTip(this.rbDevPercent, rw.dll.Properties.ResourcesTT.ttStatsDevP);

                // The expand link's tip follows its current text, so this must be called again
                // after the link toggles between expand and collapse for the tip to match.
                if (llExpand.Text == rw.dll.Properties.Resources.statsExpand)
                {
                    pub.set.tt.SetToolTip(this.llExpand, rw.dll.Properties.ResourcesTT.ttStatsExpand);
                }
                else
                {
                    pub.set.tt.SetToolTip(this.llExpand, rw.dll.Properties.ResourcesTT.ttStatsCollapse);
                }

                pub.set.tt.SetToolTip(this.btDaily, rw.dll.Properties.ResourcesTT.ttStatsDaily);
                pub.set.tt.SetToolTip(this.btWeekly, rw.dll.Properties.ResourcesTT.ttStatsWeekly);
                pub.set.tt.SetToolTip(this.btMonthly, rw.dll.Properties.ResourcesTT.ttStatsMonthly);
                pub.set.tt.SetToolTip(this.btNext, rw.dll.Properties.ResourcesTT.ttStatsNext);
                pub.set.tt.SetToolTip(this.btPrev, rw.dll.Properties.ResourcesTT.ttStatsPrev);
                pub.set.tt.SetToolTip(this.llManager, rw.dll.Properties.ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(this.chkAllLoc, rw.dll.Properties.ResourcesTT.ttStatsAllLoc);
            }
        }

        #endregion Initializations

        #region Formatting

        /// <summary>
        /// Colors district and company totals. Rows 0 to n-1 are the districts and the company row
        /// is at 2n+2: with 3 districts, rows 0–2 and row 8 are colored, so the grid must hold at
        /// least 2n+3 rows. When neither the box is visible nor the user is an admin, only the
        /// selection is cleared.
        /// </summary>
        private void SetTotalsListFormat()
        {
            if (chkAllLoc.Visible || pub.login.Admin)
            {
                for (int i = 0; i <= district.Length - 1; i++)
                {
                    // Each district's month pace is compared with that district's goal;
                    // TotalsDistPace and TotalsDistGoals must both have at least district.Length
                    // entries.
                    dgvStats1.Rows[i].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsDistPace[i].Sales, coStats.TotalsDistGoals[i].Sales, coStats.misc);
                    // For district rows CarCount and SpiffsCount are cast to float, while the
                    // company row below passes them as they are.
                    dgvStats1.Rows[i].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsDistPace[i].CarCount, coStats.TotalsDistGoals[i].CarCount, coStats.misc);
                    dgvStats1.Rows[i].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsDistPace[i].AvgTicket, coStats.TotalsDistGoals[i].AvgTicket, coStats.misc);
                    dgvStats1.Rows[i].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsDistPace[i].HrsPerRO, coStats.TotalsDistGoals[i].HrsPerRO, coStats.misc);
                    dgvStats1.Rows[i].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsDistPace[i].HoursCount, coStats.TotalsDistGoals[i].HoursCount, coStats.misc);
                    dgvStats1.Rows[i].Cells["SpiffsCount"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsDistPace[i].SpiffsCount, coStats.TotalsDistGoals[i].SpiffsCount, coStats.misc);
                    // NetIncomePercent is a fraction, so it is scaled by 100 to compare with the
                    // StatsNI setting: 0.08 becomes 8. Both net-income columns get the same color
                    // from this one comparison.
                    dgvStats1.Rows[i].Cells["NetIncomeP"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsDistPace[i].NetIncomePercent * 100f, pub.set.misc.StatsNI, coStats.misc);
                    dgvStats1.Rows[i].Cells["NetIncomeD"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsDistPace[i].NetIncomePercent * 100f, pub.set.misc.StatsNI, coStats.misc);
                }

                // The company total row sits two rows past twice the district count.
                dgvStats1.Rows[district.Length * 2 + 2].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.Sales, coStats.TotalsCoGoals.Sales, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.CarCount, coStats.TotalsCoGoals.CarCount, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.AvgTicket, coStats.TotalsCoGoals.AvgTicket, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.HrsPerRO, coStats.TotalsCoGoals.HrsPerRO, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.HoursCount, coStats.TotalsCoGoals.HoursCount, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["SpiffsCount"].Style.BackColor = pub.cStats.GetColor(coStats.TotalsCoPace.SpiffsCount, coStats.TotalsCoGoals.SpiffsCount, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["NetIncomeP"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsCoPace.NetIncomePercent * 100f, pub.set.misc.StatsNI, coStats.misc);
                dgvStats1.Rows[district.Length * 2 + 2].Cells["NetIncomeD"].Style.BackColor = pub.cStats.GetColor((float)coStats.TotalsCoPace.NetIncomePercent * 100f, pub.set.misc.StatsNI, coStats.misc);
            }
            // Clearing the selection keeps the default highlighted cell from covering its new
            // color.
            dgvStats1.ClearSelection();
        }
        /// <summary>
        /// Uses the two-argument GetColor (figure and misc, with no goal). count is the grid row
        /// and advances only for entries that are listed, so the grid must have been filled with
        /// the same filter and in the same order.
        /// </summary>
        private void SetSummListFormat()
        {
            int count = 0;

            // With no storeSumm, nothing is colored and only the selection is cleared.
            if (coStats.storeSumm != null)
            {
                for (int i = 0; i <= coStats.storeSumm.Length - 1; i++)
                {
                    // The filter reads storeMoPace[i], not storeSumm[i], so the two arrays are
                    // indexed in parallel and storeMoPace must be at least as long as storeSumm.
                    if (chkAllLoc.Checked || coStats.storeMoPace[i].co.CompanyID == pub.co.CompanyID)
                    {
                        dgvStats1.Rows[count].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].Sales, coStats.misc);
                        dgvStats1.Rows[count].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].CarCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].AvgTicket, coStats.misc);
                        dgvStats1.Rows[count].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].HoursCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].HrsPerRO, coStats.misc);
                        // Reaches cells named Spiffs and PercentScore, so the grid must have
                        // columns by those names.
                        dgvStats1.Rows[count].Cells["Spiffs"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].SpiffsCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["PercentScore"].Style.BackColor = pub.cStats.GetColor(coStats.storeSumm[i].Score, coStats.misc);
                        count++;
                    }
                }

                // One row is skipped between the store rows and the district rows.
                count++;

                // District and company rows are colored only when all locations are shown.
                if (chkAllLoc.Checked)
                {
                    for (int i = 0; i <= coStats.DistSumm.Length - 1; i++)
                    {
                        dgvStats1.Rows[count].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].Sales, coStats.misc);
                        dgvStats1.Rows[count].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].CarCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].AvgTicket, coStats.misc);
                        dgvStats1.Rows[count].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].HoursCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].HrsPerRO, coStats.misc);
                        dgvStats1.Rows[count].Cells["Spiffs"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].SpiffsCount, coStats.misc);
                        dgvStats1.Rows[count].Cells["PercentScore"].Style.BackColor = pub.cStats.GetColor(coStats.DistSumm[i].Score, coStats.misc);
                        count++;
                    }

                    // Another row is skipped before the company row. Example: 2 stores listed and
                    // 3 districts give store rows 0–1, district rows 3–5 and the company row at 7.
                    count++;
                    dgvStats1.Rows[count].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.Sales, coStats.misc);
                    dgvStats1.Rows[count].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.CarCount, coStats.misc);
                    dgvStats1.Rows[count].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.AvgTicket, coStats.misc);
                    dgvStats1.Rows[count].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.HoursCount, coStats.misc);
                    dgvStats1.Rows[count].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.HrsPerRO, coStats.misc);
                    dgvStats1.Rows[count].Cells["Spiffs"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.SpiffsCount, coStats.misc);
                    dgvStats1.Rows[count].Cells["PercentScore"].Style.BackColor = pub.cStats.GetColor(coStats.CoSumm.Score, coStats.misc);
                }
            }
            dgvStats1.ClearSelection();
        }

        /// <summary>
        /// ServWri selects between service-writer rows, which take goals looked up by company, and
        /// store rows, which take goals[k], the store's own entry.
        /// </summary>
        private void SetStoreStatsListFormat(DataGridView dgv, bool ServWri)
        {
            // For service-writer rows this holds the goals found for the writer's company; it is
            // recreated for every row.
            rw.dll.cGoals.MonthlyGoals Goal;
            // Row i shows entry k of storeStats (or servWriStats), the i-th one listed: with all
            // locations off, only the current company's entries are listed. goals is read by k too.
            int k = -1;
            // Example: storeStats companies A, B, A with current company A and all locations off
            // gives row 0 → k 0 and row 1 → k 2; with the box checked, k equals i. The grid must
            // not have more rows than listed entries, or k runs past the end of the array.
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // The do-while always advances k at least once, so starting from -1 the first row
                // lands on entry 0 or the first matching entry.
                do k++; while (!chkAllLoc.Checked && (ServWri ? coStats.servWriStats[k].co.CompanyID : coStats.storeStats[k].co.CompanyID) != pub.co.CompanyID);
                Goal = new rw.dll.cGoals.MonthlyGoals();

                if (ServWri)
                {
                    // In the service-writer view, goals are looked up per row by the writer's
                    // CompanyID rather than by position. Row i must still line up with
                    // servWriStats[k], so the grid rows have to be filled in the same order as
                    // that array.
                    Goal = pub.cStats.GetServWriStoreGoals(coStats.servWriStats[k].co.CompanyID, goals);
                }
                else {
                    // For store rows only, Sales, CarCount and HoursCount are compared with the
                    // monthly goal pro-rated to days finished, goal / DaysInMo * DaysFinishedInMo:
                    // a 30000 sales goal in a 30-day month with 10 days done becomes 10000.
                    // Service-writer rows leave these three cells uncolored.
                    dgv.Rows[i].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].Sales, goals[k].Sales / (decimal)coStats.DaysInMo * (decimal)coStats.DaysFinishedInMo, coStats.misc);
                    dgv.Rows[i].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].CarCount, (float)goals[k].CarCount / (float)coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                    dgv.Rows[i].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].HoursCount, goals[k].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                }

                // Average ticket and hours per RO are compared unscaled with the goal, with no
                // pro-rating.
                if (ServWri)
                {
                    dgv.Rows[i].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].AvgTicket, Goal.AvgTicket, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].AvgTicket, goals[k].AvgTicket, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].HrsPerRO, Goal.HrsPerRO, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].HrsPerRO, goals[k].HrsPerRO, coStats.misc);
                }

                // Spiffs are colored only for store rows, pro-rated like the counts above: a goal
                // of 60 in a 30-day month with 15 days done becomes 30.
                if (!ServWri)
                {
                    dgv.Rows[i].Cells["SpiffsCount"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].SpiffsCount, (float)goals[k].SpiffsCount / (float)coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["ELR"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].ELR, Goal.ELR, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["ELR"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].ELR, goals[k].ELR, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["ATR"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].ATR, Goal.ATR, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["ATR"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].ATR, goals[k].ATR, coStats.misc);
                }

                // LP and the GP figures are stored as fractions and multiplied by 100 to match
                // goals kept as percents: 0.42 becomes 42.
                if (ServWri)
                {
                    dgv.Rows[i].Cells["LP"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].LP * 100, Goal.LP, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["LP"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].LP * 100, goals[k].LP, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["NetGP"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].NetGP * 100, Goal.NetGP, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["NetGP"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].NetGP * 100, goals[k].NetGP, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPLabor"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPLabor * 100, Goal.GPLabor, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPLabor"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPLabor * 100, goals[k].GPLabor, coStats.misc);
                }

                // Each Dollar column is colored by the same percent comparison as its GP column,
                // not by a dollar figure. dgv must contain every column this method names,
                // including the Dollar, GPMiscParts, GPHazWaste and HazShopP columns.
                if (ServWri)
                {
                    dgv.Rows[i].Cells["LaborDollar"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPLabor * 100, Goal.GPLabor, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["LaborDollar"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPLabor * 100, goals[k].GPLabor, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPParts"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPParts * 100, Goal.GPParts, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPParts"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPParts * 100, goals[k].GPParts, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["PartsDollar"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPParts * 100, Goal.GPParts, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["PartsDollar"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPParts * 100, goals[k].GPParts, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPSublet"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPSublet * 100, Goal.GPSublet, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPSublet"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPSublet * 100, goals[k].GPSublet, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["SubletDollar"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPSublet * 100, Goal.GPSublet, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["SubletDollar"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPSublet * 100, goals[k].GPSublet, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPFluids"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPFluids * 100, Goal.GPFluids, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPFluids"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPFluids * 100, goals[k].GPFluids, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["FluidsDollar"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPFluids * 100, Goal.GPFluids, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["FluidsDollar"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPFluids * 100, goals[k].GPFluids, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPTires"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPTires * 100, Goal.GPTires, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPTires"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPTires * 100, goals[k].GPTires, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["TiresDollar"].Style.BackColor = pub.cStats.GetColor(coStats.servWriStats[k].GPTires * 100, Goal.GPTires, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["TiresDollar"].Style.BackColor = pub.cStats.GetColor(coStats.storeStats[k].GPTires * 100, goals[k].GPTires, coStats.misc);
                }

                // From here on, misc parts, haz waste, discount and haz shop pass the goal as the
                // first argument and the scaled actual as the second, the reverse of the columns
                // above, so GetColor's roles for the two values are swapped for these cells.
                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPMiscParts"].Style.BackColor = pub.cStats.GetColor(Goal.MiscPartsPercent, coStats.servWriStats[k].MiscPartsPercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPMiscParts"].Style.BackColor = pub.cStats.GetColor(goals[k].MiscPartsPercent, coStats.storeStats[k].MiscPartsPercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["MiscPartsDollar"].Style.BackColor = pub.cStats.GetColor(Goal.MiscPartsPercent, coStats.servWriStats[k].MiscPartsPercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["MiscPartsDollar"].Style.BackColor = pub.cStats.GetColor(goals[k].MiscPartsPercent, coStats.storeStats[k].MiscPartsPercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["MiscPartsP"].Style.BackColor = pub.cStats.GetColor(Goal.MiscPartsPercent, coStats.servWriStats[k].MiscPartsPercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["MiscPartsP"].Style.BackColor = pub.cStats.GetColor(goals[k].MiscPartsPercent, coStats.storeStats[k].MiscPartsPercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["GPHazWaste"].Style.BackColor = pub.cStats.GetColor(Goal.HazWastePercent, coStats.servWriStats[k].HazWastePercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["GPHazWaste"].Style.BackColor = pub.cStats.GetColor(goals[k].HazWastePercent, coStats.storeStats[k].HazWastePercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["HazWasteDollar"].Style.BackColor = pub.cStats.GetColor(Goal.HazWastePercent, coStats.servWriStats[k].HazWastePercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["HazWasteDollar"].Style.BackColor = pub.cStats.GetColor(goals[k].HazWastePercent, coStats.storeStats[k].HazWastePercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["HazWasteP"].Style.BackColor = pub.cStats.GetColor(Goal.HazWastePercent, coStats.servWriStats[k].HazWastePercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["HazWasteP"].Style.BackColor = pub.cStats.GetColor(goals[k].HazWastePercent, coStats.storeStats[k].HazWastePercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["DiscountDollar"].Style.BackColor = pub.cStats.GetColor(Goal.DiscountPercent, coStats.servWriStats[k].DiscountPercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["DiscountDollar"].Style.BackColor = pub.cStats.GetColor(goals[k].DiscountPercent, coStats.storeStats[k].DiscountPercent * 100, coStats.misc);
                }

                if (ServWri)
                {
                    dgv.Rows[i].Cells["DiscountP"].Style.BackColor = pub.cStats.GetColor(Goal.DiscountPercent, coStats.servWriStats[k].DiscountPercent * 100, coStats.misc);
                }
                else {
                    dgv.Rows[i].Cells["DiscountP"].Style.BackColor = pub.cStats.GetColor(goals[k].DiscountPercent, coStats.storeStats[k].DiscountPercent * 100, coStats.misc);
                }

                // The HazShop goal is the mean of the misc-parts and haz-waste goal percents: 4
                // and 2 give 3. It is compared with HazShopPercent × 100, goal first.
                float HazShop;
                if (ServWri)
                {
                    HazShop = (Goal.MiscPartsPercent + Goal.HazWastePercent) / 2f;
                    dgv.Rows[i].Cells["HazShopP"].Style.BackColor = pub.cStats.GetColor(HazShop, coStats.servWriStats[k].HazShopPercent * 100, coStats.misc);
                }
                else {
                    HazShop = (goals[k].MiscPartsPercent + goals[k].HazWastePercent) / 2f;
                    dgv.Rows[i].Cells["HazShopP"].Style.BackColor = pub.cStats.GetColor(HazShop, coStats.storeStats[k].HazShopPercent * 100, coStats.misc);
                }

            }
            // Clears the selection after all rows are colored so no cell is shown highlighted over
            // its new color.
            dgv.ClearSelection();
        }
        #endregion Formatting

    }

}
