using System;
using System.Media;
using System.Web.Security;
using System.Windows.Forms;

namespace rw5
{
    public partial class fStats : Form
    {
        #region Manage Grids

        //*****************************************************************
        //manage grid datagridviews
        //*****************************************************************

        //set up Store Stat Columns

        void SetUpStoreStatsColumns(DataGridView dgv, bool ServWri)
        {
            // The data source must be cleared before ColumnCount is set, because DataGridView
            // throws on ColumnCount while it is bound. Clearing the columns first means all 55 are
            // new text-box columns with no format left from the previous layout.
            dgv.DataSource = null;
            dgv.Columns.Clear();

            // Build the 55 store-statistics columns in a fixed order. CompanyID and StoreName are
            // always 0 and 1.
            dgv.ColumnCount = 55;
            dgv.Columns[0].Name = "CompanyID";
            dgv.Columns[1].Name = "StoreName";
            // Only columns 2 and 3 change with ServWri. With a service writer column, Sales moves
            // to 3 and LastYear is dropped. Every column from 4 on keeps the same index and name
            // in both layouts.
            if (ServWri)
            {
                dgv.Columns[2].Name = "ServWri";
                dgv.Columns[3].Name = "Sales";
            }
            else
            {
                dgv.Columns[2].Name = "Sales";
                dgv.Columns[3].Name = "LastYear";
            }
            dgv.Columns[4].Name = "CarCount";
            dgv.Columns[5].Name = "AvgTicket";
            dgv.Columns[6].Name = "HoursCount";
            dgv.Columns[7].Name = "HrsPerRO";
            dgv.Columns[8].Name = "SpiffsCount";
            dgv.Columns[9].Name = "ELR";
            dgv.Columns[10].Name = "ATR";
            dgv.Columns[11].Name = "LP";
            dgv.Columns[12].Name = "NetGP";
            dgv.Columns[13].Name = "GPLabor";
            dgv.Columns[14].Name = "LaborDollar";
            dgv.Columns[15].Name = "GPParts";
            dgv.Columns[16].Name = "PartsDollar";
            dgv.Columns[17].Name = "GPSublet";
            dgv.Columns[18].Name = "SubletDollar";
            dgv.Columns[19].Name = "GPMinusSublet";
            dgv.Columns[20].Name = "GPFluids";
            dgv.Columns[21].Name = "FluidsDollar";
            dgv.Columns[22].Name = "GPTires";
            dgv.Columns[23].Name = "TiresDollar";
            dgv.Columns[24].Name = "GPMinusTires";
            dgv.Columns[25].Name = "GPMinusST";
            dgv.Columns[26].Name = "STPercent";
            dgv.Columns[27].Name = "GPMiscParts";
            dgv.Columns[28].Name = "MiscPartsDollar";
            dgv.Columns[29].Name = "MiscPartsP";
            dgv.Columns[30].Name = "GPHazWaste";
            dgv.Columns[31].Name = "HazWasteDollar";
            dgv.Columns[32].Name = "HazWasteP";
            dgv.Columns[33].Name = "HazShopP";
            dgv.Columns[34].Name = "GPVar1";
            dgv.Columns[35].Name = "Var1Dollar";
            dgv.Columns[36].Name = "GPVar2";
            dgv.Columns[37].Name = "Var2Dollar";
            dgv.Columns[38].Name = "GPVar3";
            dgv.Columns[39].Name = "Var3Dollar";
            dgv.Columns[40].Name = "GPVar4";
            dgv.Columns[41].Name = "Var4Dollar";
            dgv.Columns[42].Name = "GPVar5";
            dgv.Columns[43].Name = "Var5Dollar";
            dgv.Columns[44].Name = "GPOther";
            dgv.Columns[45].Name = "OtherDollar";
            dgv.Columns[46].Name = "DiscountDollar";
            dgv.Columns[47].Name = "DiscountP";
            dgv.Columns[48].Name = "TiresCount";
            dgv.Columns[49].Name = "LaborType1Count";
            dgv.Columns[50].Name = "LaborType2Count";
            dgv.Columns[51].Name = "LaborType3Count";
            dgv.Columns[52].Name = "LaborType4Count";
            dgv.Columns[53].Name = "LaborType5Count";
            dgv.Columns[54].Name = "LaborType6Count";
        }

        //set up Summ Columns 

