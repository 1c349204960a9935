/*
 * Builds, styles and acts on the fRO detail grid dgvDetail, and handles the revision buttons.
 * SetUpDetailColumns creates 23 named columns. PopDetailList fills one row per entry of
 * roDet.roLine in that same column order and then calls FormatDetailGrid, which sets headers,
 * widths and visibility and hands off to SetDetailListFormat for per-row colours and fonts. The
 * delete, split and charge handlers read ids from the selected grid rows, write through
 * pub.cROLine or pub.cRevise, then reload the lines or the whole RO and refresh the view.
 * OpenDetail and the add-revision buttons hide this form and show an editor as an MDI child of
 * pub.app.Owner, passing state through pub fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

using rw.dll;

using sdr;


namespace rw5
{
    public partial class fRO : Form
    {
        #region Delete Controls

        /// <summary>
        /// Deletes every selected detail line through the per-type Delete* helper, then, if any
        /// were removed, gives feedback, reloads the lines and refreshes totals and fields.
        /// </summary>
        private void llDeleteDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passed by ref to each Delete* helper and read after the loop as the number of lines
            // removed; 0 means nothing changed and nothing is refreshed.
            int c = 0;

            // The grid is not rebuilt until after this loop, so the row indices held by
            // SelectedRows stay valid while lines are being deleted.
            for (int i = 0; i <= dgvDetail.SelectedRows.Count - 1; i++)
            {
                // Only the ids come from the hidden grid cells; GetROLine then replaces the shared
                // pub.roLine with the full stored line that the helper receives.
                pub.roLine.CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[i].Index].Cells["CompanyID"].Value);
                pub.roLine.ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[i].Index].Cells["ROLineID"].Value);
                
                pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);                    

                // Each type gets its own description text for the helper; a line whose ItemTypeID
                // matches no case is skipped and is not counted.
                switch (pub.roLine.ItemTypeID)
                {
                    case pub.ORD_LABOR:
                        this.DeleteLabor(pub.roLine, pub.roLine.LaborTitle, ref c);
                        break;
                    case pub.ORD_PART:
                        this.DeletePart(pub.roLine, pub.roLine.Desc1 + " / " + pub.roLine.Desc2, ref c);
                        break;
                    case pub.ORD_SUBL:
                        this.DeleteSublet(pub.roLine, pub.roLine.LaborTitle, ref c);
                        break;
                    case pub.ORD_FLUID:
                        this.DeleteFluid(pub.roLine, pub.roLine.Desc2, ref c);
                        break;
                    case pub.ORD_MISC:
                        this.DeleteMiscPart(pub.roLine, pub.roLine.Desc2, ref c);
                        break;
                    case pub.ORD_TIRE:
                        this.DeleteTire(pub.roLine, pub.roLine.Desc1 + " / " + pub.roLine.Desc2 + " " + pub.roLine.Desc3, ref c);
                        break;
                }
            }

            if (c != 0)
            {
                if (pub.set.av.EnableSpeech)
                {
                    // Chooses the singular spoken message for exactly one deletion and the plural
                    // one for any higher count.
                    if (c == 1)
                        pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSItemDel1Success);
                    else
                        pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSItemDelSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                }

                // Reloads the line array from the database so ReCalcAll and PopFields work from
                // the post-delete state, not the stale in-memory array.
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

                this.ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                this.PopFields();

                // The selection is cleared because its rows no longer match the rebuilt grid, so
                // the delete link is disabled along with it.
                dgvDetail.ClearSelection();
                llDeleteDetail.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles the Split flag of the first selected line, saves it, rebuilds the grid and
        /// reselects the same row position.
        /// </summary>
        private void llSplit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rw.dll.cROLine.ROLine roLine = default(rw.dll.cROLine.ROLine);         

            roLine.CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["ROLineID"].Value);

            // Reloads the full line so the current Split value is read from storage rather than
            // from the grid cell.
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);                    
          
            int si = 0;

            // si is the new flag value: a line that is not split gets 1, and a split line (Split
            // true) gets 0.
            if (!roLine.Split)
                si = 1;

            if (pub.cROLine.ChangeROLineSplit(pub.CID, roLine.CompanyID, roLine.ROLineID, si, pub.rwCnn.cnn, false, ref pub.err))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }

            // The index is saved before the reload because PopDetailList clears the rows and the
            // selection.
            int fsri = dgvDetail.SelectedRows[0].Index;
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roLine.CompanyID, roList.ROListID, 0, -1, false, false, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            this.PopDetailList();

            // Scrolls to and reselects the saved index; this points at the same line only while
            // the reloaded array keeps its previous order.
            dgvDetail.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvDetail.Rows.Count, fsri);
            dgvDetail.Rows[fsri].Selected = true;
        }
        #endregion
        #region Functions
        /// <summary>
        /// Applies the shared grid style, hides id and bookkeeping columns, and sets header, width,
        /// alignment and format for the visible ones before styling each row.
        /// </summary>
        private void FormatDetailGrid()
        {
            // Raised so that handlers checking skip ignore events fired while columns are
            // restyled.
            skip = true;

            pub.sdr_forms.GetDataGridViewStyle(dgvDetail);

            // Hidden columns still carry values that SetDetailListFormat reads, namely ItemTypeID,
            // CreditMemoID, SuppOrderCode, SupplierID, Status and Split, so they must stay in the
            // grid.
            dgvDetail.Columns["CompanyID"].Visible = false;
            dgvDetail.Columns["ROLineID"].Visible = false;
            dgvDetail.Columns["SuppOrderCode"].Visible = false;            
            dgvDetail.Columns["SupplierID"].Visible = false;
            dgvDetail.Columns["OrderID"].Visible = false;
            dgvDetail.Columns["InvoiceID"].Visible = false;
            dgvDetail.Columns["CreditMemoID"].Visible = false;
            dgvDetail.Columns["ItemTypeID"].Visible = false;
            dgvDetail.Columns["Index"].Visible = false;
                        
            dgvDetail.Columns["CompanyID"].Visible = false;
            dgvDetail.Columns["ROLineID"].Visible = false;
            dgvDetail.Columns["Status"].Visible = false;
            dgvDetail.Columns["Split"].Visible = false;

            // Headers come from rw.dll resources and widths from the user's roDetailDGV* settings;
            // the last argument is a display format string or null.
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Qty", rw.dll.Properties.Resources.sQty, true, true, true, rw5.Properties.Settings.Default.roDetailDGVQty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Description", rw.dll.Properties.Resources.sDesc, true, true, true, rw5.Properties.Settings.Default.roDetailDGVDesc, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "HrsBilled", rw.dll.Properties.Resources.sHrsBilled, true, true, true, rw5.Properties.Settings.Default.roDetailDGVHrsBilled, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Rate", rw.dll.Properties.Resources.sRate, true, true, true, rw5.Properties.Settings.Default.roDetailDGVRate, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Each", rw.dll.Properties.Resources.sEachD, true, true, true, rw5.Properties.Settings.Default.roDetailDGVEach, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Total", rw.dll.Properties.Resources.sTotalD, true, true, true, rw5.Properties.Settings.Default.roDetailDGVTotal, EnumDGVColumnStyle.RIGHT, "f");

            // Tech and Warranty pass (hx && llEditHx.Visible) as the third argument, where every
            // other column passes true.
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Tech", rw.dll.Properties.Resources.sTech, (hx && llEditHx.Visible), true, true, rw5.Properties.Settings.Default.roDetailDGVTech, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "HrsWorked", rw.dll.Properties.Resources.sHrsWorked, true, true, true, rw5.Properties.Settings.Default.roDetailDGVHrsWorked, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvDetail, "ServWri", rw.dll.Properties.Resources.sServWri, true, true, true, rw5.Properties.Settings.Default.roDetailDGVServWri, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Warranty", rw.dll.Properties.Resources.sWarranty, (hx && llEditHx.Visible), true, true, rw5.Properties.Settings.Default.roDetailDGVWarranty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "Discount", rw.dll.Properties.Resources.sDiscount, true, true, true, rw5.Properties.Settings.Default.roDetailDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
            pub.sdr_forms.SetDGVColumn(dgvDetail, "TaxRate", rw.dll.Properties.Resources.sTaxRate, true, true, true, rw5.Properties.Settings.Default.roDetailDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");

            // Runs after the column setup so that the per-row fonts and colours are applied last.
            this.SetDetailListFormat();

            skip = false;
        }

        /// <summary>
        /// Opens the editor form matching the selected line's item type and hides this form; it
        /// does nothing when no row is selected.
        /// </summary>
        private void OpenDetail()
        {
            if (dgvDetail.SelectedRows.Count == 0) return;
            rw.dll.cROLine.ROLine roLine = default(rw.dll.cROLine.ROLine);

            roLine.CompanyID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvDetail.Rows[dgvDetail.SelectedRows[0].Index].Cells["ROLineID"].Value);

            rw.dll.cROLine.ROLine[] altROLine = null;
 
            // Fetches the full stored line so the editor starts from current data rather than from
            // the grid text.
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);

            RecordRODetail = dgvDetail.SelectedRows[0].Index; // track last record

            // These flags and pub.roList are set before this form hides and the editor opens.
            fromDetail = true;
            fActivate = true;
            pub.roList = roList;
                            
            // The form is hidden, not closed, so its fields (roList, roDet, RecordRODetail)
            // survive while the editor is open.
            this.Visible = false;

            // Each editor receives altROLine, which holds the lines of the same item type taken
            // from the in-memory roDet.roLine, along with the selected line, roList.AcctExport and
            // hx.
            switch (roLine.ItemTypeID)
            {
                case pub.ORD_LABOR: // labor
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_LABOR);
                    fROLabor fLabor = new fROLabor(roList, altROLine, roLine, 0, true, roList.AcctExport, hx);
                    fLabor.MdiParent = pub.app.Owner;
                    fLabor.Show();
                    break;
                case pub.ORD_PART: // parts
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_PART);
                    pub.fROPart = new fROPart(roList, altROLine, roLine, 0, true, roList.AcctExport, hx);
                    pub.fROPart.MdiParent = pub.app.Owner;
                    pub.fROPart.Show();
                    break;
                case pub.ORD_SUBL: // sublet
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_SUBL);
                    // Unlike the other editors, fROSublet receives only roList.ROListID instead of
                    // the whole roList.
                    pub.fROSublet = new fROSublet(roList.ROListID, altROLine, roLine, 0, true, roList.AcctExport, hx);
                    pub.fROSublet.MdiParent = pub.app.Owner;
                    pub.fROSublet.Show();
                    break;
                // Fluids, parts and tires all open in fROPart, stored in the shared pub.fROPart,
                // while labor and misc editors are kept only in locals.
                case pub.ORD_FLUID: // fluids
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_FLUID);
                    pub.fROPart = new fROPart(roList, altROLine, roLine, 0, true, roList.AcctExport, hx);
                    pub.fROPart.MdiParent = pub.app.Owner;
                    pub.fROPart.Show();
                    break;
                case pub.ORD_MISC: // MiscPart
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_MISC);
                    fROMiscPart fMiscPart = new fROMiscPart(altROLine, roLine, 0, true, roList.AcctExport, hx);
                    fMiscPart.MdiParent = pub.app.Owner;
                    fMiscPart.Show();
                    break;
                case pub.ORD_TIRE:
                    altROLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_TIRE);
                    pub.fROPart = new fROPart(roList, altROLine, roLine, 0, true, roList.AcctExport, hx);
                    pub.fROPart.MdiParent = pub.app.Owner;
                    pub.fROPart.Show();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds dgvDetail from roDet.roLine, one row per line, and then reformats the grid.
        /// </summary>
        internal void PopDetailList()
        {
            int c = 0;

            // The no-data panel is shown first and hidden as soon as one line is added, so it
            // stays visible for a null or empty array.
            dgvDetail.Rows.Clear();
            pnlNoDataDet.Visible = true;

            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = skip;
            skip = true;
            if (roDet.roLine != null)
            {
                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                {
                    switch (roDet.roLine[i].ItemTypeID)
                    {
                        case pub.ORD_LABOR: // labor
                            // Each row array has 23 values, and their positions must match the
                            // column order SetUpDetailColumns builds. Index 3 stores the line's
                            // position in roDet.roLine, and index 15 (Tech) starts as null.
                            object[] labor = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                "",
                                roDet.roLine[i].LaborTitle,
                                (roDet.roLine[i].Fixed ? rw.dll.Properties.Resources.sFixed : (roDet.roLine[i].HrsBilled.ToString("f"))),
                                roDet.roLine[i].Rate.ToString("f"),
                                "",
                                (roDet.roLine[i].Fixed ? roDet.roLine[i].Rate.ToString("f") : ((decimal)roDet.roLine[i].HrsBilled * roDet.roLine[i].Rate).ToString("f")),
                                "",
                                "0",
                                "0",
                                "0",
                                "0",
                                null,
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };

                            // Tech cell: with only Tech1 set it shows that EmpCode; with Tech1 and
                            // any of Tech2 to Tech4 set it shows sSplit; with Tech1 empty it stays
                            // null.
                            if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "")
                            {
                                labor[15] = roDet.roLine[i].roTech.Tech1.EmpCode;
                            }
                            else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != ""))
                            {
                                labor[15] = rw.dll.Properties.Resources.sSplit;
                            }

                            // For labor the HrsWorked column is filled from HrsBilled; the other
                            // item types leave it blank.
                            labor[16] = roDet.roLine[i].HrsBilled.ToString("f");
                            labor[17] = roDet.roLine[i].ServWri;
                            labor[18] = roDet.roLine[i].WarrantyWork;
                            // DiscountType 0 holds a percent: Value 10 becomes 0.10, which the "p"
                            // format shows as 10.00 %. Any other type is shown as a currency
                            // amount.
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                labor[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                labor[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            // TaxRate is divided by 100 because "p3" multiplies by 100 again, so
                            // 8.25 becomes 0.0825 and is shown as 8.250 %.
                            labor[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");

                            labor[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            // Read by SetDetailListFormat, which shades split rows light gray.
                            labor[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(labor);

                            break;
                        case pub.ORD_PART: // parts

                            // Parts carry supplier, order, invoice and credit memo ids in the
                            // hidden columns 11 to 14 for row styling. Total is Qty × Retail, e.g.
                            // 2 × 12.50 = 25.00.
                            object[] parts = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                roDet.roLine[i].Qty.ToString(),
                                roDet.roLine[i].Desc1 + " / " + roDet.roLine[i].Desc2,
                                "",
                                "",
                                roDet.roLine[i].Retail.ToString("f"),
                                ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f"),
                                roDet.roLine[i].SuppOrderCode,
                                roDet.roLine[i].order.supp.SupplierID.ToString(),
                                roDet.roLine[i].order.OrderID.ToString(),
                                roDet.roLine[i].order.InvoiceID.ToString(),
                                roDet.roLine[i].order.CreditMemoID.ToString(),
                                null,
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };

                            if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "")
                            {
                                parts[15] = roDet.roLine[i].roTech.Tech1.EmpCode;
                            }
                            else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != ""))
                            {
                                parts[15] = rw.dll.Properties.Resources.sSplit;
                            }


                            parts[16] = "";
                            parts[17] = roDet.roLine[i].ServWri;
                            parts[18] = roDet.roLine[i].WarrantyWork;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                parts[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                parts[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            parts[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");

                            parts[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            parts[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(parts);

                            break;
                        case pub.ORD_SUBL: // sublets

                            // Sublets have no quantity, so Total equals Retail. The Tech cell
                            // starts as "" and is never filled.
                            object[] sublets = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                "",
                                roDet.roLine[i].LaborTitle,
                                "",
                                "",
                                roDet.roLine[i].Retail.ToString("f"),
                                roDet.roLine[i].Retail.ToString("f"),
                                "",
                                roDet.roLine[i].order.supp.SupplierID.ToString(),
                                roDet.roLine[i].order.OrderID.ToString(),
                                roDet.roLine[i].order.InvoiceID.ToString(),
                                roDet.roLine[i].order.CreditMemoID.ToString(),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };


                            sublets[17] = roDet.roLine[i].ServWri;
                            sublets[18] = roDet.roLine[i].WarrantyWork;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                sublets[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                sublets[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            sublets[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");

                            sublets[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);


                            sublets[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(sublets);

                         
                            break;
                        case pub.ORD_FLUID: // fluids

                            // Fluid quantities are shown with three decimals (1.5 becomes 1.500),
                            // and the order id columns get "0" because fluids carry no order link
                            // here.
                            object[] fluids = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                roDet.roLine[i].Qty.ToString("0.000"),
                                roDet.roLine[i].Desc2,
                                "",
                                "",
                                roDet.roLine[i].Retail.ToString("f"),
                                ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f"),
                                roDet.roLine[i].SuppOrderCode,
                                "0",
                                "0",
                                "0",
                                "0",
                                null,
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };

                            if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "")
                            {
                                fluids[15] = roDet.roLine[i].roTech.Tech1.EmpCode;
                            }
                            else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != ""))
                            {
                                fluids[15] = rw.dll.Properties.Resources.sSplit;
                            }


                            fluids[16] = "";
                            fluids[17] = roDet.roLine[i].ServWri;
                            fluids[18] = roDet.roLine[i].WarrantyWork;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                fluids[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                fluids[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            fluids[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");

                            fluids[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            fluids[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(fluids);

                            break;
                        case pub.ORD_MISC: // MiscPart

                            // Misc parts show Desc2 only, Total equals Retail, and the Tech and
                            // ServWri cells are left blank.
                            object[] miscParts = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                "",
                                roDet.roLine[i].Desc2,
                                "",
                                "",
                                roDet.roLine[i].Retail.ToString("f"),
                                roDet.roLine[i].Retail.ToString("f"),
                                "",
                                "0",
                                "0",
                                "0",
                                "0",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };

                            miscParts[18] = roDet.roLine[i].WarrantyWork;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                miscParts[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                miscParts[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            miscParts[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");
                            miscParts[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            miscParts[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(miscParts);

                            break;
                        case pub.ORD_TIRE: // Tires

                            // The tire description joins Desc1, Desc2 and Desc3 with " - ".
                            object[] tires = new object[]
                            {
                                roDet.roLine[i].CompanyID.ToString(),
                                roDet.roLine[i].ROLineID.ToString(),
                                roDet.roLine[i].ItemTypeID.ToString(),
                                i.ToString(),
                                roDet.roLine[i].Qty.ToString(),
                                roDet.roLine[i].Desc1 + " - " + roDet.roLine[i].Desc2 + " - " + roDet.roLine[i].Desc3,
                                "",
                                "",
                                roDet.roLine[i].Retail.ToString("f"),
                                ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f"),
                                roDet.roLine[i].SuppOrderCode,
                                roDet.roLine[i].order.supp.SupplierID.ToString(),
                                roDet.roLine[i].order.OrderID.ToString(),
                                roDet.roLine[i].order.InvoiceID.ToString(),
                                roDet.roLine[i].order.CreditMemoID.ToString(),
                                null,
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                ""
                            };

                            if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && roDet.roLine[i].roTech.Tech2.EmpCode == "" && roDet.roLine[i].roTech.Tech3.EmpCode == "" && roDet.roLine[i].roTech.Tech4.EmpCode == "")
                            {
                                tires[15] = roDet.roLine[i].roTech.Tech1.EmpCode;
                            }
                            else if (roDet.roLine[i].roTech.Tech1.EmpCode != "" && (roDet.roLine[i].roTech.Tech2.EmpCode != "" || roDet.roLine[i].roTech.Tech3.EmpCode != "" || roDet.roLine[i].roTech.Tech4.EmpCode != ""))
                            {
                                tires[15] = rw.dll.Properties.Resources.sSplit;
                            }

                            tires[16] = "";
                            tires[17] = roDet.roLine[i].ServWri;
                            tires[18] = roDet.roLine[i].WarrantyWork;
                            if (roDet.roLine[i].roLineDisc.DiscountType == 0)
                                tires[19] = ((float)roDet.roLine[i].roLineDisc.Value / 100).ToString("p");
                            else
                                tires[19] = roDet.roLine[i].roLineDisc.Value.ToString("c");
                            tires[20] = ((float)roDet.roLine[i].TaxRate / 100).ToString("p3");
                            tires[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            tires[22] = roDet.roLine[i].Split;

                            dgvDetail.Rows.Add(tires);

                            break;
                        default:

                            // An unknown item type gets a row with only the id cells, its index
                            // and its status set, so it is still listed and counted.
                            string[] other = new string[23];
                            other[0] = roDet.roLine[i].CompanyID.ToString();
                            other[1] = roDet.roLine[i].ROLineID.ToString();
                            other[2] = roDet.roLine[i].ItemTypeID.ToString();
                            other[3] = i.ToString();
                            other[21] = pub.cROLine.GetStatusFromID(roDet.roLine[i].StatusID, false);

                            dgvDetail.Rows.Add(other);

                            break;
                    }

                    // Counts every line, including those of unknown type, and this count becomes
                    // the shown item count.
                    c++;
                    pnlNoDataDet.Visible = false;
                }
            }
            // Restores the skip value held before the rows were added.
            skip = wasSkip;

            // The item count and total are only refreshed when the Details tab is selected.
            if (tcRO.SelectedTab == tpAll) // dash
            {
                tbItemCount.Text = c.ToString();
                // The total is summed from the roList type totals, not from the grid's Total
                // cells.
                tbItemTotal.Text = (roList.LaborR + roList.PartsR + roList.SubletR + roList.FluidsR + roList.MiscPartsR + roList.TiresR).ToString("f");
            }

            // Formatting runs after the rows exist so that SetDetailListFormat can style each of
            // them.
            FormatDetailGrid();
        }

        /// <summary>
        /// Styles each row from its hidden cells. Later steps override earlier ones: a back status
        /// replaces the type colour and the font, and a split flag replaces the supplier
        /// background.
        /// </summary>
        internal void SetDetailListFormat()
        {
            for (int i = 0; i <= dgvDetail.Rows.Count - 1; i++)
            {
                // Foreground colour per item type comes from the user's colour settings; unknown
                // types keep the default.
                switch (Convert.ToInt32(dgvDetail.Rows[i].Cells["ItemTypeID"].Value))
                {
                    case pub.ORD_LABOR:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
                        break;
                    case pub.ORD_PART:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
                        break;
                    case pub.ORD_SUBL:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color;
                        break;
                    case pub.ORD_FLUID:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
                        break;
                    case pub.ORD_MISC:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color;
                        break;
                    case pub.ORD_TIRE:
                        dgvDetail.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;
                        break;
                }

                // Convert.ToInt32 of a null cell gives 0, so rows of unknown type get the normal
                // bold font.
                if (Convert.ToInt32(dgvDetail.Rows[i].Cells["CreditMemoID"].Value) != 0)
                {
                    // credit memo

                    dgvDetail.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_STRIKE, pub.dpi.DpiX);
                }
                else
                {
                    // normal record

                    dgvDetail.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD, pub.dpi.DpiX);
                }

                // A non-empty SuppOrderCode marks an ordered line, and its background takes the
                // colour returned for that SupplierID from pub.arrSupp.
                if (dgvDetail.Rows[i].Cells["SuppOrderCode"].Value != null && dgvDetail.Rows[i].Cells["SuppOrderCode"].Value.ToString() != "")
                {
                    // ordered
                    dgvDetail.Rows[i].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgvDetail.Rows[i].Cells["SupplierID"].Value));
                }

                // PopDetailList sets the Status cell (index 21) in every branch, so ToString here
                // does not meet a null value for grid rows built there.
                if (dgvDetail.Rows[i].Cells["Status"].Value.ToString() == rw.dll.Properties.Resources.sBack)
                {
                    dgvDetail.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                    dgvDetail.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_ITAL, pub.dpi.DpiX);
                }

                // Convert.ToBoolean of a null cell gives false, so rows without a Split value are
                // not shaded.
                if (Convert.ToBoolean(dgvDetail.Rows[i].Cells["Split"].Value))
                {
                    dgvDetail.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                }

            }

        }

        /// <summary>
        /// Creates the detail columns by name. Row arrays in PopDetailList depend on this exact
        /// order, so any change here must be matched there.
        /// </summary>
        void SetUpDetailColumns()
        {
            dgvDetail.Columns.Clear();
            // Starts with 20 text columns, indices 0 to 19; three more are inserted below, for 23
            // in all.
            dgvDetail.ColumnCount = 20;

            // hidden columns
            dgvDetail.Columns[0].Name = "CompanyID";
            dgvDetail.Columns[1].Name = "ROLineID";
            dgvDetail.Columns[2].Name = "ItemTypeID";
            dgvDetail.Columns[3].Name = "Index";

            // shown columns
            dgvDetail.Columns[4].Name = "Qty";
            dgvDetail.Columns[5].Name = "Description";
            dgvDetail.Columns[6].Name = "HrsBilled";
            dgvDetail.Columns[7].Name = "Rate";
            dgvDetail.Columns[8].Name = "Each";
            dgvDetail.Columns[9].Name = "Total";
            dgvDetail.Columns[10].Name = "SuppOrderCode";

            dgvDetail.Columns[11].Name = "SupplierID";
            dgvDetail.Columns[12].Name = "OrderID";
            dgvDetail.Columns[13].Name = "InvoiceID";
            dgvDetail.Columns[14].Name = "CreditMemoID";

            dgvDetail.Columns[15].Name = "HrsWorked";

            dgvDetail.Columns[16].Name = "ServWri";

            dgvDetail.Columns[17].Name = "Discount";
            dgvDetail.Columns[18].Name = "TaxRate";
            dgvDetail.Columns[19].Name = "Status";

            // Tech is a combo box column whose items are the EmpCodes of employees flagged Tech,
            // followed by the sSplit entry.
            DataGridViewComboBoxColumn dgvcboc = new DataGridViewComboBoxColumn();

            dgvcboc.Name = "Tech";

            if (pub.arrEmp != null)
            {
                for (int i = 0; i <= pub.arrEmp.Length - 1; i++)
                {
                    if (pub.arrEmp[i].Tech)
                        dgvcboc.Items.Add(pub.arrEmp[i].EmpCode);
                }

                // The sSplit item is added so that a Tech cell set to sSplit by PopDetailList has
                // a matching item; it is added only when pub.arrEmp is not null.
                dgvcboc.Items.Add(rw.dll.Properties.Resources.sSplit);
            }

            // Runs whether or not pub.arrEmp is null, and receives the column by ref together with
            // the current lines.
            pub.cEmp.AddDeletedEmps(ref dgvcboc, roDet.roLine);

            // Inserting at 15 shifts HrsWorked, ServWri, Discount, TaxRate and Status one place
            // right, to 16 through 20.
            dgvDetail.Columns.Insert(15, dgvcboc);

            DataGridViewCheckBoxColumn dgvcc = new DataGridViewCheckBoxColumn();
            dgvcc.Name = "Warranty";
            // Warranty goes in at 18, ahead of Discount, which moves Discount, TaxRate and Status
            // to 19, 20 and 21.
            dgvDetail.Columns.Insert(18, dgvcc);

            dgvcc = new DataGridViewCheckBoxColumn();
            dgvcc.Name = "Split";
            // With 22 columns already present, index 22 appends Split as the last column, giving
            // the 23 positions the row arrays fill.
            dgvDetail.Columns.Insert(22, dgvcc);
        }
        #endregion Functions
        #region EventHandlers

        /// <summary>
        /// Opens fRevision for a new revision: it stores this form's roList and roDet in pub, hides
        /// the form and shows the editor as an MDI child.
        /// </summary>
        private void btAddRev1_Click(object sender, EventArgs e)
        {
            this.fActivate = true;

            this.fromRev = true;
            pub.roList = this.roList;
            pub.roDet = this.roDet;
            // -1 is used for both RecordRevise and ROReviseID instead of the id of an existing
            // revision.
            pub.cRevise.RecordRevise = -1;
            this.Visible = false;

            rw.dll.cRevise.Revision rev = default(rw.dll.cRevise.Revision);

            rev.ROReviseID = -1;

            pub.fRevise = new fRevision(this.roList, this.roDet, rev, -1, hx);
            pub.fRevise.MdiParent = pub.app.Owner;
            pub.fRevise.Show();
        }

        /// <summary>
        /// Performs the same steps as btAddRev1_Click.
        /// </summary>
        private void btAddRev2_Click(object sender, EventArgs e)
        {
            this.fActivate = true;

            this.fromRev = true;
            pub.roList = this.roList;
            pub.roDet = this.roDet;
            pub.cRevise.RecordRevise = -1;
            this.Visible = false;

            rw.dll.cRevise.Revision rev = default(rw.dll.cRevise.Revision);

            rev.ROReviseID = -1;

            pub.fRevise = new fRevision(this.roList, this.roDet, rev, -1, hx);
            pub.fRevise.MdiParent = pub.app.Owner;
            pub.fRevise.Show();
        }
              
        /// <summary>
        /// Charges each selected revision in dgvRec1 after a yes/no prompt for each one, then
        /// reloads the RO and refreshes the fields if any charge succeeded.
        /// </summary>
        private void btChargeRev1_Click(object sender, EventArgs e)
        {
            int c = 0;

            for (int i = 0; i <= dgvRec1.SelectedRows.Count - 1; i++)
            {
                rw.dll.cRevise.Revision rev = default(rw.dll.cRevise.Revision);

                rev.CompanyID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[i].Index].Cells["CompanyID"].Value);
                rev.ROReviseID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[i].Index].Cells["ROReviseID"].Value);

                // The revision and its lines are loaded before the prompt, so that the reason can
                // be shown and the lines passed to ChargeRORev.
                rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, pub.rwCnn.cnn, false, ref pub.err);


                // Loads only the lines attached to this revision, selected by ROListID and
                // ROReviseID.
                rw.dll.cROLine.ROLine[] roLine = pub.cROLine.GetROLineArray(pub.CID, pub.co.CompanyID, rev.ROListID, rev.ROReviseID, pub.rwCnn.cnn, false, ref pub.err);

                // One dialog is shown per selected revision; a No answer skips that revision and
                // leaves it uncounted.
                if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.revCharge + rev.Reason.ToUpper() + "'?", rw.dll.Properties.Resources.revChargeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    if (pub.cRevise.ChargeRORev(pub.CID, pub.co.CompanyID, roList, roLine, pub.set.price, pub.rwCnn.cnn, false, ref pub.err))
                    {
                        if (rev.RevType == 0)
                        {
                            // meaning was set to complain not work performed
                            //so that is is not counted in the counters
                            //but once charged should be deleted

                            pub.cRevise.DeleteRORev(pub.CID, rev.CompanyID, rev.ROReviseID, false, pub.rwCnn.cnn, false, ref pub.err);
                        }

                        // Counted only when ChargeRORev returns true, whether or not the revision
                        // was then deleted.
                        c++;
                    }
                }
            }

            if (c != 0)
            {
                if (pub.set.av.EnableSpeech)
                {
                    if (c == 1)
                        pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSChargedSuccess);
                    else
                        pub.sdr_forms.Speak(rw.dll.Properties.Resources.revsSSChargedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }

                // Reloads roList and roDet by ref so that PopFields shows the charged lines and
                // the updated totals.
                pub.cRO.GetRO(pub.CID, pub.co.CompanyID, roList.ROListID, ref roList, ref roDet, false, false, (rw.dll.cSupplier.Supplier[])null, pub.rwCnn.cnn, false, ref pub.err);
                this.PopFields();
                dgvRec1.ClearSelection();
            }
        }

        #endregion
    }
}
