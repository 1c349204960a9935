/*
 * Event handlers and helpers on fRO for the revisions shown in three grids (dgvEstRev, dgvRec1,
 * dgvRec2) and for the service reminder labor rows in dgvServRemLabor. The selection handlers use
 * the shared skip flag so that paired grids clear each other. They also enable or disable the
 * edit, charge and delete controls and update the totals of the selected rows. The edit handlers
 * hide this form and open fRevision as an MDI child, putting roList and roDet on the shared pub
 * object as well. The charge and delete handlers walk the selected rows and confirm each one, then
 * give spoken or sound feedback and reload data before repopulating grids. Transfers to a revision
 * are checked by CheckValidRevisionTransfer and then routed through revision dialogs, and
 * CalcEstRevAmount compares estimate totals against the RO subtotal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using rw.dll;
using sdr.dll;
using sdr_sql;

namespace rw5
{
    public partial class fRO : System.Windows.Forms.Form
    {
        /// <summary>
        /// Charges every selected dgvRec2 revision, one at a time, after a yes/no prompt for each.
        /// The grid's CompanyID and ROReviseID cells only serve as keys: the full revision and its
        /// lines are reloaded from the database before charging. recCountSelected counts only rows
        /// where ChargeRORev returned true, so declined prompts and failed charges are left out of
        /// the feedback and do not trigger the refresh.
        /// </summary>
        private void btChargeRev2_Click(object sender, EventArgs e)
        {
            // charge selected revisions
            // on error we don't stop, just keep going through the list
            int recCountSelected = 0;

            // SelectedRows is indexed by selection position, not by grid row, so each pass maps it
            // back to the row through SelectedRows[i].Index.
            for (int i = 0; i <= dgvRec2.SelectedRows.Count - 1;i++ )
            {
                cRevise.Revision rev = new cRevise.Revision();
                rev.CompanyID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[i].Index].Cells["CompanyID"].Value);
                rev.ROReviseID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[i].Index].Cells["ROReviseID"].Value);
                // rev is replaced by the loaded record. This gives it the Reason, RevType and
                // ROListID that the prompt, the line lookup and the delete decision below depend
                // on.
                rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, pub.rwCnn.cnn, false, ref pub.err);

                // get lines associated with the revision
                cROLine.ROLine[] roLine = pub.cROLine.GetROLineArray(pub.CID, pub.co.CompanyID, rev.ROListID, rev.ROReviseID, pub.rwCnn.cnn, false, ref pub.err);

                // confirm whether user wants to charge
                if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.revCharge + rev.Reason.ToUpper() + "'?",
                    rw.dll.Properties.Resources.revChargeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    // The charge is applied against this form's roList with the lines just loaded
                    // for this revision and the current price settings. A false return skips both
                    // the delete and the count.
                    if (pub.cRevise.ChargeRORev(pub.CID, pub.co.CompanyID, this.roList, roLine, pub.set.price,
                        pub.rwCnn.cnn, false, ref pub.err))
                    {
                        // A RevType of 0 marks an estimate-only revision. Once charged, it is
                        // deleted so that it does not stay in the list, while other types are kept
                        // after charging.
                        if (rev.RevType == 0)
                        {
                            // if estimate only revision type, delete revision
                            pub.cRevise.DeleteRORev(pub.CID, rev.CompanyID, rev.ROReviseID, false, pub.rwCnn.cnn, false, ref pub.err);
                        }
                        // For example, with three rows selected where the user answers No to one
                        // and a charge fails on another, recCountSelected ends at 1, so the
                        // singular success phrase is spoken.
                        recCountSelected++;
                    }
                }
            }

            // let user know how many charged if any
            if (recCountSelected > 0)
            {
                // Feedback is either speech or the configured save sound, never both. The singular
                // or plural resource is picked by whether exactly one revision was charged.
                if (pub.set.av.EnableSpeech)
                {
                    if (recCountSelected == 1) pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSChargedSuccess);
                    else pub.sdr_forms.Speak(rw.dll.Properties.Resources.revsSSChargedSuccess);
                }
                else
                {
                    // GetRO refills roList and roDet by reference, so PopFields then redraws from
                    // the charged state rather than from the values held before the loop.
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }

                // get latest information from database
                pub.cRO.GetRO(pub.CID, pub.co.CompanyID, this.roList.ROListID, ref this.roList, ref this.roDet, false, false,
                    (cSupplier.Supplier[])null, pub.rwCnn.cnn, false, ref pub.err);

                // The selection is cleared after the grids are repopulated, which also resets the
                // dgvRec2 buttons and totals through its SelectionChanged handler.
                PopFields();
                dgvRec2.ClearSelection();
            }
        }

        /// <summary>
        /// Opens the single selected revision from dgvEstRev or dgvRec1 in fRevision. Both
        /// double-click handlers for those grids route here. The revision is reloaded by its keys
        /// before the form is built.
        /// </summary>
        private void btEditRev1_Click(object sender, EventArgs e)
        {
            cRevise.Revision rev = new cRevise.Revision();

            // The estimate grid takes precedence. The two selection handlers clear each other's
            // grid, so normally only one of dgvEstRev or dgvRec1 has a selection. If neither does,
            // as on a double-click with no row selected, nothing is opened.
            if (dgvEstRev.SelectedRows.Count == 0 && dgvRec1.SelectedRows.Count == 0) return;
            if (dgvEstRev.SelectedRows.Count != 0)
            {
                rev.CompanyID = Convert.ToInt32(dgvEstRev.Rows[dgvEstRev.SelectedRows[0].Index].Cells["CompanyID"].Value);
                rev.ROReviseID = Convert.ToInt32(dgvEstRev.Rows[dgvEstRev.SelectedRows[0].Index].Cells["ROReviseID"].Value);

                // RecordRevise and RecCountRevise are stored on the shared pub.cRevise object,
                // holding the opened row's index and the grid's row count, before fRevision is
                // constructed.
                rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, cnn, false, ref pub.err);
                pub.cRevise.RecordRevise = dgvEstRev.SelectedRows[0].Index;
                pub.cRevise.RecCountRevise = dgvEstRev.Rows.Count;
            }
            else
            {
                rev.CompanyID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[0].Index].Cells["CompanyID"].Value);
                rev.ROReviseID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[0].Index].Cells["ROReviseID"].Value);

                rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, cnn, false, ref pub.err);
                pub.cRevise.RecordRevise = dgvRec1.SelectedRows[0].Index;
                pub.cRevise.RecCountRevise = dgvRec1.Rows.Count;
            }

            // fActivate and fromRev are set before this form hides. This records on the form that
            // it was left to edit a revision.
            fActivate = true;
            fromRev = true;

            pub.roList = roList;
            pub.roDet = roDet;
            // The revision form is shown modeless as an MDI child, so this method returns at once
            // and fRO stays hidden while fRevision is open.
            this.Visible = false;

            // The same precedence as above is applied again to choose which grid's selected row
            // index is passed to fRevision.
            if (dgvEstRev.SelectedRows.Count != 0)
            {
                pub.fRevise = new fRevision(roList, roDet, rev, dgvEstRev.SelectedRows[0].Index, hx);
            }
            else
            {
                pub.fRevise = new fRevision(roList, roDet, rev, dgvRec1.SelectedRows[0].Index, hx);
            }

            pub.fRevise.MdiParent = pub.app.Owner;
            pub.fRevise.Show();
        }

        /// <summary>
        /// Opens the single selected dgvRec2 revision in fRevision, in the same way as
        /// btEditRev1_Click but for the second recommendation grid only.
        /// </summary>
        private void btEditRev2_Click(object sender, EventArgs e)
        {
            // This handler returns early when dgvRec2 has no selection. The edit button is enabled
            // only when exactly one row is selected, but a double-click reaches this method without
            // that check.
            if (dgvRec2.SelectedRows.Count == 0) return;
            cRevise.Revision rev = new cRevise.Revision();

            rev.CompanyID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[0].Index].Cells["CompanyID"].Value);
            rev.ROReviseID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[0].Index].Cells["ROReviseID"].Value);

            // The selected index and row count come from dgvRec2, so fRevision receives the
            // position within that grid, not within dgvRec1 or dgvEstRev.
            rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, cnn, false, ref pub.err);
            pub.cRevise.RecordRevise = dgvRec2.SelectedRows[0].Index;
            pub.cRevise.RecCountRevise = dgvRec2.Rows.Count;

            fActivate = true; 
            fromRev = true;

            pub.roList = roList;
            pub.roDet = roDet;
            this.Visible = false;

            pub.fRevise = new fRevision(roList, roDet, rev, dgvRec2.SelectedRows[0].Index, hx);

            pub.fRevise.MdiParent = pub.app.Owner;
            pub.fRevise.Show();
        }
        /// <summary>
        /// Double-clicking an estimate revision row behaves like pressing the first edit button.
        /// </summary>
        private void dgvEstRev_DoubleClick(object sender, EventArgs e)
        {
            btEditRev1_Click(sender, e);
        }
        /// <summary>
        /// Keeps dgvEstRev and dgvRec1 mutually exclusive and sets the first group of revision
        /// buttons from the dgvEstRev selection.
        /// </summary>
        private void dgvEstRev_SelectionChanged(object sender, EventArgs e)
        {
            // skip blocks re-entry. Clearing dgvRec1 raises dgvRec1_SelectionChanged, and because
            // skip is true at that moment, that handler does nothing, so it cannot clear dgvEstRev
            // back. For example, clicking a dgvEstRev row clears dgvRec1 quietly and then enables
            // the buttons here.
            if (!skip)
            {
                skip = true;
                dgvRec1.ClearSelection();
                skip = false;

                // Edit needs exactly one selected row, while charge and delete work on one or
                // more, because their handlers loop over SelectedRows.
                if (dgvEstRev.SelectedRows.Count != 0)
                {
                    if (dgvEstRev.SelectedRows.Count == 1) btEditRev1.Enabled = true;
                    else btEditRev1.Enabled = false;
                    btChargeRev1.Enabled = true;
                    llDeleteRev1.Enabled = true;
                    decimal sum = 0;

                    // Adds up the Addition cell of the selected rows whose Revision cell is false.
                    for (int i = 0; i <= dgvEstRev.Rows.Count - 1; i++)
                    {
                        if (dgvEstRev.Rows[i].Selected)
                        {
                            if (Convert.ToBoolean(dgvEstRev.Rows[i].Cells["Revision"].Value) == false)
                            {
                                sum += Convert.ToDecimal(dgvEstRev.Rows[i].Cells["Addition"].Value);
                            }
                        }
                    }
                }
                else
                {
                    btEditRev1.Enabled = false;
                    btChargeRev1.Enabled = false;
                    llDeleteRev1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Double-clicking a recommendation row in dgvRec1 goes through the same edit path as the
        /// estimate grid.
        /// </summary>
        private void dgvRec1_DoubleClick(object sender, EventArgs e)
        {
            btEditRev1_Click(sender, e);
        }
        /// <summary>
        /// Mirrors dgvEstRev_SelectionChanged for dgvRec1, and also shows the total of the selected
        /// rows and that total added to the RO total.
        /// </summary>
        private void dgvRec1_SelectionChanged(object sender, EventArgs e)
        {
            // The same skip guard as in dgvEstRev_SelectionChanged keeps the two grids from
            // clearing each other in a loop.
            if (!skip)
            {
                skip = true;
                dgvEstRev.ClearSelection();
                skip = false;

                if (dgvRec1.SelectedRows.Count != 0)
                {
                    if (dgvRec1.SelectedRows.Count == 1) btEditRev1.Enabled = true;
                    else btEditRev1.Enabled = false;
                    btChargeRev1.Enabled = true;
                    llDeleteRev1.Enabled = true;
                    decimal sum = 0;

                    // Every row is checked for Selected, so the order of SelectedRows does not
                    // matter for the sum.
                    for (int i = 0; i <= dgvRec1.Rows.Count - 1; i++)
                    {
                        if (dgvRec1.Rows[i].Selected)
                        {
                            sum += Convert.ToDecimal(dgvRec1.Rows[i].Cells["Total"].Value);
                        }
                    }

                    // A zero sum shows the sNA text instead of 0.00. For example, with
                    // roList.Total at 250.00 and selected totals of 40 and 60.50, tbTotalSel1
                    // shows 100.50 and tbTotSelOnly1 shows 350.50, with the "f" fixed-point format
                    // using the culture's decimal digits.
                    if (sum == 0)
                    {
                        tbTotalSel1.Text = rw.dll.Properties.Resources.sNA;
                        tbTotSelOnly1.Text = rw.dll.Properties.Resources.sNA;
                    }
                    else
                    {
                        tbTotalSel1.Text = sum.ToString("f");
                        tbTotSelOnly1.Text = Convert.ToDecimal(roList.Total + sum).ToString("f");
                    }
                }
                else
                {
                    // When nothing is selected, both boxes show 0.00, unlike the sNA text shown
                    // for a selection whose totals sum to zero.
                    btEditRev1.Enabled = false;
                    btChargeRev1.Enabled = false;
                    llDeleteRev1.Enabled = false;
                    tbTotalSel1.Text = "0.00";
                    tbTotSelOnly1.Text = "0.00";
                }
            }
        }
        /// <summary>
        /// Double-clicking a dgvRec2 row opens it through the second edit button's handler.
        /// </summary>
        private void dgvRec2_DoubleClick(object sender, EventArgs e)
        {
            btEditRev2_Click(sender, e);
        }
        /// <summary>
        /// Pairs dgvRec2 with dgvServRemLabor and updates the second group of revision controls and
        /// totals.
        /// </summary>
        private void dgvRec2_SelectionChanged(object sender, EventArgs e)
        {
            // Only the clearing of dgvServRemLabor is guarded by skip. The button and total
            // updates below run on every call, so when dgvServRemLabor clears this grid, the
            // controls still drop back to disabled and the totals to 0.00.
            if (!skip)
            {
                skip = true;
                dgvServRemLabor.ClearSelection();
                skip = false;
            }

            if (dgvRec2.SelectedRows.Count != 0)
            {
                if (dgvRec2.SelectedRows.Count == 1) btEditRev2.Enabled = true;
                else btEditRev2.Enabled = false;
                btChargeRev2.Enabled = true;
                llDeleteRev2.Enabled = true;
                decimal sum = 0;

                // The totals follow the same rule as dgvRec1: selected Total cells are summed,
                // zero shows sNA, and otherwise the sum and roList.Total plus the sum are shown.
                for (int i = 0; i <= dgvRec2.Rows.Count - 1; i++)
                {
                    if (dgvRec2.Rows[i].Selected)
                    {
                        sum += Convert.ToDecimal(dgvRec2.Rows[i].Cells["Total"].Value);
                    }
                }

                if (sum == 0)
                {
                    tbTotalSel2.Text = rw.dll.Properties.Resources.sNA;
                    tbTotSelOnly2.Text = rw.dll.Properties.Resources.sNA;
                }
                else
                {
                    tbTotalSel2.Text = sum.ToString("f");
                    tbTotSelOnly2.Text = Convert.ToDecimal(roList.Total + sum).ToString("f");
                }
            }
            else
            {
                // The 0.00 reset for an empty selection is what the charge and delete handlers
                // rely on after their ClearSelection calls.
                btEditRev2.Enabled = false;
                btChargeRev2.Enabled = false;
                llDeleteRev2.Enabled = false;
                tbTotalSel2.Text = "0.00";
                tbTotSelOnly2.Text = "0.00";
            }
        }
        /// <summary>
        /// Double-clicking a service reminder labor row opens it, just as clicking column 3 does.
        /// </summary>
        private void dgvServRemLabor_DoubleClick(object sender, EventArgs e)
        {
            OpenServRemLabor();
        }
        /// <summary>
        /// Column 3 opens the row and column 10 deletes it. These are the same two columns that get
        /// a hand cursor in dgvServRemLabor_CellMouseEnter.
        /// </summary>
        private void dgvServRemLabor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so header clicks neither open nor delete
            // anything.
            if (e.RowIndex < 0) return;

            switch (e.ColumnIndex)
            {
                case 3:
                    OpenServRemLabor();
                    break;
                case 10:
                    // delete
                    DeleteServRemLabor();
                    break;
            }
        }
        /// <summary>
        /// Shows a hand cursor over the two clickable columns and the default cursor elsewhere.
        /// Negative indexes are the header row or row header, which are left unchanged.
        /// </summary>
        private void dgvServRemLabor_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;

            DataGridView dgv = (DataGridView)sender;

            if (e.ColumnIndex == 3 || e.ColumnIndex == 10)
            {
                dgv.Cursor = Cursors.Hand;
            }
            else
            {
                dgv.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Clears dgvRec2 when a service reminder row is selected. skip stops
        /// dgvRec2_SelectionChanged from clearing this grid in return, while that handler still
        /// resets the dgvRec2 controls.
        /// </summary>
        private void dgvServRemLabor_SelectionChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                skip = true;
                dgvRec2.ClearSelection();
                skip = false;
            }
        }
        /// <summary>
        /// Deletes the selected revisions in the first group after the roDelRevision access check.
        /// The estimate grid is used when it has a selection, and dgvRec1 otherwise, which follows
        /// the same precedence as the edit button.
        /// </summary>
        private void llDeleteRev1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // have security rights?
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelRevision", rw.dll.Properties.Resources.roSecDelRevision))
            {
                // delete them
                int recs = 0;

                if (dgvEstRev.SelectedRows.Count != 0)
                {
                    // Each row gets its own prompt with No as the default button, so the user can
                    // skip single rows. Reason is read from the grid cell rather than reloaded,
                    // because only the prompt text needs it.
                    for (int i = 0; i <= dgvEstRev.SelectedRows.Count - 1; i++)
                    {
                        cRevise.Revision rev = new cRevise.Revision();
                        rev.CompanyID = Convert.ToInt32(dgvEstRev.Rows[dgvEstRev.SelectedRows[i].Index].Cells["CompanyID"].Value);
                        rev.ROReviseID = Convert.ToInt32(dgvEstRev.Rows[dgvEstRev.SelectedRows[i].Index].Cells["ROReviseID"].Value);
                        rev.Reason = dgvEstRev.Rows[dgvEstRev.SelectedRows[i].Index].Cells["Reason"].Value.ToString();

                        // The lines tied to the revision are removed before the revision itself,
                        // by ROReviseID with a 0 in the position before it.
                        if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + rev.Reason.ToUpper() + "'?",
                            rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            // delete lines associated with the revision
                            pub.cROLine.DeleteROLine(pub.CID, rev.CompanyID, 0, rev.ROReviseID, true, false, false, pub.rwCnn.cnn, false, ref pub.err);

                            // delete the revision
                            pub.cRevise.DeleteRORev(pub.CID, rev.CompanyID, rev.ROReviseID, false, pub.rwCnn.cnn, false, ref pub.err);
                            // recs counts the rows the user confirmed, and it decides whether any
                            // feedback or refresh happens below.
                            recs++;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i <= dgvRec1.SelectedRows.Count - 1; i++)
                    {
                        cRevise.Revision rev = new cRevise.Revision();
                        rev.CompanyID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[i].Index].Cells["CompanyID"].Value);
                        rev.ROReviseID = Convert.ToInt32(dgvRec1.Rows[dgvRec1.SelectedRows[i].Index].Cells["ROReviseID"].Value);
                        rev.Reason = dgvRec1.Rows[dgvRec1.SelectedRows[i].Index].Cells["Reason"].Value.ToString();

                        if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + rev.Reason.ToUpper() + "'?",
                            rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            // delete lines associated with the revision
                            pub.cROLine.DeleteROLine(pub.CID, rev.CompanyID, 0, rev.ROReviseID, true, false, false, pub.rwCnn.cnn, false, ref pub.err);

                            // delete the revision
                            pub.cRevise.DeleteRORev(pub.CID, rev.CompanyID, rev.ROReviseID, false, pub.rwCnn.cnn, false, ref pub.err);
                            recs++;
                        }
                    }
                }

                // If every prompt was answered No, nothing is spoken and the grids are not
                // reloaded.
                if (recs != 0)
                {
                    // spoken feedback
                    if (pub.set.av.EnableSpeech)
                    {
                        if (recs == 1)
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSDel1Success);
                        }
                        else
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSDelSuccess);
                        }
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }

                    // refresh display
                    roDet.rev = pub.cRevise.GetRORevArray(pub.CID, roList.CompanyID, roList.ROListID, false, -1, pub.rwCnn.cnn, false, ref pub.err);
                    // roDet.rev has just been reloaded from the database, so both the estimate
                    // grid and dgvRec1 are rebuilt from the remaining revisions before the
                    // selection is cleared and the buttons are disabled.
                    PopGridEstRev();
                    PopGridRecommend(dgvRec1);
                    dgvRec1.ClearSelection();
                    btEditRev1.Enabled = false;
                    llDeleteRev1.Enabled = false;
                    btChargeRev1.Enabled = false;
                    btAddRev1.Focus();
                }
            }
        }
        /// <summary>
        /// The same confirm-then-delete loop as llDeleteRev1_LinkClicked, but only over dgvRec2,
        /// after the same roDelRevision access check.
        /// </summary>
        private void llDeleteRev2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // have security rights?
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roDelRevision", rw.dll.Properties.Resources.roSecDelRevision))
            {
                // delete them
                int recs = 0;
                for (int i = 0; i <= dgvRec2.SelectedRows.Count - 1; i++)
                {
                    cRevise.Revision rev = new cRevise.Revision();
                    rev.CompanyID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[i].Index].Cells["CompanyID"].Value);
                    rev.ROReviseID = Convert.ToInt32(dgvRec2.Rows[dgvRec2.SelectedRows[i].Index].Cells["ROReviseID"].Value);
                    rev.Reason = dgvRec2.Rows[dgvRec2.SelectedRows[i].Index].Cells["Reason"].Value.ToString();

                    if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + rev.Reason.ToUpper() + "'?",
                        rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        // delete lines associated with the revision
                        pub.cROLine.DeleteROLine(pub.CID, rev.CompanyID, 0, rev.ROReviseID, true, false, false, pub.rwCnn.cnn, false, ref pub.err);

                        // delete the revision
                        pub.cRevise.DeleteRORev(pub.CID, rev.CompanyID, rev.ROReviseID, false, pub.rwCnn.cnn, false, ref pub.err);
                        recs++;
                    }
                }

                // Feedback and refresh follow the same pattern as the first group. The revision
                // array is reloaded, and the estimate grid is rebuilt along with dgvRec2.
                if (recs != 0)
                {
                    // spoken feedback
                    if (pub.set.av.EnableSpeech)
                    {
                        if (recs == 1)
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSDel1Success);
                        }
                        else
                        {
                            pub.sdr_forms.Speak(rw.dll.Properties.Resources.revSSDelSuccess);
                        }
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }

                    // refresh display
                    roDet.rev = pub.cRevise.GetRORevArray(pub.CID, roList.CompanyID, roList.ROListID, false, -1, pub.rwCnn.cnn, false, ref pub.err);
                    PopGridEstRev();
                    PopGridRecommend(dgvRec2);
                    dgvRec2.ClearSelection();
                    btEditRev2.Enabled = false;
                    llDeleteRev2.Enabled = false;
                    btChargeRev2.Enabled = false;
                    btAddRev2.Focus();
                }
            }
        }
        /// <summary>
        /// Clearing the selection runs dgvRec1_SelectionChanged, which disables the first group's
        /// buttons and resets its totals.
        /// </summary>
        private void llDeselect1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvRec1.ClearSelection();
        }
        /// <summary>
        /// The same applies to dgvRec2, resetting the second group's controls and totals.
        /// </summary>
        private void llDeselect2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvRec2.ClearSelection();
        }
        /// <summary>
        /// Moves the selected item rows into a revision. If the RO has no revisions, fRevision
        /// opens at once to create one. Otherwise fRevisionTx lets the user pick one, and an
        /// ROReviseID of -1 left in pub.cRevise.rev makes this method open fRevision afterwards to
        /// create a new one.
        /// </summary>
        private void llTxToRev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // pub.cRevise.rev is replaced before any dialog opens, so the ROReviseID checks below
            // read only what the dialogs write during this call.
            pub.cRevise.rev = new cRevise.Revision();
            string defReason = GetDefRevReason();
            
            // first make sure this is a valid transfer
            if (CheckValidRevisionTransfer())
            {
                if (roDet.rev == null)
                {
                    pub.fRevise = new fRevision(roList, defReason);
                    if (pub.fRevise.ShowDialog(this) == DialogResult.OK) TransferToRevision();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here and the shared pub.fRevise is cleared.
                    pub.fRevise.Dispose();
                    pub.fRevise = null;
                }
                else
                {
                    fRevisionTx fRevisionTx = new fRevisionTx(roDet.rev);
                    if (fRevisionTx.ShowDialog(this) == DialogResult.OK)
                    {
                        // An ROReviseID of 0 after OK leads to no transfer through this branch.
                        if (pub.cRevise.rev.ROReviseID != 0) TransferToRevision();
                    }
                    fRevisionTx.Dispose();
                    fRevisionTx = null;
                        
                    // This check runs after fRevisionTx has closed, whatever the dialog result.
                    // The -1 marker is reset to 0 before fRevision opens for the new revision.
                    if (pub.cRevise.rev.ROReviseID == -1)
                    {
                        // new revision
                        pub.cRevise.rev.ROReviseID = 0;
                        pub.fRevise = new fRevision(roList, defReason);
                        if (pub.fRevise.ShowDialog(this) == DialogResult.OK) TransferToRevision();
                        pub.fRevise.Dispose();
                        pub.fRevise = null;
                    }
                }
                
                // The fields are refreshed and the selection is cleared in every item grid after
                // any valid transfer attempt, even when the user cancelled the dialogs.
                PopFields();
                dgvLabor.ClearSelection();
                dgvPart.ClearSelection();
                dgvSublet.ClearSelection();
                dgvFluid.ClearSelection();
                dgvMP.ClearSelection();
                dgvTire.ClearSelection();
                dgvDetail.ClearSelection();
            }
        }
        /// <summary>
        /// Starts from CalcOrigEst of the original estimate and its adjustment, adds the Addition
        /// of each revision with RevType 1, and turns the total box red when the result is below
        /// roList.Subtotal. For example, with an original estimate of 500, a type 1 revision of
        /// +150 and a type 0 revision of +80, the total is 650, which shows red against a subtotal
        /// of 700.
        /// </summary>
        private void CalcEstRevAmount()
        {
            // calculate total of original estimate and any revisions
            decimal revAmt = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj);
            if (roDet.rev != null)
            {
                for (int i = 0; i <= roDet.rev.Length - 1; i++)
                {
                    // Revisions of type 0 are not counted in this total.
                    if (roDet.rev[i].RevType == 1)
                    {
                        revAmt = revAmt + roDet.rev[i].Addition;
                    }
                }

                tbRevTotalSumm.Text = revAmt.ToString("f");
                if (revAmt < roList.Subtotal) tbRevTotalSumm.BackColor = Color.Red;
                else tbRevTotalSumm.BackColor = SystemColors.Control;

                SetGridFormatEstRev();
            }
            else
            {
                // With no revisions, the comparison colors the original estimate box instead, and
                // the revision total shows 0.00 on the default background.
                if (revAmt < roList.Subtotal) tbOrigEstSumm.BackColor = Color.Red;
                else tbOrigEstSumm.BackColor = SystemColors.Control;                
                
                tbRevTotalSumm.BackColor = SystemColors.Control;
                tbRevTotalSumm.Text = "0.00";
            }
        }
        /// <summary>
        /// Returns false when a selected row on the current tab cannot be moved into a revision.
        /// This happens when the row has a nonzero OrderID together with a non-empty SuppOrderCode,
        /// or a nonzero InvoiceID. Tabs without a case here, and an empty selection, return true.
        /// </summary>
        private bool CheckValidRevisionTransfer()
        {
            bool valid = true;

            switch (tabpage)
            {
                case (int)Tabs.PARTS:
                    // The order check comes first, so a row with both an order and an invoice
                    // shows only the order message. The break leaves the loop at the first
                    // blocking row, so the user sees one message at most.
                    for (int i = 0; i <= dgvPart.SelectedRows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvPart.SelectedRows[i].Cells["OrderID"].Value) != 0
                            && (dgvPart.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != null
                            && dgvPart.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != ""))
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferEOrder, rw.dll.Properties.Resources.roCantTransferEOrderCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                        else if (Convert.ToInt32(dgvPart.SelectedRows[i].Cells["InvoiceID"].Value) != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferReceived, rw.dll.Properties.Resources.roCantTransferReceivedCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                    }
                    break;
                case (int)Tabs.SUBLET:
                    for (int i = 0; i <= dgvSublet.SelectedRows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvSublet.SelectedRows[i].Cells["OrderID"].Value) != 0
                            && (dgvSublet.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != null
                            && dgvSublet.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != ""))
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferEOrder, rw.dll.Properties.Resources.roCantTransferEOrderCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                        else if (Convert.ToInt32(dgvSublet.SelectedRows[i].Cells["InvoiceID"].Value) != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferReceived, rw.dll.Properties.Resources.roCantTransferReceivedCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                    }
                    break;
                case (int)Tabs.FLUIDS:
                    for (int i = 0; i <= dgvFluid.SelectedRows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvFluid.SelectedRows[i].Cells["OrderID"].Value) != 0
                            && (dgvFluid.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != null
                            && dgvFluid.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != ""))
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferEOrder, rw.dll.Properties.Resources.roCantTransferEOrderCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                        else if (Convert.ToInt32(dgvFluid.SelectedRows[i].Cells["InvoiceID"].Value) != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferReceived, rw.dll.Properties.Resources.roCantTransferReceivedCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                    }
                    break;
                case (int)Tabs.TIRES:
                    for (int i = 0; i <= dgvTire.SelectedRows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvTire.SelectedRows[i].Cells["OrderID"].Value) != 0
                            && (dgvTire.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != null
                            && dgvTire.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != ""))
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferEOrder, rw.dll.Properties.Resources.roCantTransferEOrderCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                        else if (Convert.ToInt32(dgvTire.SelectedRows[i].Cells["InvoiceID"].Value) != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferReceived, rw.dll.Properties.Resources.roCantTransferReceivedCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                    }
                    break;
                case (int)Tabs.DETAIL:
                    for (int i = 0; i <= dgvDetail.SelectedRows.Count - 1; i++)
                    {
                        if (Convert.ToInt32(dgvDetail.SelectedRows[i].Cells["OrderID"].Value) != 0
                            && (dgvDetail.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != null
                            && dgvDetail.SelectedRows[i].Cells["SuppOrderCode"].Value.ToString() != ""))
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferEOrder, rw.dll.Properties.Resources.roCantTransferEOrderCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                        else if (Convert.ToInt32(dgvDetail.SelectedRows[i].Cells["InvoiceID"].Value) != 0)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roCantTransferReceived, rw.dll.Properties.Resources.roCantTransferReceivedCap,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                            valid = false;
                            break;
                        }
                    }
                    break;
            }
            return valid;
        }
        /// <summary>
        /// Deletes the first selected service reminder labor row. The record is loaded first, on
        /// the pub.rwCnnHx connection rather than pub.rwCnn, so that its labor title can appear in
        /// the prompt and the spoken message.
        /// </summary>
        private void DeleteServRemLabor()
        {
            // get some information
            cServRemLabor.ServiceReminderLabor servRemLabor = new cServRemLabor.ServiceReminderLabor();
            // SelectedRows[0] assumes a row is selected, as it is when this is reached from a cell
            // click in column 10.
            servRemLabor.CompanyID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["CompanyID"].Value);
            servRemLabor.ServRemLaborID = Convert.ToInt32(dgvServRemLabor.Rows[dgvServRemLabor.SelectedRows[0].Index].Cells["ServRemLaborID"].Value);
            servRemLabor = pub.cServRemLabor.GetServRemLabor(pub.CID, servRemLabor.CompanyID, servRemLabor.ServRemLaborID, 
                pub.rwCnnHx.cnn, false, ref pub.err);

            // have security rights?
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehDelServRem", rw.dll.Properties.Resources.vehSecDelServRem))
            {
                // The access check runs before the prompt, and the prompt defaults to No.
                if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + servRemLabor.labor.Title.ToUpper() + "'?",
                rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    // Feedback and the grid reload happen only when DeleteServRemLabor reports
                    // success, so a failed delete leaves the grid and selection as they were.
                    if (pub.cServRemLabor.DeleteServRemLabor(pub.CID, servRemLabor.CompanyID, servRemLabor.ServRemLaborID,
                        pub.rwCnnHx.cnn, false, ref pub.err))
                    {
                        if (pub.set.av.EnableSpeech)
                        {
                            pub.sdr_forms.Speak(servRemLabor.labor.Title + rw.dll.Properties.Resources.ssDeleteSuccess);
                        }
                        else
                        {
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                        }

                        // refresh display
                        PopGridServRemLabor();
                        dgvServRemLabor.ClearSelection();
                    }
                }
            }
        }
    }
}
