/*
 * Runs the tire grid of the tire-estimate form. PopGrid loads tire rows into the DataView dv with
 * a saved or default four-column sort and binds it to the grid. FormatGrid then shows only the
 * price and total columns that match the customer's pricing. Search and SetFormActivate keep the
 * selected row, pub.cTire.Record, the estimate's tire and the buttons in step with the search box.
 * The shared skip flag is raised while controls are set from code, and Search reads it to ignore
 * those changes. SaveSettings writes the user's sort back to the settings that PopGrid reads, and
 * SetFormNew switches the form to typing in a tire that is not in the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fTireEst : Form
    {
        #region Methods

        /// <summary>
        /// Styles the grid and hides the ID, FET and Cost columns, then shows exactly one price
        /// column and its matching total. Fleet is shown when the customer has a nonzero
        /// TireMarkup; otherwise PriceLevelID 1–5 picks Level1, Level2, Level3, Retail or List. For
        /// any other PriceLevelID no case matches, so those five columns keep the visibility
        /// SetDGVColumn gave them and only Fleet is hidden.
        /// </summary>
        private void FormatGrid()
        {
            // skip stays true until formatting is done, so code that checks it during this method
            // treats the changes as programmatic.
            skip = true;

            pub.sdr_forms.GetDataGridViewStyle(dgv);

            // TireID stays in the grid although hidden, because GetTire, GetTireIDs and Search
            // read it from the selected row's cells.
            dgv.Columns["TireID"].Visible = false;
            dgv.Columns["CompanyID"].Visible = false;

            // Hidden but still bound: GetTirePrice reads Cost and FET from the selected row.
            dgv.Columns["FET"].Visible = false;
            dgv.Columns["Cost"].Visible = false;

            // QOH uses the "0" format and the price columns below use "f"; widths come from user
            // settings.
            pub.sdr_forms.SetDGVColumn(dgv, "QOH", rw.dll.Properties.Resources.sQOH, true, true, true, rw5.Properties.Settings.Default.tireEstDGVQOH, 1, "0");
            pub.sdr_forms.SetDGVColumn(dgv, "ArtNo", rw.dll.Properties.Resources.sArtNo, true, true, true, rw5.Properties.Settings.Default.tireEstDGVNo, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "TireSize", rw.dll.Properties.Resources.sSize, true, true, true, rw5.Properties.Settings.Default.tireEstDGVSize, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Type", rw.dll.Properties.Resources.sType, true, true, true, rw5.Properties.Settings.Default.tireEstDGVType, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Man", rw.dll.Properties.Resources.sMfg, true, true, true, rw5.Properties.Settings.Default.tireEstDGVMan, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Warranty", rw.dll.Properties.Resources.sWarranty, true, true, true, rw5.Properties.Settings.Default.tireEstDGVWarranty, 0, null);
            // Level1–Level3 headers come from the pricing settings instead of resources, and all
            // six price columns share one width setting.
            pub.sdr_forms.SetDGVColumn(dgv, "Level1", pub.@set.price.Level1, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Level2", pub.@set.price.Level2, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Level3", pub.@set.price.Level3, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", rw.dll.Properties.Resources.sRetailD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "List", rw.dll.Properties.Resources.sListD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Fleet", rw.dll.Properties.Resources.sFleetD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVRetail, 2, "f");

            // Every total column gets the same sTotalD header, so the visibility block below must
            // leave only one of them showing to keep the header unambiguous.
            pub.sdr_forms.SetDGVColumn(dgv, "TotalLevel1", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "TotalLevel2", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "TotalLevel3", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "TotalRetail", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "TotalList", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "TotalFleet", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.tireEstDGVTotal, 2, "f");

            // A nonzero customer TireMarkup overrides the price level; PopGrid passes TireMarkup /
            // 100 to PopTireEstDGV when it loads the rows.
            if (roList.cust.TireMarkup != 0)
            {
                dgv.Columns["Level1"].Visible = false;
                dgv.Columns["TotalLevel1"].Visible = false;

                dgv.Columns["Level2"].Visible = false;
                dgv.Columns["TotalLevel2"].Visible = false;

                dgv.Columns["Level3"].Visible = false;
                dgv.Columns["TotalLevel3"].Visible = false;

                dgv.Columns["Retail"].Visible = false;
                dgv.Columns["TotalRetail"].Visible = false;

                dgv.Columns["List"].Visible = false;
                dgv.Columns["TotalList"].Visible = false;

                dgv.Columns["Fleet"].Visible = true;
                dgv.Columns["TotalFleet"].Visible = true;
            }
            else
            {
                dgv.Columns["Fleet"].Visible = false;
                dgv.Columns["TotalFleet"].Visible = false;

                // This mapping (1 Level1, 2 Level2, 3 Level3, 4 Retail, 5 List) is repeated in
                // GetTirePrice and in SetFormNew's markup text. Keep all three in step when
                // changing it.
                switch (roList.cust.PriceLevelID)
                {
                    case 1:
                        dgv.Columns["Level1"].Visible = true;
                        dgv.Columns["TotalLevel1"].Visible = true;

                        dgv.Columns["Level2"].Visible = false;
                        dgv.Columns["TotalLevel2"].Visible = false;

                        dgv.Columns["Level3"].Visible = false;
                        dgv.Columns["TotalLevel3"].Visible = false;

                        dgv.Columns["Retail"].Visible = false;
                        dgv.Columns["TotalRetail"].Visible = false;

                        dgv.Columns["List"].Visible = false;
                        dgv.Columns["TotalList"].Visible = false;
                        break;
                    case 2:
                        dgv.Columns["Level1"].Visible = false;
                        dgv.Columns["TotalLevel1"].Visible = false;

                        dgv.Columns["Level2"].Visible = true;
                        dgv.Columns["TotalLevel2"].Visible = true;

                        dgv.Columns["Level3"].Visible = false;
                        dgv.Columns["TotalLevel3"].Visible = false;

                        dgv.Columns["Retail"].Visible = false;
                        dgv.Columns["TotalRetail"].Visible = false;

                        dgv.Columns["List"].Visible = false;
                        dgv.Columns["TotalList"].Visible = false;
                        break;
                    case 3:
                        dgv.Columns["Level1"].Visible = false;
                        dgv.Columns["TotalLevel1"].Visible = false;

                        dgv.Columns["Level2"].Visible = false;
                        dgv.Columns["TotalLevel2"].Visible = false;

                        dgv.Columns["Level3"].Visible = true;
                        dgv.Columns["TotalLevel3"].Visible = true;

                        dgv.Columns["Retail"].Visible = false;
                        dgv.Columns["TotalRetail"].Visible = false;

                        dgv.Columns["List"].Visible = false;
                        dgv.Columns["TotalList"].Visible = false;
                        break;
                    case 4:
                        dgv.Columns["Level1"].Visible = false;
                        dgv.Columns["TotalLevel1"].Visible = false;

                        dgv.Columns["Level2"].Visible = false;
                        dgv.Columns["TotalLevel2"].Visible = false;

                        dgv.Columns["Level3"].Visible = false;
                        dgv.Columns["TotalLevel3"].Visible = false;

                        dgv.Columns["Retail"].Visible = true;
                        dgv.Columns["TotalRetail"].Visible = true;

                        dgv.Columns["List"].Visible = false;
                        dgv.Columns["TotalList"].Visible = false;
                        break;
                    case 5:
                        dgv.Columns["Level1"].Visible = false;
                        dgv.Columns["TotalLevel1"].Visible = false;

                        dgv.Columns["Level2"].Visible = false;
                        dgv.Columns["TotalLevel2"].Visible = false;

                        dgv.Columns["Level3"].Visible = false;
                        dgv.Columns["TotalLevel3"].Visible = false;

                        dgv.Columns["Retail"].Visible = false;
                        dgv.Columns["TotalRetail"].Visible = false;

                        dgv.Columns["List"].Visible = true;
                        dgv.Columns["TotalList"].Visible = true;
                        break;
                }
            }

            // Row colours are reapplied after the columns change.
            SetGridFormat();

            skip = false;
        }

        /// <summary>
        /// With IDs true it takes the first selected row as the current record and reads its
        /// TireID; with IDs false it reuses the TireID already in pub.tire. Either way pub.tire is
        /// then replaced by the full record loaded for that ID. IDs true needs at least one
        /// selected row.
        /// </summary>
        private void GetTire(bool IDs)
        {
            if (IDs)
            {
                // SelectedRows[0].Index is a grid row index, and it is used straight away to index
                // dgv.Rows.
                pub.cTire.Record = dgv.SelectedRows[0].Index;
                pub.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
            }

            pub.tire = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, pub.tire.TireID, pub.@set.price.UseMargins, cnn, false, ref pub.err);
        }

        /// <summary>
        /// A RowIndex of -1 is ignored, so the record, buttons and totals stay as they were. Any
        /// other index becomes the current record, enables the buttons and recalculates totals for
        /// that tire.
        /// </summary>
        private void GetTireIDs(int RowIndex)
        {
            if (RowIndex != -1)
            {
                pub.cTire.Record = RowIndex;
                pub.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);

                SetButtons(true);

                CalcTotals();
            }
        }

        /// <summary>
        /// Sets the estimate tire's price. For a new tire it uses the Retail already on the
        /// estimate line. Otherwise it reads the price from the same column FormatGrid shows, plus
        /// Cost and FET from the hidden columns. For example, TireMarkup 0 and PriceLevelID 4 read
        /// the Retail cell.
        /// </summary>
        private void GetTirePrice()
        {
            if (newTire)
            {
                tireEst.tire.stat[0].Retail = tireEst.roTire.Retail;
            }
            else
            {
                // Without a selection or a current record nothing is read, and the previous price,
                // cost and FET stay in place.
                if (dgv.SelectedRows.Count > 0 && pub.cTire.Record != -1)
                {
                    if (roList.cust.TireMarkup != 0)
                    {
                        tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Fleet"].Value);
                    }
                    else
                    {
                        switch (roList.cust.PriceLevelID)
                        {
                            case 1:
                                tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Level1"].Value);
                                break;
                            case 2:
                                tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Level2"].Value);
                                break;
                            case 3:
                                tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Level3"].Value);
                                break;
                            case 4:
                                tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Retail"].Value);
                                break;
                            case 5:
                                tireEst.tire.stat[0].Retail = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["List"].Value);
                                break;
                        }
                    }

                    // Cost and FET are read whichever price column was used. For a PriceLevelID
                    // outside 1–5 only these change, while stat[0].Retail keeps its old value.
                    tireEst.tire.stat[0].Cost = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["Cost"].Value);
                    tireEst.FET = Convert.ToDecimal(dgv.Rows[pub.cTire.Record].Cells["FET"].Value);

                    // Copying back keeps the estimate line's Retail equal to the price just read,
                    // which is the value the new-tire path uses.
                    tireEst.roTire.Retail = tireEst.tire.stat[0].Retail;
                }
            }
        }

        /// <summary>
        /// Fills the option controls from settings while skip is raised. When balancing or valves
        /// are charged by default, it also loads the default labor or part into the estimate lines
        /// and shows their dollar amounts.
        /// </summary>
        private void PopFields()
        {
            skip = true;

            chkFilter.Checked = rw5.Properties.Settings.Default.tireEstFilter;

            // Price levels 1–5 map to combo indices 0–4, so level 3 selects index 2.
            cbPriceLevel.SelectedIndex = roList.cust.PriceLevelID - 1;
            // The combo is locked only when the required level is strictly greater than the user's
            // access level; an equal level may still change it.
            if (pub.cSecurity.GetAccessLevel(pub.@set.sec, "tireEstPriceLevel") > pub.cSecurity.AccessLevel)
            {
                cbPriceLevel.Enabled = false;
            }
            else
            {
                cbPriceLevel.Enabled = true;
            }

            // Quantity starts at 1 each time; this is the value PopGrid passes to PopTireEstDGV as
            // an int.
            tireEst.roTire.Qty = 1;
            tbQty.Text = tireEst.roTire.Qty.ToString();

            chkRdHaz.Checked = pub.@set.tireEstSet.ChargeRdHaz;

            cbSidewall.SelectedIndex = pub.@set.tireEstSet.Sidewalls;

            if (pub.@set.tireEstSet.ChargeBalance)
            {
                cbBalance.SelectedIndex = 0;

                // The labor must be loaded before AddLaborToROLine copies it onto the balance
                // line.
                tireEst.balance = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, pub.@set.tireEstSet.balance1.LaborID, false, pub.@set.price.UseMargins, pub.@set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                pub.cROLine.AddLaborToROLine(ref tireEst.roBalance, tireEst.balance, roList.cust, roList.cust.PriceLevelID, 0, pub.@set.price.tax);

                tireEst.BalanceDollar = pub.cLabor.CalcLaborTotal(tireEst.balance, roList.cust.PriceLevelID, roList.cust.LaborDiscount);
                tireEst.WeightDollar = CalcWeights(tireEst.balance);
                // The box shows labor plus weights, e.g. 12.50 + 3.00 gives "15.50".
                tbBal.Text = (tireEst.BalanceDollar + tireEst.WeightDollar).ToString("f");
            }

            if (pub.@set.tireEstSet.ChargeValves)
            {
                cbValves.SelectedIndex = 0;

                tireEst.valve = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, pub.@set.tireEstSet.valve1.PartID, pub.@set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                // Qty is set before the part is added and before CalcPFTTotal, which takes
                // roValve.Qty as its quantity.
                tireEst.roValve.Qty = 1;
                pub.cROLine.AddPartToROLine(ref tireEst.roValve, tireEst.valve, roList.cust, false);

                tireEst.ValveDollar = pub.cPart.CalcPFTTotal(tireEst.valve.stat[0], tireEst.roValve.Qty, roList.cust.PriceLevelID, roList.cust.PartDiscount);
                tbValves.Text = tireEst.ValveDollar.ToString("f");
            }

            skip = false;
        }

        /// <summary>
        /// Loads the rows for the current quantity and markup, applies the sort, binds the view to
        /// the grid and resets the count label, the grid's enabled state and the buttons. It always
        /// returns true.
        /// </summary>
        public bool PopGrid()
        {
            pub.cTire.PopTireEstDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, (int)tireEst.roTire.Qty, roList.cust.TireMarkup / 100, false, pub.rwCnn.cnn);

            // Mono's settings provider saves a setting that was never changed as empty; the sort
            // llReset sets then applies.
            switch (pub.@set.tireEstSet.SecSort)
            {
                case 0:
                    dv.Sort = rw5.Properties.Settings.Default.tireEstRetailDV;
                    // The default names four columns because Search splits dv.Sort on commas and
                    // passes exactly four keys to dv.Find, which must match the sort column count.
                    if (string.IsNullOrEmpty(dv.Sort)) dv.Sort = "[TireSize],[Retail],[CompanyID],[TireID]";
                    break;
                case 1:
                    dv.Sort = rw5.Properties.Settings.Default.tireEstQtyDV;
                    if (string.IsNullOrEmpty(dv.Sort)) dv.Sort = "[TireSize],[QOH],[CompanyID],[TireID]";
                    break;
            }

            // cm is the grid's CurrencyManager for this DataView, taken from the grid's
            // BindingContext.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            // RecCount is set to the full table count here, so with the filter on the label first
            // reads equal numbers, e.g. 40 / 40. FilterSearch later lowers the first figure.
            pub.cTire.RecCount = dv.Table.Rows.Count;

            if (chkFilter.Checked)
            {
                lblTotal.Text = rw.dll.Properties.Resources.tireTotalCS + pub.cTire.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
            }
            else
            {
                lblTotal.Text = rw.dll.Properties.Resources.tireTotalCS + pub.cTire.RecCount.ToString();
            }

            // An empty result disables the grid so no row can be picked.
            if (dv.Table.Rows.Count == 0)
            {
                dgv.Enabled = false;
            }
            else
            {
                dgv.Enabled = true;
            }

            // No row is selected after a reload, so the buttons go to their off state and New
            // becomes the accept button.
            SetButtons(false);

            return true;
        }

        /// <summary>
        /// Builds a sort string from the grid's sorted column and direction, then appends the
        /// secondary keys. For example, TireSize descending with SecSort 0 gives "[TireSize]
        /// DESC,[Retail],[CompanyID],[TireID]". That string is stored for the active SecSort and
        /// saved.
        /// </summary>
        private void SaveSettings(bool Exit)
        {
            string sd = "[" + dgv.SortedColumn.Name + "]";

            if (dgv.SortOrder == SortOrder.Descending)
            {
                sd += " DESC";
            }

            switch (pub.@set.tireEstSet.SecSort)
            {
                case 0:
                    sd += ",[Retail],[CompanyID],[TireID]";
                    break;
                case 1:
                    sd += ",[QOH],[CompanyID],[TireID]";
                    break;
            }

            // SaveSort only takes sort strings that mention none of the price or total column
            // names.
            if (sd.IndexOf("Level1") == -1 && sd.IndexOf("Level2") == -1 && sd.IndexOf("Level3") == -1 && sd.IndexOf("Retail") == -1 && sd.IndexOf("List") == -1 && sd.IndexOf("Total") == -1)
            {
                SaveSort = sd;
            }

            // When closing, a remembered SaveSort replaces the current sort, so a price-column
            // sort at exit stores the last remembered one instead.
            if (Exit && SaveSort != null && SaveSort != "")
            {
                sd = SaveSort;
            }

            switch (pub.@set.tireEstSet.SecSort)
            {
                case 0:
                    rw5.Properties.Settings.Default.tireEstRetailDV = sd;
                    break;
                case 1:
                    rw5.Properties.Settings.Default.tireEstQtyDV = sd;
                    break;
            }

            rw5.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs the search box against the grid. With the filter on, FilterSearch narrows the view;
        /// with it off, the Search overload finds and selects the first match. Unless skip was
        /// raised, it then syncs the record, tire ID, buttons, totals and row colours with the
        /// selection.
        /// </summary>
        private void Search()
        {
            bool SkipSave;

            // Both search calls take skip by ref and may change it, so the follow-up below keys
            // off the value before the search.
            SkipSave = skip;

            if (chkFilter.Checked)
            {
                if (!skip)
                {
                    // Only text typed by the user is remembered as the last search.
                    SaveSearch = tbSearch.Text;
                }

                pub.cTire.RecCount = pub.sdr_forms.FilterSearch(dv, dgv, 0, tbSearch, ref iLen, ref Del, ref skip);

                lblTotal.Text = rw.dll.Properties.Resources.tireTotalCS + pub.cTire.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
            }
            else
            {
                // This overload returns a grid row index (or 0 or -1), and that is what RecCount
                // receives on this path. The label uses the table's row count instead.
                pub.cTire.RecCount = Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);

                lblTotal.Text = rw.dll.Properties.Resources.tireTotalCS + dv.Table.Rows.Count.ToString();
            }

            if (!SkipSave)
            {
                // An empty box or no selected row clears the current tire, so Print and Start
                // cannot act on a stale record.
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    pub.cTire.Record = -1;
                    tireEst.tire.TireID = 0;

                    SetButtons(false);

                    dgv.ClearSelection();
                }
                else
                {
                    // While returning from an edit, the selection does not overwrite the record;
                    // SetFormActivate clears FromEdit afterwards.
                    if (!FromEdit)
                    {
                        pub.cTire.Record = dgv.SelectedRows[0].Index;
                        tireEst.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
                        tireEst.roTire.ItemID = tireEst.tire.TireID;

                        SetButtons(true);
                    }
                }

                CalcTotals();

                SetGridFormat();
            }
        }

        /// <summary>
        /// Finds the first row whose first sort column matches the text, selects it and scrolls to
        /// it, and returns its index. When SkipChange or Del is set it clears SkipChange and
        /// returns 0, so a suppressed change is skipped only once. Empty text, a single quote or no
        /// rows return -1 without selecting.
        /// </summary>
        public int Search(DataSet ds, DataView dv, DataGridView dgv, TextBox tb, ref int iLen, ref bool Del, ref bool SkipChange)
        {
            int iRows = -1;

            if (SkipChange || Del)
            {
                SkipChange = false;
                return 0;
            }
            else
            {
                if (dv.Table.Rows.Count > 0)
                {
                    iLen = tb.Text.Length;
                    dgv.ClearSelection();

                    // A single quote delimits string values in DataTable.Select filter
                    // expressions, so such text is not searched.
                    if (tb.Text != "" && tb.Text.IndexOf("'") == -1)
                    {
                        char[] delim = { ',' };
                        string[] strDVSort;
                        strDVSort = dv.Sort.Split(delim);

                        // Only the first sort column is searched, and matches are ordered by that
                        // column.
                        string SelCrit = pub.sdr_forms.GetSelCrit(strDVSort[0], dv.Table.Columns, tb.Text);

                        DataTable dt = new DataTable();
                        dt = ds.Tables[dv.Table.ToString()];
                        DataRow[] rows = dt.Select(SelCrit, strDVSort[0]);

                        if (rows != null)
                        {
                            if (rows.Length > 0)
                            {
                                pub.sdr_forms.FormatTextBox(rows, dv.Table.Columns, tb, strDVSort[0], iLen, ref Del, ref SkipChange);

                                // The four keys follow the four sort columns in order. keys[0] is
                                // the text box content after FormatTextBox has run; the rest are
                                // taken by fixed column position from the first matching row. So
                                // Find hits only when that text equals the row's first sort value.
                                string[] keys = null;
                                keys = new string[4];

                                switch (pub.@set.tireEstSet.SecSort)
                                {
                                    case 0 :
                                        keys[1] = rows[0].ItemArray[11].ToString();
                                        break;
                                    case 1:
                                        keys[1] = rows[0].ItemArray[2].ToString();
                                        break;
                                }

                                keys[0] = tb.Text;
                                keys[2] = rows[0].ItemArray[1].ToString();
                                keys[3] = rows[0].ItemArray[0].ToString();

                                iRows = dv.Find(keys);

                                // Find returns -1 when no row matches. The grid is bound to dv, so
                                // the view index is used as the grid row index.
                                if (iRows < dv.Table.Rows.Count && iRows > -1)
                                {
                                    dgv.Rows[iRows].Selected = true;

                                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, iRows);
                                }
                            }
                        }

                        dt = null;

                        rows = null;
                    }
                }
            }

            return iRows;
        }

        /// <summary>
        /// Enabling makes Print (type 0) or Start the accept button and highlights it in blue and
        /// bold, and returns New to normal. Disabling makes New the accept button. Open stays
        /// disabled for a new tire.
        /// </summary>
        private void SetButtons(bool Enable)
        {
            if (!newTire)
            {
                btOpen.Enabled = Enable;
            }
            else
            {
                btOpen.Enabled = false;
            }

            btPrint.Enabled = Enable;
            btStart.Enabled = Enable;

            if (Enable)
            {
                if (type == 0)
                {
                    AcceptButton = btPrint;
                    btPrint.ForeColor = Color.Blue;
                    btStart.ForeColor = SystemColors.ControlText;
                    btPrint.Font = pub.print.FONTMS_12_BOLD;
                    btStart.Font = pub.print.FONTMS_12;
                }
                else
                {
                    AcceptButton = btStart;
                    btPrint.ForeColor = SystemColors.ControlText;
                    btStart.ForeColor = Color.Blue;
                    btPrint.Font = pub.print.FONTMS_12;
                    btStart.Font = pub.print.FONTMS_12_BOLD;
                }

                btNew.ForeColor = SystemColors.ControlText;
                btNew.Font = pub.print.FONTMS_12;
            }
            else
            {
                AcceptButton = btNew;
                btNew.ForeColor = Color.Blue;
                btNew.Font = pub.print.FONTMS_12_BOLD;
            }
        }

        /// <summary>
        /// Runs when the form is shown again. After an edit with the filter on, it restores the
        /// saved search text and sets skip so that only the restore is seen as user input. It then
        /// finds the record, selects a row or clears the selection, recalculates totals, and
        /// selects part or all of the search text.
        /// </summary>
        private void SetFormActivate()
        {
            if (FromEdit)
            {
                if (chkFilter.Checked)
                {
                    // Clearing the box happens with skip raised, and writing SaveSelCrit back
                    // happens with it lowered.
                    skip = true;
                    if (!pub.@set.opt.FilterSelect)
                    {
                        tbSearch.Text = "";
                        skip = false;
                        tbSearch.Text = SaveSelCrit;
                    }
                    skip = false;

                    // If the restored filter leaves no rows, both the box and the saved criterion
                    // are dropped.
                    if (dgv.Rows.Count == 0)
                    {
                        tbSearch.Text = "";
                        SaveSelCrit = "";
                    }
                }

                FromEdit = false;
            }

            FindRecord();

            if (pub.cTire.Record == -1)
            {
                // Equal counts mean the view is not narrowed, so nothing is selected. A narrowed
                // view gets its first row selected.
                if (dv.Table.Rows.Count == dgv.Rows.Count)
                {
                    dgv.ClearSelection();

                    SetButtons(false);
                }
                else
                {
                    dgv.Rows[0].Selected = true;

                    tireEst.roTire.ItemID = tireEst.tire.TireID;

                    CalcTotals();

                    SetButtons(true);
                }
            }
            else
            {
                CalcTotals();
            }

            tbSearch.Focus();

            if (chkFilter.Checked)
            {
                if (pub.@set.opt.FilterSelect)
                {
                    tbSearch.Select(0, tbSearch.Text.Length);
                }
                else
                {
                    // Selects the part typed after the saved criterion; e.g. SaveSelCrit "225" in
                    // a nine-character box gives Select(3, 6).
                    tbSearch.Select(SaveSelCrit.Length, tbSearch.Text.Length - SaveSelCrit.Length);
                }
            }
            else
            {
                tbSearch.Select(0, tbSearch.Text.Length);
            }
        }

        /// <summary>
        /// Switches to entering a tire that is not in the grid. Search and grid are disabled and
        /// hidden, gbNew is shown, and a fresh tire and estimate line are created. newTire is set,
        /// which makes GetTirePrice use the line's Retail and keeps Open disabled in SetButtons.
        /// </summary>
        private void SetFormNew()
        {
            if (pub.@set.opt.DefaultAddInvTire == true)
            {
                // skip stays raised here until the chkStocked assignment below lowers it.
                skip = true;
                chkAdd.Checked = true;
            }

            if (pub.@set.modules.ML)
            {
                if (pub.login.Admin)
                {
                    skip = true;
                    chkAllLoc.Checked = true;
                    skip = false;
                }
            }

            if (chkAdd.Checked)
            {
                chkAllLoc.Visible = pub.@set.modules.ML;
            }
            else
            {
                chkAllLoc.Visible = false;
                chkStocked.Enabled = false;
            }

            pbSearch.Enabled = false;
            tbSearch.Enabled = false;
            tbSearch.BackColor = Color.LightGray;
            chkFilter.Enabled = false;
            llReset.Visible = false;

            btOpen.Enabled = false;
            btStart.Enabled = true;
            btPrint.Enabled = true;
            btNew.Enabled = false;
            lblTotal.Visible = false;


            newTire = true;

            tireEst.tire = new rw.dll.cTire.Tire();
            // One stat entry is created because stat[0] is used below and in GetTirePrice.
            tireEst.tire.stat = new rw.dll.cPart.PFTStat[1];
            tireEst.roTire = new rw.dll.cROLine.ROLine();

            // Non-numeric quantity text leaves the new line's default Qty.
            if (pub.sr.IsNumeric(tbQty.Text))
            {
                tireEst.roTire.Qty = Convert.ToInt32(tbQty.Text);
            }

            tireEst.tire.stat[0].Stocked = true;
            skip = true;
            chkStocked.Checked = tireEst.tire.stat[0].Stocked;
            skip = false;

            tbTires.Text = "0.00";
            tbFET.Text = "0.00";

            // Totals are calculated before the line's Cost and Retail are shown, so the boxes
            // display the calculated values.
            CalcTotals();

            tbCost.Text = tireEst.roTire.Cost.ToString("f");
            tbRetail.Text = tireEst.roTire.Retail.ToString("f");

            // The same rule as the grid applies: a customer markup beats the level markup, shown
            // with one decimal, e.g. 25 gives "25.0".
            if (roList.cust.TireMarkup != 0)
            {
                tbMarkup.Text = roList.cust.TireMarkup.ToString("0.0");
            }
            else
            {
                switch (roList.cust.PriceLevelID)
                {
                    case 1:
                        tbMarkup.Text = pub.@set.price.markup.TireLevel1.ToString("0.0");
                        break;
                    case 2:
                        tbMarkup.Text = pub.@set.price.markup.TireLevel2.ToString("0.0");
                        break;
                    case 3:
                        tbMarkup.Text = pub.@set.price.markup.TireLevel3.ToString("0.0");
                        break;
                    case 4:
                        tbMarkup.Text = pub.@set.price.markup.TireRetail.ToString("0.0");
                        break;
                    case 5:
                        tbMarkup.Text = pub.@set.price.markup.TireList.ToString("0.0");
                        break;
                }
            }

            gbNew.Visible = true;

            dgv.Visible = false;

            SetButtons(true);

            tbArtNo.Focus();
        }

        /// <summary>
        /// Paints every row's text in the configured tire colour. FormatGrid and each non-skipped
        /// Search call this after the rows or columns change.
        /// </summary>
        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.@set.av.colors.Tire.color;
            }
        }

        #endregion
    }
}