        void SetUpSummColumns()
        {
            dgvStats1.DataSource = null;
            dgvStats1.Columns.Clear();

            dgvStats1.ColumnCount = 10;
            dgvStats1.Columns[0].Name = "CompanyID";
            dgvStats1.Columns[1].Name = "StoreName";
            dgvStats1.Columns[2].Name = "Sales";
            dgvStats1.Columns[3].Name = "LastYear";
            dgvStats1.Columns[4].Name = "CarCount";
            dgvStats1.Columns[5].Name = "AvgTicket";
            dgvStats1.Columns[6].Name = "HoursCount";
            dgvStats1.Columns[7].Name = "HrsPerRO";
            dgvStats1.Columns[8].Name = "Spiffs";
            dgvStats1.Columns[9].Name = "PercentScore";
        }

        //set up Column setup for the Totals view

        void SetUpTotalsColumns()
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
        #endregion

        #region combos

        //radio buttons

        private void rbDev_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of comparison marks the second grid as the one in focus. The tab-change
            // method sets this back to false once it is done.
            Grid2Focus = true;

            if (rbDev.Checked && !skip)
            {
                // The sound plays only for a user click on the checked button. Programmatic checks
                // during a tab change run while skip is true and stay silent.
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }

            lblGrid2.Text = rw.dll.Properties.Resources.statsDev;
            SetUpStoreDevColumns(dgvStats2);
            PopStoreDevList(dgvStats2);
            switch (tcStats.SelectedIndex)
            {
                case 4:
                    // Comparison codes are shared by all four settings: 0 goals, 1 store stats, 2
                    // deviations, 3 deviation percent. Each tab from 4 to 7 owns one setting, so
                    // each remembers its own choice. This handler has no case for tab 5, and tabs
                    // 0 to 3 and 8 save nothing.
                    Properties.Settings.Default.statsStatsComp = 2;
                    break;
                case 6:
                    Properties.Settings.Default.statsDevPComp = 2;
                    break;
                case 7:
                    Properties.Settings.Default.statsSWComp = 2;
                    break;
            }
            // Save writes the user settings to disk, so the comparison chosen for the current tab
            // is restored the next time that tab opens.
            Properties.Settings.Default.Save();
            dgvStats2.ClearSelection();
        }

        private void rbDevPercent_CheckedChanged(object sender, EventArgs e)
        {
            Grid2Focus = true;

            if (rbDevPercent.Checked && !skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }

            lblGrid2.Text = rw.dll.Properties.Resources.statsDevPercent;
            SetUpStoreDevColumns(dgvStats2);
            PopStoreDevPercentList(dgvStats2);
            switch (tcStats.SelectedIndex)
            {
                case 4:
                    // Code 3 means deviation percent. Tab 6 is not listed, so that tab's setting
                    // is never set to 3 here.
                    Properties.Settings.Default.statsStatsComp = 3;
                    break;
                case 5:
                    Properties.Settings.Default.statsDevComp = 3;
                    break;
                case 7:
                    Properties.Settings.Default.statsSWComp = 3;
                    break;
            }
            Properties.Settings.Default.Save();
            dgvStats2.ClearSelection();
        }

        private void rbGoals_CheckedChanged(object sender, EventArgs e)
        {
            Grid2Focus = true;

            if (rbGoals.Checked && !skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }

            lblGrid2.Text = rw.dll.Properties.Resources.statsGoals;
            SetUpGoalsColumns();
            PopGoalsList();
            switch (tcStats.SelectedIndex)
            {
                case 4:
                    Properties.Settings.Default.statsStatsComp = 0;
                    break;
                case 5:
                    Properties.Settings.Default.statsDevComp = 0;
                    break;
                case 6:
                    Properties.Settings.Default.statsDevPComp = 0;
                    break;
                case 7:
                    Properties.Settings.Default.statsSWComp = 0;
                    break;
            }
            Properties.Settings.Default.Save();
            dgvStats2.ClearSelection();
        }

