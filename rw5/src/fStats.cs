/*
 * Handles the opening, closing and cell clicks of the statistics window in one part of a partial
 * form class. Loading sets the shared month start and end dates, fetches the monthly goals and two
 * sets of company statistics, and fills the selected tab. The second statistics set is given the
 * first one's store figures. The first activation after loading rebuilds the summary if goals were
 * saved, then enables the tabs only when a store summary exists. Cell clicks in either grid switch
 * the chart button by tab and column, and a double click charts only when that button is on.
 * Closing saves the window size, can refetch all statistics, then disposes the form and drops its
 * references.
 */
using System;
using System.Windows.Forms;
using rw.dll;

//<summary>
//Description: Statistics Form
//</summary>

namespace rw5 {
    public partial class fStats : System.Windows.Forms.Form {

        #region Open/Close Form

        /// <summary>
        /// The body runs only while fActivate is true, and Load sets it as its last step. Clearing
        /// it at once means later activations, such as returning from another window, skip both the
        /// goal reload and the enable check until the flag is set again.
        /// </summary>
        private void fStats_Activated(object sender, System.EventArgs e) {
            if (fActivate) {
                fActivate = false;
                // If the goals were saved elsewhere (fGoals), they are read again, the figures are
                // recalculated and the summary tab is rebuilt. The flag is cleared first so this
                // happens only once per save.
                if (pub.cGoals.SaveGoals) {
                    pub.cGoals.SaveGoals = false;
                    // Goals are reread with the same arguments Load uses, so arrGoals holds the
                    // saved values before btRecalc_Click runs.
                    arrGoals = pub.cGoals.GetMonthlyGoals(pub.CID, -1, pub.arrCoAll, true, cnn, false, ref pub.err);
                    // Selecting tab 0 first puts the summary tab in front, so the summary rebuilt
                    // below is the one on screen.
                    this.tcStats.SelectedIndex = 0;
                    btRecalc_Click(sender, e);
                    // The summary is rebuilt after the recalculation, so it shows the new figures,
                    // and in the order columns, rows, grid format, list format.
                    SetUpSummColumns();
                    PopSummList();
                    FormatSummGrid();
                    SetSummListFormat();
                }
                // The tab control is usable only when the statistics carry a store summary. This
                // check runs on each first activation, whether or not goals were saved.
                if (coStats.storeSumm == null) {
                    this.tcStats.Enabled = false;
                } else {
                    this.tcStats.Enabled = true;
                }
            }
        }

        private void fStats_Load(object sender, System.EventArgs e) {
            // The font is applied before any labels or grids are filled.
            pub.cMain.SetFont(this);

            System.DateTime dtEnd;
            // The start and end dates are passed as short date text in the current culture.
            pub.Start = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1).ToShortDateString();
            // dtEnd becomes the last day of the current month: move one month ahead, go back to
            // day 1 of that month, then subtract a day. For example, mid-month in a 30-day month,
            // AddMonths(1) lands in the next month, and day 1 of it minus one day is the 30th of
            // this month. Only its Month and Year are passed on, and these always equal the
            // current month and year, December included.
            dtEnd = System.DateTime.Now.AddMonths(1);
            dtEnd = new System.DateTime(dtEnd.Year, dtEnd.Month, 1);
            dtEnd = dtEnd.AddDays(-1);
            // End is yesterday rather than the month end, so the figures run from the first of the
            // month to the last full day.
            pub.End = System.DateTime.Now.AddDays(-1).ToShortDateString();

            // Goals are fetched before either statistics call because both calls receive arrGoals
            // and the single-month goals taken from it.
            arrGoals = pub.cGoals.GetMonthlyGoals(pub.CID, -1, pub.arrCoAll, true, cnn, false, ref pub.err);
            // goals is the entry of arrGoals for the current month and the year held in Yr.
            this.goals = pub.cGoals.GetOneMonthGoals(pub.arrCoAll, arrGoals, System.DateTime.Now.Month, Yr);
            // This call passes null and false where the next one passes coStats.storeStats and
            // true. So coStats must be fetched first, because its store statistics feed the call
            // that fills coStatsLastYear.
            coStats = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dtEnd.Month, dtEnd.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday,
                pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, null, false, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            coStatsLastYear = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dtEnd.Month, dtEnd.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday,
                pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, coStats.storeStats, true, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            //set purch/rec goals to match actual sales to track progress thru the month
            pub.cStats.ResetGoalsToSales(ref goals, coStats.storeStats);

