/*
 * Handles the sublet and fluid lines of the repair order form. The add and edit handlers set the
 * fromSublet or fromFluid flag and fActivate, hand roList (and sometimes roDet) to pub, hide this
 * form and open a child MDI form for the line. The sublet grid is built by SetUpSubletColumns,
 * filled from roDet.roLine by PopSubletList, and styled by FormatSubletGrid and
 * SetSubletGridFormat. Ticking Complete or Warranty writes the flag to the database at once.
 * Deleting asks for a password and then checks each selected line. The shared skip flag keeps the
 * grid's CellValueChanged and ColumnWidthChanged handlers from acting while code, not the user,
 * changes the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using rw.dll;


namespace rw5 {
    public partial class fRO : System.Windows.Forms.Form {
        #region Sublet

        #region Sublet Add/Edit

        /// <summary>
        /// Opens the sublet selection form with only the sublet-type lines of this order, filtered
        /// by pub.ORD_SUBL. This form stays hidden until it is activated again. RecordROSublet of
        /// -1 marks that no existing row is being edited, and ButtonFocus 1 sets this path apart
        /// from btNewSublet_Click's 2. Only this path also hands roDet to pub.
        /// </summary>
        private void btAddSublet_Click(object sender, System.EventArgs e) {
            fromSublet = true;
            fActivate = true;
            pub.cROLine.RecordROSublet = -1;
            ButtonFocus = 1;
            pub.roList = roList;
            pub.roDet = roDet;
            Visible = false;

            rw.dll.cROLine.ROLine[] roLine = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_SUBL);
            pub.fSubletSel = new fSubletSel(roList, roLine, 0);
            pub.fSubletSel.MdiParent = pub.app.Owner;
            pub.fSubletSel.Show();
        }

        /// <summary>
        /// Opens the sublet editor on a fresh line instead of the selection list.
        /// </summary>
        private void btNewSublet_Click(object sender, System.EventArgs e) {
            fromSublet = true;
            fActivate = true;
            pub.cROLine.RecordROSublet = -1;
            ButtonFocus = 2;
            pub.roList = roList;
            Visible = false;

            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
            // The tax rate is preset only while the line's ID is zero. Taxable 1 takes the Sublet
            // rate and 2 takes the SSublet rate. Any other value leaves TaxRate as the constructor
            // set it.
            if (roLine.ROLineID == 0) {
                if (roList.cust.Taxable == 1) {
                    roLine.TaxRate = pub.set.price.tax.Sublet;
                }
                else if (roList.cust.Taxable == 2) {
                    roLine.TaxRate = pub.set.price.tax.SSublet;
                }
            }

            pub.fROSublet = new fROSublet(roList, roLine);
            pub.fROSublet.MdiParent = pub.app.Owner;
            pub.fROSublet.Show();
        }

        /// <summary>
        /// Does nothing with no row selected, so a double-click on an empty grid is harmless. The
        /// hidden CompanyID and ROLineID cells identify the line, which is reloaded in full from
        /// the database. The editor then gets the sublet-only line list and the reloaded line.
        /// RecordROSublet and RecCountROSublet store the selected row index and the row count in
        /// pub.cROLine before this form hides.
        /// </summary>
        private void btEditSublet_Click(object sender, System.EventArgs e) {
            if (dgvSublet.SelectedRows.Count == 0) return;
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
            rw.dll.cROLine.ROLine[] RO = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_SUBL);

            roLine.CompanyID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            pub.cROLine.RecordROSublet = dgvSublet.SelectedRows[0].Index;
            pub.cROLine.RecCountROSublet = dgvSublet.Rows.Count;

            fromSublet = true;
            fActivate = true;
            pub.roList = roList;
            Visible = false;

            pub.fROSublet = new fROSublet(roList.ROListID, RO, roLine, 0, false, roList.AcctExport, hx);
            pub.fROSublet.MdiParent = pub.app.Owner;
            pub.fROSublet.Show();
        }

        #endregion

        #region Sublet Up/Down

        /// <summary>
        /// Reads SelectedRows[0] without a check. dgvSublet_SelectionChanged enables this button
        /// only when exactly one row is selected, it is not the first row, and hx is false. The
        /// grid row index is passed on with the line's IDs.
        /// </summary>
        private void btSubletUp_Click(object sender, System.EventArgs e) {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvSublet.SelectedRows[0].Index);
        }

        /// <summary>
        /// Same precondition as the Up button, except the selected row must not be the last one.
        /// </summary>
        private void btSubletDown_Click(object sender, System.EventArgs e) {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvSublet.SelectedRows[0].Index);
        }

        #endregion

        #region DgvSublet

        /// <summary>
        /// Runs on every committed cell change, including checkbox clicks, which
        /// dgvSublet_CurrentCellDirtyStateChanged commits at once. Code that sets cells while skip
        /// is true is ignored. The selected line is reloaded before acting, so the checks below see
        /// database state rather than the grid. Column 2 is Complete and column 12 is Warranty,
        /// after the inserts in SetUpSubletColumns.
        /// </summary>
        private void dgvSublet_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (!skip) {
                bool updateInvoice = false;

                if (dgvSublet.SelectedRows.Count != 0) {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                    if (!skip) {
                        if (e.ColumnIndex == 2) {
                            // With invoice recording on, a sublet can only be completed by
                            // entering the supplier's invoice.
                            if (pub.set.opt.RecInvoice) {
                                // A line already complete in the database can't be unticked here.
                                // The box is forced back to true with skip raised, so this handler
                                // doesn't run again for that write.
                                if (pub.roLine.Complete) {
                                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roSubletAlreadyComplete, rw.dll.Properties.Resources.roSubletAlreadyCompleteCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                                    skip = true;
                                    dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["Complete"].Value = true;
                                    skip = false;
                                    dgvSublet.RefreshEdit();
                                    return;
                                }

                                // A supplier is required before an invoice can be made. The box is
                                // unticked and the editor is opened on the same selected row.
                                if (pub.roLine.order.supp.SupplierID == 0) {
                                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgReqSubletSupp, rw.dll.Properties.Resources.msgReqSubletSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                                    skip = true;
                                    dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["Complete"].Value = false;
                                    skip = false;
                                    dgvSublet.RefreshEdit();
                                    btEditSublet_Click(null, null);
                                    return;
                                }

                                // Starts from the supplier's invoice defaults for this order and
                                // loads that supplier's on-order items, then shows the invoice
                                // editor modally.
                                var supplierInvoice = pub.cInvoice.GetInvoiceDefaults(pub.CID, pub.roLine.CompanyID, pub.roLine.order.supp.SupplierID, roList.ROListID);
                                supplierInvoice.order = pub.cOrder.GetSuppOnOrderArray(pub.CID, pub.roLine.CompanyID, pub.roLine.order.supp.SupplierID, true, cnn, false, ref pub.err);

                                pub.fInvoiceEdit = new fInvoiceEdit(supplierInvoice, true, hx, true);
                                if (pub.fInvoiceEdit.ShowDialog() == DialogResult.OK) {
                                    updateInvoice = true;
                                    // After a saved invoice the order's lines are reloaded,
                                    // passing 3 where the Warranty path and the delete path pass
                                    // -1. updateInvoice then suppresses the save sound further
                                    // down.
                                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, 3, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                }
                                else {
                                    // A cancelled invoice unticks Complete again, so the grid
                                    // never shows a completed sublet without an invoice.
                                    skip = true;
                                    dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["Complete"].Value = false;
                                    skip = false;
                                    dgvSublet.RefreshEdit();
                                    return;
                                }

                                // A form shown with ShowDialog is not disposed when it closes, so
                                // it is disposed here and the reference on pub is cleared.
                                pub.fInvoiceEdit.Dispose();
                                pub.fInvoiceEdit = null;

                                SetToolTips();
                            }

                            // The grid's bool is stored as 0 or 1. Whatever the box now shows is
                            // written, whether it was ticked or unticked.
                            int complete = 0;
                            if (Convert.ToBoolean(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["Complete"].Value)) {
                                complete = 1;
                            }

                            if (pub.cROLine.ChangeROLineComplete(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, complete, pub.rwCnn.cnn, false, ref pub.err)) {
                                if (!updateInvoice) {
                                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                                }
                            }
                        }

                        // Writes the Warranty flag as 0 or 1. On success the order's lines are
                        // reloaded so later calculations see the new flag.
                        if (e.ColumnIndex == 12) {
                            int warranty = 0;
                            if (Convert.ToBoolean(dgvSublet.Rows[dgvSublet.SelectedRows[0].Index].Cells["Warranty"].Value)) {
                                warranty = 1;
                            }

                            if (pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, warranty, pub.rwCnn.cnn, false, ref pub.err)) {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                        }

                        dgvSublet.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Stores a resized column's width in the user settings. The setting is chosen by the
        /// column's display position, not by its name. Settings are saved on every width change,
        /// even when no case matches. While skip is true, as in FormatSubletGrid applying saved
        /// widths, nothing is stored.
        /// </summary>
        private void dgvSublet_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            if (!skip) {
                switch (e.Column.DisplayIndex) {
                    case 2:
                        Properties.Settings.Default.roSubletDGVComplete = e.Column.Width;
                        break;
                    case 3:
                        Properties.Settings.Default.roSubletDGVTitle = e.Column.Width;
                        break;
                    case 4:
                        Properties.Settings.Default.roSubletDGVSupp = e.Column.Width;
                        break;
                    case 5:
                        Properties.Settings.Default.roSubletDGVRetail = e.Column.Width;
                        break;
                    case 9:
                        Properties.Settings.Default.roSubletDGVServWri = e.Column.Width;
                        break;
                    case 10:
                        Properties.Settings.Default.roSubletDGVWarranty = e.Column.Width;
                        break;
                    case 11:
                        Properties.Settings.Default.roSubletDGVDiscount = e.Column.Width;
                        break;
                    case 12:
                        Properties.Settings.Default.roSubletDGVTax = e.Column.Width;
                        break;
                }

                Properties.Settings.Default.Save();
            }
        }

        private void dgvSublet_DoubleClick(object sender, System.EventArgs e) {
            btEditSublet_Click(sender, e);
        }

        /// <summary>
        /// Commits a checkbox edit at once. Without this, CellValueChanged would fire only when the
        /// cell lost focus.
        /// </summary>
        private void dgvSublet_CurrentCellDirtyStateChanged(object sender, System.EventArgs e) {
            dgvSublet.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Edit needs exactly one row, and Delete and the llTxToRev link need at least one. Up and
        /// Down need exactly one row that is not at that end of the list, and they stay off while
        /// hx is set. Example: with 3 rows and row 0 selected, Up is off and Down is on.
        /// </summary>
        private void dgvSublet_SelectionChanged(object sender, System.EventArgs e) {
            if (dgvSublet.SelectedRows.Count == 1) {
                if (!hx) {
                    btEditSublet.Enabled = true;

                    if (dgvSublet.SelectedRows[0].Index != 0 && dgvSublet.Rows.Count > 1) {
                        btSubletUp.Enabled = true;
                    }
                    else {
                        btSubletUp.Enabled = false;
                    }

                    if (dgvSublet.SelectedRows[0].Index != dgvSublet.Rows.Count - 1 && dgvSublet.Rows.Count > 1) {
                        btSubletDown.Enabled = true;
                    }
                    else {
                        btSubletDown.Enabled = false;
                    }
                }
                else {
                    btEditSublet.Enabled = true;
                    btSubletUp.Enabled = false;
                    btSubletDown.Enabled = false;
                }

                llDeleteSublet.Enabled = true;
                llTxToRev.Enabled = true;
            }
            else if (dgvSublet.SelectedRows.Count > 1) {
                btEditSublet.Enabled = false;
                llTxToRev.Enabled = true;
                llDeleteSublet.Enabled = true;
                btSubletUp.Enabled = false;
                btSubletDown.Enabled = false;
            }
            else {
                btEditSublet.Enabled = false;
                llTxToRev.Enabled = false;
                llDeleteSublet.Enabled = false;
                btSubletUp.Enabled = false;
                btSubletDown.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// The password check uses the employee's access level against the "roDelSublet" key, and
        /// nothing happens if it fails. Each selected row's line is reloaded into pub.roLine and
        /// passed to DeleteSublet, which raises rowCount only for lines it really deleted.
        /// </summary>
        private void llDeleteSublet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelSublet", rw.dll.Properties.Resources.roSecDelSublet)) {
                int rowCount = 0;

                for (int i = 0; i <= dgvSublet.SelectedRows.Count - 1; i++) {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[i].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvSublet.Rows[dgvSublet.SelectedRows[i].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                    DeleteSublet(pub.roLine, pub.roLine.LaborTitle, ref rowCount);
                }

                // Rows refused or not confirmed don't count. If none were deleted, the grid and
                // totals are left untouched.
                if (rowCount != 0) {
                    if (pub.set.av.EnableSpeech) {
                        if (rowCount == 1) {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSSubletDel1Success);
                        }
                        else {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSSubletDelSuccess);
                        }
                    }
                    else {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }

                    // After deletions the lines are reloaded and totals recalculated, then the
                    // fields are refilled. Selection is cleared and the buttons that need a
                    // selection are disabled.
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);

                    ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    PopFields();
                    dgvSublet.ClearSelection();
                    btEditSublet.Enabled = false;
                    llDeleteSublet.Enabled = false;
                    btAddSublet.Focus();
                }
            }
        }

        /// <summary>
        /// Checks are made in order, and the first match wins. An e-order line is refused unless
        /// the options allow e-order deletes. With invoice recording on, a credited line is refused
        /// and an invoiced line goes to ShowReturn instead of being deleted. Anything else is
        /// deleted only after a Yes/No prompt that defaults to No, by removing the order and then
        /// the line. DeleteROLine takes its ID from pub.roLine, not the roLine parameter.
        /// llDeleteSublet_LinkClicked passes pub.roLine itself, so the two match there.
        /// </summary>
        private void DeleteSublet(rw.dll.cROLine.ROLine roLine, string Title, ref int DelCount) {
            if (roLine.order.EOrder && !pub.set.opt.AllowEOrderDelete) {
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roSubletDelEOrder, rw.dll.Properties.Resources.sDelEOrderCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            }
            else if (pub.set.opt.RecInvoice && roLine.order.CreditMemoID != 0) {
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roSubletDelCreditMemo, rw.dll.Properties.Resources.roSubletDelCreditMemoCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            }
            else if (pub.set.opt.RecInvoice && roLine.order.InvoiceID != 0) {
                ShowReturn(roLine);
            }
            else if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgDelete + Title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                DeleteOrder(roLine);
                if (pub.cROLine.DeleteROLine(pub.CID, roList.CompanyID, 0, pub.roLine.ROLineID, false, false, false, cnn, false, ref pub.err)) {
                    DelCount++;
                }
            }
        }

        #endregion

        #region Methods - Sublet

        /// <summary>
        /// Raises skip while columns get their headers, saved widths, alignment and formats. This
        /// keeps those changes from being written back to the settings or treated as user edits.
        /// The ID, supplier, order and document columns stay hidden because the handlers only read
        /// them from the cells.
        /// </summary>
        private void FormatSubletGrid() {
            skip = true;

            pub.sdr_forms.GetDataGridViewStyle(dgvSublet);
            dgvSublet.Columns["CompanyID"].Visible = false;
            dgvSublet.Columns["ROLineID"].Visible = false;
            dgvSublet.Columns["SuppOrderCode"].Visible = false;
            dgvSublet.Columns["SupplierID"].Visible = false;
            dgvSublet.Columns["OrderID"].Visible = false;
            dgvSublet.Columns["InvoiceID"].Visible = false;
            dgvSublet.Columns["CreditMemoID"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgvSublet, "Complete", rw.dll.Properties.Resources.sComplete, hx && llEditHx.Visible, true, true, Properties.Settings.Default.roSubletDGVComplete, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "Title", rw.dll.Properties.Resources.sTitle, true, true, true, Properties.Settings.Default.roSubletDGVTitle, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "Supplier", rw.dll.Properties.Resources.sSupplier, true, true, true, Properties.Settings.Default.roSubletDGVSupp, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "Retail", rw.dll.Properties.Resources.sRetailD, true, true, true, Properties.Settings.Default.roSubletDGVRetail, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvSublet, "ServWri", rw.dll.Properties.Resources.sServWri, true, true, true, Properties.Settings.Default.roSubletDGVServWri, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "Warranty", rw.dll.Properties.Resources.sWarranty, hx && llEditHx.Visible, true, true, Properties.Settings.Default.roSubletDGVWarranty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "Discount", rw.dll.Properties.Resources.sDiscount, true, true, true, Properties.Settings.Default.roSubletDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
            pub.sdr_forms.SetDGVColumn(dgvSublet, "TaxRate", rw.dll.Properties.Resources.sTaxRate, true, true, true, Properties.Settings.Default.roSubletDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");

            // Mono's edit of the first Complete cell, begun before its value (see FormatPartGrid), is dropped
            dgvSublet.CancelEdit();
            // Row styles are applied after the column setup, still under skip.
            SetSubletGridFormat();

            skip = false;
        }

        /// <summary>
        /// Rebuilds the grid from roDet.roLine, keeping only sublet-type lines. The no-data panel
        /// stays visible unless at least one row is added. Each row's value order must match the
        /// column order left by SetUpSubletColumns.
        /// </summary>
        internal void PopSubletList() {
            int labCount = 0;
            dgvSublet.Rows.Clear();
            pnlNoDataSublet.Visible = true;

            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = skip;
            skip = true;
            if (roDet.roLine != null) {
                for (int i = 0; i <= roDet.roLine.Length - 1; i++) {
                    if (roDet.roLine[i].ItemTypeID == pub.ORD_SUBL) {
                        // The Retail cell shows the price after the line discount. DiscountType 0
                        // is a percent: Retail 200 with Value 10 gives 200 - 20 = 180.00. Any
                        // other type is an amount: Value 15 gives 185.00. The Discount and TaxRate
                        // cells divide by 100 before percent formatting, so TaxRate 7.5 shows as
                        // 7.500 %.
                        object[] row = { roDet.roLine[i].CompanyID.ToString(),
									roDet.roLine[i].ROLineID.ToString(),
									roDet.roLine[i].Complete,
									roDet.roLine[i].LaborTitle,
									pub.cSupp.GetSupplierFromID(pub.arrSupp, roDet.roLine[i].order.supp.SupplierID).CoName,
									(roDet.roLine[i].Retail - (roDet.roLine[i].roLineDisc.DiscountType == 0 ? roDet.roLine[i].Retail * ((decimal)roDet.roLine[i].roLineDisc.Value / 100) : (decimal)roDet.roLine[i].roLineDisc.Value)).ToString("f"),
									roDet.roLine[i].SuppOrderCode,
									roDet.roLine[i].order.supp.SupplierID.ToString(),
									roDet.roLine[i].order.OrderID.ToString(),
									roDet.roLine[i].order.InvoiceID.ToString(),
									roDet.roLine[i].order.CreditMemoID.ToString(),
									roDet.roLine[i].ServWri,
									roDet.roLine[i].WarrantyWork,
									roDet.roLine[i].roLineDisc.DiscountType == 0 ? (roDet.roLine[i].roLineDisc.Value / 100f).ToString("p") : roDet.roLine[i].roLineDisc.Value.ToString("c"),
									(roDet.roLine[i].TaxRate / 100f).ToString("P3")
								};
                        dgvSublet.Rows.Add(row);
                        labCount++;
                        pnlNoDataSublet.Visible = false;
                    }
                }
            }
            // skip goes back to its earlier value rather than to false, so a caller that had
            // already raised it still has it raised.
            skip = wasSkip;

            // The count and sublet total boxes are shared between tabs, so they are written only
            // while the sublet tab is shown.
            if (tcRO.SelectedIndex == (int)ROTabs.tpSublet) {
                tbItemCount.Text = labCount.ToString();
                tbItemTotal.Text = roList.SubletR.ToString("f");
            }

            // Formatting is re-applied after every refill because new rows carry no style.
            FormatSubletGrid();
        }

        /// <summary>
        /// Every row gets the sublet colour. A row with a nonzero CreditMemoID gets a
        /// struck-through bold font, and other rows get plain bold, both scaled for the screen DPI.
        /// A row with a non-empty supplier order code gets that supplier's e-order background
        /// colour.
        /// </summary>
        internal void SetSubletGridFormat() {
            for (int i = 0; i <= dgvSublet.Rows.Count - 1; i++) {
                dgvSublet.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color;
                if (Convert.ToInt32(dgvSublet.Rows[i].Cells["CreditMemoID"].Value) != 0) {
                    dgvSublet.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_STRIKE, pub.dpi.DpiX);
                }
                else {
                    dgvSublet.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD, pub.dpi.DpiX);
                }

                if (dgvSublet.Rows[i].Cells["SuppOrderCode"].Value != null && dgvSublet.Rows[i].Cells["SuppOrderCode"].Value.ToString() != "") {
                    dgvSublet.Rows[i].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgvSublet.Rows[i].Cells["SupplierID"].Value));
                }
            }
        }

        /// <summary>
        /// Creates 13 text columns and then inserts the two checkbox columns, which shifts the
        /// later ones. Complete inserted at 2 moves Title to 3 and TaxRate to 13. Warranty inserted
        /// at 12 then moves Discount to 13 and TaxRate to 14, for 15 columns in all.
        /// dgvSublet_CellValueChanged relies on indexes 2 and 12, and PopSubletList relies on this
        /// order.
        /// </summary>
        private void SetUpSubletColumns() {
            //create the columns
            dgvSublet.Columns.Clear();
            dgvSublet.ColumnCount = 13;

            dgvSublet.Columns[0].Name = "CompanyID";
            dgvSublet.Columns[1].Name = "ROLineID";
            dgvSublet.Columns[2].Name = "Title";
            dgvSublet.Columns[3].Name = "Supplier";
            dgvSublet.Columns[4].Name = "Retail";
            dgvSublet.Columns[5].Name = "SuppOrderCode";
            dgvSublet.Columns[6].Name = "SupplierID";
            dgvSublet.Columns[7].Name = "OrderID";
            dgvSublet.Columns[8].Name = "InvoiceID";
            dgvSublet.Columns[9].Name = "CreditMemoID";
            dgvSublet.Columns[10].Name = "ServWri";
            dgvSublet.Columns[11].Name = "Discount";
            dgvSublet.Columns[12].Name = "TaxRate";

            DataGridViewCheckBoxColumn CompleteCol = new DataGridViewCheckBoxColumn();
            CompleteCol.Name = "Complete";
            dgvSublet.Columns.Insert(2, CompleteCol);

            DataGridViewCheckBoxColumn WarrantyCol = new DataGridViewCheckBoxColumn();
            WarrantyCol.Name = "Warranty";
            dgvSublet.Columns.Insert(12, WarrantyCol);
        }

        #endregion

        #region Fluid

        #region Fluid Add/Edit

        /// <summary>
        /// Opens the fluid charge form with the whole line array, not one filtered to fluids.
        /// RecordROFluid of -1 marks that no existing row is being edited.
        /// </summary>
        private void btAddFluid_Click(object sender, System.EventArgs e) {
            fromFluid = true;
            fActivate = true;
            pub.cROLine.RecordROFluid = -1;
            pub.roList = roList;
            Visible = false;

            fChargeFluid cPRO = new fChargeFluid(roList, roDet.roLine, 0);
            cPRO.MdiParent = pub.app.Owner;
            cPRO.Show();
        }

        /// <summary>
        /// Mirrors btEditSublet_Click for fluids. The selected line is reloaded by its hidden IDs,
        /// and its row index and the row count are stored in pub.cROLine. The editor gets the
        /// fluid-only lines, filtered by pub.ORD_FLUID, together with the reloaded line.
        /// </summary>
        private void btEditFluid_Click(object sender, System.EventArgs e) {
            if (dgvFluid.SelectedRows.Count == 0) return;
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
            rw.dll.cROLine.ROLine[] RO = null;

            roLine.CompanyID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            pub.cROLine.RecordROFluid = dgvFluid.SelectedRows[0].Index;
            pub.cROLine.RecCountROFluid = dgvFluid.Rows.Count;

            fromFluid = true;
            fActivate = true;
            pub.roList = roList;
            RO = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_FLUID);
            Visible = false;

            pub.fROFluid = new fROFluid(roList, RO, roLine, 0, false, roList.AcctExport, hx);
            pub.fROFluid.MdiParent = pub.app.Owner;
            pub.fROFluid.Show();
        }

        #endregion

        #region Fluid Up/Down

        /// <summary>
        /// Reads SelectedRows[0] without a check, so at least one fluid row must be selected when
        /// this runs. The fluid grid's row index is passed to the same MoveROLineUp the sublet grid
        /// uses.
        /// </summary>
        private void btFluidsUp_Click(object sender, System.EventArgs e) {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvFluid.SelectedRows[0].Index);
        }

        /// <summary>
        /// Same as the Up button, but calls MoveROLineDown.
        /// </summary>
        private void btFluidsDown_Click(object sender, System.EventArgs e) {
            rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();

            roLine.CompanyID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineDown(roLine.CompanyID, roLine.ROLineID, dgvFluid.SelectedRows[0].Index);
        }

        #endregion

        #endregion
    }
}