        private void rbNow_CheckedChanged(object sender, EventArgs e)
        {
            // This button and rbYesterday only play the select sound. They do not rebuild a grid
            // or save a setting.
            if (!skip && rbNow.Checked)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbStats_CheckedChanged(object sender, EventArgs e)
        {
            Grid2Focus = true;

            if (rbStats.Checked && !skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }

            lblGrid2.Text = rw.dll.Properties.Resources.statsStoreStats;
            SetUpStoreStatsColumns(dgvStats2, false);
            PopStoreStatsList(dgvStats2, false);
            switch (tcStats.SelectedIndex)
            {
                // Code 1 means store stats. Tab 4 is not listed, so that tab's setting is never
                // set to 1 here.
                case 5:
                    Properties.Settings.Default.statsDevComp = 1;
                    break;
                case 6:
                    Properties.Settings.Default.statsDevPComp = 1;
                    break;
                case 7:
                    Properties.Settings.Default.statsSWComp = 1;
                    break;
            }
            Properties.Settings.Default.Save();
            dgvStats2.ClearSelection();
        }

        private void rbYesterday_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip && rbYesterday.Checked)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }
        #endregion

        #region Tabs
        //set up correct grid setups

        void tcStats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While skip is true, the radio buttons this method checks below only rebuild the
            // second grid; their sound is left out. It is cleared again at the end, so only the
            // user's own clicks play it.
            skip = true;
            // Print starts enabled for every tab. Only the totals tab turns it off, and only when
            // not all locations are included. The no-data panel is the summary's: PopSummList shows it again.
            btPrint.Enabled = true;
            pnlNoData.Visible = false;
            switch (tcStats.SelectedIndex)
            {
                case 0:                         //summary list
                    dgvStats1.Height = 420;
                    dgvStats2.Visible = false;
                    pnlSales.Visible = false;
                    lblTitle.Text = rw.dll.Properties.Resources.statsSummary;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsSummary;
                    lblGrid2.Visible = false;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = false;
                    // The recalculation panel shows only on the summary tab and only for admin
                    // logins. Every other tab hides it.
                    pnlRecalc.Visible = pub.login.Admin;

                    SetUpSummColumns();
                    PopSummList();
                    // Clear the selection after the refill, so no row shows as selected.
                    dgvStats1.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 1:                     //daily goals
                    dgvStats1.Height = 420;
                    dgvStats2.Visible = false;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    //show remaining days in the month

                    if (coStats.RemDaysInMo == 0)
                    {
                        lblTitle.Text = rw.dll.Properties.Resources.statsDailyGoals;
                    }
                    else
                    {
                        lblTitle.Text = rw.dll.Properties.Resources.statsDailyGoals + " - " + coStats.RemDaysInMo + rw.dll.Properties.Resources.statsRemDaysInMo;
                    }
                    lblGrid1.Text = rw.dll.Properties.Resources.statsDailyGoals;
                    lblGrid2.Visible = false;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = false;

                    SetUpStoreDailyColumns();
                    PopStoreDailyList();
                    dgvStats1.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 2:                         //Daily needs for monthly goals
                    dgvStats1.Height = 420;
                    dgvStats2.Visible = false;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.statsMonthlyPace;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsMonthlyPace;
                    lblGrid2.Visible = false;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = false;

                    SetUpStoreMoPaceColumns();
                    PopStoreMoPaceList();
                    dgvStats1.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 3:                 //store totals - income
                    dgvStats1.Height = 420;
                    dgvStats2.Visible = false;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.statsTotals;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsTotals;
                    lblGrid2.Visible = false;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = false;

                    SetUpTotalsColumns();
                    PopTotalsList();
                    dgvStats1.ClearSelection();
                    if (!chkAllLoc.Checked)
                    {
                        btPrint.Enabled = false;
                    }

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 4:                         //store stats
                    dgvStats1.Height = 205;
                    dgvStats2.Visible = true;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.statsStoreStats;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsStoreStats;
                    lblGrid2.Text = rw.dll.Properties.Resources.statsGoals;
                    lblGrid2.Visible = true;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = true;

                    SetUpStoreStatsColumns(dgvStats1, false);
                    PopStoreStatsList(dgvStats1, false);
                    // Stored codes: 0 goals, 2 deviations, 3 deviation percent. A value with no
                    // case here, including 1, leaves dgvStats2 and the radio buttons as they were.
                    switch (Properties.Settings.Default.statsStatsComp)
                    {
                        case 0:
                            SetUpGoalsColumns();
                            PopGoalsList();
                            // Checked only raises CheckedChanged when the value changes. If this
                            // button is already checked, no handler runs, so the grid is built
                            // here first. If the handler does run, it builds the same grid again
                            // and saves the value already stored.
                            rbGoals.Checked = true;
                            break;
                        case 2:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevList(dgvStats2);
                            rbDev.Checked = true;
                            break;
                        case 3:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevPercentList(dgvStats2);
                            rbDevPercent.Checked = true;
                            break;
                    }
                    // Each tab keeps its own expand state, so switching tabs restores that tab's
                    // layout.
                    Expand(Properties.Settings.Default.statsStatsExpand);
                    dgvStats1.ClearSelection();
                    dgvStats2.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;

                    break;
                case 5:                         //store dev.
                    dgvStats1.Height = 205;
                    dgvStats2.Visible = true;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.statsDev;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsDev;
                    lblGrid2.Text = rw.dll.Properties.Resources.statsGoals;
                    lblGrid2.Visible = true;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = true;

                    SetUpStoreDevColumns(dgvStats1);
                    PopStoreDevList(dgvStats1);
                    switch (Properties.Settings.Default.statsDevComp)
                    {
                        case 0:
                            SetUpGoalsColumns();
                            PopGoalsList();
                            rbGoals.Checked = true;
                            break;
                        case 1:
                            SetUpStoreStatsColumns(dgvStats2, false);
                            PopStoreStatsList(dgvStats2, false);
                            rbStats.Checked = true;
                            break;
                        case 3:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevPercentList(dgvStats2);
                            rbDevPercent.Checked = true;
                            break;
                    }
                    Expand(Properties.Settings.Default.statsDevExpand);
                    dgvStats1.ClearSelection();
                    dgvStats2.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 6:                         //store dev percent
                    dgvStats1.Height = 205;
                    dgvStats2.Visible = true;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.statsDevPercent;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsDevPercent;
                    lblGrid2.Text = rw.dll.Properties.Resources.statsGoals;
                    lblGrid2.Visible = true;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = true;

                    // SetUpComp runs here before the grids are filled, and again for every tab
                    // after the switch.
                    SetUpComp(tcStats.SelectedIndex);

                    SetUpStoreDevColumns(dgvStats1);
                    PopStoreDevPercentList(dgvStats1);
                    switch (Properties.Settings.Default.statsDevPComp)
                    {
                        case 0:
                            SetUpGoalsColumns();
                            PopGoalsList();
                            rbGoals.Checked = true;
                            break;
                        case 1:
                            SetUpStoreStatsColumns(dgvStats2, false);
                            PopStoreStatsList(dgvStats2, false);
                            rbStats.Checked = true;
                            break;
                        case 2:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevList(dgvStats2);
                            rbDev.Checked = true;
                            break;
                    }
                    Expand(Properties.Settings.Default.statsDevPExpand);
                    dgvStats1.ClearSelection();
                    dgvStats2.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 7:                         //service writers
                    dgvStats1.Height = 205;
                    dgvStats2.Visible = true;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = false;

                    lblTitle.Text = rw.dll.Properties.Resources.sServWri;
                    lblGrid1.Text = rw.dll.Properties.Resources.sServWri;
                    lblGrid2.Text = rw.dll.Properties.Resources.statsGoals;
                    lblGrid2.Visible = true;

                    btPrev.Visible = true;
                    btNext.Visible = true;
                    lblMo.Visible = true;
                    llExpand.Visible = true;

                    SetUpComp(tcStats.SelectedIndex);

                    SetUpStoreStatsColumns(dgvStats1, true);
                    PopServWriList(dgvStats1);
                    switch (Properties.Settings.Default.statsSWComp)
                    {
                        case 0:
                            SetUpGoalsColumns();
                            PopGoalsList();
                            rbGoals.Checked = true;
                            break;
                        case 1:
                            SetUpStoreStatsColumns(dgvStats2, false);
                            PopStoreStatsList(dgvStats2, false);
                            rbStats.Checked = true;
                            break;
                        case 2:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevList(dgvStats2);
                            rbDev.Checked = true;
                            break;
                        case 3:
                            SetUpStoreDevColumns(dgvStats2);
                            PopStoreDevPercentList(dgvStats2);
                            rbDevPercent.Checked = true;
                            break;
                    }
                    Expand(Properties.Settings.Default.statsSWExpand);
                    dgvStats1.ClearSelection();
                    dgvStats2.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
                case 8:                         //store sales history
                    dgvStats1.Height = 420;
                    dgvStats2.Visible = false;
                    pnlRecalc.Visible = false;
                    pnlSales.Visible = true;
                    lblTitle.Text = rw.dll.Properties.Resources.statsStoreSalesHx;
                    lblGrid1.Text = rw.dll.Properties.Resources.statsStoreSalesHx;
                    lblGrid2.Visible = false;

                    // Sales history has no month navigation, so the previous and next buttons and
                    // the month label are hidden. This is the only tab that shows pnlSales.
                    btPrev.Visible = false;
                    btNext.Visible = false;
                    lblMo.Visible = false;
                    llExpand.Visible = false;

                    // No column setup comes before this. The grid is filled first and formatted
                    // afterwards.
                    PopStoreSalesHx();
                    FormatStoreSalesHxGrid();
                    dgvStats1.ClearSelection();

                    SetToolTips();
                    dgvStats1.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    dgvStats2.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
                    break;
            }
            SetUpComp(tcStats.SelectedIndex);
            // Heights and visibility have just changed, so the size handler runs to lay the
            // controls out again for the new tab.
            fStats_SizeChanged(sender, e);
            // The Checked assignments above run the radio handlers, which set Grid2Focus to true.
            // Resetting it after the switch means a tab change never leaves it set.
            Grid2Focus = false;
            // Chart stays disabled after every tab change.
            btChart.Enabled = false;
            skip = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is only disposed
            // when present and when disposing managed resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