            // Both captions start on the summary title, and lblGrid2 is hidden so only the first
            // grid's caption shows.
            lblTitle.Text = rw.dll.Properties.Resources.statsSummary;
            lblGrid1.Text = rw.dll.Properties.Resources.statsSummary;
            lblGrid2.Visible = false;
            // The tab-change handler is called directly to fill the grids for the tab selected on
            // opening.
            tcStats_SelectedIndexChanged(sender, e);

            // Set last, so the one-time work in fStats_Activated runs only after loading is done
            // and coStats exists for its storeSumm check.
            fActivate = true;
        }

        private void fStats_FormClosing(object sender, FormClosingEventArgs e) {
            // A maximized window stores 0 for both height and width instead of its maximized size.
            // Any other state stores the current size.
            if(this.WindowState == FormWindowState.Maximized) {
                rw5.Properties.Settings.Default.statsHeight = 0;
                rw5.Properties.Settings.Default.statsWidth = 0;
            } else {
                rw5.Properties.Settings.Default.statsHeight = this.Height;
                rw5.Properties.Settings.Default.statsWidth = this.Width;
            }
            // Save writes the settings so the stored size outlasts this session.
            rw5.Properties.Settings.Default.Save();
            // When ForceRecalc is set, the statistics are fetched again before the form goes away.
            // End is moved to yesterday again, the month and year come from dt instead of the
            // month-end date Load used, and Start keeps whatever pub.Start holds.
            if (ForceRecalc) {
                //refetch all stats when exiting stat menu
                pub.End = System.DateTime.Now.AddDays(-1).ToShortDateString();
                this.goals = pub.cGoals.GetOneMonthGoals(pub.arrCoAll, arrGoals, System.DateTime.Now.Month, Yr);
                // The same order as in Load applies: coStats must exist before coStatsLastYear is
                // fetched with its store statistics, and the goals are reset only after both
                // calls.
                coStats = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dt.Month, dt.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday, pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, null, false, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                coStatsLastYear = pub.cStats.GetCoStats(pub.CID, pub.arrCoAll, pub.Start, pub.End, 1, dt.Month, dt.Year, pub.@set.ROComplete, arrGoals, goals, pub.@set.holiday, pub.@set.misc, pub.@set.var, pub.@set.modules.ML, pub.@set.opt.ClosedSat, pub.@set.opt.ClosedSun, coStats.storeStats, true, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                //set purch/rec goals to match actual sales to track progress thru the month
                pub.cStats.ResetGoalsToSales(ref goals, coStats.storeStats);
            }

            // The form is disposed before its fields are cleared. pub.fStats is set to null so the
            // shared reference no longer points at this disposed form.
            this.Dispose();
            pub.fStats = null;
            this.district = null;
            this.goals = null;
            this.arrGoals = null;
            // GC.Collect forces a full collection, and WaitForPendingFinalizers blocks until the
            // finalizers it queued have run.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        #endregion Open/Close Form

        #region Goal Grids

        /// <summary>
        /// Turns the chart button on for the listed columns of the current tab and off for all
        /// others, with a separate column set per tab. For example, on tab 1 only columns 3, 6 and
        /// 9 enable it. Tabs 3, 7 and 8 always turn it off. A row-header click gives ColumnIndex
        /// -1, which falls to default and turns it off. A tab index with no case leaves the button
        /// as it was.
        /// </summary>
        private void dgvStats1_CellClick(object sender, DataGridViewCellEventArgs e) {
            switch (this.tcStats.SelectedIndex) {
                case 0:
                    switch (e.ColumnIndex) {
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            this.btChart.Enabled = true;
                            break;
                        // Column 3 sits with default, so it disables the button like any unlisted
                        // column. On tab 0 the enabling set is column 2 and columns 4 to 9.
                        case 3:
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                case 1:
                    switch (e.ColumnIndex) {
                        case 3:
                        case 6:
                        case 9:
                            this.btChart.Enabled = true;
                            break;
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                // Tab 2 matches tab 0 except that column 9 is not listed.
                case 2:
                    switch (e.ColumnIndex) {
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            this.btChart.Enabled = true;
                            break;
                        case 3:
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                case 3:
                    switch (e.ColumnIndex) {
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                // Tab 4 enables columns 2, 4 to 18, 20 to 23, 29, 32 and 43. dgvStats2 uses the
                // same set on tabs 5 to 7 when rbStats is checked. For example, column 19 turns
                // the button off here while column 20 turns it on.
                case 4:
                    switch (e.ColumnIndex) {
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 29:
                        case 32:
                        case 43:
                            this.btChart.Enabled = true;
                            break;
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                // Tabs 5 and 6 enable every column from 2 to 19, with no gaps.
                case 5:
                    switch (e.ColumnIndex) {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                            this.btChart.Enabled = true;
                            break;
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                case 6:
                    switch (e.ColumnIndex) {
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                            this.btChart.Enabled = true;
                            break;
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                case 7:
                    switch (e.ColumnIndex) {
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
                case 8:
                    switch (e.ColumnIndex) {
                        default:
                            this.btChart.Enabled = false;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Charts only when the button is on. The first click of a double click raises CellClick,
        /// so the button state already matches the clicked tab and column.
        /// </summary>
        private void dgvStats1_DoubleClick(object sender, System.EventArgs e) {
            if (this.btChart.Enabled) {
                btChart_Click(sender, e);
            }
        }//end doubleclick

        /// <summary>
        /// Records that the first grid last took focus. dgvStats2_Enter sets the same flag to true,
        /// so the flag names whichever grid was entered most recently.
        /// </summary>
        private void dgvStats1_Enter(object sender, EventArgs e) {
            Grid2Focus = false;
        }

        #endregion Goal Grids

        #region Store/Dist-Var/Dev Grids

        /// <summary>
        /// Works like dgvStats1_CellClick, but the column set also depends on the checked radio
        /// button, and only tabs 4 to 7 are handled. Each if/else-if chain tests the radio buttons
        /// in order, and the first checked one decides. If none of the buttons a tab tests is
        /// checked, or the tab is 0 to 3 or 8, the chart button keeps its previous state.
        /// </summary>
        private void dgvStats2_CellClick(object sender, DataGridViewCellEventArgs e) {
            switch (this.tcStats.SelectedIndex) {
                case 4:
                    // Tab 4 tests only rbDev and rbDevPercent, and both give columns 2 to 19. With
                    // rbStats checked, nothing here changes the button.
                    if (rbDev.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    } else if (rbDevPercent.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    }
                    break;
                // On tab 5, rbStats gives 2, 4 to 18, 20 to 23, 29, 32 and 43, and rbDevPercent
                // gives 2 to 19. rbDev is not tested, so with it checked the button is left as it
                // was.
                case 5:
                    if (rbStats.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 29:
                            case 32:
                            case 43:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    } else if (rbDevPercent.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    }
                    break;
                // Tab 6 tests rbStats and rbDev but not rbDevPercent, so with rbDevPercent checked
                // the button keeps its earlier state.
                case 6:
                    if (rbStats.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 29:
                            case 32:
                            case 43:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    } else if (rbDev.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    }
                    break;
                // Tab 7 is the only tab that tests all three radio buttons. rbDev and rbDevPercent
                // give the same columns, 2 to 19.
                case 7:
                    if (rbStats.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 29:
                            case 32:
                            case 43:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    } else if (rbDev.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    } else if (rbDevPercent.Checked) {
                        switch (e.ColumnIndex) {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                this.btChart.Enabled = true;
                                break;
                            default:
                                this.btChart.Enabled = false;
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The second grid's double click also goes through btChart_Click, passing on the sender
        /// and event arguments it received.
        /// </summary>
        private void dgvStats2_DoubleClick(object sender, System.EventArgs e) {
            if (this.btChart.Enabled) {
                btChart_Click(sender, e);
            }
        }//end doubleclick

        /// <summary>
        /// Marks the second grid as the one that last took focus, the opposite of dgvStats1_Enter.
        /// </summary>
        private void dgvStats2_Enter(object sender, EventArgs e) {
            Grid2Focus = true;
        }

        #endregion Store/Dist-Var/Dev Grids
    }//end class
}//end namespace
