/*
 * Builds and runs the parts grid of fRO, which shows the lines of roDet.roLine whose ItemTypeID is
 * pub.ORD_PART. SetUpPartColumns must create the 19-column layout first. PopPartList fills one row
 * per part line, then calls FormatPartGrid, which hides the key columns, applies the saved widths
 * and calls SetPartGridFormat to colour each row. Edits to the Status, Tech and Warranty cells are
 * written through pub.cROLine and related objects, and the grid is refreshed afterwards.
 * pub.roLine is the working line that every handler reloads before using it. The skip flag is
 * raised around programmatic writes so that the CellValueChanged and ColumnWidthChanged handlers
 * ignore them.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using rw.dll;
using rw5.Properties;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    public partial class fRO : Form
    {
        // Globals
        private LinkLabel llDeletePart;
        private Button btAddPart, btEditPart;
        private Panel pnlNoDataPart;
        private Button btPartsDown, btPartsUp;

        // Locals
        private Boolean WPActivate = false;

        /// <summary>
        /// Fires when a cell in the Parts grid has been changed/emended.
        /// </summary>
        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // skip is set around the reverts below, while PopPartList adds rows and while
            // FormatPartGrid applies widths. Without it, writing the old status back into the cell
            // would re-enter this handler and run the status logic again.
            if (!skip)
            {
                bool ok;
                // Only the first selected row is read. The handler assumes the edited cell belongs
                // to that row.
                if (dgvPart.SelectedRows.Count != 0)
                {
                    // The keys come from the hidden CompanyID and ROLineID cells. GetROLine then
                    // reloads the whole line, so pub.roLine.StatusID holds the stored status, not
                    // the new text in the cell.
                    pub.roLine.CompanyID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    if (!skip)
                    {
                        // Column indexes follow the final layout built by SetUpPartColumns: 2 is
                        // the Status combo, 13 the Tech combo and 16 the Warranty checkbox.
                        if (e.ColumnIndex == 2) // Status
                        {
                            // Check valid status change, if not set value back!
                            int newStatus = pub.cROLine.GetStatusIDFromTitle(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Status"].Value.ToString(), false);
                            // A rejected change writes the stored status's title back into the
                            // cell. skip stays raised during that write so this handler does not
                            // fire again, and RefreshEdit makes the open combo editor show the
                            // restored value.
                            if (!pub.cROLine.CheckValidStatusChange(this, pub.roLine.StatusID, newStatus, pub.set.opt.RecInvoice, pub.set.av.EnableSpeech))
                            {
                                skip = true;
                                dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                skip = false;
                                dgvPart.RefreshEdit();
                            }
                            else
                            {
                                pub.roLine.order.ItemTypeID = pub.ORD_PART;
                                // The Ordered and Return Core branches set skipSave because their
                                // dialogs and order calls handle the line themselves. This
                                // bypasses the generic status save further down.
                                bool skipSave = false;

                                // QOH Updating
                                switch (newStatus)
                                {
                                    // Back Ordered adjusts QOH by the line's Qty only when
                                    // CheckValidQOHUpdate allows it. UpdatePartQOH is called with
                                    // true here; the Not Ordered branch makes the same call with
                                    // false.
                                    case 0: // Back Ordered
                                        // If QOH is not already updated then do it!
                                        if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, pub.roLine, newStatus, pub.roLine.SaveQty, false))
                                        {
                                            // Check for negative QOH, if options to set this are on.
                                            if (pub.roLine.ItemID != 0)
                                            {
                                                // With NoNewOnZero on, a stocked line (ItemID not 0)
                                                // cannot be back ordered beyond the QOH of the
                                                // part's first stat record. For example, QOH 2 with
                                                // Qty 3 shows a warning, restores the old status and
                                                // returns before QOH or the status is saved.
                                                if (pub.set.opt.NoNewOnZero)
                                                {
                                                    float qoh = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err).stat[0].QOH;
                                                    if (qoh < pub.roLine.Qty)
                                                    {
                                                        pub.sdr_forms.avMessageBox(this, Resources.roStatusToNegative, Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                                                        skip = true;
                                                        dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                                        skip = false;
                                                        dgvPart.RefreshEdit();
                                                        return;
                                                    }
                                                }
                                            }
                                            pub.cPart.UpdatePartQOH(pub.CID, pub.co.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, (int)pub.roLine.Qty, true, false, pub.rwCnn.cnn, MethodInfo.GetCurrentMethod().Name, false, ref pub.err);
                                        }
                                        break;
                                    case 1: // Not Ordered
                                        // If QOH is not already updated then do it!
                                        if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, pub.roLine, pub.roLine.StatusID, pub.roLine.SaveQty, false))
                                        {
                                            pub.cPart.UpdatePartQOH(pub.CID, pub.roLine.CompanyID, pub.roLine.ItemID, pub.roLine.ROLineID, (int)pub.roLine.Qty, false, false, pub.rwCnn.cnn, MethodInfo.GetCurrentMethod().Name, false, ref pub.err);
                                        }
                                        break;
                                    case 2: // Ordered
                                        // Ordered first sets up pub.po for the line's supplier,
                                        // then refreshes the supplier record from pub.arrSupp. A
                                        // line whose SuppOrderCode passes CheckEOrder goes
                                        // straight to EOrder when SkipOrderDialogEOrder is on; a
                                        // false result from EOrder leaves without refreshing the
                                        // grid. Otherwise the order form opens in e-order mode.
                                        pub.po = pub.cPO.SetUpPO(pub.CID, pub.co.CompanyID, pub.roLine.order.supp, roList.ROListID, roList.EstID, false, pub.set.opt.IndividualPO, roList.cust, pub.set.opt.FirstLast, cnn, false, ref pub.err);
                                        pub.roLine.order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.roLine.order.supp.SupplierID);
                                        if (pub.cEOrder.CheckEOrder(pub.roLine.SuppOrderCode))
                                        {
                                            if (pub.set.opt.SkipOrderDialogEOrder)
                                            {
                                                if (!EOrder(pub.po, 0))
                                                    return;
                                            }
                                            else
                                            {
                                                OpenOrder(pub.po, true);
                                            }
                                        }
                                        else
                                        {
                                            // Does not have an ordercode already.
                                            if (pub.set.opt.SkipOrderDialog && pub.roLine.order.supp.SupplierID != 0)
                                            {
                                                pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, pub.po, roList, pub.roLine, pub.roLine.order.EOrder, pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
                                                pub.cOrder.OrderItem(pub.CID, pub.co.CompanyID, ref pub.roLine.order, roList, pub.roLine.ROLineID, pub.roLine.Core, ref pub.po, false, pub.set.opt.FirstLast, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                            }
                                            else
                                            {
                                                OpenOrder(pub.po, false);
                                            }
                                        }
                                        skipSave = true;
                                        break;
                                    // Received opens the invoice editor modally, loaded with the
                                    // supplier's on-order items. OK reloads roDet.roLine. Any
                                    // other result restores the stored status in the cell and
                                    // returns.
                                    case 3: // Received
                                        cInvoice.SupplierInvoice roInv = pub.cInvoice.GetInvoiceDefaults(pub.CID, pub.roLine.CompanyID, pub.roLine.order.supp.SupplierID, roList.ROListID);
                                        roInv.order = pub.cOrder.GetSuppOnOrderArray(pub.CID, pub.roLine.CompanyID, pub.roLine.order.supp.SupplierID, true, cnn, false, ref pub.err);
                                        pub.fInvoiceEdit = new fInvoiceEdit(roInv, true, hx, true);
                                        if (pub.fInvoiceEdit.ShowDialog() == DialogResult.OK)
                                        {
                                            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, 3, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                        }
                                        else
                                        {
                                            skip = true;
                                            dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                            skip = false;
                                            dgvPart.RefreshEdit();
                                            return;
                                        }
                                        pub.fInvoiceEdit.Dispose();
                                        pub.fInvoiceEdit = null;
                                        break;
                                    case 4: // Return Core
                                        // Return Core reloads the order and presets it to return
                                        // the line's whole Qty to the supplier before opening
                                        // fReturn. If the dialog is not confirmed, the cell goes
                                        // back to the stored status.
                                        pub.roLine.order = pub.cOrder.GetOrder(pub.CID, pub.co.CompanyID, pub.roLine.order.OrderID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                        pub.roLine.order.QtyRet = pub.roLine.Qty;
                                        pub.roLine.order.RetToSupp = true;
                                        pub.fReturn = new fReturn(pub.roLine.order, false, true);
                                        if (pub.fReturn.ShowDialog(this) != DialogResult.OK)
                                        {
                                            newStatus = 3;
                                            skip = true;
                                            dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Status"].Value = pub.cROLine.GetStatusFromID(pub.roLine.StatusID, false);
                                            skip = false;
                                            dgvPart.RefreshEdit();
                                        }
                                        pub.fReturn.Dispose();
                                        pub.fReturn = null;
                                        skipSave = true;
                                        break;
                                }

                                // Only Back Ordered and Not Ordered reach this save. Received (3)
                                // is also excluded from the save inside, because its outcome is
                                // left to the invoice dialog.
                                if (!skipSave)
                                {
                                    // Save the status.
                                    pub.roLine.StatusID = newStatus;
                                    if (newStatus != 3)
                                    {
                                        pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref pub.roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                                    }
                                }

                                // Store the ROLine Number where we are so we can reselect it!
                                int RowIndex = dgvPart.SelectedCells[0].RowIndex;

                                // Repop the dtata into the classes
                                if (roDet.roLine != null)
                                {
                                    // The cached array is patched in place. The entry matching
                                    // both ROLineID and CompanyID is replaced by the saved
                                    // pub.roLine, so the grid's backing data matches without a
                                    // full reload.
                                    for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                                        if (roDet.roLine[i].ROLineID == pub.roLine.ROLineID && roDet.roLine[i].CompanyID == pub.roLine.CompanyID)
                                            roDet.roLine[i] = pub.roLine;
                                }
                                // Ordered, Received and Return Core can change order data beyond
                                // this one line. For these, the whole line array is reloaded and
                                // PopFields repopulates the form.
                                if (newStatus == 2 || newStatus == 3 || newStatus == 4)
                                {
                                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                    PopFields();
                                }

                                // Repop the datagrid so fields are updated.
                                dgvPart.ClearSelection();
                                // The edited row is reselected by its saved index. Focus moves to
                                // btAddPart so the grid's cell editor closes, and
                                // HighlightPosition picks the first displayed row so the selected
                                // row stays in view.
                                dgvPart.Rows[RowIndex].Selected = true;
                                btAddPart.Focus();
                                dgvPart.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvPart.Rows.Count, RowIndex);
                            }
                        }
                        if (e.ColumnIndex == 13) // Tech
                        {
                            // The Split entry of the Tech combo opens the split dialog. Any other
                            // code replaces the line's tech assignment with a fresh ROTech: that
                            // one employee in Tech1 and TechAmount1 set to 100.
                            if (dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Tech"].Value.ToString() == Resources.sSplit)
                            {
                                ShowSplit(pub.roLine);
                            }
                            else
                            {
                                pub.roLine.roTech = new cROLine.ROTech();
                                pub.roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmp, dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Tech"].Value.ToString());
                                pub.roLine.roTech.TechAmount1 = 100;
                                pub.cROLine.UpdateROTech(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, pub.roLine.roTech, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                            // Both Tech paths then reload the line array and recalculate the
                            // totals through ReCalcAll.
                            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                            ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                        }
                        if (e.ColumnIndex == 16) // Warranty
                        {
                            int WarrantyWork = 0;
                            // The checkbox value becomes 1 or 0 for ChangeROLineWarranty. The
                            // cache reload and the save sound happen only when that call returns
                            // true.
                            if (Convert.ToBoolean(dgvPart.Rows[dgvPart.SelectedRows[0].Index].Cells["Warranty"].Value)) WarrantyWork = 1; else WarrantyWork = 0;
                            ok = pub.cROLine.ChangeROLineWarranty(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, WarrantyWork, pub.rwCnn.cnn, false, ref pub.err);
                            if (ok)
                            {
                                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                        }
                        // Repop the datagrid so fields are updated.
                        dgvPart.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Fires when a table header divider is dragged in the Parts grid.
        /// </summary>
        private void dgvPart_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!skip)
            {
                // Widths are stored by DisplayIndex, so they match the Settings names only while
                // the columns keep the order set in SetUpPartColumns. Indexes 0, 1 and 8 to 12
                // have no setting, yet Settings.Default.Save still runs for them.
                switch (e.Column.DisplayIndex)
                {
                    case 2:
                        Settings.Default.roPartDGVStatus = e.Column.Width;
                        break;
                    case 3:
                        Settings.Default.roPartDGVQty = e.Column.Width;
                        break;
                    case 4:
                        Settings.Default.roPartDGVPartNo = e.Column.Width;
                        break;
                    case 5:
                        Settings.Default.roPartDGVDesc = e.Column.Width;
                        break;
                    case 6:
                        Settings.Default.roPartDGVEach = e.Column.Width;
                        break;
                    case 7:
                        Settings.Default.roPartDGVTotal = e.Column.Width;
                        break;
                    case 13:
                        Settings.Default.roPartDGVTech = e.Column.Width;
                        break;
                    case 14:
                        Settings.Default.roPartDGVCoName = e.Column.Width;
                        break;
                    case 15:
                        Settings.Default.roPartDGVServWri = e.Column.Width;
                        break;
                    case 16:
                        Settings.Default.roPartDGVWarranty = e.Column.Width;
                        break;
                    case 17:
                        Settings.Default.roPartDGVDiscount = e.Column.Width;
                        break;
                    case 18:
                        Settings.Default.roPartDGVTax = e.Column.Width;
                        break;
                }
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Fires when a cell in the parts grid is made dirty.
        /// </summary>
        private void dgvPart_CurrentCellDirtyStateChanged(object Sender, EventArgs e)
        {
            // Committing on the dirty event makes a combo or checkbox choice raise
            // CellValueChanged immediately, instead of only when the user leaves the cell.
            dgvPart.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Fires when a cell in the parts grid is double clicked.
        /// </summary>
        private void dgvPart_DoubleClick(object sender, EventArgs e)
        {
            btEditPart_Click(sender, e);
        }

        /// <summary>
        /// Fires when a cell in the parts grid is selected.
        /// </summary>
        private void dgvPart_SelectionChanged(object sender, EventArgs e)
        {
            // With exactly one row selected, Edit and Delete are enabled. Up and Down depend on
            // the row's position unless hx is set. For example, with 3 rows, selecting row 0
            // enables only Down and selecting row 2 enables only Up.
            if (dgvPart.SelectedRows.Count == 1)
            {
                if (!hx)
                {
                    btEditPart.Enabled = true;
                    if ((dgvPart.SelectedRows[0].Index != 0) && dgvPart.Rows.Count > 1)
                        btPartsUp.Enabled = true;
                    else
                        btPartsUp.Enabled = false;
                    if ((dgvPart.SelectedRows[0].Index != dgvPart.Rows.Count - 1) && dgvPart.Rows.Count > 1)
                        btPartsDown.Enabled = true;
                    else
                        btPartsDown.Enabled = false;
                }
                else
                {
                    btEditPart.Enabled = true;
                    btPartsUp.Enabled = false;
                    btPartsDown.Enabled = false;
                }
                llDeletePart.Enabled = true;
                llTxToRev.Enabled = true;
            }
            else if (dgvPart.SelectedRows.Count > 1)
            {
                // With several rows selected, Delete and llTxToRev stay available, but editing and
                // moving rows are disabled.
                btEditPart.Enabled = false;
                llTxToRev.Enabled = true;
                llDeletePart.Enabled = true;
                btPartsUp.Enabled = false;
                btPartsDown.Enabled = false;
            }
            else
            {
                btEditPart.Enabled = false;
                llTxToRev.Enabled = false;
                llDeletePart.Enabled = false;
                btPartsUp.Enabled = false;
                btPartsDown.Enabled = false;
            }
        }

        /// <summary>
        /// Fires when an RO part is being deleted.
        /// </summary>
        private void llDeletePart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The password check runs once for the whole selection, based on the login's access
            // level and the "roDelPart" key.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelPart", Resources.roSecDelPart))
            {
                int DelCount = 0;
                // Each selected row is loaded into pub.roLine and handed to DeletePart. DeletePart
                // asks for confirmation per line and increments DelCount only when a line is
                // actually deleted.
                for (int Ctr = 0; Ctr <= dgvPart.SelectedRows.Count - 1; Ctr++)
                {
                    pub.roLine.CompanyID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[Ctr].Index].Cells["CompanyID"].Value);
                    pub.roLine.ROLineID = Convert.ToInt32(dgvPart.Rows[dgvPart.SelectedRows[Ctr].Index].Cells["ROLineID"].Value);
                    pub.roLine = pub.cROLine.GetROLine(pub.CID, pub.roLine.CompanyID, pub.roLine.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    DeletePart(pub.roLine, pub.roLine.Desc1 + " / " + pub.roLine.Desc2, ref DelCount);
                }
                // Feedback and the refresh run only if at least one line was deleted. With speech
                // on, 1 deletion speaks the single-line message and 2 or more speak the plural
                // one; with speech off, the delete sound plays instead.
                if (DelCount != 0)
                {
                    if (pub.set.av.EnableSpeech)
                    {
                        if (DelCount == 1)
                            pub.sdr_forms.Speak(Resources.roSSPartDel1Success);
                        else
                            pub.sdr_forms.Speak(Resources.roSSPartDelSuccess);
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }
                    // The reload, recalculation and repopulation rebuild the grid. The selection
                    // is then cleared, so Edit and Delete are disabled until the user picks a row
                    // again.
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                    ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    PopFields();
                    dgvPart.ClearSelection();
                    btEditPart.Enabled = false;
                    llDeletePart.Enabled = false;
                    btAddPart.Focus();
                }
            }
        }

        /// <summary>
        /// Closes the open Workplace session.
        /// </summary>
        private void CloseWP()
        {
            // The session is disconnected only if WPActivate is set and WCAPConnected still
            // reports a connection. The flag is cleared just before the disconnect; if the
            // connection has already dropped, the flag stays true.
            if (WPActivate)
            {
                if (cWP.WCAPConnected())
                {
                    WPActivate = false;
                    cWP.WCAPDisconnect();
                }
            }
        }

        /// <summary>
        /// Deletes the selected RO part.
        /// </summary>
        /// <param name="roLine">Selected RO Line.</param>
        /// <param name="Title">Title of the deleting part (for the last confirmation message).</param>
        /// <param name="DelCount">Counter of how many deletions where actually committed.</param>
        private void DeletePart(cROLine.ROLine roLine, string Title, ref int DelCount)
        {
            // The checks run in order and the first match wins. An e-order line is blocked unless
            // AllowEOrderDelete is on. With RecInvoice on, a line with a credit memo is blocked,
            // and an invoiced line goes to the return form instead of being deleted.
            if (roLine.order.EOrder && !pub.set.opt.AllowEOrderDelete)
            {
                pub.sdr_forms.avMessageBox(Owner, Resources.roPartDelEOrder, Resources.sDelEOrderCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
            }
            else if (pub.set.opt.RecInvoice && roLine.order.CreditMemoID != 0)
            {
                pub.sdr_forms.avMessageBox(Owner, Resources.roPartDelCreditMemo, Resources.roPartDelCreditMemoCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
            }
            else if (pub.set.opt.RecInvoice && roLine.order.InvoiceID != 0)
            {
                ShowReturn(roLine);
            }
            else
            {
                // The confirmation defaults to No (Button2), so pressing Enter keeps the line.
                if (pub.sdr_forms.avMessageBox(Owner, Resources.msgDelete + Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    bool DelCore = false;
                    // For a line tied to a core, Yes also deletes the core line and the part core,
                    // No deletes only this line, and Cancel returns before anything is deleted.
                    if (roLine.PartCoreID != 0 || roLine.CoreROLineID != 0)
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, Resources.msgDelPartCoreInfo, Resources.msgDelPartCoreInfoCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                DelCore = true;
                                break;
                            case DialogResult.No:
                                break;
                            case DialogResult.Cancel:
                                return;
                        }
                    }

                    // Delete the order and the RO line
                    DeleteOrder(roLine);
                    // The order is deleted first. Core deletion, the QOH update and the count all
                    // depend on DeleteROLine returning true.
                    if (pub.cROLine.DeleteROLine(pub.CID, roList.CompanyID, 0, pub.roLine.ROLineID, false, false, false, cnn, false, ref pub.err))
                    {
                        if (DelCore)
                        {
                            pub.cROLine.DeleteROLine(pub.CID, roList.CompanyID, 0, roLine.CoreROLineID, false, false, false, cnn, false, ref pub.err);
                            pub.cPartCore.DeletePartCore(pub.CID, roList.CompanyID, roLine.PartCoreID, cnn, false, ref pub.err);
                        }

                        // Update the part QOH
                        if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, roLine.SaveQty, false))
                        {
                            // The (int) cast truncates the line's Qty, so 2.5 adjusts QOH by 2.
                            // The QOH update runs only when CheckValidQOHUpdate accepts the line's
                            // own status.
                            pub.cPart.UpdatePartQOH(pub.CID, roList.CompanyID, roLine.ItemID, roLine.ROLineID, (int)roLine.Qty, false, true, pub.rwCnn.cnn, MethodInfo.GetCurrentMethod().Name, false, ref pub.err);
                        }
                        DelCount += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Formats the style and sets visibility of the selected RO parts.
        /// </summary>
        private void FormatPartGrid()
        {
            // skip stays raised while SetDGVColumn applies the saved widths. Otherwise
            // ColumnWidthChanged would write each width straight back to Settings.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvPart);
            // These key columns are hidden but stay in the grid, because the handlers and
            // SetPartGridFormat read their values.
            dgvPart.Columns["ROLineID"].Visible = false;
            dgvPart.Columns["CompanyID"].Visible = false;
            dgvPart.Columns["SuppOrderCode"].Visible = false;
            dgvPart.Columns["SupplierID"].Visible = false;
            dgvPart.Columns["OrderID"].Visible = false;
            dgvPart.Columns["InvoiceID"].Visible = false;
            dgvPart.Columns["CreditMemoID"].Visible = false;
            // Status, Tech and Warranty get hx & llEditHx.Visible as their visibility flag; the
            // other visible columns get true.
            pub.sdr_forms.SetDGVColumn(dgvPart, "Status", Resources.sStatus, hx & llEditHx.Visible, true, true, Settings.Default.roPartDGVStatus, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Qty", Resources.sQty, true, true, true, Settings.Default.roPartDGVQty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "PartNo", Resources.sPartNo, true, true, true, Settings.Default.roPartDGVPartNo, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Description", Resources.sDesc, true, true, true, Settings.Default.roPartDGVDesc, EnumDGVColumnStyle.LEFT, null);
            // "f" shows Each and Total as fixed-point numbers with two decimals. TaxRate uses
            // "0.000", although PopPartList already writes it as a formatted percent string.
            pub.sdr_forms.SetDGVColumn(dgvPart, "Each", Resources.sEachD, true, true, true, Settings.Default.roPartDGVEach, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvPart, "Total", Resources.sTotalD, true, true, true, Settings.Default.roPartDGVTotal, EnumDGVColumnStyle.RIGHT, "f");
            pub.sdr_forms.SetDGVColumn(dgvPart, "Tech", Resources.sTech, hx & llEditHx.Visible, true, true, Settings.Default.roPartDGVTech, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "CoName", Resources.sSupplier, true, true, true, Settings.Default.roPartDGVCoName, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "ServWri", Resources.sServWri, true, true, true, Settings.Default.roPartDGVServWri, EnumDGVColumnStyle.LEFT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Warranty", Resources.sWarranty, hx & llEditHx.Visible, true, true, Settings.Default.roPartDGVWarranty, EnumDGVColumnStyle.CENTER, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Discount", Resources.sDiscount, true, true, true, Settings.Default.roPartDGVDiscount, EnumDGVColumnStyle.RIGHT, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "TaxRate", Resources.sTaxRate, true, true, true, Settings.Default.roPartDGVTax, EnumDGVColumnStyle.RIGHT, "0.000");
            // Mono began the EditOnEnter edit of the first row's Status cell when the row was added, before its values:
            // the empty combo box covered the cell and, when the grid lost focus, wrote "" into it. Drop that edit.
            dgvPart.CancelEdit();
            // Row colours and fonts are applied only after the grid-wide style is in place.
            SetPartGridFormat();
            skip = false;
        }

        /// <summary>
        /// Opens the Edit Order form after a supplier is selected.
        /// </summary>
        /// <param name="po">Purchase Order object.</param>
        /// <param name="EOrder">Is this an e-order?.</param>
        private void OpenOrder(cPO.PurchaseOrder po, bool EOrder)
        {
            // This form is hidden, and fOrderEdit is shown non-modally as an MDI child of
            // pub.app.Owner. The call returns at once, so code after OpenOrder runs while the
            // order form is still open.
            Visible = false;
            fActivate = true;
            // The order is built from defaults for this PO and line, then the line's SuppOrderCode
            // is copied onto it before the form receives it.
            pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, roList, pub.roLine, EOrder, pub.set.opt.IndividualPO, pub.set.opt.FirstLast);
            pub.roLine.order.SuppOrderCode = pub.roLine.SuppOrderCode;
            pub.fOrderEdit = new fOrderEdit(pub.roLine.order, true, false);
            pub.fOrderEdit.MdiParent = pub.app.Owner;
            pub.fOrderEdit.Show();
        }

        /// <summary>
        /// Populates the Parts datagrid.
        /// </summary>
        internal void PopPartList()
        {
            int rows = 0;
            decimal Total = 0;
            // The no-data panel is shown first and hidden as soon as the first part row is added,
            // so it stays visible only when there are no part lines.
            dgvPart.Rows.Clear();
            pnlNoDataPart.Visible = true;
            // Mono raises CellValueChanged for each cell Rows.Add fills (Windows does not): no user's change
            bool wasSkip = skip;
            // The previous skip value is saved and restored rather than reset to false, so a
            // caller that already holds skip keeps it.
            skip = true;
            if (roDet.roLine != null)
            {
                for (int intLine = 0; intLine <= roDet.roLine.Length - 1; intLine++)
                {
                    // Only lines whose ItemTypeID is pub.ORD_PART become rows; other item types in
                    // roDet.roLine are ignored.
                    if (roDet.roLine[intLine].ItemTypeID == pub.ORD_PART)
                    {
                        // The 19 values follow the final column order from SetUpPartColumns: Desc1
                        // and Desc2 go into PartNo and Description, 13 is Tech, 16 Warranty, 17
                        // Discount and 18 TaxRate.
                        var rwt = new object[19];
                        rwt[0] = roDet.roLine[intLine].CompanyID.ToString();
                        rwt[1] = roDet.roLine[intLine].ROLineID.ToString();
                        rwt[2] = pub.cROLine.GetStatusFromID(roDet.roLine[intLine].StatusID, false);
                        rwt[3] = roDet.roLine[intLine].Qty.ToString();
                        rwt[4] = roDet.roLine[intLine].Desc1;
                        rwt[5] = roDet.roLine[intLine].Desc2;
                        rwt[6] = roDet.roLine[intLine].Retail.ToString("f");
                        decimal disc = 0;
                        // A DiscountType of 0 is a percentage of the line value. For example,
                        // Retail 10, Qty 2 and Value 15 give disc 10 × 2 × 0.15 = 3. Any other
                        // type is an amount per unit, so Value 1.5 with Qty 2 also gives 3.
                        if (roDet.roLine[intLine].roLineDisc.DiscountType == 0)
                        {
                            disc = roDet.roLine[intLine].Retail * (decimal)roDet.roLine[intLine].Qty * ((decimal)roDet.roLine[intLine].roLineDisc.Value / 100);
                        }
                        else
                        {
                            disc = (decimal)roDet.roLine[intLine].roLineDisc.Value * (decimal)roDet.roLine[intLine].Qty;
                        }
                        // The Total cell is the discounted line value. Continuing the example, 10
                        // × 2 − 3 shows "17.00".
                        rwt[7] = (roDet.roLine[intLine].Retail * (decimal)roDet.roLine[intLine].Qty - disc).ToString("f");
                        Total += roDet.roLine[intLine].Retail * (decimal)roDet.roLine[intLine].Qty;
                        rwt[8] = roDet.roLine[intLine].SuppOrderCode;
                        rwt[9] = roDet.roLine[intLine].order.supp.SupplierID.ToString();
                        rwt[10] = roDet.roLine[intLine].order.OrderID.ToString();
                        rwt[11] = roDet.roLine[intLine].order.InvoiceID.ToString();
                        rwt[12] = roDet.roLine[intLine].order.CreditMemoID.ToString();
                        // With only Tech1 filled, the cell shows Tech1's code. With Tech1 and any
                        // of Tech2 to Tech4 filled, it shows the Split text. If Tech1 is empty,
                        // the cell is left null.
                        if (roDet.roLine[intLine].roTech.Tech1.EmpCode != "" && roDet.roLine[intLine].roTech.Tech2.EmpCode == "" && roDet.roLine[intLine].roTech.Tech3.EmpCode == "" && roDet.roLine[intLine].roTech.Tech4.EmpCode == "")
                        {
                            rwt[13] = roDet.roLine[intLine].roTech.Tech1.EmpCode;
                        }
                        else if (roDet.roLine[intLine].roTech.Tech1.EmpCode != "" && ((roDet.roLine[intLine].roTech.Tech2.EmpCode != "" || roDet.roLine[intLine].roTech.Tech3.EmpCode != "" || roDet.roLine[intLine].roTech.Tech4.EmpCode != "")))
                        {
                            rwt[13] = Resources.sSplit;
                        }
                        rwt[14] = pub.cSupp.GetSupplierFromID(pub.arrSupp, roDet.roLine[intLine].order.supp.SupplierID).CoName;
                        rwt[15] = roDet.roLine[intLine].ServWri;
                        rwt[16] = roDet.roLine[intLine].WarrantyWork;
                        if (roDet.roLine[intLine].roLineDisc.DiscountType == 0)
                        {
                            // Percentage discounts are divided by 100 and shown with "p", so 15
                            // shows as 15.00 %. Amount discounts are shown as currency.
                            rwt[17] = (roDet.roLine[intLine].roLineDisc.Value / 100f).ToString("p");
                        }
                        else
                        {
                            rwt[17] = roDet.roLine[intLine].roLineDisc.Value.ToString("c");
                        }
                        // TaxRate is divided by 100 and shown with three decimals, so 8.25 becomes
                        // 8.250 %.
                        rwt[18] = (roDet.roLine[intLine].TaxRate / 100f).ToString("P3");
                        dgvPart.Rows.Add(rwt);
                        rows += 1;
                        pnlNoDataPart.Visible = false;
                    }
                }
            }
            skip = wasSkip;
            // The item count and total are updated only while the Parts tab is selected. The total
            // shown comes from roList.PartsR, not from the rows.
            if (tcRO.SelectedIndex == (int)ROTabs.tpParts)
            {
                tbItemCount.Text = rows.ToString();
                tbItemTotal.Text = roList.PartsR.ToString("f");
            }
            // FormatPartGrid runs after the rows exist, because it both hides columns and styles
            // each row.
            FormatPartGrid();
        }

        /// <summary>
        /// Sets the colors for part items in the part datagrid.
        /// </summary>
        internal void SetPartGridFormat()
        {
            for (int i = 0; i <= dgvPart.Rows.Count - 1; i++)
            {
                // Every row starts with the Part colour. The tests below may then replace its
                // font, back colour or fore colour.
                dgvPart.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
                // A non-zero CreditMemoID gives the row a struck-through bold font; other rows get
                // plain bold.
                if (Convert.ToInt32(dgvPart.Rows[i].Cells["CreditMemoID"].Value) != 0)
                {
                    dgvPart.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_STRIKE, pub.dpi.DpiX);
                }
                else
                {
                    dgvPart.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD, pub.dpi.DpiX);
                }
                // A row with a non-empty SuppOrderCode takes its supplier's e-order back colour,
                // looked up through the hidden SupplierID cell.
                if (dgvPart.Rows[i].Cells["SuppOrderCode"].Value != null)
                {
                    if (dgvPart.Rows[i].Cells["SuppOrderCode"].Value.ToString() != "")
                    {
                        dgvPart.Rows[i].DefaultCellStyle.BackColor = pub.cSupp.GetSupplierEOrderColor(pub.arrSupp, Convert.ToInt32(dgvPart.Rows[i].Cells["SupplierID"].Value));
                    }
                }
                // Back-ordered rows are checked last, so gray italic replaces the colour and font
                // set above, including the strike-through.
                if (dgvPart.Rows[i].Cells["Status"].Value.ToString() == Resources.sBack)
                {
                    dgvPart.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                    dgvPart.Rows[i].DefaultCellStyle.Font = pub.print.GetFontMagnificationFix(pub.print.FONTMS_11_BOLD_ITAL, pub.dpi.DpiX);
                }
            }
        }

        /// <summary>
        /// Sets up the columns in the DataGridView.
        /// </summary>
        private void SetUpPartColumns()
        {
            // After ColumnCount 16 (indexes 0 to 15), inserting Status at 2 gives 17 columns, and
            // names 3 to 16 are set. Inserting Tech at 13 then moves CoName to 14 and TaxRate to
            // 17. Inserting Warranty at 16 moves Discount to 17 and TaxRate to 18, which gives the
            // 19 columns that PopPartList fills.
            dgvPart.Columns.Clear();
            dgvPart.ColumnCount = 16;
            dgvPart.Columns[0].Name = "CompanyID";
            dgvPart.Columns[1].Name = "ROLineID";
            var cbStatus = new DataGridViewComboBoxColumn();
            cbStatus.Name = "Status";
            // The status titles fill the combo and are also copied into the stat field.
            string[] tempStat = pub.cROLine.GetStatus(false);
            stat = new string[tempStat.Length];
            for (int i = 0; i <= tempStat.Length - 1; i++)
            {
                cbStatus.Items.Add(tempStat[i]);
                stat[i] = tempStat[i];
            }
            dgvPart.Columns.Insert(2, cbStatus);
            dgvPart.Columns[3].Name = "Qty";
            dgvPart.Columns[4].Name = "PartNo";
            dgvPart.Columns[5].Name = "Description";
            dgvPart.Columns[6].Name = "Each";
            dgvPart.Columns[7].Name = "Total";
            dgvPart.Columns[8].Name = "SuppOrderCode";
            dgvPart.Columns[9].Name = "SupplierID";
            dgvPart.Columns[10].Name = "OrderID";
            dgvPart.Columns[11].Name = "InvoiceID";
            dgvPart.Columns[12].Name = "CreditMemoID";
            dgvPart.Columns[13].Name = "CoName";
            dgvPart.Columns[14].Name = "ServWri";
            dgvPart.Columns[15].Name = "Discount";
            dgvPart.Columns[16].Name = "TaxRate";
            var cbTech = new DataGridViewComboBoxColumn();
            cbTech.Name = "Tech";
            // The Tech combo lists employees flagged Tech, plus the Split entry. Both are added
            // only when pub.arrEmp is not null. AddDeletedEmps then receives the combo and the
            // current lines.
            if (pub.arrEmp != null)
            {
                for (int i = 0; i <= pub.arrEmp.Length - 1; i++)
                {
                    if (pub.arrEmp[i].Tech)
                        cbTech.Items.Add(pub.arrEmp[i].EmpCode);
                }
                cbTech.Items.Add(Resources.sSplit);
            }
            pub.cEmp.AddDeletedEmps(ref cbTech, roDet.roLine);
            dgvPart.Columns.Insert(13, cbTech);
            var chkWarranty = new DataGridViewCheckBoxColumn();
            chkWarranty.Name = "Warranty";
            dgvPart.Columns.Insert(16, chkWarranty);
        }
    }
}
