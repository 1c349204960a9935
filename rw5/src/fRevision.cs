/*
 * Drives the revision form for an RO: the link handlers add labor or kits, remove lines, scan
 * barcodes, capture a signature and charge selected lines, and the save path validates the data
 * and writes the revision. The form's fields rev, roList and roDet hold the revision, its RO and
 * the current line array, and the handlers change them through pub.cROLine and pub.cRevise on the
 * cnn connection (history writes go to pub.rwCnnHx.cnn). After a database change the usual order
 * is to reload roDet.roLine, then call PopFields and PopGrid so the controls match the data. The
 * skip flag is raised while code fills controls, and it is handed to change handlers such as the
 * phone box's, so programmatic edits can be told apart from typing.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Speech.Recognition;
using rw5.Properties;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    public partial class fRevision : Form
    {
        /// <summary>
        /// Hides this form and opens a modeless kit picker as an MDI child of pub.app.Owner, so the
        /// handler returns at once and the form stays hidden. The ShowLaborKitGroups setting
        /// decides whether a group selector comes first or the labor-kit selector opens directly.
        /// </summary>
        private void llLaborKit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fromAdd = true;
            Visible = false;

            if (Settings.Default.ShowLaborKitGroups)
            {
                // The selector is kept in the shared pub.fGroupSelLK field rather than a local, so
                // it outlives this handler. Arguments 8 and 0 are what set it apart from the
                // part-kit group selector, which is opened with 7 and 0.
                pub.fGroupSelLK = new fGroupSel(roList, rev.ROReviseID, 8, 0);
                pub.fGroupSelLK.MdiParent = pub.app.Owner;
                pub.fGroupSelLK.Show();
            }
            else
            {
                // With the group step skipped, a freshly constructed Group is passed in place of a
                // chosen one.
                pub.fLKSel = new fLKSel(new rw.dll.cGroup.Group(), roList, rev.ROReviseID);
                pub.fLKSel.MdiParent = pub.app.Owner;
                pub.fLKSel.Show();
            }
        }

        /// <summary>
        /// Same flow as the labor-kit link, but for part kits, using ShowPartKitGroups, the
        /// pub.fGroupSelPK and pub.fPKSel fields, and group-selector argument 7.
        /// </summary>
        private void llPartKit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fromAdd = true;
            Visible = false;

            if (Settings.Default.ShowPartKitGroups)
            {
                pub.fGroupSelPK = new fGroupSel(roList, rev.ROReviseID, 7, 0);
                pub.fGroupSelPK.MdiParent = pub.app.Owner;
                pub.fGroupSelPK.Show();
            }
            else
            {
                pub.fPKSel = new fPKSel(new rw.dll.cGroup.Group(), roList, rev.ROReviseID, 0);
                pub.fPKSel.MdiParent = pub.app.Owner;
                pub.fPKSel.Show();
            }
        }

        /// <summary>
        /// The labor chosen in the modal fLaborSel comes back through the shared pub.labor, not
        /// from the dialog object. AddLaborToROLine fills rol from it only on OK. Otherwise rol
        /// keeps the ItemID it was constructed with, and the charge step below is gated on a
        /// nonzero ItemID.
        /// </summary>
        private void llQuickLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rw.dll.cROLine.ROLine rol = new rw.dll.cROLine.ROLine();
            rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

            fLaborSel fLS = new fLaborSel();
            if (fLS.ShowDialog() == DialogResult.OK)
            {
                pub.cROLine.AddLaborToROLine(ref rol, pub.labor, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);
            }

            fLS.Dispose();
            fLS = null;

            // When the dialog was cancelled the charge path is skipped, but SetToolTips at the end
            // still runs.
            if (rol.ItemID != 0)
            {
                // A nonzero ROLineID from CheckItemOnRO means the same item is already on this
                // revision's lines. Answering No returns before SetToolTips; Yes continues and
                // charges it again.
                if (pub.cROLine.CheckItemOnRO(roDet.roLine, rol, 1, rev.ROReviseID).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, Resources.msgItemOnROLabor + pub.labor.Title.ToUpper() + Resources.msgItemOnRO1 + Resources.msgItemOnRORev + Resources.msgItemOnROLineItem, Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return;
                    }
                }

                // When the labor carries part kits, only the first one is taken. Otherwise pk
                // stays the empty PartKit created above.
                if (pub.labor.pk != null)
                {
                    pk = pub.labor.pk[0];
                }

                // Passed by ref into ChargeLabor, starting from 0.
                int LaborSeq = 0;

                rw.dll.cROLine.ROTech rot = new rw.dll.cROLine.ROTech();
                // ChargeLabor writes through both the main and the history connections. Only on
                // success are the lines reloaded from the database, and then the fields, grid and
                // totals are rebuilt in that order from the fresh array.
                if (pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, pub.labor, ref roList, rev.ROReviseID, rot, 0, ref LaborSeq, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                {
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, cnn, false, ref pub.err);
                    PopFields();
                    PopGrid();
                    CalcDetails();

                    // Success feedback is speech when speech is enabled, otherwise the configured
                    // cash-register sound; the same pattern is used by the other handlers.
                    if (pub.set.av.EnableSpeech)
                    {
                        pub.sdr_forms.Speak(Resources.chargeLaborSSSuccess);
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
                    }
                }
            }

            SetToolTips();
        }

        /// <summary>
        /// Asks about each selected row in turn, with No as the default button, and deletes each
        /// confirmed line immediately. Count tracks deletions. For example, three selected rows
        /// answered Yes, No, Yes give two deletes, Count 2, and the plural spoken message.
        /// </summary>
        private void llRemove_LinkClicked(object s, LinkLabelLinkClickedEventArgs e)
        {
            int Count = 0;
            
            for (int i = 0; i <= dgv.SelectedRows.Count - 1; i++)
            {
                string Title = dgv.SelectedRows[i].Cells["Description"].Value.ToString();

                if (pub.sdr_forms.avMessageBox(this, Resources.msgRemove + Title.ToUpper() + "'", Resources.msgRemoveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    rw.dll.cROLine.ROLine rolDelete = new rw.dll.cROLine.ROLine();
                    // The ids come from the hidden CompanyID and ROLineID cells that PopGrid fills
                    // from each line.
                    rolDelete.CompanyID = Convert.ToInt32(dgv.SelectedRows[i].Cells["CompanyID"].Value);
                    rolDelete.ROLineID = Convert.ToInt32(dgv.SelectedRows[i].Cells["ROLineID"].Value);

                    pub.cROLine.DeleteROLine(pub.CID, rolDelete.CompanyID, 0, rolDelete.ROLineID, false, false, false, cnn, false, ref pub.err);
                    Count += 1;
                }
            }

            // Nothing is reloaded or re-saved when every prompt was answered No.
            if (Count != 0)
            {
                if (pub.set.av.EnableSpeech)
                {
                    if (Count == 1)
                    {
                        pub.sdr_forms.Speak(Resources.ssRemoveItemSuccess);
                    }
                    else
                    {
                        pub.sdr_forms.Speak(Resources.ssRemoveItemsSuccess);
                    }
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                }

                // After deleting, the lines are reloaded, the controls rebuilt, and SaveRORevTotal
                // stores rev.Addition for the revision. The selection is then cleared so no row
                // stays marked for a second removal.
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, -1, false, false, pub.arrSupp, cnn, false, ref pub.err);
                PopFields();
                PopGrid();
                FormatGrid();
                pub.cRevise.SaveRORevTotal(pub.CID, rev.CompanyID, rev.ROReviseID, rev.Addition, cnn, false, ref pub.err);
                dgv.ClearSelection();
            }
        }

        private void llScanBarcode_LinkClicked(object s, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the barcode scanner modally in revise mode, sharing roList and roDet with it.
            // This handler does not refresh the grid after the dialog closes.
            fScanBarcode fSc = new fScanBarcode(roList, roDet, rev.ROReviseID, (int)pub.vbGlobalCls.BarcodeParts.SCAN_Revise);
            fSc.ShowDialog();

            fSc.Dispose();
            fSc = null;
        }


        private void llSig_LinkClicked(object s, LinkLabelLinkClickedEventArgs e)
        {
            // Loads the stored signature for this revision (kind 3) from the image connection. The
            // existing bytes are handed to the capture call, which also shows a prompt built from
            // sRevisionSig plus the revision reason.
            rw.dll.cSig.Signature sig =  pub.cSig.GetSig(pub.CID, rev.CompanyID, 3, rev.ROReviseID, pub.rwCnnImg.cnn, false, ref pub.err);
            sig.Sig = pub.cSigCapture.CaptureSignature(pub.CID, pub.co.CompanyID, false, Resources.sRevisionSig + rev.Reason, sig.Sig, pub.cSigCapture.EncryptData, pub.app.DebugPath, false, ref pub.err);

            if (sig.Sig != null)
            {
                // Nothing is saved, and roDet.ROSig is left alone, when capture returns null or
                // four bytes or fewer.
                if (sig.Sig.Length > 4)
                {
                    //// saves sig immediately to database!!!!!!!!
                    sig.CompanyID = rev.CompanyID;
                    // Ties the signature row to this revision before SaveSig. roDet.ROSig is then
                    // updated from the captured bytes without checking SaveSig's return value.
                    sig.ROReviseID = rev.ROReviseID;
                    pub.cSig.SaveSig(pub.CID, pub.co.CompanyID, ref sig, pub.rwCnnImg.cnn, false, ref pub.err);
                    roDet.ROSig = sig.Sig;
                }
            }
        }

        private void mtbPhone_Enter(object s, EventArgs e)
        {
            // Enter and Leave hand the box to shared helpers together with the default area code;
            // Enter also passes the focus color.
            pub.rw.EnterMaskedTextBox(mtbPhone, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color);
        }

        private void mtbPhone_Leave(object s, EventArgs e)
        {
            pub.rw.LeaveMaskedTextBox(mtbPhone, pub.set.def.AreaCode);
        }

        private void mtbPhone_TextChanged(object s, EventArgs e)
        {
            // skip is passed by value, so the helper sees its value at the moment of the change.
            // PopFields and SaveInfo raise skip around their own writes to mtbPhone, and btSave is
            // passed so the helper can react to a real edit.
            pub.rw.MaskedTextBoxChanged(mtbPhone, ref rev.Phone, btSave, skip);
        }

        private void llChargeLines_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After confirmation, the revision is saved first. Selected lines are charged only if
            // that save succeeds, so a failed save leaves the lines uncharged.
            if (pub.sdr_forms.avMessageBox(this, Resources.revChargeLine, Resources.revChargeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cRevise.SaveRORev(pub.CID, pub.co.CompanyID, ref rev, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                {
                    rw.dll.cROLine.ROLine[] selROL = null;

                    // Each selected row's line is reloaded in full from the database, rather than
                    // built from grid text, before it is handed to ChargeRORev.
                    for (int i = 0; i <= dgv.SelectedRows.Count - 1; i++)
                    {
                        rw.dll.cROLine.ROLine rol = new rw.dll.cROLine.ROLine();
                        // dgv.Rows[SelectedRows[i].Index] is the same row as SelectedRows[i]; only
                        // its hidden id cells are read.
                        rol.CompanyID = System.Convert.ToInt32(dgv.Rows[dgv.SelectedRows[i].Index].Cells["CompanyID"].Value);
                        rol.ROLineID = System.Convert.ToInt32(dgv.Rows[dgv.SelectedRows[i].Index].Cells["ROLineID"].Value);
                        rol = pub.cROLine.GetROLine(pub.CID, rol.CompanyID, rol.ROLineID, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                        // The array grows by one per row: three selected rows give lengths 1, 2
                        // and 3, with each line written to the last slot. With no rows selected,
                        // selROL stays null when passed to ChargeRORev.
                        if (selROL == null)
                        {
                            selROL = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            Array.Resize(ref selROL, selROL.Length + 1);
                        }

                        selROL[selROL.Length - 1] = rol;
                    }

                    if (pub.cRevise.ChargeRORev(pub.CID, pub.co.CompanyID, roList, selROL, pub.set.price, cnn, false, ref pub.err))
                    {
                        if (pub.set.av.EnableSpeech)
                        {
                            pub.sdr_forms.Speak(Resources.revSSLinesChargedSuccess);
                        }
                        else
                        {
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }

                        // GetRevision reloads both rev and the lines before the grid and fields
                        // are rebuilt; here the grid is filled before the fields.
                        dgv.ClearSelection();
                        GetRevision();
                        PopGrid();
                        PopFields();
                    }
                }
            }
        }

        /// <summary>
        /// An enabled Save button is the sign of unsaved changes, so with it off the check returns
        /// true without asking. Yes saves and blocks closing if the save fails. No closes without
        /// saving. Cancel, or any other result, blocks closing. e may be null when called outside
        /// FormClosing, in which case only the return value reports the outcome.
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        {
                            if (!SaveInfo(true))
                            {
                                if (e != null)
                                {
                                    e.Cancel = true;
                                }
                                return false;
                            }
                            break;
                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                    default:
                        {
                            if (e != null)
                            {
                                e.Cancel = true;
                            }
                            return false;
                        }
                }
            }

            return true;
        }

        private bool CheckSpelling()
        {
            // The spell checker edits tbReason in place when the SpellCheck option is on.
            if (pub.set.opt.SpellCheck)
            {
                pub.sdr_forms.SpellCheck(tbReason, pub.app.ExePath);
            }

            // Returns true whether or not spelling was checked, so SaveInfo never stops at this
            // step.
            return true;
        }

        private bool CheckValidData()
        {
            //// required fields
            if (rev.RevType == 1)
            {
                if (tbContact.Text.Length == 0)
                {
                    pub.sdr_forms.avMessageBox(this, Resources.revReqContact, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                    tbContact.Focus();
                    return false;
                }
                if (cbMethod.Text.Length == 0)
                {
                    pub.sdr_forms.avMessageBox(this, Resources.revMethod, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                    cbMethod.Focus();
                    return false;
                }
                // A phone is required only when the method is one of the first four entries
                // PopMethodCombo adds, indexes 0 to 3. For the later entries, or a typed method
                // matching none (index -1), an empty phone is accepted.
                if (mtbPhone.Text.Length == 0 && (cbMethod.SelectedIndex >= 0 && cbMethod.SelectedIndex <= 3))
                {
                    pub.sdr_forms.avMessageBox(this, Resources.revReqPhone, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                    // Reapplies the configured phone mask before focusing, because PopFields
                    // clears the mask when a phone was already stored.
                    mtbPhone.Mask = pub.set.misc.mask.PhoneNo;
                    mtbPhone.Focus();
                    return false;
                }
                if (cbEmp.Text.Length == 0)
                {
                    pub.sdr_forms.avMessageBox(this, Resources.revReqContactBy, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                    cbEmp.Focus();
                    return false;
                }
            }

            if (tbReason.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.revReqReason, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbReason.Focus();
                return false;
            }
            return true;
        }

        private void FormatGrid()
        {
            // skip is raised while columns are styled so grid events fired by the styling can be
            // ignored. The hidden columns carry the ids, type, row index and supplier data that
            // other handlers read back from the grid.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);

            dgv.Columns["Type"].Visible = false;
            dgv.Columns["Index"].Visible = false;
            dgv.Columns["ROLineID"].Visible = false;
            dgv.Columns["CompanyID"].Visible = false;
            dgv.Columns["SuppOrderCode"].Visible = false;
            dgv.Columns["SupplierID"].Visible = false;

            // Arguments after the header are visibility and flags, width in pixels, an alignment
            // code, then a numeric format ("f" for fixed two decimals, null for none), judging by
            // how the calls vary. The column names must exist in the grid, and PopGrid's array
            // positions must follow the grid's column order.
            pub.sdr_forms.SetDGVColumn(dgv, "Qty", Resources.sQty, true, false, false, 55, 1, (string)null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, false, false, 280, 0, (string)null);
            pub.sdr_forms.SetDGVColumn(dgv, "HrsBilled", Resources.sHrsBilled, true, false, false, 70, 2, "f"); // lineTypeID = 1
            pub.sdr_forms.SetDGVColumn(dgv, "Rate", Resources.sRate, true, false, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Each", Resources.sEachD, true, false, false, 75, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, false, false, 75, 2, "f");

            skip = false;
            // SetGridFormat runs after skip is lowered, including when FormatGrid is called from
            // PopGrid.
            SetGridFormat();
        }

        private void GetRevision()
        {
            // The current revision is chosen by the Record index into roDet.rev. Its ids are
            // copied into rev before rev is replaced by the full record from the database.
            rev.CompanyID = Convert.ToInt32(roDet.rev[Record].CompanyID);
            rev.ROReviseID = Convert.ToInt32(roDet.rev[Record].ROReviseID);
            rev = pub.cRevise.GetRORev(pub.CID, rev.CompanyID, rev.ROReviseID, cnn, false, ref pub.err);
            // Reloads the lines for that revision, so GetRevision must run before PopGrid whenever
            // Record changes.
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, -1, false, true, pub.arrSupp, cnn, false, ref pub.err);
        }

        /// <summary>
        /// Swaps lines ID and ID + 1 in a copy of the array and leaves the rest in place. For
        /// example, with four lines and ID 1 the new order is old 0, 2, 1, 3. ID must be below the
        /// last index, or the i + 1 read goes past the end.
        /// </summary>
        private void MoveRevDown(int ID)
        {
            // The order is changed only in memory. Enabling Save and setting SavePos mark that the
            // new order still has to be saved.
            btSave.Enabled = true;
            SavePos = true;
            rw.dll.cROLine.ROLine[] temp = new rw.dll.cROLine.ROLine[roDet.roLine.Length];

            for (int i = 0; i <= roDet.roLine.Length - 1; i++)
            {
                if (ID > i)
                {
                    temp[i] = roDet.roLine[i];
                }
                else if (ID == i)
                {
                    temp[i] = roDet.roLine[i + 1];
                }
                else if (ID + 1 == i)
                {
                    temp[i] = roDet.roLine[i - 1];
                }
                else
                {
                    temp[i] = roDet.roLine[i];
                }
            }

            roDet.roLine = temp;
            PopGrid();
            // PopGrid clears the selection, so the moved line is selected again at its new row.
            dgv.Rows[ID + 1].Selected = true;
        }

        private void MoveRevUp(int ID)
        {
            btSave.Enabled = true;
            SavePos = true;
            rw.dll.cROLine.ROLine[] temp = new rw.dll.cROLine.ROLine[roDet.roLine.Length];

            for (int i = 0; i <= roDet.roLine.Length - 1; i++)
            {
                if (ID - 1 > i)
                {
                    temp[i] = roDet.roLine[i];
                }
                else
                {
                    if (ID > i)
                    {
                        temp[i] = roDet.roLine[i + 1];
                    }
                    else
                    {
                        if (ID == i)
                        {
                            temp[i] = roDet.roLine[i - 1];
                        }
                        else
                        {
                            temp[i] = roDet.roLine[i];
                        }
                    }
                }
            }

            roDet.roLine = temp;
            PopGrid();
            dgv.Rows[ID - 1].Selected = true;
        }

        private void PopFields()
        {
            // Copies rev into the controls under skip so change handlers don't treat the filling
            // as user edits, then sets which controls are editable and ends by recalculating
            // totals.
            skip = true;
            // estimate and authorize
            tbReason.Text = rev.Reason;

            // The original estimate combines roDet.OrigEst with EstAdj; the current figure is the
            // RO total as stored in roList.
            tbOrigEst.Text = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
            tbCurrent.Text = roList.Total.ToString("f");

            // PrevAmount is recomputed here on every fill, and tbPrev later shows it for non-zero
            // revision types.
            rev.PrevAmount = CalcPrevRevTotal();
            tbAddition.Text = rev.Addition.ToString("f");

            tbTotal.Text = (CalcNewTotal()).ToString("f");

            tbContact.Text = rev.Contact;
            dtDate.Text = rev.Date;
            // When rev.Time is not a valid date, dtTime keeps whatever value it already had.
            if (pub.sr.IsDate(rev.Time)) dtTime.Value = Convert.ToDateTime(rev.Time);
            cbMethod.Text = rev.Method;

            //// is history and edits are disabled
            if (hx && llEditHx.Visible)
            {
                tbReason.ReadOnly = true;
                tbReason.BackColor = pub.colorHistoryB;
                tbReason.ForeColor = pub.colorHistoryF;

                tbContact.ReadOnly = true;
                tbContact.BackColor = pub.colorHistoryB;
                tbContact.ForeColor = pub.colorHistoryF;

                // In history mode tbAddition is read-only either way. Only its colors differ, with
                // plain system colors when lines exist on a type-0 revision.
                if (dgv.Rows.Count != 0 && rev.RevType == 0)
                {
                    tbAddition.ReadOnly = true;
                    tbAddition.BackColor = SystemColors.Control;
                    tbAddition.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    tbAddition.ReadOnly = true;
                    tbAddition.BackColor = pub.colorHistoryB;
                    tbAddition.ForeColor = pub.colorHistoryF;
                }

                if (rev.RevType == 0)
                {
                    tbTotal.ReadOnly = true;
                    tbTotal.BackColor = SystemColors.Control;
                    tbTotal.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    tbTotal.ReadOnly = true;
                    tbTotal.BackColor = pub.colorHistoryB;
                    tbTotal.ForeColor = pub.colorHistoryF;
                }

                mtbPhone.ReadOnly = true;
                mtbPhone.BackColor = pub.colorHistoryB;
                mtbPhone.ForeColor = pub.colorHistoryF;

                dtDate.Enabled = false;
                dtTime.Enabled = false;
                cbMethod.Enabled = false;
                cbEmp.Enabled = false;

                rbEstRev.Enabled = false;
                rbRecommend.Enabled = false;
            }
            else
            {
                // When editable, fields the user fills in are shown in blue, and type-0 revisions
                // keep contact and phone in the normal text color.
                tbReason.ReadOnly = false;
                tbReason.BackColor = SystemColors.Window;
                tbReason.ForeColor = Color.Blue;

                tbContact.ReadOnly = false;
                tbContact.BackColor = SystemColors.Window;

                if (rev.RevType == 0)
                {
                    tbContact.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    tbContact.ForeColor = Color.Blue;
                }

                // On a type-0 revision that has lines, the addition cannot be typed in even when
                // editing is allowed; with no lines, or a non-zero type, it is editable.
                if (dgv.Rows.Count != 0 && rev.RevType == 0)
                {
                    tbAddition.ReadOnly = true;
                    tbAddition.BackColor = SystemColors.Control;
                    tbAddition.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    tbAddition.ReadOnly = false;
                    tbAddition.BackColor = SystemColors.Window;
                    tbAddition.ForeColor = Color.Blue;
                }

                // The new total is typed in only for non-zero revision types.
                if (rev.RevType == 0)
                {
                    tbTotal.ReadOnly = true;
                    tbTotal.BackColor = SystemColors.Control;
                    tbTotal.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    tbTotal.ReadOnly = false;
                    tbTotal.BackColor = SystemColors.Window;
                    tbTotal.ForeColor = SystemColors.WindowText;
                }

                mtbPhone.ReadOnly = false;
                mtbPhone.BackColor = SystemColors.Window;

                if (rev.RevType == 0)
                {
                    mtbPhone.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    mtbPhone.ForeColor = Color.Blue;
                }

                dtDate.Enabled = true;
                dtTime.Enabled = true;
                cbMethod.Enabled = true;
                cbEmp.Enabled = true;

                rbEstRev.Enabled = true;
                rbRecommend.Enabled = true;
            }

            //// mtb
            if (rev.Phone == null || rev.Phone == "")
            {
                // With no stored phone, the configured mask is padded with optional "C" characters
                // up to 31 characters in all. A 14-character mask runs the loop for i from 14 to
                // 30, adding 17 of them. A mask longer than 30 leaves Mask null, which adds
                // nothing. With a stored phone the mask is cleared so the saved text shows as
                // stored.
                string Mask = null;

                if (pub.set.misc.mask.PhoneNo != null && pub.set.misc.mask.PhoneNo != "")
                {
                    for (int i = pub.set.misc.mask.PhoneNo.Length; i <= 30; i++)
                    {
                        Mask += "C";
                    }

                    mtbPhone.Mask = (pub.set.misc.mask.PhoneNo + Mask);
                }
            }
            else
            {
                mtbPhone.Mask = "";
            }
            // A null phone is shown as an empty box.
            mtbPhone.Text = rev.Phone ?? "";

            cbEmp.Text = rev.Emp;

            // RevType 0 maps to the recommend radio button with no previous amount; any other type
            // maps to the estimate-revision button and shows PrevAmount.
            if (rev.RevType == 0)
            {
                tbPrev.Text = Resources.sNA;
                rbRecommend.Checked = true;
            }
            else
            {
                tbPrev.Text = (rev.PrevAmount).ToString("f");
                rbEstRev.Checked = true;
            }

            // The "updated" label appears only when the revision has an update stamp.
            if (rev.Updated != "" && rev.Updated != null)
            {
                lblUpdated.Visible = true;
                lblUpdated.Text = Resources.sUpdatedCS + pub.sr.GetDateTitleFriendly(rev.Updated);
            }
            else
            {
                lblUpdated.Visible = false;
            }

            CalcDetails();

            // For a saved revision in a modeless form, Save is switched off because the controls
            // now match the database. A modal form keeps Save as it was.
            if (rev.ROReviseID != 0)
            {
                if (!Modal)
                {
                    btSave.Enabled = false;
                }
            }

            // skip is lowered last, so the control changes made above never count as edits.
            skip = false;
        }

        /// <summary>
        /// Rebuilds every row from roDet.roLine as a 12-string array: ids, item type and array
        /// index in the first four slots, then display columns, then supplier data. Slot 3 keeps
        /// the array index, so row order follows the array that MoveRevUp and MoveRevDown reorder.
        /// </summary>
        internal void PopGrid()
        {
            skip = true;
            dgv.Rows.Clear();

            if (roDet.roLine != null)
            {
                pnlNoData.Visible = false;

                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                {
                    //// each rotype has different item format in grid
                    string[] items = null;
                    items = new string[12];

                    items[0] = roDet.roLine[i].CompanyID.ToString();
                    items[1] = roDet.roLine[i].ROLineID.ToString();
                    items[2] = roDet.roLine[i].ItemTypeID.ToString();
                    items[3] = i.ToString(); // index

                    switch (roDet.roLine[i].ItemTypeID)
                    {
                        // For fixed labor the hours column shows the fixed label and the total is
                        // the rate alone. Otherwise the total is hours times rate; for example,
                        // 1.5 hours at 80 gives "1.50", "80.00" and "120.00".
                        case pub.ORD_LABOR:
                            {
                                items[4] = "";
                                items[5] = roDet.roLine[i].LaborTitle;

                                if (roDet.roLine[i].Fixed)
                                {
                                    items[6] = Resources.sFixed;
                                }
                                else
                                {
                                    items[6] = (roDet.roLine[i].HrsBilled).ToString("f");
                                }

                                items[7] = (roDet.roLine[i].Rate).ToString("f");
                                items[8] = "";

                                if (roDet.roLine[i].Fixed)
                                {
                                    items[9] = (roDet.roLine[i].Rate).ToString("f");
                                }
                                else
                                {
                                    items[9] = ((decimal)roDet.roLine[i].HrsBilled * roDet.roLine[i].Rate).ToString("f");
                                }

                                break;
                            }
                        // Parts total Qty times Retail; for example, 2 at 12.50 gives 25.00.
                        // Fluids use the same product but show Qty with two decimals, since
                        // fractional amounts are expected.
                        case pub.ORD_PART:
                            {
                                items[4] = roDet.roLine[i].Qty.ToString();
                                items[5] = roDet.roLine[i].Desc1 + " / " + roDet.roLine[i].Desc2;
                                items[6] = "";
                                items[7] = "";
                                items[8] = (roDet.roLine[i].Retail).ToString("f");
                                items[9] = ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f");

                                break;
                            }
                        // Sublet and misc lines have no quantity, so each and total both show
                        // Retail.
                        case pub.ORD_SUBL:
                            {
                                items[4] = "";
                                items[5] = roDet.roLine[i].LaborTitle;
                                items[6] = "";
                                items[7] = "";
                                items[8] = (roDet.roLine[i].Retail).ToString("f");
                                items[9] = (roDet.roLine[i].Retail).ToString("f");

                                break;
                            }
                        case pub.ORD_FLUID:
                            {
                                items[4] = roDet.roLine[i].Qty.ToString("f");
                                items[5] = roDet.roLine[i].Desc2;
                                items[6] = "";
                                items[7] = "";
                                items[8] = (roDet.roLine[i].Retail).ToString("f");
                                items[9] = ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f");

                                break;
                            }
                        case pub.ORD_MISC:
                            {
                                items[4] = "";
                                items[5] = roDet.roLine[i].Desc2;
                                items[6] = "";
                                items[7] = "";
                                items[8] = (roDet.roLine[i].Retail).ToString("f");
                                items[9] = (roDet.roLine[i].Retail).ToString("f");

                                break;
                            }
                        case pub.ORD_TIRE:
                            {
                                items[4] = roDet.roLine[i].Qty.ToString();
                                items[5] = roDet.roLine[i].Desc1 + " - " + roDet.roLine[i].Desc2 + " - " + roDet.roLine[i].Desc3;
                                items[6] = "";
                                items[7] = "";
                                items[8] = roDet.roLine[i].Retail.ToString("f");
                                items[9] = ((decimal)roDet.roLine[i].Qty * roDet.roLine[i].Retail).ToString("f");

                                break;
                            }
                    }
                    // Every line must have order and order.supp set, since SupplierID is read for
                    // all item types. A type with no case leaves slots 4 to 9 null.
                    items[10] = roDet.roLine[i].SuppOrderCode;
                    items[11] = roDet.roLine[i].order.supp.SupplierID.ToString();
                    dgv.Rows.Add(items);
                }
            }
            else
            {
                // An empty line array shows the no-data panel, and the grid is still formatted.
                pnlNoData.Visible = true;
            }

            FormatGrid();
            dgv.ClearSelection();
            skip = false;
        }

        private void PopMethodCombo()
        {
            // The order of these entries matters: CheckValidData treats indexes 0 to 3 as methods
            // that need a phone number.
            cbMethod.Items.Add(Resources.sHome);
            cbMethod.Items.Add(Resources.sWork);
            cbMethod.Items.Add(Resources.sCell);
            cbMethod.Items.Add(Resources.sAltPhone);
            cbMethod.Items.Add(Resources.revCallIn);
            cbMethod.Items.Add(Resources.revDirect);
            cbMethod.Items.Add(Resources.revOther);
        }

        /// <summary>
        /// Returns true only when the revision row was saved. It fails on an expired install,
        /// missing data or a failed SaveRORev; the spelling step never fails. Sound chooses whether
        /// success is announced.
        /// </summary>
        private bool SaveInfo(bool Sound)
        {
            //// check expiration
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }

            if (CheckValidData())
            {
                if (CheckSpelling())
                {
                    if (mtbPhone.Text != "")
                    {
                        // Switching TextMaskFormat to ExcludePromptAndLiterals makes Text return
                        // only the typed characters for the save. skip is raised around that
                        // switch so the phone TextChanged handler can tell it is not a user edit.
                        mtbPhone.TextMaskFormat = MaskFormat.IncludeLiterals;
                        skip = true;
                        mtbPhone.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                        skip = false;
                    }

                    // Items are saved before the revision is stamped with company, RO, vehicle and
                    // update time and then written.
                    SaveItems();
                    rev.CompanyID = pub.co.CompanyID;
                    rev.ROListID = roList.ROListID;
                    rev.veh = roList.veh;
                    // The update stamp is local time, formatted for the current culture.
                    rev.Updated = DateTime.Now.ToString();

                    if (pub.cRevise.SaveRORev(pub.CID, pub.co.CompanyID, ref rev, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                    {
                        if (Modal)
                        {
                            // Mono raises the closing events here, so Save is off first and the closing check asks nothing.
                            btSave.Enabled = false;
                            DialogResult = DialogResult.OK;
                        }

                        // Feedback is given only after a successful save, and only when the caller
                        // asked for it.
                        if (Sound)
                        {
                            if (pub.set.av.EnableSpeech)
                            {
                                pub.sdr_forms.Speak(Resources.revSSSavedSuccess);
                            }
                            else
                            {
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                            }
                        }

                        return true;
                    }
                }
            }

            // Reached when validation fails or SaveRORev returns false; the form stays open with
            // Save still enabled.
            return false;
        }
    }
}
