/*
 * Handles saving a supplier from this edit form and setting up its controls, including the
 * transaction history grid on its second tab. SetUpForm adjusts the layout from the enabled
 * modules, the login and the security settings, and SetFormNew resets the form for a blank
 * supplier. SaveInfo validates the input, asks an administrator whether the save covers all
 * locations, hands the record to pub.cSupp, and then refreshes the shared pub.arrSupp, pub.supp
 * and, when opened from supplier info, pub.suppSelected. The history radio buttons set the type
 * field, which PopGrid, SetGridFormat and SetButtons then read. The skip flag is shared across the
 * form so that event handlers which test it ignore changes made by code, and every edit goes
 * through the single supp.stat[0] entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using System.Collections.Generic;
using rw.dll.Properties;

namespace rw5 {
    public partial class fSuppEdit : Form {
        #region Methods

        /// <summary>
        /// Returns true only when the record was actually written. It returns false when the
        /// licence has expired, when CheckValidData rejects the input, when the administrator
        /// cancels the all-locations prompt, or when SaveSupplier fails. Side effects such as
        /// resetting the export status and the timestamps happen before SaveSupplier is called, so
        /// a failed save still leaves them changed in supp.
        /// </summary>
        private bool SaveInfo() {
            // The expired check comes before validation, so an expired install never reaches
            // CheckValidData or the database.
            if (pub.Expired) {
                pub.sdr_forms.avMessageBox(this,
                    Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }

            // The starting scope is the all-locations checkbox. For an administrator editing an
            // existing supplier, the prompt below can widen this to true, but it can never narrow
            // it to false.
            var save = chkAllLoc.Checked;
            if (CheckValidData()) {
                // The same four-line pattern repeats for each non-empty masked box. The switch
                // back to ExcludePromptAndLiterals happens while skip is raised, so handlers that
                // test skip ignore it. Each box ends up in the prompt-free, literal-free format
                // before saving.
                if (mtbZip.Text != "") {
                    mtbZip.TextMaskFormat = MaskFormat.IncludeLiterals;
                    skip = true;
                    mtbZip.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    skip = false;
                }

                if (mtbAlt.Text != "") {
                    mtbAlt.TextMaskFormat = MaskFormat.IncludeLiterals;
                    skip = true;
                    mtbAlt.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    skip = false;
                }

                if (mtbFax.Text != "") {
                    mtbFax.TextMaskFormat = MaskFormat.IncludeLiterals;
                    skip = true;
                    mtbFax.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    skip = false;
                }

                if (mtbMain.Text != "") {
                    mtbMain.TextMaskFormat = MaskFormat.IncludeLiterals;
                    skip = true;
                    mtbMain.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    skip = false;
                }

                // When the accounting fields were not edited by hand, the export status and its
                // date are cleared. This marks the supplier as not exported after the save.
                if (!ManualEditAcct) {
                    supp.stat[0].AcctExport = 0;
                    supp.stat[0].AcctExportDate = "";
                }

                // The prompt appears only for a supplier that already has an ID and only for an
                // administrator. New suppliers, and employees who are not administrators, keep
                // whatever the checkbox says. Button2 (No) is the default answer.
                if (supp.SupplierID != 0 && pub.login.Admin) {
                    switch (pub.sdr_forms.avMessageBox(this,
                        Resources.suppMsgAllLoc, Resources.sAllLoc,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
                        // Yes forces the save across all locations even when chkAllLoc is
                        // unchecked.
                        case DialogResult.Yes:
                            save = true;
                            break;
                        // No keeps the value taken from chkAllLoc. It does not clear that value.
                        case DialogResult.No:
                            break;
                        // Cancel abandons the save before any timestamp is written or SaveSupplier
                        // is called.
                        case DialogResult.Cancel:
                            return false;
                    }
                }

                // Both the supplier and its stat entry get the same local time, converted with
                // DateTime.ToString, so the stored text follows the current culture's date format.
                supp.Updated = DateTime.Now.ToString();
                supp.stat[0].Updated = DateTime.Now.ToString();
                // supp is passed by ref, so SaveSupplier can replace the form's copy. That matters
                // for a new supplier, whose SupplierID is 0 before this call.
                if (pub.cSupp.SaveSupplier(pub.CID, pub.co.CompanyID, ref supp, save, pub.arrCo, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                    // The shared supplier list is reloaded after the write so that other forms
                    // reading pub.arrSupp see the saved record. This reload uses the form's cnn
                    // field.
                    pub.arrSupp = pub.cSupp.GetSupplierArray(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
                    // Once a save succeeds, the all-locations choice is no longer offered on this
                    // form.
                    chkAllLoc.Visible = false;
                    if (pub.set.modules.ML && pub.login.Admin) {
                        PopMLData();
                    }
                    pub.supp = supp;
                    // fromSuppInfo is set by SetUpForm whenever formType is not 0. Only then does
                    // the calling screen's selection also point at the saved supplier.
                    if (fromSuppInfo) {
                        pub.suppSelected = supp;
                    }
                    // Feedback is either spoken or a sound, never both. The sound call passes the
                    // Save entry's Play flag along with its file name.
                    if (pub.set.av.EnableSpeech) {
                        pub.sdr_forms.Speak(Resources.suppSSSavedSuccess);
                    } else {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies Enable to the four history-grid action buttons, then turns Print off for some
        /// rows. Example: with Enable true, type 0 and a selected row whose PaymentID is 17, Open,
        /// Edit and Void stay enabled while Print is disabled. Types 1 and 3 keep all four buttons
        /// at Enable.
        /// </summary>
        private void SetButtons(bool Enable) {
            btPrint.Enabled = Enable;
            btOpen.Enabled = Enable;
            btEdit.Enabled = Enable;
            btVoid.Enabled = Enable;
            switch (type) {
                case 0:
                    // In the combined view (type 0), Print is disabled when the selected row
                    // carries a non-zero PaymentID. With no selected row, Print keeps the Enable
                    // value.
                    if (dgv.SelectedRows.Count != 0) {
                        if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["PaymentID"].Value) != 0) {
                            btPrint.Enabled = false;
                        }
                    }
                    break;
                // In the payments view (type 2), Print is always disabled, whatever Enable is.
                case 2:
                    btPrint.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Starts a blank supplier whose stat array has exactly one slot, because every handler in
        /// the form reads and writes supp.stat[0]. The same object is published as pub.supp.
        /// </summary>
        private void SetFormNew() {
            supp = new cSupplier.Supplier();
            supp.stat = new cSupplier.SupplierStat[1];
            pub.supp = supp;

            // Controls that need a saved record are disabled: navigation, delete, merge, payments,
            // credits and the whole history area. The opening balance stays editable through
            // tbBalance.
            Text = Resources.suppNew;

            tcSupp.SelectedIndex = 0;
            btSave.Enabled = true;
            btNew.Enabled = false;
            llDelete.Enabled = false;
            btNext.Enabled = false;
            btPrev.Enabled = false;
            btPay.Enabled = false;
            btCredit.Enabled = false;
            llMerge.Enabled = false;
            tbBalance.ReadOnly = false;
            gbRange.Enabled = false;
            btOpen.Enabled = false;
            btEdit.Enabled = false;
            btPrint.Enabled = false;
            btVoid.Enabled = false;
            rbAll.Enabled = false;
            rbInvoice.Enabled = false;
            rbCreditMemo.Enabled = false;
            rbPayments.Enabled = false;
            chkAllLocHx.Enabled = false;

            // The all-locations checkbox is shown whenever multi-location is enabled. It is
            // pre-checked only for an administrator.
            chkAllLoc.Visible = pub.set.modules.ML;

            if (pub.set.modules.ML && pub.login.Admin) {
                // skip is raised around the assignment, the same flag the radio-button handlers
                // test, so code that honours it treats the change as coming from code rather than
                // from the user.
                skip = true;
                chkAllLoc.Checked = true;
                skip = false;
            }
        }

        /// <summary>
        /// Fills the running balance for the combined view, or the void styling for the other
        /// views. TotPay and TotCharge are reset first for every type, so in views 1 to 3 they end
        /// at zero.
        /// </summary>
        private void SetGridFormat() {
            // Bal starts at zero and is set to BegBal on the first row. With an empty grid the
            // loop never runs, and EndBal keeps whatever value it had before.
            decimal Bal = new decimal();

            supp.stat[0].stat.TotPay = 0;
            supp.stat[0].stat.TotCharge = 0;
            if (dgv.Rows != null) {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
                    // Example: BegBal 100.00, an invoice row of 50 and then a payment row of 30
                    // give Balance cells of 150.00 and 120.00, with TotCharge 50, TotPay 30 and
                    // EndBal 120. The order of the rows is the order the balance accumulates in.
                    if (type == 0) {
                        if (i == 0) {
                            Bal = supp.stat[0].stat.BegBal;
                        }

                        // A row with a non-zero CreditMemoID or PaymentID counts as money paid:
                        // its Amount is copied to the Payment column and reduces the balance. Any
                        // other row is treated as a charge.
                        if (Convert.ToInt32(dgv.Rows[i].Cells["CreditMemoID"].Value) != 0 || Convert.ToInt32(dgv.Rows[i].Cells["PaymentID"].Value) != 0) {
                            dgv.Rows[i].Cells["Payment"].Value = dgv.Rows[i].Cells["Amount"].Value;
                            Bal -= Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                            supp.stat[0].stat.TotPay += Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                        } else {
                            dgv.Rows[i].Cells["Charge"].Value = dgv.Rows[i].Cells["Amount"].Value;
                            Bal += Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                            supp.stat[0].stat.TotCharge += Convert.ToDecimal(dgv.Rows[i].Cells["Amount"].Value);
                        }

                        dgv.Rows[i].Cells["Balance"].Value = Bal.ToString("f");
                        // Only the last row's balance is kept as the ending balance.
                        if (i == dgv.RowCount - 1) {
                            supp.stat[0].stat.EndBal = Bal;
                        }
                    } else {
                        // Outside the combined view no balance is computed. Voided rows are drawn
                        // in the strike-through font and the other rows in the plain bold font.
                        if (Convert.ToBoolean(dgv.Rows[i].Cells["Void"].Value)) {
                            dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11_BOLD_STRIKE;
                        } else {
                            dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_11_BOLD;
                        }
                    }
                }

                // The four summary boxes are written only for the combined view. The other views
                // blank them in their radio-button handlers.
                if (type == 0) {
                    tbBegBal.Text = supp.stat[0].stat.BegBal.ToString("f");
                    tbTotPay.Text = supp.stat[0].stat.TotPay.ToString("f");
                    tbTotCharge.Text = supp.stat[0].stat.TotCharge.ToString("f");
                    tbEndBal.Text = supp.stat[0].stat.EndBal.ToString("f");
                }
            }
        }

        private void SetToolTips() {
            // Does nothing when tooltips are turned off. Otherwise it first clears every tooltip
            // on the shared pub.set.tt, so any tips another form set on that component are removed
            // before this form's tips are assigned.
            if (pub.set.opt.ShowToolTips) {
                pub.set.tt.RemoveAll();

                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSuppSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSuppNew);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttSuppDelete);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttSuppNext);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttSuppPrev);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSuppClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(chkActive, ResourcesTT.ttSuppActive);
                pub.set.tt.SetToolTip(chkDropDown, ResourcesTT.ttSuppDropDown);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttSuppLocked);

                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttSuppAllLoc);

                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(tbCoName, ResourcesTT.ttSuppCoName);
                pub.set.tt.SetToolTip(tbContact, ResourcesTT.ttSuppContact);
                pub.set.tt.SetToolTip(tbAdd1, ResourcesTT.ttSuppAdd1);
                pub.set.tt.SetToolTip(tbAdd2, ResourcesTT.ttSuppAdd2);
                pub.set.tt.SetToolTip(tbCity, ResourcesTT.ttSuppCity);
                pub.set.tt.SetToolTip(cbState, ResourcesTT.ttSuppState);
                pub.set.tt.SetToolTip(mtbZip, ResourcesTT.ttSuppZip);
                pub.set.tt.SetToolTip(cbCountry, ResourcesTT.ttSuppCountry);
                pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttSuppLabel);

                pub.set.tt.SetToolTip(llEmail, ResourcesTT.ttSuppEmailLink);
                pub.set.tt.SetToolTip(tbEmail, ResourcesTT.ttSuppEmail);
                pub.set.tt.SetToolTip(llWebsite, ResourcesTT.ttSuppWebsiteLink);
                pub.set.tt.SetToolTip(tbWebsite, ResourcesTT.ttSuppWebsite);
                pub.set.tt.SetToolTip(mtbMain, ResourcesTT.ttSuppMain);
                pub.set.tt.SetToolTip(tbExt, ResourcesTT.ttSuppExt);
                pub.set.tt.SetToolTip(mtbAlt, ResourcesTT.ttSuppAlt);
                pub.set.tt.SetToolTip(mtbFax, ResourcesTT.ttSuppFax);

                pub.set.tt.SetToolTip(tbBalance, ResourcesTT.ttSuppBalance);
                pub.set.tt.SetToolTip(tbAccount, ResourcesTT.ttSuppAccount);

                pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttSuppNotes);
                pub.set.tt.SetToolTip(tbStat, ResourcesTT.ttSuppStat);
                pub.set.tt.SetToolTip(llAcct, ResourcesTT.ttSuppSendToAcct);

                pub.set.tt.SetToolTip(cbEOrder, ResourcesTT.ttSuppEOrderMethod);
                pub.set.tt.SetToolTip(llColor, ResourcesTT.ttSuppEOrderColor);
                pub.set.tt.SetToolTip(tbData1, ResourcesTT.ttSuppEOrderData1);
                pub.set.tt.SetToolTip(tbData2, ResourcesTT.ttSuppEOrderData2);
                pub.set.tt.SetToolTip(tbData3, ResourcesTT.ttSuppEOrderData3);
                pub.set.tt.SetToolTip(tbData4, ResourcesTT.ttSuppEOrderData4);
                pub.set.tt.SetToolTip(tbData5, ResourcesTT.ttSuppEOrderData5);
                pub.set.tt.SetToolTip(chkCompare, ResourcesTT.ttSuppEOrderCompare);
                pub.set.tt.SetToolTip(chkSearch, ResourcesTT.ttSuppEOrderSearch);

                pub.set.tt.SetToolTip(nudTerms, ResourcesTT.ttSuppTerms);
                pub.set.tt.SetToolTip(tbAcctCode, ResourcesTT.ttSuppAcctCode);

                pub.set.tt.SetToolTip(llMerge, ResourcesTT.ttSuppMerge);

                pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttSuppStart);
                pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttSuppEnd);
                pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttSuppAllDates);
                pub.set.tt.SetToolTip(llRange, ResourcesTT.ttSuppRange);

                pub.set.tt.SetToolTip(tbBalanceHx, ResourcesTT.ttSuppCurBal);
                pub.set.tt.SetToolTip(tbBegBal, ResourcesTT.ttSuppBegBal);
                pub.set.tt.SetToolTip(llEdit, ResourcesTT.ttSuppEditBal);
                pub.set.tt.SetToolTip(tbTotCharge, ResourcesTT.ttSuppTotCharge);
                pub.set.tt.SetToolTip(tbTotPay, ResourcesTT.ttSuppTotPay);
                pub.set.tt.SetToolTip(tbEndBal, ResourcesTT.ttSuppEndBal);
                pub.set.tt.SetToolTip(llZero, ResourcesTT.ttSuppZero);

                pub.set.tt.SetToolTip(rbAll, ResourcesTT.ttSuppAll);
                pub.set.tt.SetToolTip(rbInvoice, ResourcesTT.ttSuppInvoice);
                pub.set.tt.SetToolTip(rbPayments, ResourcesTT.ttSuppPayments);
                pub.set.tt.SetToolTip(rbCreditMemo, ResourcesTT.ttSuppCredit);
                pub.set.tt.SetToolTip(chkAllLocHx, ResourcesTT.ttSuppAllHx);

                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttSuppOpen);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSuppPrint);
                pub.set.tt.SetToolTip(btEdit, ResourcesTT.ttSuppEdit);
                pub.set.tt.SetToolTip(btVoid, ResourcesTT.ttSuppVoid);
                pub.set.tt.SetToolTip(btCredit, ResourcesTT.ttSuppNewCredit);
                pub.set.tt.SetToolTip(btPay, ResourcesTT.ttSuppPay);

                pub.set.tt.SetToolTip(llSave, ResourcesTT.ttMLSave);

                pub.set.tt.SetToolTip(llAddRow, ResourcesTT.ttMLAdd);
                pub.set.tt.SetToolTip(cbAddRow, ResourcesTT.ttMLAddRow);
                pub.set.tt.SetToolTip(llDelRow, ResourcesTT.ttMLDel);
            }
        }

        private void SetUpEOrder() {
            // EOrderMethod decides how many of the five data boxes are shown, counting from the
            // first, and which resource captions they get. Cases 1 and 5 show three boxes, case 2
            // shows five, cases 3, 6 and 8 show two, case 7 shows four, and case 4 shows none.
            // Every case from 1 to 8 shows Compare and Search. Labels are re-captioned only when
            // shown, and hidden boxes keep their text.
            switch (supp.stat[0].EOrderMethod) {
                case 1:
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppEPartData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppEPartData2;
                    tbData2.Visible = true;
                    lblData3.Visible = true;
                    lblData3.Text = Resources.suppEPartData3;
                    tbData3.Visible = true;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                // Case 2 is the only method that uses all five data boxes.
                case 2:
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppIAPData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppIAPData2;
                    tbData2.Visible = true;
                    lblData3.Visible = true;
                    lblData3.Text = Resources.suppIAPData3;
                    tbData3.Visible = true;
                    lblData4.Visible = true;
                    lblData4.Text = Resources.suppIAPData4;
                    tbData4.Visible = true;
                    lblData5.Visible = true;
                    lblData5.Text = Resources.suppIAPData5;
                    tbData5.Visible = true;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                case 3: // NAPA
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppNapaData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppNapaData2;
                    tbData2.Visible = true;
                    lblData3.Visible = false;
                    tbData3.Visible = false;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                // Case 4 shows no data boxes, but Compare and Search stay visible and keep their
                // checked state.
                case 4:
                    lblData1.Visible = false;
                    tbData1.Visible = false;
                    lblData2.Visible = false;
                    tbData2.Visible = false;
                    lblData3.Visible = false;
                    tbData3.Visible = false;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                case 5: // CarQuest
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppCarQuestData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppCarQuestData2;
                    tbData2.Visible = true;
                    lblData3.Visible = true;
                    lblData3.Text = Resources.suppCarQuestData3;
                    tbData3.Visible = true;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                case 6: // Nexpart
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppNexpartData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppNexpartData2;
                    tbData2.Visible = true;
                    lblData3.Visible = false;
                    tbData3.Visible = false;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                case 7:
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppSSFData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppSSFData2;
                    tbData2.Visible = true;
                    // In case 7, the third and fourth captions come from the same resource family
                    // as the first two, using the Web variants.
                    lblData3.Visible = true;
                    lblData3.Text = Resources.suppSSFData1Web;
                    tbData3.Visible = true;
                    lblData4.Visible = true;
                    lblData4.Text = Resources.suppSSFData2Web;
                    tbData4.Visible = true;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                case 8:
                    lblData1.Visible = true;
                    lblData1.Text = Resources.suppDSTData1;
                    tbData1.Visible = true;
                    lblData2.Visible = true;
                    lblData2.Text = Resources.suppDSTData2;
                    tbData2.Visible = true;
                    lblData3.Visible = false;
                    tbData3.Visible = false;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = true;
                    chkSearch.Visible = true;
                    break;
                // Only an unrecognised method, including 0, clears Compare and Search as well as
                // hiding them. Switching between methods 1 to 8 leaves those checkboxes checked.
                default:
                    lblData1.Visible = false;
                    tbData1.Visible = false;
                    lblData2.Visible = false;
                    tbData2.Visible = false;
                    lblData3.Visible = false;
                    tbData3.Visible = false;
                    lblData4.Visible = false;
                    tbData4.Visible = false;
                    lblData5.Visible = false;
                    tbData5.Visible = false;
                    chkCompare.Visible = false;
                    chkCompare.Checked = false;
                    chkSearch.Visible = false;
                    chkSearch.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Runs once while the form is being set up. It applies fonts and row heights to both
        /// grids, then adjusts the controls for the calling context, the demo mode, the modules,
        /// the login and the security settings.
        /// </summary>
        private void SetUpForm() {
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            dgvMLData.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvMLData.RowTemplate.Height = pub.RowHeight;

            pnlAcct.Top = 300;

            #region Form Size

            // Any non-zero formType means the form was opened from supplier info. SaveInfo uses
            // fromSuppInfo to also update pub.suppSelected, and record navigation, new, delete and
            // merge are hidden in this mode.
            if (formType != 0) {
                fromSuppInfo = true;

                btNew.Visible = false;
                llDelete.Visible = false;
                btPrev.Visible = false;
                btNext.Visible = false;
                btClose.Top = 70;
                llMerge.Visible = false;
            }

            #endregion Form Size

            llEdit.Visible = pub.set.opt.EnableBalanceEdit;

            #region Demo

            // Demo mode disables locking, the all-locations option, new and delete, even for an
            // administrator.
            if (pub.set.modules.Demo) {
                chkLocked.Enabled = false;
                chkAllLoc.Enabled = false;
                btNew.Enabled = false;
                llDelete.Enabled = false;
            }

            #endregion Demo

            // Right-aligns the checkbox 30 pixels inside the form's width. Example: with a form
            // 800 wide and a checkbox 120 wide, Left becomes 650.
            chkAllLoc.Left = Width - 30 - chkAllLoc.Width;

            // Remove ML tab
            if (!pub.set.modules.ML || !pub.login.Admin) {
                // The multi-location tab is removed from the tab control unless both the ML module
                // and an administrator login are present.
                tcSupp.Controls.Remove(tpML);
            }

            // Lock for employees
            chkLocked.Enabled = pub.login.Admin;

            // Both all-locations checkboxes follow only the ML module setting, with no check on
            // the login.
            chkAllLoc.Visible = pub.set.modules.ML;
            chkAllLocHx.Visible = pub.set.modules.ML;

            // When CityUp is set, city text is forced to upper case as it is typed.
            if (pub.set.def.CityUp) {
                tbCity.CharacterCasing = CharacterCasing.Upper;
            }

            mtbZip.Mask = pub.set.misc.mask.ZipCode;

            // Without the accounting module, the accounting panel is hidden and the e-order panel
            // is moved left to x = 130.
            if (!pub.set.modules.Accounting) {
                pnlEOrder.Left = 130;
                pnlAccounting.Visible = false;
            }

            // Access Level
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "suppEdit");
            accessView = pub.cSecurity.GetAccessLevel(pub.set.sec, "suppViewBalance");
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;

            // The manager link is hidden for access level IDs of 5 and above, or when the company
            // does not use passwords.
            if (access >= 5 || !pub.co.UsePasswords) {
                llManager.Visible = false;
            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Each of the four history radio handlers follows the same pattern. CheckedChanged fires
        /// on both the button losing the check and the one gaining it, and the Checked test lets
        /// only the newly checked button act. skip suppresses changes made by code. Each handler
        /// sets type (0 all, 1 invoices, 2 payments, 3 credit memos), then calls PopGrid before
        /// FindRecord.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e) {
            if (!skip && rbAll.Checked) {
                type = 0;

                // Only the combined view enables the balance panel, because SetGridFormat computes
                // the running balance only when type is 0.
                pnlBalances.Enabled = true;
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbCreditMemo_CheckedChanged(object sender, EventArgs e) {
            if (!skip && rbCreditMemo.Checked) {
                type = 3;

                // The balance boxes are blanked and their panel disabled, because this view
                // produces no running balance.
                pnlBalances.Enabled = false;
                tbBalanceHx.Text = "";
                tbBegBal.Text = "";
                tbTotCharge.Text = "";
                tbTotPay.Text = "";
                tbEndBal.Text = "";
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbInvoice_CheckedChanged(object sender, EventArgs e) {
            if (!skip && rbInvoice.Checked) {
                type = 1;

                pnlBalances.Enabled = false;
                tbBalanceHx.Text = "";
                tbBegBal.Text = "";
                tbTotCharge.Text = "";
                tbTotPay.Text = "";
                tbEndBal.Text = "";
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbPayments_CheckedChanged(object sender, EventArgs e) {
            if (!skip && rbPayments.Checked) {
                type = 2;

                pnlBalances.Enabled = false;
                tbBalanceHx.Text = "";
                tbBegBal.Text = "";
                tbTotCharge.Text = "";
                tbTotPay.Text = "";
                tbEndBal.Text = "";
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        /// <summary>
        /// The history grid on tab 1 is loaded on the first visit only, and HxLoaded stops later
        /// visits from reloading it. Selecting tab 2 clears the selection in the multi-location
        /// grid.
        /// </summary>
        private void tcSupp_SelectedIndexChanged(object sender, EventArgs e) {
            switch (tcSupp.SelectedIndex) {
                case 1:
                    if (!HxLoaded) {
                        PopGrid();
                        FindRecord();
                        HxLoaded = true;
                    }
                    break;
                case 2:
                    dgvMLData.ClearSelection();
                    break;
            }
        }

        /// <summary>
        /// Each text field has the same trio of handlers. Enter applies the focus colour, Leave
        /// calls LeaveTextBox, and TextChanged hands TextBoxChanged a ref to the field's matching
        /// supp.stat[0] member together with a ref to btSave.
        /// </summary>
        private void tbAccount_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAccount, pub.set.av.colors.ControlFocus.color); }
        private void tbAccount_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAccount); }
        private void tbAccount_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAccount, ref supp.stat[0].Account, ref btSave); }

        private void tbAcctCode_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAcctCode, pub.set.av.colors.ControlFocus.color); }
        private void tbAcctCode_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAcctCode); }
        private void tbAcctCode_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAcctCode, ref supp.stat[0].AcctCode, ref btSave); }

        private void tbAdd1_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAdd1, pub.set.av.colors.ControlFocus.color); }
        private void tbAdd1_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAdd1); }
        private void tbAdd1_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAdd1, ref supp.stat[0].Add1, ref btSave); }

        private void tbAdd2_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAdd2, pub.set.av.colors.ControlFocus.color); }

        /// <summary>
        /// With TabToZip on, leaving the second address line moves focus straight to the zip box,
        /// skipping the controls in between.
        /// </summary>
        private void tbAdd2_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbAdd2);

            if (pub.set.opt.TabToZip) {
                mtbZip.Focus();
            }
        }

        private void tbAdd2_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbAdd2, ref supp.stat[0].Add2, ref btSave); }

        private void tbBalance_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbBalance, pub.set.av.colors.ControlFocus.color); }
        /// <summary>
        /// The balance box also routes KeyDown through pub.rw. On Leave it passes the stored
        /// Balance, the "f" format and the Plus2Currency option.
        /// </summary>
        private void tbBalance_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbBalance, e); }
        private void tbBalance_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbBalance, supp.stat[0].Balance, "f", pub.set.opt.Plus2Currency); }
        /// <summary>
        /// The balance TextChanged call also receives skip, so TextBoxChanged can tell text set by
        /// code from text the user typed.
        /// </summary>
        private void tbBalance_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbBalance, ref supp.stat[0].Balance, ref btSave, skip); }

        #endregion Events
    }
}
