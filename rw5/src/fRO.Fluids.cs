/*
 * Lets the user work on the fluid lines of the open repair order, and on part of its misc-part
 * lines, through the dgvFluid and dgvMP grids. SetUpFluidColumns builds the fluid grid's columns.
 * PopFluidList fills one row per fluid line from roDet.roLine and then calls FormatFluidGrid and
 * SetFluidGridFormat for widths and colours. Cell edits in the grid reload the line into
 * pub.roLine, save status, tech and warranty changes, and refresh roDet.roLine. The shared skip
 * flag is set while the code writes to the grid itself, so those writes are not handled as user
 * edits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using rw.dll;
using static rw.dll.cROLine;
using rw5.Properties;
using Resources = rw.dll.Properties.Resources;


namespace rw5
{
    public partial class fRO : Form
    {
        /// <summary>
        /// Handles edits to the Status (column 12 is Tech, 15 is Warranty, 2 is Status, as laid out
        /// by SetUpFluidColumns). The selected row's CompanyID and ROLineID are copied into
        /// pub.roLine and the full line is then reloaded, so every branch below works on the stored
        /// line rather than on grid text.
        /// </summary>
        private void dgvFluid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip) { 
            if (dgvFluid.SelectedRows.Count != 0)
            {
                pub.roLine.CompanyID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["CompanyID"].Value);
                pub.roLine.ROLineID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["ROLineID"].Value);
                pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                if (!skip)
                {
                    // A status change is checked with CheckValidStatusChange first. If it is
                    // refused, the cell goes back to the line's stored status and nothing is
                    // saved.
                    if (e.ColumnIndex == 2)
                    {
                        // STATUS CHANGE
                        int toStatus = pub.cROLine.GetStatusIDFromTitle(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Status"].Value.ToString(), false);

                        if (!pub.cROLine.CheckValidStatusChange(this, pub.roLine.StatusID, toStatus, pub.set.opt.RecInvoice, pub.set.av.EnableSpeech))
                        {
                            // skip is raised around the write-back so that setting the cell value
                            // does not re-enter this handler as if the user had made a new change.
                            skip = true;
                            dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                            skip = false;
                            dgvFluid.RefreshEdit();
                            dgvFluid.Invalidate();
                            return;
                        }
                            // Marks the line's order as a fluid order before any of the ordering,
                            // invoicing or return steps below use it.
                            pub.roLine.order.ItemTypeID = pub.ORD_FLUID;
                        // Set by the branches that save through their own dialogs or ordering
                        // calls, so the generic SaveROLine further down is not run for them.
                        bool skipSave = false;

                        switch (toStatus)
                        {
                            case 0:
                                //IsBack
                                if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, pub.roLine, toStatus, pub.roLine.SaveQty, false))
                                {
                                    // Before the fluid is taken from stock, its quantity on hand
                                    // is compared with the line quantity. For example, a QOH of
                                    // 2.5 against a line Qty of 4 shows the negative-stock message
                                    // and restores the previous status.
                                    if (pub.roLine.ItemID != 0)
                                    {
                                        float q = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err).stat[0].QOH;
                                        if (q < pub.roLine.Qty)
                                        {
                                            pub.sdr_forms.avMessageBox(this, Resources.roStatusToNegative, Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                                            skip = true;
                                            dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                            skip = false;
                                            dgvFluid.RefreshEdit();
                                            return;
                                        }
                                    }
                                    // Stock moves only when CheckValidQOHUpdate allows it for the
                                    // order's status and the line's saved quantity.
                                    pub.cFluid.UpdateFluidQOH(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, pub.roLine.Qty, true, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                                }
                                break;
                            case 1:
                                //IsNotBack
                                if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, pub.roLine, pub.roLine.StatusID, pub.roLine.SaveQty, false))
                                {
                                    // The flag passed here is false, where the branch for status 0
                                    // passes true for the same call.
                                    pub.cFluid.UpdateFluidQOH(pub.CID, pub.roLine.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, pub.roLine.Qty, false, false, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                                }
                                break;
                            case 2:
                                //OnOrder
                                pub.po = pub.cPO.SetUpPO(pub.CID, pub.co.CompanyID, pub.roLine.order.supp, roList.ROListID, roList.EstID, false, pub.set.opt.IndividualPO, roList.cust, pub.set.opt.FirstLast, cnn, false, ref pub.err);
                                // The supplier is refreshed from pub.arrSupp after SetUpPO, so the
                                // checks below see the cached supplier record.
                                pub.roLine.order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.roLine.order.supp.SupplierID);
                                skipSave = true;
                                // An electronic order is tried first, but only when the line's
                                // supplier order code passes CheckEOrder. The manual paths run if
                                // that check fails or EOrder returns false.
                                if (!(pub.cEOrder.CheckEOrder(pub.roLine.SuppOrderCode) && EOrder(pub.po, 0)))
                                {
                                // With SkipOrderDialog on and a supplier already set, the order is
                                // built from defaults and placed without a dialog. Otherwise
                                // fOrderEdit opens.
                                if (pub.set.opt.SkipOrderDialog && pub.roLine.order.supp.SupplierID != 0)
                                {
                                    pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, pub.po, roList, pub.roLine, pub.roLine.order.EOrder, pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
                                    pub.cOrder.OrderItem(pub.CID, pub.co.CompanyID, ref pub.roLine.order, roList, pub.roLine.ROLineID, 0, ref pub.po, false, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                }
                                else
                                {
                                    // No purchase order is passed here
                                    // (default(cPO.PurchaseOrder)) because the user fills in the
                                    // order in fOrderEdit.
                                    pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, default(cPO.PurchaseOrder), roList, pub.roLine, false, pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
                                    pub.roLine.order.SuppOrderCode = pub.roLine.SuppOrderCode;
                                    // This form hides and fOrderEdit is shown as a non-modal MDI
                                    // child, so the handler carries on and returns before that
                                    // order is edited.
                                    Visible = false;
                                    fActivate = true;
                                    pub.fOrderEdit = new fOrderEdit(pub.roLine.order, true, false);
                                    pub.fOrderEdit.MdiParent = pub.app.Owner;
                                    pub.fOrderEdit.Show();
                                }
                                }
                                break;
                            case 3:
                                //OnInv
                                pub.roLine.order.ROListID = roList.ROListID;
                                pub.roLine.order.ROLineID = pub.roLine.ROLineID;
                                // The invoice dialog is given every on-order item for the line's
                                // supplier, not only this line.
                                cInvoice.SupplierInvoice inv = pub.cInvoice.GetInvoiceDefaults(pub.CID, pub.co.CompanyID, pub.roLine.order.supp.SupplierID, roList.ROListID);
                                inv.order = pub.cOrder.GetSuppOnOrderArray(pub.CID, pub.co.CompanyID, pub.roLine.order.supp.SupplierID, true, pub.rwCnn.cnn, false, ref pub.err);
                                pub.fInvoiceEdit = new fInvoiceEdit(inv, true, false, true);
                                // Cancelling the invoice dialog puts the old status back and stops
                                // the handler. A confirmed invoice goes on to the refresh below
                                // but is not saved by SaveROLine, because toStatus is 3.
                                if (!(pub.fInvoiceEdit.ShowDialog() == DialogResult.OK))
                                {
                                    skip = true;
                                    dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                    skip = false;
                                    dgvFluid.RefreshEdit();
                                    return;
                                }
                                else
                                {
                                    pub.fInvoiceEdit.Dispose();
                                    pub.fInvoiceEdit = null;
                                }
                                break;
                            case 4:
                                // Return

                                pub.roLine.order.ROListID = roList.ROListID;
                                // The return defaults to the whole line quantity, sent back to the
                                // supplier.
                                pub.roLine.order.QtyRet = pub.roLine.Qty;
                                pub.roLine.order.RetToSupp = true;
                                pub.fReturn = new fReturn(pub.roLine.order, false, true);
                                // If the return is cancelled, toStatus becomes 3, so the later
                                // refresh still runs for this line.
                                if (!(pub.fReturn.ShowDialog(this) == DialogResult.OK))
                                {
                                    toStatus = 3;
                                    skip = true;
                                    dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                    skip = false;
                                    dgvFluid.RefreshEdit();
                                }
                                pub.fReturn.Dispose();
                                pub.fReturn = null;
                                skipSave = true;
                                break;
                        }
                        // Only statuses 0 and 1 reach SaveROLine. Status 3 is excluded by the
                        // inner check, and statuses 2 and 4 set skipSave.
                        if (!skipSave)
                        {
                        pub.roLine.StatusID = toStatus;
                        if(toStatus!=3)
                        {
                            pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref pub.roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }
                        }
                        // The row index is taken before any reload, so the same row can be
                        // selected again after PopFields rebuilds the grid.
                        int index = dgvFluid.SelectedCells[0].RowIndex;
                        // Any matching entry in the cached roDet.roLine array is replaced with the
                        // reloaded pub.roLine, keyed on both ROLineID and CompanyID.
                        if (roDet.roLine!= null)
                        {
                            for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                                if (roDet.roLine[i].ROLineID == pub.roLine.ROLineID && roDet.roLine[i].CompanyID == pub.roLine.CompanyID)
                                    roDet.roLine[i] = pub.roLine;
                        }
                        // Ordering, invoicing and returns can change other lines and totals, so
                        // for these statuses the whole line array is read again and the form is
                        // repopulated.
                        if (toStatus == 2 || toStatus == 3 || toStatus == 4)
                        {
                            
                            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                            PopFields();
                        }
                        dgvFluid.ClearSelection();
                        dgvFluid.Rows[index].Selected = true;
                        btAddFluid.Focus();
                        // Scrolls so the re-selected row is shown, using the position
                        // HighlightPosition works out from the row count.
                        dgvFluid.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvFluid.Rows.Count, index);
                    }
                    // Tech column (index 12). Picking the Split entry opens the split editor. Any
                    // other code gives that employee the whole line.
                    if (e.ColumnIndex == 12)
                    {
                        // TECH CHANGE
                        if (dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Tech"].Value.ToString() == Resources.sSplit)
                        {
                            ShowSplit(pub.roLine);
                        }
                        else
                        {
                            // A fresh ROTech clears any earlier split, so only Tech1 is set, at an
                            // amount of 100.
                            pub.roLine.roTech = new cROLine.ROTech();
                            pub.roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmp, dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Tech"].Value.ToString());
                            pub.roLine.roTech.TechAmount1 = 100;
                            pub.cROLine.UpdateROTech(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, pub.roLine.roTech, pub.rwCnn.cnn, false, ref pub.err);
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }
                        // The lines are reloaded and ReCalcAll is called after either tech path,
                        // whether or not the split editor changed anything.
                        roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                        ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    }
                    // Warranty column (index 15). The checkbox is saved as 1 or 0, and the lines
                    // are reloaded only when ChangeROLineWarranty reports success.
                    if (e.ColumnIndex == 15)
                    {
                        // WARRANTY CHANGE
                        int warrantyWork = 0;
                        if (Convert.ToBoolean(dgvFluid.Rows[dgvFluid.SelectedRows[0].Index].Cells["Warranty"].Value)) warrantyWork = 1;
                        if (pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, warrantyWork, pub.rwCnn.cnn, false, ref pub.err))
                        {
                            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }
                    }
                    dgvFluid.Invalidate();
                }
            }
        }
        }

        /// <summary>
        /// Stores a resized column's width in user settings, keyed on the column's display
        /// position, and saves at once. skip is raised while FormatFluidGrid applies the stored
        /// widths, so those resizes are not written back.
        /// </summary>
        private void dgvFluid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!skip)
            {
                switch (e.Column.DisplayIndex)
                {
                    case 2:
                        Settings.Default.roFluidDGVStatus = e.Column.Width;
                        break;
                    case 3:
                        Settings.Default.roFluidDGVQty = e.Column.Width;
                        break;
                    case 4:
                        Settings.Default.roFluidDGVTitle = e.Column.Width;
                        break;
                    case 5:
                        Settings.Default.roFluidDGVEach = e.Column.Width;
                        break;
                    case 6:
                        Settings.Default.roFluidDGVTotal = e.Column.Width;
                        break;
                    case 7:
                        Settings.Default.roFluidDGVTech = e.Column.Width;
                        break;
                    case 8:
                        Settings.Default.roFluidDGVServWri = e.Column.Width;
                        break;
                    case 9:
                        Settings.Default.roFluidDGVWarranty = e.Column.Width;
                        break;
                    case 10:
                        Settings.Default.roFluidDGVDiscount = e.Column.Width;
                        break;
                    case 11:
                        Settings.Default.roFluidDGVTax = e.Column.Width;
                        break;
                }
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Commits a pending edit straight away, so combo and checkbox changes raise
        /// CellValueChanged as soon as they are made rather than when the cell loses focus.
        /// </summary>
        private void dgvFluid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dgvFluid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// A double-click works the same as the Edit button.
        /// </summary>
        private void dgvFluid_DoubleClick(object sender, EventArgs e)
        {
            btEditFluid_Click(sender, e);
        }

        /// <summary>
        /// Sets the grid's buttons for the selection. Edit needs exactly one selected row. Delete
        /// and transfer need at least one. Up is off for the first row and Down for the last, and
        /// both are off while hx is set or more than one row is selected.
        /// </summary>
        private void dgvFluid_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvFluid.SelectedRows.Count == 1)
            {
                if (!hx)
                {
                    btEditFluid.Enabled = true;
                    if (dgvFluid.SelectedRows[0].Index != 0 && dgvFluid.Rows.Count > 1)
                        btFluidsUp.Enabled = true;
                    else btFluidsUp.Enabled = false;
                    if (dgvFluid.SelectedRows[0].Index != dgvFluid.Rows.Count - 1 && dgvFluid.Rows.Count > 1)
                        btFluidsDown.Enabled = true;
                    else btFluidsDown.Enabled = false;
                }
                else
                {
                    btEditFluid.Enabled = true;
                    btFluidsUp.Enabled = false;
                    btFluidsDown.Enabled = false;
                }
                llDeleteFluid.Enabled = true;
                llTxToRev.Enabled = true;
            }
            else if (dgvFluid.SelectedRows.Count > 1)
            {
                btEditFluid.Enabled = false;
                llTxToRev.Enabled = true;
                llDeleteFluid.Enabled = true;
                btFluidsUp.Enabled = false;
                btFluidsDown.Enabled = false;
            }
            else
            {
                btEditFluid.Enabled = false;
                llTxToRev.Enabled = false;
                llDeleteFluid.Enabled = false;
                btFluidsUp.Enabled = false;
                btFluidsDown.Enabled = false;
            }
        }

        /// <summary>
        /// Deletion sits behind the roDelFluid access check. Each selected row's line is reloaded
        /// into pub.roLine and handed to DeleteFluid, which adds to DelCount only for lines it
        /// actually deleted.
        /// </summary>
        private void llDeleteFluid_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelFluid", Resources.roSecDelFluid))
            {
                int DelCount = 0;
                for (int i = 0; i <= dgvFluid.SelectedRows.Count - 1; i++)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[i].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvFluid.Rows[dgvFluid.SelectedRows[i].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    DeleteFluid(pub.roLine, pub.roLine.Desc2, ref DelCount);
                }
                // Feedback, the reload and the recalculation happen only if at least one line
                // went. Speech uses a single or plural message by count, and a sound is played
                // when speech is off.
                if (DelCount != 0)
                {
                    if (pub.set.av.EnableSpeech)
                    {
                        if (DelCount == 1) { pub.sdr_forms.Speak(Resources.roSSFluidDel1Success); }
                        else { pub.sdr_forms.Speak(Resources.roSSFluidDelSuccess); }
                    }
                    else { pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename); }
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                    ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    PopFields();
                    dgvFluid.ClearSelection();
                    btEditFluid.Enabled = false;
                    llDeleteFluid.Enabled = false;
                    btAddFluid.Focus();
                }
            }
        }

        /// <summary>
        /// Removes one fluid line after confirmation. Lines with an electronic order are refused
        /// unless AllowEOrderDelete is on. When RecInvoice is on, a credit memo blocks deletion and
        /// an invoice sends the user to the return dialog instead.
        /// </summary>
        private void DeleteFluid(cROLine.ROLine roLine, string Title, ref int DelCount)
        {
            if (roLine.order.EOrder && !pub.set.opt.AllowEOrderDelete)
            {
                pub.sdr_forms.avMessageBox(Owner, Resources.roFluidDelEOrder, Resources.sDelEOrderCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.set.opt.RecInvoice && roLine.order.CreditMemoID != 0)
            {
                pub.sdr_forms.avMessageBox(Owner, Resources.roFluidDelCreditMemo, Resources.roFluidDelCreditMemoCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.set.opt.RecInvoice && roLine.order.InvoiceID != 0)
            {
                ShowReturn(roLine);
                return;
            }
            // The question defaults to the second button (No), so pressing Enter does not delete.
            // The title is shown in upper case inside the message.
            if (pub.sdr_forms.avMessageBox(Owner, Resources.msgDelete + Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // The line's order is removed before the line itself.
                DeleteOrder(roLine);
                if (pub.cROLine.DeleteROLine(pub.CID, roList.CompanyID, 0, pub.roLine.ROLineID, false, false, false, cnn, false, ref pub.err))
                {
                    // Stock is adjusted by the line quantity only after DeleteROLine succeeds, and
                    // only when CheckValidQOHUpdate allows it. DelCount counts successful
                    // deletions whether or not stock moved.
                    if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, roLine.SaveQty, false))
                    {
                        pub.cFluid.UpdateFluidQOH(pub.CID, roList.CompanyID, roLine.ItemID, roLine.ROLineID, roLine.Qty, false, true, pub.rwCnn.cnn, System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                    }
                    DelCount++;
                }
            }
        }

        /// <summary>
        /// Applies the grid style and the saved column widths, and hides the ID columns that only
        /// the code reads. skip stays raised throughout, so the width changes do not reach
        /// dgvFluid_ColumnWidthChanged.
        /// </summary>
        private void FormatFluidGrid()
        {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvFluid);
            dgvFluid.Columns["CompanyID"].Visible = false;
            dgvFluid.Columns["ROLineID"].Visible = false;
            dgvFluid.Columns["SuppOrderCode"].Visible = false;
            dgvFluid.Columns["SupplierID"].Visible = false;
            dgvFluid.Columns["OrderID"].Visible = false;
            dgvFluid.Columns["InvoiceID"].Visible = false;
            dgvFluid.Columns["CreditMemoID"].Visible = false;
            // For Status, Tech and Warranty the fourth argument is hx && llEditHx.Visible, while
            // the other visible columns pass true.
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Status", Resources.sStatus, hx && llEditHx.Visible, true, true, Settings.Default.roFluidDGVStatus, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Qty", Resources.sQty, true, true, true, Settings.Default.roFluidDGVQty, EnumDGVColumnStyle.CENTER, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Title", Resources.sTitle, true, true, true, Settings.Default.roFluidDGVTitle, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Each", Resources.sEachD, true, true, true, Settings.Default.roFluidDGVEach, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Total", Resources.sTotalD, true, true, true, Settings.Default.roFluidDGVTotal, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Tech", Resources.sTech, hx && llEditHx.Visible, true, true, Settings.Default.roFluidDGVTech, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "CoName", Resources.sSupplier, true, true, true, Settings.Default.roFluidDGVCoName, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "ServWri", Resources.sServWri, true, true, true, Settings.Default.roFluidDGVServWri, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Warranty", Resources.sWarranty, hx && llEditHx.Visible, true, true, Settings.Default.roFluidDGVWarranty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "Discount", Resources.sDiscount, true, true, true, Settings.Default.roFluidDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
            pub.sdr_forms.SetDGVColumn(dgvFluid, "TaxRate", Resources.sTaxRate, true, true, true, Settings.Default.roFluidDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");
            // Mono's edit of the first Status cell, begun before its value (see FormatPartGrid), is dropped
            dgvFluid.CancelEdit();
            SetFluidGridFormat();
            skip = false;
        }

        /// <summary>
        /// Rebuilds the grid from the fluid lines in roDet.roLine (ItemTypeID equal to
        /// pub.ORD_FLUID). The no-data panel stays visible until the first row is added. The
        /// caller's skip value is restored afterwards instead of being cleared.
        /// </summary>
        internal void PopFluidList()
        {
            int i = 0;
            dgvFluid.Rows.Clear();
            pnlNoDataFluid.Visible = true;
            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = skip;
            skip = true;
            if (roDet.roLine != null)
            {
                for (int ii = 0; ii <= roDet.roLine.Length - 1; ii++)
                {
                    if (roDet.roLine[ii].ItemTypeID == pub.ORD_FLUID)
                    {
                        // The 18 cells follow the column order left by SetUpFluidColumns: the IDs,
                        // Status, Qty, Title, Each, Total, the five order fields, Tech, CoName,
                        // ServWri, Warranty, Discount and TaxRate.
                        object[] row = new object[18];
                        row[0] = roDet.roLine[ii].CompanyID.ToString();
                        row[1] = roDet.roLine[ii].ROLineID.ToString();
                        row[2] = pub.cROLine.GetStatusFromID(roDet.roLine[ii].StatusID, false);
                        row[3] = roDet.roLine[ii].Qty.ToString("0.000");
                        row[4] = roDet.roLine[ii].Desc2;
                        row[5] = roDet.roLine[ii].Retail.ToString("f");
                        decimal discAmount = 0;
                        // DiscountType 0 is a percentage of the line value. For example, Retail 10
                        // with Qty 2 and Value 15 gives 10 × 2 × 0.15 = 3, and the Total cell
                        // shows 17.00.
                        if (roDet.roLine[ii].roLineDisc.DiscountType == 0)
                        {
                            discAmount = roDet.roLine[ii].Retail * (decimal)roDet.roLine[ii].Qty * ((decimal)roDet.roLine[ii].roLineDisc.Value / 100);
                        }
                        else
                        {
                            // Any other type is an amount per unit. Value 1.5 with Qty 2 gives 3
                            // off the line.
                            discAmount = (decimal)roDet.roLine[ii].roLineDisc.Value * (decimal)roDet.roLine[ii].Qty;
                        }
                        row[6] = (roDet.roLine[ii].Retail * (decimal)roDet.roLine[ii].Qty - discAmount).ToString("f");
                        row[7] = roDet.roLine[ii].SuppOrderCode;
                        row[8] = roDet.roLine[ii].order.supp.SupplierID.ToString();
                        row[9] = roDet.roLine[ii].order.OrderID.ToString();
                        row[10] = roDet.roLine[ii].order.InvoiceID.ToString();
                        row[11] = roDet.roLine[ii].order.CreditMemoID.ToString();
                        // One code is shown when only Tech1 is set, and the Split entry when Tech1
                        // and any other tech are set. If Tech1 is empty the cell is left empty.
                        if (roDet.roLine[ii].roTech.Tech1.EmpCode != "" && roDet.roLine[ii].roTech.Tech2.EmpCode == "" && roDet.roLine[ii].roTech.Tech3.EmpCode == "" && roDet.roLine[ii].roTech.Tech4.EmpCode == "")
                        {
                            row[12] = roDet.roLine[ii].roTech.Tech1.EmpCode;
                        }
                        else if (roDet.roLine[ii].roTech.Tech1.EmpCode != "" && (roDet.roLine[ii].roTech.Tech2.EmpCode != "" || roDet.roLine[ii].roTech.Tech3.EmpCode != "" || roDet.roLine[ii].roTech.Tech4.EmpCode != ""))
                        {
                            row[12] = Resources.sSplit;
                        }
                        row[13] = pub.cSupp.GetSupplierFromID(pub.arrSupp, roDet.roLine[ii].order.supp.SupplierID).CoName;
                        row[14] = roDet.roLine[ii].ServWri;
                        row[15] = roDet.roLine[ii].WarrantyWork;
                        if (roDet.roLine[ii].roLineDisc.DiscountType == 0)
                        {
                            // A percentage discount is divided by 100 for the "p" format, so 15 is
                            // shown as fifteen percent. Fixed discounts use the currency format.
                            row[16] = (roDet.roLine[ii].roLineDisc.Value / 100f).ToString("p");
                        }
                        else
                        {
                            row[16] = roDet.roLine[ii].roLineDisc.Value.ToString("c");
                        }
                        // The tax rate is kept as a percentage and divided by 100 for "P3", so
                        // 8.25 is shown as 8.250 percent.
                        row[17] = (roDet.roLine[ii].TaxRate / 100f).ToString("P3");
                        dgvFluid.Rows.Add(row);
                        i += 1;
                        pnlNoDataFluid.Visible = false;
                    }
                }
            }
            skip = wasSkip;
            // The item count and the fluids total from roList go into the shared footer boxes only
            // while the Fluids tab is the one showing.
            if (tcRO.SelectedIndex == (int)ROTabs.tpFluids)
            {
                tbItemCount.Text = i.ToString();
                tbItemTotal.Text = roList.FluidsR.ToString("f");
            }
            // Formatting runs after the rows are added, so the per-row colours and fonts reach the
            // new rows.
            FormatFluidGrid();
        }

        /// <summary>
        /// Styles each row by its hidden cells. The base colour is the fluid colour, with a
        /// strike-through font when CreditMemoID is set. A non-empty supplier order code gives the
        /// supplier's e-order background. The Back status is checked last, so its grey italic style
        /// replaces the colour and font set before it.
        /// </summary>
        internal void SetFluidGridFormat()
        {
            for (int i = 0; i <= dgvFluid.Rows.Count - 1; i++)
            {
                dgvFluid.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
                if (Convert.ToInt32(dgvFluid.Rows[i].Cells["CreditMemoID"].Value) != 0)
                {
                    dgvFluid.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_STRIKE, pub.dpi.DpiX);
                }
                else
                {
                    dgvFluid.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD, pub.dpi.DpiX);
                }
                if (dgvFluid.Rows[i].Cells["SuppOrderCode"].Value != null)
                {
                    if (dgvFluid.Rows[i].Cells["SuppOrderCode"].Value.ToString() != "")
                    {
                        dgvFluid.Rows[i].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgvFluid.Rows[i].Cells["SupplierID"].Value));
                    }
                }
                if (dgvFluid.Rows[i].Cells["Status"].Value.ToString() == Resources.sBack)
                {
                    dgvFluid.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
                    dgvFluid.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_ITAL, pub.dpi.DpiX);
                }
            }
        }

        /// <summary>
        /// Builds 18 columns. 15 text columns are created first, then the Status, Tech and Warranty
        /// columns are inserted at 2, 12 and 15. Every name set by index is the final position only
        /// because of this order of inserts, and PopFluidList and the column checks in
        /// dgvFluid_CellValueChanged depend on those positions.
        /// </summary>
        private void SetUpFluidColumns()
        {
            dgvFluid.Columns.Clear();
            dgvFluid.ColumnCount = 15;
            dgvFluid.Columns[0].Name = "CompanyID";
            dgvFluid.Columns[1].Name = "ROLineID";
            DataGridViewComboBoxColumn Status = new DataGridViewComboBoxColumn();
            Status.Name = "Status";
            string[] cmbStatusItems = pub.cROLine.GetStatus(false);
            // The status titles are also copied into the form's stat array, in the same order as
            // the combo items.
            stat = new string[cmbStatusItems.Length];
            for (int i = 0; i <= cmbStatusItems.Length - 1; i++)
            {
                Status.Items.Add(cmbStatusItems[i]);
                stat[i] = cmbStatusItems[i];
            }
            dgvFluid.Columns.Insert(2, Status);
            dgvFluid.Columns[3].Name = "Qty";
            dgvFluid.Columns[4].Name = "Title";
            dgvFluid.Columns[5].Name = "Each";
            dgvFluid.Columns[6].Name = "Total";
            dgvFluid.Columns[7].Name = "SuppOrderCode";
            dgvFluid.Columns[8].Name = "SupplierID";
            dgvFluid.Columns[9].Name = "OrderID";
            dgvFluid.Columns[10].Name = "InvoiceID";
            dgvFluid.Columns[11].Name = "CreditMemoID";
            dgvFluid.Columns[12].Name = "CoName";
            dgvFluid.Columns[13].Name = "ServWri";
            dgvFluid.Columns[14].Name = "Discount";
            dgvFluid.Columns[15].Name = "TaxRate";
            DataGridViewComboBoxColumn Tech = new DataGridViewComboBoxColumn();
            Tech.Name = "Tech";
            // Only employees marked as techs are offered, and the Split entry is added only when
            // the employee array is loaded.
            if (pub.arrEmp != null)
            {
                for (int i = 0; i <= pub.arrEmp.Length - 1; i++)
                {
                    if (pub.arrEmp[i].Tech == true) Tech.Items.Add(pub.arrEmp[i].EmpCode);
                }
                Tech.Items.Add(Resources.sSplit);
            }
            // AddDeletedEmps is given the Tech column and the current lines before the column goes
            // into the grid.
            pub.cEmp.AddDeletedEmps(ref Tech, roDet.roLine);
            dgvFluid.Columns.Insert(12, Tech);
            DataGridViewCheckBoxColumn Warranty = new DataGridViewCheckBoxColumn();
            Warranty.Name = "Warranty";
            dgvFluid.Columns.Insert(15, Warranty);
        }

        /// <summary>
        /// Opens fChargeMP as a non-modal MDI child and hides this form. RecordROMP is set to -1
        /// before it opens, and the flags are set before the form hides.
        /// </summary>
        private void btAddMP_Click(object sender, EventArgs e)
        {
            fromMiscPart = true;
            fActivate = true;
            pub.cROLine.RecordROMP = -1;
            pub.roList = roList;
            Visible = false;
            fChargeMP chargeMP = new fChargeMP(roList, roDet.roLine, 0);
            chargeMP.MdiParent = pub.app.Owner;
            chargeMP.Show();
        }

        /// <summary>
        /// Reloads the selected misc-part line by its IDs and records its row index and the row
        /// count in cROLine. It then opens fROMiscPart with just the misc lines (pub.ORD_MISC) from
        /// the cached array.
        /// </summary>
        private void btEditMP_Click(object sender, EventArgs e)
        {
            if (dgvMP.SelectedRows.Count == 0) return;
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["ROLineID"].Value);
            roLine = pub.cROLine.GetROLine(pub.CID, roLine.CompanyID, roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            pub.cROLine.RecordROMP = dgvMP.SelectedRows[0].Index;
            pub.cROLine.RecCountROMP = dgvMP.Rows.Count;
            fromMiscPart = true;
            fActivate = true;
            pub.roList = roList;
            cROLine.ROLine[] roLines = null;
            roLines = pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_MISC);
            Visible = false;
            pub.fROMiscPart = new fROMiscPart(roLines, roLine, 0, false, roList.AcctExport, hx);
            pub.fROMiscPart.MdiParent = pub.app.Owner;
            pub.fROMiscPart.Show();
        }

        /// <summary>
        /// Passes the selected misc-part line's IDs and its current row index to MoveROLineUp.
        /// </summary>
        private void btMiscPartsUp_Click(object sender, EventArgs e)
        {
            cROLine.ROLine roLine = new cROLine.ROLine();
            roLine.CompanyID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["CompanyID"].Value);
            roLine.ROLineID = Convert.ToInt32(dgvMP.Rows[dgvMP.SelectedRows[0].Index].Cells["ROLineID"].Value);
            MoveROLineUp(roLine.CompanyID, roLine.ROLineID, dgvMP.SelectedRows[0].Index);
        }
    }
}
