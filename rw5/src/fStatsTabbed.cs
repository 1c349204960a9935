/*
 * Fills and lays out the statistics grids of the fStats form. Each Pop method clears a grid, walks
 * one array held by coStats, and keeps an entry only when chkAllLoc is checked or the entry's
 * CompanyID equals pub.co.CompanyID. It adds one row of already formatted strings per kept entry,
 * then calls a matching Format method. FormatStoreStatsGrid, FormatSummGrid and FormatTotalsGrid
 * apply the normal grid style, hide CompanyID and set each column by name through
 * pub.sdr_forms.SetDGVColumn. Rows are added by position but formatted by column name, so the
 * value order in every row must follow the grid's column order. dgvStats1 is shared by several of
 * these layouts.
 */
using System;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
    public partial class fStats : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out a store statistics grid. PopServWriList calls it with ServWri true; that adds a
        /// frozen ServWri column after StoreName and gives LastYear no settings. The grid must
        /// already hold every column this method touches directly through dgv.Columns, such as
        /// CompanyID, GPVar1 to GPVar5 and Var1Dollar to Var5Dollar. A name lookup that finds
        /// nothing yields null, and the Visible or Frozen assignment then throws.
        /// SetStoreStatsListFormat runs last, after all column settings, with the same flag.
        /// </summary>
        private void FormatStoreStatsGrid(DataGridView dgv, bool ServWri)
        {
            //style
            pub.sdr_forms.GetDataGridViewStyleNorm(dgv);

            //column settings
            dgv.Columns["CompanyID"].Visible = false;

            //fix headers for multi-loc
            pub.sdr_forms.SetDGVColumn(dgv, "StoreName", rw.dll.Properties.Resources.statsStoreName, true, false, false, 80, 0, null);
            // Freezing a DataGridView column also freezes every column to its left, so StoreName
            // and any columns before it stay in place while the rest scroll sideways.
            dgv.Columns["StoreName"].Frozen = true;
            if (ServWri)
            {
                pub.sdr_forms.SetDGVColumn(dgv, "ServWri", rw.dll.Properties.Resources.sServWri, true, false, false, 100, 0, null);
                // Freezing ServWri extends the frozen block up to it, so both the store name and
                // ServWri stay visible while scrolling.
                dgv.Columns["ServWri"].Frozen = true;
            }

            // The last argument is a standard .NET numeric format string. With c0, currency is
            // shown without decimals, so 12345.6 appears as 12,346 with the currency symbol under
            // an en-US culture.
            pub.sdr_forms.SetDGVColumn(dgv, "Sales", rw.dll.Properties.Resources.statsSales, true, false, false, 90, 2, "c0");

            //sso
            if (!ServWri)
            {
                // Only the store layout configures LastYear. With ServWri true this call is
                // skipped, and the column keeps whatever header and settings it already had.
                pub.sdr_forms.SetDGVColumn(dgv, "LastYear", rw.dll.Properties.Resources.statsLastYear, true, false, false, 90, 2, "c0");
            }

            // Counts such as cars and spiffs get no format string. The averages and hours below
            // use c and f, which show two decimals under cultures such as en-US.
            pub.sdr_forms.SetDGVColumn(dgv, "CarCount", rw.dll.Properties.Resources.statsCars, true, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "AvgTicket", rw.dll.Properties.Resources.statsAvgTicket, true, false, false, 75, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "HoursCount", rw.dll.Properties.Resources.statsHoursCount, true, false, false, 70, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "HrsPerRO", rw.dll.Properties.Resources.statsHrsPerRO, true, false, false, 75, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "SpiffsCount", rw.dll.Properties.Resources.statsSpiffs, true, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ELR", rw.dll.Properties.Resources.statsELR, true, false, false, 75, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "ATR", rw.dll.Properties.Resources.statsATR, true, false, false, 75, 2, "c");
            // From LP onward the p1 format multiplies by 100 and keeps one decimal, so a stored
            // 0.1234 shows as 12.3 with a percent sign. These columns therefore expect fractions,
            // not whole percentages.
            pub.sdr_forms.SetDGVColumn(dgv, "LP", rw.dll.Properties.Resources.statsLP, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "NetGP", rw.dll.Properties.Resources.statsNetGP, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPParts", rw.dll.Properties.Resources.statsGPParts, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPLabor", rw.dll.Properties.Resources.statsGPLabor, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPSublet", rw.dll.Properties.Resources.statsGPSublet, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPFluids", rw.dll.Properties.Resources.statsGPFluids, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPTires", rw.dll.Properties.Resources.statsGPTires, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPMiscParts", rw.dll.Properties.Resources.statsGPMiscParts, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPHazWaste", rw.dll.Properties.Resources.statsGPHazWaste, true, false, false, 75, 2, "p1");
            // Each of the five user-defined categories is shown only when its name in pub.set.var
            // is not "". Its header is the statsGP resource text followed by that name. A null
            // name is not equal to "" in C#, so it takes the else branch, and the header becomes
            // the statsGP text alone.
            if (pub.set.var.Var1 == "")
            {
                // Hiding leaves the column in place. PopServWriList still writes a GPVar1 value
                // into every row, so removing the column instead would shift all later values one
                // position left.
                dgv.Columns["GPVar1"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "GPVar1", rw.dll.Properties.Resources.statsGP + pub.set.var.Var1, true, false, false, 75, 2, "p1");
            }
            if (pub.set.var.Var2 == "")
            {
                dgv.Columns["GPVar2"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "GPVar2", rw.dll.Properties.Resources.statsGP + pub.set.var.Var2, true, false, false, 75, 2, "p1");
            }
            if (pub.set.var.Var3 == "")
            {
                dgv.Columns["GPVar3"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "GPVar3", rw.dll.Properties.Resources.statsGP + pub.set.var.Var3, true, false, false, 75, 2, "p1");
            }
            if (pub.set.var.Var4 == "")
            {
                dgv.Columns["GPVar4"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "GPVar4", rw.dll.Properties.Resources.statsGP + pub.set.var.Var4, true, false, false, 75, 2, "p1");
            }
            if (pub.set.var.Var5 == "")
            {
                dgv.Columns["GPVar5"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "GPVar5", rw.dll.Properties.Resources.statsGP + pub.set.var.Var5, true, false, false, 75, 2, "p1");
            }
            // GPOther and the three GPMinus columns are always shown, whatever the five category
            // names hold.
            pub.sdr_forms.SetDGVColumn(dgv, "GPOther", rw.dll.Properties.Resources.statsGPOther, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPMinusTires", rw.dll.Properties.Resources.statsGPMinusTires, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPMinusSublet", rw.dll.Properties.Resources.statsGPMinusSublet, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "GPMinusST", rw.dll.Properties.Resources.statsGPMinusST, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "MiscPartsP", rw.dll.Properties.Resources.statsMiscPart, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "HazWasteP", rw.dll.Properties.Resources.statsHazWaste, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "HazShopP", rw.dll.Properties.Resources.statsHazShop, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "STPercent", rw.dll.Properties.Resources.statsSTPercent, true, false, false, 75, 2, "p1");
            pub.sdr_forms.SetDGVColumn(dgv, "DiscountP", rw.dll.Properties.Resources.statsDiscount, true, false, false, 75, 2, "p1");

            //dollars
            pub.sdr_forms.SetDGVColumn(dgv, "PartsDollar", rw.dll.Properties.Resources.sParts, true, false, false, 100, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "LaborDollar", rw.dll.Properties.Resources.statsLabor, true, false, false, 100, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "SubletDollar", rw.dll.Properties.Resources.statsSubletLabor, true, false, false, 100, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "FluidsDollar", rw.dll.Properties.Resources.statsFluids, true, false, false, 100, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "TiresDollar", rw.dll.Properties.Resources.statsTires, true, false, false, 100, 2, "c");
            // MiscPartsDollar and HazWasteDollar reuse the statsMiscPart and statsHazWaste headers
            // of MiscPartsP and HazWasteP, and DiscountDollar shares statsDiscount with DiscountP.
            // On screen, each of those pairs differs only by format.
            pub.sdr_forms.SetDGVColumn(dgv, "MiscPartsDollar", rw.dll.Properties.Resources.statsMiscPart, true, false, false, 100, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "HazWasteDollar", rw.dll.Properties.Resources.statsHazWaste, true, false, false, 100, 2, "c");
            // The five category dollar columns follow the same empty-name rule as the GP percent
            // columns above and use the same statsGP text plus category name as header. A
            // category's percent and dollar columns therefore carry identical headers and differ
            // only in format, p1 against c.
            if (pub.set.var.Var1 == "")
            {
                dgv.Columns["Var1Dollar"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "Var1Dollar", rw.dll.Properties.Resources.statsGP + pub.set.var.Var1, true, false, false, 75, 2, "c");
            }
            if (pub.set.var.Var2 == "")
            {
                dgv.Columns["Var2Dollar"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "Var2Dollar", rw.dll.Properties.Resources.statsGP + pub.set.var.Var2, true, false, false, 75, 2, "c");
            }
            if (pub.set.var.Var3 == "")
            {
                dgv.Columns["Var3Dollar"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "Var3Dollar", rw.dll.Properties.Resources.statsGP + pub.set.var.Var3, true, false, false, 75, 2, "c");
            }
            if (pub.set.var.Var4 == "")
            {
                dgv.Columns["Var4Dollar"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "Var4Dollar", rw.dll.Properties.Resources.statsGP + pub.set.var.Var4, true, false, false, 75, 2, "c");
            }
            if (pub.set.var.Var5 == "")
            {
                dgv.Columns["Var5Dollar"].Visible = false;
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "Var5Dollar", rw.dll.Properties.Resources.statsGP + pub.set.var.Var5, true, false, false, 75, 2, "c");
            }
            pub.sdr_forms.SetDGVColumn(dgv, "OtherDollar", rw.dll.Properties.Resources.statsOther, true, false, false, 75, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "DiscountDollar", rw.dll.Properties.Resources.statsDiscount, true, false, false, 75, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgv, "TiresCount", rw.dll.Properties.Resources.statsTireCount, true, false, false, 75, 1, null);
            // The six labor type count headers come from the titles in coStats.misc.itemCat at
            // indexes 0 to 5. itemCat must hold at least six entries when this runs, or the
            // indexing throws. These headers follow those titles rather than a resource string.
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType1Count", this.coStats.misc.itemCat[0].Title, true, false, false, 75, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType2Count", this.coStats.misc.itemCat[1].Title, true, false, false, 75, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType3Count", this.coStats.misc.itemCat[2].Title, true, false, false, 75, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType4Count", this.coStats.misc.itemCat[3].Title, true, false, false, 75, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType5Count", this.coStats.misc.itemCat[4].Title, true, false, false, 75, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborType6Count", this.coStats.misc.itemCat[5].Title, true, false, false, 75, 1, null);

            //list format
            SetStoreStatsListFormat(dgv, ServWri);
        }

        /// <summary>
        /// Lays out dgvStats1 for the summary view. Every value column, cars and hours included,
        /// uses the p format, so the grid expects fractions: 0.85 shows as 85.00 with a percent
        /// sign. The spiffs column here is named Spiffs, not the SpiffsCount used by the other
        /// layouts. SetSummListFormat runs after the column settings.
        /// </summary>
        private void FormatSummGrid()
        {
            //style
            pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats1);

            //column settings
            dgvStats1.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvStats1, "StoreName", rw.dll.Properties.Resources.statsStoreName, true, false, false, 110, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvStats1, "Sales", rw.dll.Properties.Resources.statsSales, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "CarCount", rw.dll.Properties.Resources.statsCars, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "AvgTicket", rw.dll.Properties.Resources.statsAvgTicket, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "HoursCount", rw.dll.Properties.Resources.sHours, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "HrsPerRO", rw.dll.Properties.Resources.statsHrsPerRO, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "LastYear", rw.dll.Properties.Resources.statsLastYear, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "Spiffs", rw.dll.Properties.Resources.statsSpiffs, true, false, false, 90, 2, "p");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "PercentScore", rw.dll.Properties.Resources.statsScore, true, false, false, 90, 2, "p");

            //list format
            SetSummListFormat();
        }

        /// <summary>
        /// Lays out dgvStats1 for the totals view. Money uses c, counts are unformatted and hours
        /// use f. The two net-income columns, NetIncomeP as a percentage and NetIncomeD as
        /// currency, are shown or hidden by the same access check. SetTotalsListFormat runs last.
        /// </summary>
        private void FormatTotalsGrid()
        {
            //style
            pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats1);

            //column settings
            dgvStats1.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvStats1, "StoreName", rw.dll.Properties.Resources.statsStoreName, true, false, false, 160, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvStats1, "Sales", rw.dll.Properties.Resources.statsSales, true, false, false, 90, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "LastYear", rw.dll.Properties.Resources.statsLastYear, true, false, false, 90, 2, "c");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "CarCount", rw.dll.Properties.Resources.statsCars, true, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvStats1, "AvgTicket", rw.dll.Properties.Resources.statsAvgTicket, true, false, false, 75, 2, "c");
            //check to see if access to net income
            pub.sdr_forms.SetDGVColumn(dgvStats1, "HoursCount", rw.dll.Properties.Resources.statsHrsTotal, true, false, false, 75, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "HrsPerRO", rw.dll.Properties.Resources.statsHrsPerRO, true, false, false, 75, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvStats1, "SpiffsCount", rw.dll.Properties.Resources.statsSpiffs, true, false, false, 55, 1, null);
            // GetAccessLevel returns a level for the statsView key, which is compared with
            // pub.cSecurity.AccessLevel. A returned 3 against a current 2 hides the column, while
            // an equal or higher current level shows it.
            if (pub.cSecurity.GetAccessLevel(pub.set.sec, "statsView") > pub.cSecurity.AccessLevel)
            {
                dgvStats1.Columns["NetIncomeP"].Visible = false;
            }
            else
            {
                // Visible is set explicitly on this branch too. The result then follows the
                // current access check even if an earlier call had hidden the column on the shared
                // dgvStats1.
                dgvStats1.Columns["NetIncomeP"].Visible = true;
                pub.sdr_forms.SetDGVColumn(dgvStats1, "NetIncomeP", rw.dll.Properties.Resources.statsNetIncome, true, false, false, 75, 2, "p");
            }
            // The same check is repeated for the dollar column. Both net-income columns carry the
            // statsNetIncome header and differ only in format, p against c.
            if (pub.cSecurity.GetAccessLevel(pub.set.sec, "statsView") > pub.cSecurity.AccessLevel)
            {
                dgvStats1.Columns["NetIncomeD"].Visible = false;
            }
            else
            {
                dgvStats1.Columns["NetIncomeD"].Visible = true;
                pub.sdr_forms.SetDGVColumn(dgvStats1, "NetIncomeD", rw.dll.Properties.Resources.statsNetIncome, true, false, false, 75, 2, "c");
            }
            
            //list format
            SetTotalsListFormat();
        }

        /// <summary>
        /// Refills dgvStats2 from coStats.storeGoals, one row per store that passes the location
        /// filter, then calls FormatGoalsGrid. When storeGoals is null, the unbraced if skips only
        /// the loop, so the grid is left empty but still formatted. Values are written as text:
        /// sales in c0, hours and HrsPerRO in f, LP in p, and the gross-profit and percent fields
        /// in p1. In these rows GPLabor comes before GPParts.
        /// </summary>
        private void PopGoalsList()
        {
            //clear the datagrid
            dgvStats2.Rows.Clear();

            //for each store in report, calc and display
            if (coStats.storeGoals != null)
            for (int i = 0; i <= coStats.storeGoals.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeGoals[i].co.CompanyID == pub.co.CompanyID))
                {
                    //put in list (change format if being ugly here)
                    dgvStats2.Rows.Add(new[] {Convert.ToString(coStats.storeGoals[i].co.CompanyID),
					coStats.storeGoals[i].co.StoreName,
					coStats.storeGoals[i].Sales.ToString("c0"),
					coStats.storeGoals[i].CarCount.ToString(),
					coStats.storeGoals[i].HoursCount.ToString("f"),
					coStats.storeGoals[i].AvgTicket.ToString("c"),
					coStats.storeGoals[i].HrsPerRO.ToString("f"),
					coStats.storeGoals[i].SpiffsCount.ToString(),
					coStats.storeGoals[i].ELR.ToString("c"),
					coStats.storeGoals[i].ATR.ToString("c"),
					coStats.storeGoals[i].LP.ToString("p"),
					coStats.storeGoals[i].NetGP.ToString("p1"),
					coStats.storeGoals[i].GPLabor.ToString("p1"),
					coStats.storeGoals[i].GPParts.ToString("p1"),
					coStats.storeGoals[i].GPSublet.ToString("p1"),
					coStats.storeGoals[i].GPFluids.ToString("p1"),
					coStats.storeGoals[i].GPTires.ToString("p1"),
					coStats.storeGoals[i].MiscPartsPercent.ToString("p1"),
					coStats.storeGoals[i].HazWastePercent.ToString("p1"),
					coStats.storeGoals[i].DiscountPercent.ToString("p1")});
                }
            }

            //format grid
            FormatGoalsGrid();
        }

        /// <summary>
        /// Refills the given grid with one row per coStats.servWriStats entry that passes the
        /// location filter. The third value is the entry's emp.EmpCode, which fills the ServWri
        /// column that FormatStoreStatsGrid adds when called with true. Each row runs CompanyID,
        /// StoreName, EmpCode, then totals, percentages, dollar amounts and counts, and must match
        /// the grid's columns position by position. Percent fields here use p, with two decimals,
        /// rather than p1.
        /// </summary>
        private void PopServWriList(DataGridView dgv)
        {
            //clear the datagrid
            dgv.Rows.Clear();

            // FormatStoreStatsGrid is called inside this block, so when servWriStats is null the
            // grid is cleared but its columns get no new settings.
            if (coStats.servWriStats != null)
            {
                //for each store in report, calc and display
                for (int i = 0; i <= coStats.servWriStats.Length - 1; i++)
                {

                    //do all or just where matches selected cid
                    if (chkAllLoc.Checked || (coStats.servWriStats[i].co.CompanyID == pub.co.CompanyID))
                    {
                        //put in list (change format if being ugly here)
                        dgv.Rows.Add(new[] {Convert.ToString(coStats.servWriStats[i].co.CompanyID),
						coStats.servWriStats[i].co.StoreName,
						coStats.servWriStats[i].emp.EmpCode,
						coStats.servWriStats[i].Sales.ToString("c"),
						coStats.servWriStats[i].CarCount.ToString(),
						coStats.servWriStats[i].AvgTicket.ToString("c"),
						coStats.servWriStats[i].HoursCount.ToString("f"),
						coStats.servWriStats[i].HrsPerRO.ToString("f"),
						coStats.servWriStats[i].SpiffsCount.ToString(),
						coStats.servWriStats[i].ELR.ToString("c"),
						coStats.servWriStats[i].ATR.ToString("c"),
						coStats.servWriStats[i].LP.ToString("p"),
						coStats.servWriStats[i].NetGP.ToString("p"),
						coStats.servWriStats[i].GPParts.ToString("p"),
						coStats.servWriStats[i].GPLabor.ToString("p"),
						coStats.servWriStats[i].GPSublet.ToString("p"),
						coStats.servWriStats[i].GPFluids.ToString("p"),
						coStats.servWriStats[i].GPTires.ToString("p"),
						coStats.servWriStats[i].GPMiscParts.ToString("p"),
						coStats.servWriStats[i].GPHazWaste.ToString("p"),
						coStats.servWriStats[i].GPVar1.ToString("p"),
						coStats.servWriStats[i].GPVar2.ToString("p"),
						coStats.servWriStats[i].GPVar3.ToString("p"),
						coStats.servWriStats[i].GPVar4.ToString("p"),
						coStats.servWriStats[i].GPVar5.ToString("p"),
						coStats.servWriStats[i].GPOther.ToString("p"),
						coStats.servWriStats[i].GPMinusTires.ToString("p"),
						coStats.servWriStats[i].GPMinusSublet.ToString("p"),
						coStats.servWriStats[i].GPMinusST.ToString("p"),
						coStats.servWriStats[i].MiscPartsPercent.ToString("p"),
						coStats.servWriStats[i].HazWastePercent.ToString("p"),
						coStats.servWriStats[i].HazShopPercent.ToString("p"),
						coStats.servWriStats[i].DiscountPercent.ToString("p"),
						coStats.servWriStats[i].STPercent.ToString("p"),
						coStats.servWriStats[i].LaborDollar.ToString("c"),
						coStats.servWriStats[i].PartsDollar.ToString("c"),
						coStats.servWriStats[i].SubletDollar.ToString("c"),
						coStats.servWriStats[i].FluidsDollar.ToString("c"),
						coStats.servWriStats[i].TiresDollar.ToString("c"),
						coStats.servWriStats[i].MiscPartsDollar.ToString("c"),
						coStats.servWriStats[i].HazWasteDollar.ToString("c"),
						coStats.servWriStats[i].Var1Dollar.ToString("c"),
						coStats.servWriStats[i].Var2Dollar.ToString("c"),
						coStats.servWriStats[i].Var3Dollar.ToString("c"),
						coStats.servWriStats[i].Var4Dollar.ToString("c"),
						coStats.servWriStats[i].Var5Dollar.ToString("c"),
						coStats.servWriStats[i].OtherDollar.ToString("c"),
						coStats.servWriStats[i].DiscountDollar.ToString("c"),
						coStats.servWriStats[i].TiresCount.ToString(),
						coStats.servWriStats[i].LaborType1Count.ToString(),
						coStats.servWriStats[i].LaborType2Count.ToString(),
						coStats.servWriStats[i].LaborType3Count.ToString(),
						coStats.servWriStats[i].LaborType4Count.ToString(),
						coStats.servWriStats[i].LaborType5Count.ToString(),
						coStats.servWriStats[i].LaborType6Count.ToString()});
                    }
                }

                //format grid
                FormatStoreStatsGrid(dgv, true);
            }
        }

        /// <summary>
        /// Refills dgvStats1 with one row per coStats.storeDaily entry that passes the location
        /// filter. Each row gives goal, actual and still-needed values for sales, then cars, then
        /// hours. Car values use the 0 format, which shows whole numbers, so a fractional 12.6
        /// would show as 13. FormatStoreDailyGrid runs even when storeDaily is null, leaving an
        /// empty formatted grid.
        /// </summary>
        private void PopStoreDailyList()
        {
            //clear the datagrid
            dgvStats1.Rows.Clear();

            //for each store in report, calc and display
            if (coStats.storeDaily != null)
            for (int i = 0; i <= coStats.storeDaily.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeDaily[i].co.CompanyID == pub.co.CompanyID))
                {
                    //put in list (change format if being ugly here)
                    dgvStats1.Rows.Add(new string[] {
                    Convert.ToString(coStats.storeDaily[i].co.CompanyID),
                    coStats.storeDaily[i].co.StoreName,
                    coStats.storeDaily[i].SalesGoal.ToString("c"),
                    coStats.storeDaily[i].Sales.ToString("c"),
                    coStats.storeDaily[i].SalesNeeded.ToString("c"),
                    coStats.storeDaily[i].CarsGoal.ToString("0"),
                    coStats.storeDaily[i].CarCount.ToString("0"),
                    coStats.storeDaily[i].CarsNeeded.ToString("0"),
                    coStats.storeDaily[i].HoursGoal.ToString("f"),
                    coStats.storeDaily[i].HoursCount.ToString("f"),
                    coStats.storeDaily[i].HoursNeeded.ToString("f")});
                }
            }

            //format grid
            FormatStoreDailyGrid();

        }

        /// <summary>
        /// Fills the given grid from coStats.storeDev with the same twenty fields as PopGoalsList,
        /// with two differences: AvgTicket comes before HoursCount, and LP is shown in p1.
        /// FormatStoreDevGrid then lays the grid out, and it runs even when storeDev is null.
        /// </summary>
        private void PopStoreDevList(DataGridView dgv)
        {
            //clear the datagrid
            dgv.Rows.Clear();

            //for each store in report, calc and display
            if (coStats.storeDev != null)
            for (int i = 0; i <= coStats.storeDev.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeDev[i].co.CompanyID == pub.co.CompanyID))
                {
                    //put in list (change format if being ugly here)
                    dgv.Rows.Add(new[] {Convert.ToString(coStats.storeDev[i].co.CompanyID),
					coStats.storeDev[i].co.StoreName,
					coStats.storeDev[i].Sales.ToString("c0"),
					coStats.storeDev[i].CarCount.ToString(),
					coStats.storeDev[i].AvgTicket.ToString("c"),
					coStats.storeDev[i].HoursCount.ToString("f"),
					coStats.storeDev[i].HrsPerRO.ToString("f"),
					coStats.storeDev[i].SpiffsCount.ToString(),
					coStats.storeDev[i].ELR.ToString("c"),
					coStats.storeDev[i].ATR.ToString("c"),
					coStats.storeDev[i].LP.ToString("p1"),
					coStats.storeDev[i].NetGP.ToString("p1"),
					coStats.storeDev[i].GPLabor.ToString("p1"),
					coStats.storeDev[i].GPParts.ToString("p1"),
					coStats.storeDev[i].GPSublet.ToString("p1"),
					coStats.storeDev[i].GPFluids.ToString("p1"),
					coStats.storeDev[i].GPTires.ToString("p1"),
					coStats.storeDev[i].MiscPartsPercent.ToString("p1"),
					coStats.storeDev[i].HazWastePercent.ToString("p1"),
					coStats.storeDev[i].DiscountPercent.ToString("p1")});
                }
            }

            //format grid
            FormatStoreDevGrid(dgv);
        }

        /// <summary>
        /// Uses the same field order and the same FormatStoreDevGrid layout as PopStoreDevList, but
        /// reads coStats.storeDevPercent. Every value, counts included, is written in p1, so each
        /// one is read as a fraction: a CarCount of -0.05 shows as -5.0 with a percent sign.
        /// </summary>
        private void PopStoreDevPercentList(DataGridView dgv)
        {
            //clear the datagrid
            dgv.Rows.Clear();

            //for each store in report, calc and display
            if (coStats.storeDevPercent != null)
            for (int i = 0; i <= coStats.storeDevPercent.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeDevPercent[i].co.CompanyID == pub.co.CompanyID))
                {
                    //put in list (change format if being ugly here)
                    dgv.Rows.Add(new[] {Convert.ToString(coStats.storeDevPercent[i].co.CompanyID),
					coStats.storeDevPercent[i].co.StoreName,
					coStats.storeDevPercent[i].Sales.ToString("p1"),
					coStats.storeDevPercent[i].CarCount.ToString("p1"),
					coStats.storeDevPercent[i].AvgTicket.ToString("p1"),
					coStats.storeDevPercent[i].HoursCount.ToString("p1"),
					coStats.storeDevPercent[i].HrsPerRO.ToString("p1"),
					coStats.storeDevPercent[i].SpiffsCount.ToString("p1"),
					coStats.storeDevPercent[i].ELR.ToString("p1"),
					coStats.storeDevPercent[i].ATR.ToString("p1"),
					coStats.storeDevPercent[i].LP.ToString("p1"),
					coStats.storeDevPercent[i].NetGP.ToString("p1"),
					coStats.storeDevPercent[i].GPLabor.ToString("p1"),
					coStats.storeDevPercent[i].GPParts.ToString("p1"),
					coStats.storeDevPercent[i].GPSublet.ToString("p1"),
					coStats.storeDevPercent[i].GPFluids.ToString("p1"),
					coStats.storeDevPercent[i].GPTires.ToString("p1"),
					coStats.storeDevPercent[i].MiscPartsPercent.ToString("p1"),
					coStats.storeDevPercent[i].HazWastePercent.ToString("p1"),
					coStats.storeDevPercent[i].DiscountPercent.ToString("p1")});
                }
            }

            //format grid
            FormatStoreDevGrid(dgv);
        }

        /// <summary>
        /// Builds dgvStats1 in two blocks. First comes one pace row per coStats.storeMoPace entry
        /// that passes the location filter; then, after a blank separator row, one goal row for
        /// each of those same entries. Goal rows read goals[i] using the storeMoPace index, so
        /// goals must hold at least as many entries as storeMoPace, with entry i describing the
        /// same store. The CompanyID cell comes from goals[i], while the store name comes from
        /// storeMoPace[i].
        /// </summary>
        private void PopStoreMoPaceList()
        {
            // Stays true until the first pace row is added. It decides whether the separator row
            // is written, so no blank row appears when no store passes the filter.
            bool skip;
            // Holds each row's values before they are added. A pace row has eleven values, ending
            // with net income as p1 and c0. A LastYear of exactly zero shows the sNA resource text
            // instead of a zero amount.
            string[] valArr;

            skip = true;

            //clear the datagrid
            dgvStats1.Rows.Clear();

            //for each store in report, calc and display
            if (coStats.storeMoPace != null)
            for (int i = 0; i <= coStats.storeMoPace.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeMoPace[i].co.CompanyID == pub.co.CompanyID))
                {
                    //build values array
                    valArr = new string[]
                    {
                    Convert.ToString(coStats.storeMoPace[i].co.CompanyID),
                    coStats.storeMoPace[i].co.StoreName + rw.dll.Properties.Resources.statsPace,
                    coStats.storeMoPace[i].Sales.ToString("c0"),
                    coStats.storeMoPace[i].LastYear == (decimal)0 ? rw.dll.Properties.Resources.sNA : coStats.storeMoPace[i].LastYear.ToString("c0"),
                    coStats.storeMoPace[i].CarCount.ToString("0"),
                    coStats.storeMoPace[i].AvgTicket.ToString("c"),
                    coStats.storeMoPace[i].HoursCount.ToString("f"),
                    coStats.storeMoPace[i].HrsPerRO.ToString("f"),
                    coStats.storeMoPace[i].SpiffsCount.ToString("0"),
                    coStats.storeMoPace[i].NetIncomePercent.ToString("p1"),
                    coStats.storeMoPace[i].NetIncomeDollar.ToString("c0")
                    };
                    //add to list
                    dgvStats1.Rows.Add(valArr);
                    //kill skip flag
                    skip = false;
                }
            }

            //empty row if at least one row added
            if (!skip)
            {
                // The separator holds nine empty strings, fewer than the eleven values of a data
                // row. The cells past those nine are simply left empty.
                valArr = new string[] { "", "", "", "", "", "", "", "", "" };
                // The goal rows that follow derive their averages from goals[i]. With Sales 50000
                // and CarCount 200, the average ticket is 50000 / 200 = 250, shown as currency;
                // with HoursCount 400, hours per car is 400 / 200 = 2.00. A CarCount of 0 shows
                // zero instead of dividing. The net-income percent cell is pub.set.misc.StatsNI
                // divided by 100, so a setting of 12 shows as 12.00 percent. The net-income dollar
                // cell is left blank.
                dgvStats1.Rows.Add(valArr);
            }

            //for each goal in report that is shown above, calc and display
            if (coStats.storeMoPace != null)
            for (int i = 0; i <= coStats.storeMoPace.Length - 1; i++)
            {

                //do all or just where matches selected cid
                if (chkAllLoc.Checked || (coStats.storeMoPace[i].co.CompanyID == pub.co.CompanyID))
                {
                    //put in list (change format if being ugly here)
                    valArr = new string[]
                    {
                    Convert.ToString(goals[i].co.CompanyID),
                    coStats.storeMoPace[i].co.StoreName + rw.dll.Properties.Resources.statsGoal,
                    goals[i].Sales.ToString("c"),
                    goals[i].LastYear.ToString("c"),
                    goals[i].CarCount.ToString(),
                    goals[i].CarCount == 0 ? 0.ToString("c") : (goals[i].Sales / goals[i].CarCount).ToString("c"),
                    goals[i].HoursCount.ToString("f"),
                    goals[i].CarCount == 0 ? 0.ToString("f") : (goals[i].HoursCount / goals[i].CarCount).ToString("f"),
                    goals[i].SpiffsCount.ToString(),
                    (pub.set.misc.StatsNI / 100f).ToString("p"),
                    ""};
                    //put in list
                    dgvStats1.Rows.Add(valArr);
                }
            }

            //format grid
            FormatStoreMoPaceGrid();

        }
    }
}
