/*
 * Fills the statistics form's grids with store, district and company figures, then colors cells by
 * how actual values compare with goals. Most list methods clear a grid, build string rows from
 * arrays already loaded into coStats, and then call a matching Format method. The one exception
 * binds a data view that pub.cStats loads over this.cnn. The Set…Format methods look up grid rows
 * by index, so each must run after its list has been built. chkAllLoc decides whether rows are
 * added for every store or only for pub.co. The coloring methods apply the same filter so that
 * each grid row still lines up with its source array and goal entry.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace rw5
{
    public partial class fStats : Form
	{
		/// <summary>
		/// Loads sales history for the company in pub.CID through pub.cStats.GetStoreSalesHxDGV,
		/// which fills the data set and the view passed by reference, and then binds the view to
		/// dgvStats1. This is the only list here that is bound rather than filled row by row.
		/// </summary>
		private void PopStoreSalesHx()
		{
            DataSet trends = null;
            DataView dataview = null;

            pub.cStats.GetStoreSalesHxDGV(pub.CID, ref trends, ref dataview, this.cnn);
            // Removes the columns of whichever list was shown before, so they do not sit beside
            // the columns of the newly bound view when FormatStoreSalesHxGrid runs.
            this.dgvStats1.Columns.Clear();
            this.dgvStats1.DataSource = dataview;
			this.FormatStoreSalesHxGrid();
		}

		/// <summary>
		/// Adds one grid row per monthly entry in coStats.trendsM. When trendsM is null, no rows
		/// are added and the grid is not formatted, so it stays empty.
		/// </summary>
		private void PopStoreSalesHxListM()
		{
			this.dgvStats1.Rows.Clear();
			if (this.coStats.trendsM != null) {
				for (int i = 0; i <= this.coStats.trendsM.Length - 1; i++) {
					// Each row has pub.arrCoAll.Length plus four cells. With three stores that
					// makes seven: cells 0 and 1 both hold the loop index, cell 2 the date, cell 3
					// the total, and cells 4 to 6 the stores in arrCoAll order.
					string[] row = new string[(pub.arrCoAll.Length + 4)];
					row[0] = i.ToString();
					row[1] = i.ToString();
					row[2] = this.coStats.trendsM[i].Date;
					// The #,### pattern groups thousands and drops decimals, so 1234567.4 shows as
					// 1,234,567. A zero formats as an empty cell because the pattern has no
					// required digit.
					row[3] = this.coStats.trendsM[i].Total.ToString("#,###");
                    for (int j = 0; j <= (pub.arrCoAll.Length - 1); j++) {
						// Store values are read by position in pub.arrCoAll, so every trend entry
						// needs at least as many Store values as that array has members.
						row[j + 4] = this.coStats.trendsM[i].Store[j].ToString("#,###");
					}
                    this.dgvStats1.Rows.Add(row);
				}
				this.FormatStoreSalesHxGrid();
			}
		}

		/// <summary>
		/// Weekly counterpart of the monthly list, reading coStats.trendsW with the same column
		/// layout and the same null handling.
		/// </summary>
		private void PopStoreSalesHxListW()
		{
			this.dgvStats1.Rows.Clear();
			if (this.coStats.trendsW != null) {
				for (int i = 0; i <= this.coStats.trendsW.Length - 1; i++) {
					string[] row = new string[(pub.arrCoAll.Length + 4)];
					row[0] = i.ToString();
					row[1] = i.ToString();
					row[2] = this.coStats.trendsW[i].Date;
					row[3] = this.coStats.trendsW[i].Total.ToString("#,###");
                    for (int j = 0; j <= (pub.arrCoAll.Length - 1); j++)
                    {
						row[j + 4] = this.coStats.trendsW[i].Store[j].ToString("#,###");
					}
                    this.dgvStats1.Rows.Add(row);
				}
				this.FormatStoreSalesHxGrid();
			}
		}

		/// <summary>
		/// Fills the given grid with one 55-cell row per store statistic, skipping stores other
		/// than pub.co unless chkAllLoc is checked. ServWri is passed straight to
		/// FormatStoreStatsGrid. When storeStats is null the loop is skipped, but the cleared grid
		/// is still formatted.
		/// </summary>
		private void PopStoreStatsList(DataGridView dgv, bool ServWri)
		{
			dgv.Rows.Clear();

            int i;
			if (this.coStats.storeStats != null)
			for (i = 0; i <= (this.coStats.storeStats.Length - 1); i++) {
				// The single | does not short-circuit, so each entry's co is read even when all
				// locations are shown; every entry therefore needs its co set.
				if (this.chkAllLoc.Checked | this.coStats.storeStats[i].co.CompanyID == pub.co.CompanyID) {
					string[] row = new string[55];
					row[0] = this.coStats.storeStats[i].co.CompanyID.ToString();
					row[1] = this.coStats.storeStats[i].co.StoreName;
					// c0 shows whole currency units, c shows two decimals, f two fixed decimals
					// and p1 a percent with one decimal. The p1 columns therefore hold fractions:
					// 0.425 shows as 42.5% in a culture such as en-US.
					row[2] = this.coStats.storeStats[i].Sales.ToString("c0");
					row[3] = this.coStats.storeStats[i].LastYear.ToString("c0");
					row[4] = this.coStats.storeStats[i].CarCount.ToString();
					row[5] = this.coStats.storeStats[i].AvgTicket.ToString("c");
					row[6] = this.coStats.storeStats[i].HoursCount.ToString("f");
					row[7] = this.coStats.storeStats[i].HrsPerRO.ToString("f");
					row[8] = this.coStats.storeStats[i].SpiffsCount.ToString();
					row[9] = this.coStats.storeStats[i].ELR.ToString("c");
					row[10] = this.coStats.storeStats[i].ATR.ToString("c");
					row[11] = this.coStats.storeStats[i].LP.ToString("p1");
					row[12] = this.coStats.storeStats[i].NetGP.ToString("p1");
					row[13] = this.coStats.storeStats[i].GPLabor.ToString("p1");
					row[14] = this.coStats.storeStats[i].LaborDollar.ToString("c");
					row[15] = this.coStats.storeStats[i].GPParts.ToString("p1");
					row[16] = this.coStats.storeStats[i].PartsDollar.ToString("c");
					row[17] = this.coStats.storeStats[i].GPSublet.ToString("p1");
					row[18] = this.coStats.storeStats[i].SubletDollar.ToString("c");
					row[19] = this.coStats.storeStats[i].GPMinusSublet.ToString("p1");
					row[20] = this.coStats.storeStats[i].GPFluids.ToString("p1");
					row[21] = this.coStats.storeStats[i].FluidsDollar.ToString("c");
					row[22] = this.coStats.storeStats[i].GPTires.ToString("p1");
					row[23] = this.coStats.storeStats[i].TiresDollar.ToString("c");
					row[24] = this.coStats.storeStats[i].GPMinusTires.ToString("p1");
					row[25] = this.coStats.storeStats[i].GPMinusST.ToString("p1");
					row[26] = this.coStats.storeStats[i].STPercent.ToString("p1");
					row[27] = this.coStats.storeStats[i].GPMiscParts.ToString("p1");
					row[28] = this.coStats.storeStats[i].MiscPartsDollar.ToString("c");
					row[29] = this.coStats.storeStats[i].MiscPartsPercent.ToString("p1");
					row[30] = this.coStats.storeStats[i].GPHazWaste.ToString("p1");
					row[31] = this.coStats.storeStats[i].HazWasteDollar.ToString("c");
					row[32] = this.coStats.storeStats[i].HazWastePercent.ToString("p1");
					row[33] = this.coStats.storeStats[i].HazShopPercent.ToString("p1");
					row[34] = this.coStats.storeStats[i].GPVar1.ToString("p1");
					row[35] = this.coStats.storeStats[i].Var1Dollar.ToString("c");
					row[36] = this.coStats.storeStats[i].GPVar2.ToString("p1");
					row[37] = this.coStats.storeStats[i].Var2Dollar.ToString("c");
					row[38] = this.coStats.storeStats[i].GPVar3.ToString("p1");
					row[39] = this.coStats.storeStats[i].Var3Dollar.ToString("c");
					row[40] = this.coStats.storeStats[i].GPVar4.ToString("p1");
					row[41] = this.coStats.storeStats[i].Var4Dollar.ToString("c");
					row[42] = this.coStats.storeStats[i].GPVar5.ToString("p1");
					row[43] = this.coStats.storeStats[i].Var5Dollar.ToString("c");
					row[44] = this.coStats.storeStats[i].GPOther.ToString("p1");
					row[45] = this.coStats.storeStats[i].OtherDollar.ToString("c");
					row[46] = this.coStats.storeStats[i].DiscountDollar.ToString("c");
					row[47] = this.coStats.storeStats[i].DiscountPercent.ToString("p1");
					row[48] = this.coStats.storeStats[i].TiresCount.ToString();
					row[49] = this.coStats.storeStats[i].LaborType1Count.ToString();
					row[50] = this.coStats.storeStats[i].LaborType2Count.ToString();
					row[51] = this.coStats.storeStats[i].LaborType3Count.ToString();
					row[52] = this.coStats.storeStats[i].LaborType4Count.ToString();
					row[53] = this.coStats.storeStats[i].LaborType5Count.ToString();
					row[54] = this.coStats.storeStats[i].LaborType6Count.ToString();
                    // Rows are added in storeStats order, skipping filtered stores;
                    // SetStoreDevListFormat relies on that order to match rows to goals.
                    dgv.Rows.Add(row);
				}
			}
			this.FormatStoreStatsGrid(dgv, ServWri);
		}

		/// <summary>
		/// Lists store summary scores. With all locations shown, it then adds district rows and a
		/// company-wide row, each block preceded by a blank row. pnlNoData is shown only when
		/// storeSumm is null.
		/// </summary>
		private void PopSummList()
		{
			this.dgvStats1.Rows.Clear();
			if (this.coStats.storeSumm != null) {
                int i;
				for (i = 0; i <= (this.coStats.storeSumm.Length - 1); i++) {
                    if (this.chkAllLoc.Checked | this.coStats.storeSumm[i].co.CompanyID == pub.co.CompanyID) {
						string[] row = new string[10];
						row[0] = this.coStats.storeSumm[i].co.CompanyID.ToString();
						row[1] = this.coStats.storeSumm[i].co.StoreName;
						// The p format multiplies by 100 and shows two decimals, so 0.0325 becomes
						// 3.25 %. The spacing and symbol follow the current culture.
						row[2] = this.coStats.storeSumm[i].Sales.ToString("p");
						// A last-year value of exactly zero shows the sNA resource text instead of
						// 0.00 %. The district and company rows below have no such check and print
						// zero as a percent.
						if ((coStats.storeSumm[i].LastYear == 0))
						{
							row[3] = rw.dll.Properties.Resources.sNA;
						}
						else
						{
							row[3] = this.coStats.storeSumm[i].LastYear.ToString("p");
						}
						row[4] = this.coStats.storeSumm[i].CarCount.ToString("p");
						row[5] = this.coStats.storeSumm[i].AvgTicket.ToString("p");
						row[6] = this.coStats.storeSumm[i].HoursCount.ToString("p");
						row[7] = this.coStats.storeSumm[i].HrsPerRO.ToString("p");
						row[8] = this.coStats.storeSumm[i].SpiffsCount.ToString("p");
						row[9] = this.coStats.storeSumm[i].Score.ToString("p");
                        this.dgvStats1.Rows.Add(row);
					}
				}
				if (this.chkAllLoc.Checked) {
                    // Blank separator between the store block and the district block.
                    this.dgvStats1.Rows.Add(new string[] { "", "", "", "", "", "", "", "", "" });
					// The loop count comes from this.district while the values come from
					// coStats.DistSumm, so DistSumm needs at least as many entries as district.
					for (i = 0; i <= (this.district.Length - 1); i++) {
						string[] row = new string[10];
						row[0] = this.coStats.DistSumm[i].co.CompanyID.ToString();
						row[1] = this.coStats.DistSumm[i].co.District;
						row[2] = this.coStats.DistSumm[i].Sales.ToString("p");
						row[3] = this.coStats.DistSumm[i].LastYear.ToString("p");
						row[4] = this.coStats.DistSumm[i].CarCount.ToString("p");
						row[5] = this.coStats.DistSumm[i].AvgTicket.ToString("p");
						row[6] = this.coStats.DistSumm[i].HoursCount.ToString("p");
						row[7] = this.coStats.DistSumm[i].HrsPerRO.ToString("p");
						row[8] = this.coStats.DistSumm[i].SpiffsCount.ToString("p");
						row[9] = this.coStats.DistSumm[i].Score.ToString("p");
                        this.dgvStats1.Rows.Add(row);
					}
                    this.dgvStats1.Rows.Add(new string[] { "", "", "", "", "", "", "", "", "" });
					// Company-wide figures come from coStats.CoSumm and are labelled with the
					// statsAllStores resource rather than a store or district name.
					string[] companyRow = new string[10];
					companyRow[0] = this.coStats.CoSumm.co.CompanyID.ToString();
					companyRow[1] = rw.dll.Properties.Resources.statsAllStores;
					companyRow[2] = this.coStats.CoSumm.Sales.ToString("p");
					companyRow[3] = this.coStats.CoSumm.LastYear.ToString("p");
					companyRow[4] = this.coStats.CoSumm.CarCount.ToString("p");
					companyRow[5] = this.coStats.CoSumm.AvgTicket.ToString("p");
					companyRow[6] = this.coStats.CoSumm.HoursCount.ToString("p");
					companyRow[7] = this.coStats.CoSumm.HrsPerRO.ToString("p");
					companyRow[8] = this.coStats.CoSumm.SpiffsCount.ToString("p");
					companyRow[9] = this.coStats.CoSumm.Score.ToString("p");
                    this.dgvStats1.Rows.Add(companyRow);
				}
				this.FormatSummGrid();
				// The no-data panel is hidden on the same path that formats the grid, so the two
				// states switch together.
				this.pnlNoData.Visible = false;
			} else {
				this.pnlNoData.Visible = true;
			}
		}

		/// <summary>
		/// Builds total rows only when chkAllLoc is checked; otherwise the grid is just cleared and
		/// FormatTotalsGrid is not called. The row order is district pace rows, a blank row,
		/// district goal rows, a blank row, then the company pace row followed by the company goal
		/// row.
		/// </summary>
		private void PopTotalsList()
		{
            dgvStats1.Rows.Clear();
            if (chkAllLoc.Checked) {
                for (int i = 0; i <= (this.district.Length - 1); i++) {
                    string[] row = new string[11];
                    row[0] = this.coStats.TotalsDistPace[i].co.CompanyID.ToString();
                    // Appending the statsPace resource to the district name tells pace rows apart
                    // from the goal rows built further down, which use statsGoal.
                    row[1] = this.coStats.TotalsDistPace[i].co.District + rw.dll.Properties.Resources.statsPace;
                    row[2] = this.coStats.TotalsDistPace[i].Sales.ToString("c0");
                    row[3] = this.coStats.TotalsDistPace[i].LastYear.ToString("c0");
                    row[4] = this.coStats.TotalsDistPace[i].CarCount.ToString("0");
                    // Average ticket is derived as sales over car count: 50,000 over 400 cars
                    // gives 125, shown as $125.00. The zero check matters because dividing a
                    // decimal by zero throws, so a district with no cars shows $0.00 instead.
                    if (this.coStats.TotalsDistPace[i].CarCount != 0.0F) {
                        row[5] = (this.coStats.TotalsDistPace[i].Sales / ((decimal)(this.coStats.TotalsDistPace[i].CarCount))).ToString("c");
                    } else {
                        row[5] = (0).ToString("c");
                    }
                    row[6] = this.coStats.TotalsDistPace[i].HoursCount.ToString("f");
                    row[7] = this.coStats.TotalsDistPace[i].HrsPerRO.ToString("f");
                    row[8] = this.coStats.TotalsDistPace[i].SpiffsCount.ToString("0");
                    row[9] = this.coStats.TotalsDistPace[i].NetIncomePercent.ToString("p1");
                    row[10] = this.coStats.TotalsDistPace[i].NetIncomeDollar.ToString("c0");
                    this.dgvStats1.Rows.Add(row);
                }
                this.dgvStats1.Rows.Add(new string[] { "", "", "", "", "", "", "", "", "" });
                for (int i = 0; i <= (this.district.Length - 1); i++) {
                    string[] row = new string[11];
                    row[0] = this.coStats.TotalsDistGoals[i].co.CompanyID.ToString();
                    row[1] = this.coStats.TotalsDistGoals[i].co.District + rw.dll.Properties.Resources.statsGoal;
                    row[2] = this.coStats.TotalsDistGoals[i].Sales.ToString("c0");
                    // A zero last-year goal leaves the cell empty rather than printing a currency
                    // zero.
                    if (this.coStats.TotalsDistGoals[i].LastYear != 0.0M) {
                        row[3] = this.coStats.TotalsDistGoals[i].LastYear.ToString("c");
                    } else {
                        row[3] = "";
                    }
                    row[4] = this.coStats.TotalsDistGoals[i].CarCount.ToString("0");
                    if (this.coStats.TotalsDistGoals[i].CarCount != 0.0F) {
                        row[5] = (this.coStats.TotalsDistGoals[i].Sales / ((decimal)(this.coStats.TotalsDistGoals[i].CarCount))).ToString("c");
                        // Goal hours per RO is derived in float arithmetic as hours over cars: 600
                        // hours over 400 cars gives 1.50. It shares the zero-car guard with the
                        // average ticket, falling back to 0.00.
                        row[7] = (this.coStats.TotalsDistGoals[i].HoursCount / this.coStats.TotalsDistGoals[i].CarCount).ToString("f");
                    } else {
                        row[5] = (0).ToString("c");
                        row[7] = (0).ToString("f");
                    }
                    row[6] = this.coStats.TotalsDistGoals[i].HoursCount.ToString("f");
                    row[8] = this.coStats.TotalsDistGoals[i].SpiffsCount.ToString("0");
                    // StatsNI is a setting held as a whole percent, so 8 becomes 0.08 and shows as
                    // 8.0%. Goal rows have no net income dollar figure, so that cell stays empty.
                    row[9] = (pub.set.misc.StatsNI / 100.0F).ToString("p1");
                    row[10] = "";
                    dgvStats1.Rows.Add(row);
                }
                dgvStats1.Rows.Add(new string[] { "", "", "", "", "", "", "", "", "" });
                string[] companyRow = new string[11];
                companyRow[0] = this.coStats.TotalsCoPace.co.CompanyID.ToString();
                // The company row label is the company's District value with statsTotalSales
                // appended, matching how district rows are labelled.
                companyRow[1] = this.coStats.TotalsCoPace.co.District + rw.dll.Properties.Resources.statsTotalSales;
                companyRow[2] = this.coStats.TotalsCoPace.Sales.ToString("c0");
                companyRow[3] = this.coStats.TotalsCoPace.LastYear.ToString("c0");
                companyRow[4] = this.coStats.TotalsCoPace.CarCount.ToString("0");
                if (this.coStats.TotalsCoPace.CarCount != 0.0F) {
                    companyRow[5] = (this.coStats.TotalsCoPace.Sales / ((decimal)(this.coStats.TotalsCoPace.CarCount))).ToString("c");
                } else {
                    companyRow[5] = (0).ToString("c");
                }
                companyRow[6] = this.coStats.TotalsCoPace.HoursCount.ToString("f");
                companyRow[7] = this.coStats.TotalsCoPace.HrsPerRO.ToString("f");
                companyRow[8] = this.coStats.TotalsCoPace.SpiffsCount.ToString("0");
                companyRow[9] = this.coStats.TotalsCoPace.NetIncomePercent.ToString("p1");
                companyRow[10] = this.coStats.TotalsCoPace.NetIncomeDollar.ToString("c0");
                dgvStats1.Rows.Add(companyRow);
                // The company goal row mirrors the district goal rows, reading TotalsCoGoals and
                // using the statsTotalGoals suffix. Its last-year value uses c0 with the same
                // empty-on-zero rule.
                companyRow = new string[11];
                companyRow[0] = this.coStats.TotalsCoGoals.co.CompanyID.ToString();
                companyRow[1] = this.coStats.TotalsCoGoals.co.District + rw.dll.Properties.Resources.statsTotalGoals;
                companyRow[2] = this.coStats.TotalsCoGoals.Sales.ToString("c0");
                if (this.coStats.TotalsCoGoals.LastYear != 0.0M) {
                    companyRow[3] = this.coStats.TotalsCoGoals.LastYear.ToString("c0");
                } else {
                    companyRow[3] = "";
                }
                companyRow[4] = this.coStats.TotalsCoGoals.CarCount.ToString("0");
                if (this.coStats.TotalsCoGoals.CarCount != 0.0F) {
                    companyRow[5] = (this.coStats.TotalsCoGoals.Sales / ((decimal)(this.coStats.TotalsCoGoals.CarCount))).ToString("c");
                    companyRow[7] = (this.coStats.TotalsCoGoals.HoursCount / this.coStats.TotalsCoGoals.CarCount).ToString("f");
                } else {
                    companyRow[5] = (0).ToString("c");
                    companyRow[7] = (0).ToString("f");
                }
                companyRow[6] = this.coStats.TotalsCoGoals.HoursCount.ToString("f");
                companyRow[8] = this.coStats.TotalsCoGoals.SpiffsCount.ToString("0");
                companyRow[9] = (pub.set.misc.StatsNI / 100.0F).ToString("p1");
                companyRow[10] = "";
                dgvStats1.Rows.Add(companyRow);
                this.FormatTotalsGrid();
            }
        }

		/// <summary>
		/// Colors three actual columns in each row by passing storeDaily[i] and its goal to
		/// GetColor with coStats.misc. Rows are matched to storeDaily by index with no filtering,
		/// so the daily list must already be built and storeDaily must have an entry for every grid
		/// row.
		/// </summary>
		private void SetDailyListFormat()
		{
			for (int i = 0; i <= (this.dgvStats1.Rows.Count - 1); i++) {
                this.dgvStats1.Rows[i].Cells["DollarsActual"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeDaily[i].Sales, this.coStats.storeDaily[i].SalesGoal, this.coStats.misc);
                this.dgvStats1.Rows[i].Cells["CarsActual"].Style.BackColor = pub.cStats.GetColor((float)this.coStats.storeDaily[i].CarCount, this.coStats.storeDaily[i].CarsGoal, this.coStats.misc);
                this.dgvStats1.Rows[i].Cells["HoursActual"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeDaily[i].HoursCount, this.coStats.storeDaily[i].HoursGoal, this.coStats.misc);
			}
            // Selected cells are drawn with the selection colors instead of BackColor, so clearing
            // the selection lets every colored cell show.
            this.dgvStats1.ClearSelection();
		}

        /// <summary>
        /// Colors the month-pace grid against per-store goals. storeMoPace and goals are both read
        /// at index i, so the two arrays must list stores in the same order.
        /// </summary>
        private void SetMoPaceListFormat()
        {
            // Only stores that are shown advance count, so the grid row stays matched to the
            // filtered list, as in SetSummListFormat.
            int count = 0;
            if (this.coStats.storeMoPace != null)
            for (int i = 0; i <= (this.coStats.storeMoPace.Length - 1); i++) {
                if (this.chkAllLoc.Checked | this.coStats.storeMoPace[i].co.CompanyID == pub.co.CompanyID) {
                    // Sales, car count, average ticket, hours and spiffs are compared with the
                    // goal values unchanged, without the day proration used by
                    // SetStoreDevListFormat.
                    this.dgvStats1.Rows[count].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeMoPace[i].Sales, this.goals[i].Sales, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor((float)this.coStats.storeMoPace[i].CarCount, (float)this.goals[i].CarCount, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeMoPace[i].AvgTicket, this.goals[i].AvgTicket, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeMoPace[i].HrsPerRO, this.goals[i].HrsPerRO, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeMoPace[i].HoursCount, this.goals[i].HoursCount, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["SpiffsCount"].Style.BackColor = pub.cStats.GetColor((float)this.coStats.storeMoPace[i].SpiffsCount, (float)this.goals[i].SpiffsCount, this.coStats.misc);
                    // Net income percent is a fraction, so it is scaled by 100 to compare with
                    // StatsNI, which is a whole percent: 0.075 becomes 7.5 against a setting of 8.
                    // The dollar cell takes the same color because it is also judged by the
                    // percent.
                    this.dgvStats1.Rows[count].Cells["NetIncomeP"].Style.BackColor = pub.cStats.GetColor((float)this.coStats.storeMoPace[i].NetIncomePercent * 100.0F, pub.set.misc.StatsNI, this.coStats.misc);
                    this.dgvStats1.Rows[count].Cells["NetIncomeD"].Style.BackColor = pub.cStats.GetColor((float)this.coStats.storeMoPace[i].NetIncomePercent * 100.0F, pub.set.misc.StatsNI, this.coStats.misc);
                    count++;
                }
            }
            this.dgvStats1.ClearSelection();
        }

        /// <summary>
        /// Colors the store statistics grid against goals. Monthly totals are scaled down to the
        /// days already finished, while averages and ratios are compared with their goals directly.
        /// </summary>
        private void SetStoreDevListFormat(DataGridView dgv)
        {
            // Row i of the grid lines up with storeStats[k] and goals[k]. With all locations shown
            // k equals i; otherwise k is the current company's position.
            for (int i = 0; i <= (dgv.Rows.Count - 1); i++) {
                int k = i;
                // In single-location mode every row resolves to the first storeStats entry whose
                // CompanyID matches pub.co.
                if (!this.chkAllLoc.Checked) {
                    k = 0;
                    while (this.coStats.storeStats[k].co.CompanyID != pub.co.CompanyID) k++;
                }
                // Sales, cars, hours and spiffs are prorated. A 30,000 sales goal in a 30-day
                // month with 10 days finished gives a target of 10,000 for the cell. Average
                // ticket, hours per RO, ELR and ATR do not grow with days, so their goals are used
                // as they are.
                dgv.Rows[i].Cells["Sales"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].Sales, (goals[k].Sales / (decimal)coStats.DaysInMo) * (decimal)coStats.DaysFinishedInMo, this.coStats.misc);
                dgv.Rows[i].Cells["CarCount"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].CarCount, ((float)goals[k].CarCount / (float)coStats.DaysInMo) * coStats.DaysFinishedInMo, this.coStats.misc);
                dgv.Rows[i].Cells["AvgTicket"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].AvgTicket, goals[k].AvgTicket, this.coStats.misc);
                dgv.Rows[i].Cells["HoursCount"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].HoursCount, goals[k].HoursCount / coStats.DaysInMo * coStats.DaysFinishedInMo, this.coStats.misc);
                dgv.Rows[i].Cells["HrsPerRO"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].HrsPerRO, goals[k].HrsPerRO, this.coStats.misc);
                dgv.Rows[i].Cells["SpiffsCount"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].SpiffsCount, ((float)goals[k].SpiffsCount / (float)coStats.DaysInMo) * coStats.DaysFinishedInMo, this.coStats.misc);
                dgv.Rows[i].Cells["ELR"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].ELR, goals[k].ELR, this.coStats.misc);
                dgv.Rows[i].Cells["ATR"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].ATR, goals[k].ATR, this.coStats.misc);
                // These ratios are stored as fractions while their goals are whole percents, hence
                // the factor of 100: an LP of 0.42 is compared as 42.
                dgv.Rows[i].Cells["LP"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].LP * 100.0F, goals[k].LP, this.coStats.misc);
                dgv.Rows[i].Cells["NetGP"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].NetGP * 100.0F, goals[k].NetGP, this.coStats.misc);
                dgv.Rows[i].Cells["GPLabor"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].GPLabor * 100.0F, goals[k].GPLabor, this.coStats.misc);
                dgv.Rows[i].Cells["GPParts"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].GPParts * 100.0F, goals[k].GPParts, this.coStats.misc);
                dgv.Rows[i].Cells["GPSublet"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].GPSublet * 100.0F, goals[k].GPSublet, this.coStats.misc);
                dgv.Rows[i].Cells["GPFluids"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].GPFluids * 100.0F, goals[k].GPFluids, this.coStats.misc);
                dgv.Rows[i].Cells["GPTires"].Style.BackColor = pub.cStats.GetColor(this.coStats.storeStats[k].GPTires * 100.0F, goals[k].GPTires, this.coStats.misc);
                // The three percent cells from here down pass the goal as the first GetColor
                // argument and the scaled store value as the second.
                dgv.Rows[i].Cells["MiscPartsP"].Style.BackColor = pub.cStats.GetColor(this.goals[k].MiscPartsPercent, this.coStats.storeStats[k].MiscPartsPercent * 100.0F, this.coStats.misc);
                dgv.Rows[i].Cells["HazWasteP"].Style.BackColor = pub.cStats.GetColor(this.goals[k].HazWastePercent, this.coStats.storeStats[k].HazWastePercent * 100.0F, this.coStats.misc);
                dgv.Rows[i].Cells["DiscountP"].Style.BackColor = pub.cStats.GetColor(this.goals[k].DiscountPercent, this.coStats.storeStats[k].DiscountPercent * 100.0F, this.coStats.misc);
            }
            dgv.ClearSelection();
        }
    }
}
