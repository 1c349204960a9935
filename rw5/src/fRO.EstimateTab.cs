/*
 * Connects the estimate and summary tabs of the order form to the open order's header (roList) and
 * detail (roDet). Most handlers follow one pattern: TextChanged copies the control's value into a
 * field through a ref and enables btSave, Enter and Leave handle focus colour and formatting, and
 * KeyDown passes keys to shared helpers. The skip flag reaches every change handler, so values the
 * code loads into controls are not taken as user edits. A few actions write to the database at
 * once instead of waiting for Save: the default technician, the estimate date on the first print,
 * and the estimate signature.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    public partial class fRO : Form
    {
        #region Estimate tab: mileage and comments

        private void tbIn_TextChanged(object sender, EventArgs e)
        {
            // Mileage in is stored in roDet.MileageIn. skip is handed to the helper here, whereas
            // the comments box checks skip itself before calling.
            pub.rw.TextBoxChanged(tbIn, ref roDet.MileageIn, ref btSave, skip);
        }

        private void tbIn_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbIn, pub.set.av.colors.ControlFocus.color);
        }

        private void tbIn_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbIn, e);
        }

        /// <summary>
        /// The next service and oil change mileages follow the mileage in, as when the order was
        /// started (cRO.StartRO: mileage plus the default interval).
        /// </summary>
        private void tbIn_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbIn);
            // This runs only when skip and hx are both off, a mileage in is set, and the next
            // service mileage is below it. For example, mileage in 45000 with NSMiles 3000 and NSM
            // 0 sets both boxes to 48000, while an NSM of 50000 is left alone. Setting the box
            // text fires its TextChanged handler, which stores NSM and OilMileage.
            if (!skip && !hx && roDet.MileageIn != 0 && roDet.NSM < roDet.MileageIn)
            {
                tbNSM.Text = (roDet.MileageIn + pub.set.def.NSMiles).ToString();
                tbNextOil.Text = (roDet.MileageIn + pub.set.def.NSMiles).ToString();
            }
        }

        private void tbCurrent_TextChanged(object sender, EventArgs e)
        {
            // The current mileage box is stored as roDet.MileageOut.
            pub.rw.TextBoxChanged(tbCurrent, ref roDet.MileageOut, ref btSave, skip);
        }

        private void tbCurrent_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCurrent, pub.set.av.colors.ControlFocus.color);
        }

        private void tbCurrent_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbCurrent, e);
        }

        private void tbCurrent_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbCurrent);
        }

        private void tbComments_TextChanged(object sender, EventArgs e)
        {
            // skip is checked here before the helper is called, and the helper overload without
            // skip is used.
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbComments, ref roDet.Comments, ref btSave);
            }
        }

        private void tbComments_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbComments, pub.set.av.colors.ControlFocus.color);
        }

        private void tbComments_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbComments);
        }

        /// <summary>
        /// Adds the revisions' reasons, with their date and time, to the comments.
        /// </summary>
        private void llAddRevInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each revision adds one line of date, time and reason. A line break is added only
            // when the text is not empty, so there is never a blank first line: text "Noted" with
            // two revisions gives three lines. Setting tbComments.Text then stores the comments
            // through their TextChanged handler.
            if (roDet.rev != null)
            {
                string s = tbComments.Text;
                for (int i = 0; i <= roDet.rev.Length - 1; i++)
                {
                    if (s != null && s != "")
                    {
                        s += Environment.NewLine;
                    }
                    s += pub.sr.FormatDate2(roDet.rev[i].Date) + " " + roDet.rev[i].Time + " - " + roDet.rev[i].Reason;
                }
                tbComments.Text = s;
                tbComments.Focus();
            }
        }

        #endregion

        #region Estimate tab: comeback

        private void chkComeback_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is written first. The rest runs only for user changes, so loading
            // an order that has a comeback neither queries previous orders nor clears the
            // reference.
            pub.rw.CheckBoxChanged(chkComeback, ref roDet.Comeback, btSave, skip);
            if (!skip)
            {
                // The previous orders of the vehicle are loaded to pick the one this comes back
                // to; without a comeback the reference and reason are cleared.
                if (chkComeback.Checked)
                {
                    cbRONo.Enabled = true;
                    tbComeback.ReadOnly = false;
                    tbComeback.BackColor = SystemColors.Window;
                    // The vehicle's previous order numbers are loaded over the history connection.
                    // A single match is selected at once, which fires SelectedIndexChanged and
                    // stores its ids.
                    pub.cRO.GetPrevRONos(pub.CID, pub.co.CompanyID, cbRONo, roList.veh, pub.rwCnnHx.cnn, false, ref pub.err);
                    if (cbRONo.Items.Count == 1)
                    {
                        cbRONo.SelectedIndex = 0;
                    }
                    cbRONo.Focus();
                }
                else
                {
                    // Clearing tbComeback.Text also clears roDet.ComebackReason through its
                    // TextChanged handler. The ids are zeroed directly.
                    cbRONo.Items.Clear();
                    cbRONo.Enabled = false;
                    tbComeback.Text = "";
                    tbComeback.ReadOnly = true;
                    tbComeback.BackColor = SystemColors.Control;
                    roDet.ComebackCoID = 0;
                    roDet.ComebackROID = 0;
                }
            }
        }

        /// <summary>
        /// The item text is "CompanyID-ROListID" of the earlier order.
        /// </summary>
        private void cbRONo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip && cbRONo.Text != "")
            {
                // Text with anything other than exactly one dash is ignored, and the previous ids
                // stay. For example, "2-1375" gives ComebackCoID 2 and ComebackROID 1375.
                string[] ids = cbRONo.Text.Split('-');
                if (ids.Length == 2)
                {
                    roDet.ComebackCoID = pub.sr.GetNumericValueInt(ids[0]);
                    roDet.ComebackROID = pub.sr.GetNumericValueInt(ids[1]);
                    btSave.Enabled = true;
                }
            }
        }

        private void cbRONo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterCombo(cbRONo, pub.set.av.colors.ControlFocus.color);
        }

        private void cbRONo_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownCombo(cbRONo, e);
        }

        private void cbRONo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveCombo(cbRONo);
        }

        private void tbComeback_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbComeback, ref roDet.ComebackReason, ref btSave);
            }
        }

        private void tbComeback_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbComeback, pub.set.av.colors.ControlFocus.color);
        }

        private void tbComeback_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbComeback);
        }

        #endregion

        #region Estimate tab: estimate, cone, writer and tech, due date

        private void tbCone_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The cone number belongs to the order header (roList), not to the detail. skip is
                // checked before the helper is called.
                pub.rw.TextBoxChanged(tbCone, ref roList.Cone, ref btSave);
            }
        }

        private void tbCone_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCone, pub.set.av.colors.ControlFocus.color);
        }

        private void tbCone_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbCone);
        }

        /// <summary>
        /// Override keeps the estimate as typed; without it the estimate follows the labor lines
        /// (ReCalcAll).
        /// </summary>
        private void chkOverride_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored first, so ReCalcAll sees the new OverrideEst. The second argument
            // is the negation of llEditHx.Visible, the same as in llRemoveMarket.
            pub.rw.CheckBoxChanged(chkOverride, ref roDet.OverrideEst, btSave, skip);
            if (!skip)
            {
                ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
            }
        }

        private void tbEst_TextChanged(object sender, EventArgs e)
        {
            // ShowOrigEst runs after the value is stored, so the labels use the new OrigEst. While
            // skip is set, nothing is refreshed.
            pub.rw.TextBoxChanged(tbEst, ref roDet.OrigEst, ref btSave, skip);
            if (!skip)
            {
                ShowOrigEst();
            }
        }

        private void tbEst_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbEst, pub.set.av.colors.ControlFocus.color);
        }

        private void tbEst_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbEst, e);
        }

        private void tbEst_Leave(object sender, EventArgs e)
        {
            // On leaving, the estimate is reformatted under the currency option and the adjustment
            // (Leave below) under the numbers option.
            pub.rw.LeaveTextBox(tbEst, roDet.OrigEst, "f", pub.set.opt.Plus2Currency);
        }

        private void tbEstAdj_TextChanged(object sender, EventArgs e)
        {
            // Any change to the adjustment refreshes the same displays as a change to the
            // estimate.
            pub.rw.TextBoxChanged(tbEstAdj, ref roDet.EstAdj, ref btSave, skip);
            if (!skip)
            {
                ShowOrigEst();
            }
        }

        private void tbEstAdj_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbEstAdj, pub.set.av.colors.ControlFocus.color);
        }

        private void tbEstAdj_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbEstAdj, e);
        }

        private void tbEstAdj_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbEstAdj, roDet.EstAdj, "f", pub.set.opt.Plus2Numbers);
        }

        /// <summary>
        /// The estimate with its adjustment (percent) goes to the estimate label and to the
        /// revisions and summary boxes.
        /// </summary>
        private void ShowOrigEst()
        {
            // One computed value goes to all three places, so the label, the revisions box and the
            // summary box always agree. CalcEstRevAmount runs afterwards so the revision amount
            // uses this value.
            decimal est = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj);
            lblOrigEstDollar.Text = Resources.sOrigEstDollar + est.ToString("f");
            tbOrigEstRev.Text = est.ToString("f");
            tbOrigEstSumm.Text = est.ToString("f");
            CalcEstRevAmount();
        }

        /// <summary>
        /// Captures the customer's signature authorising the estimate; it is stored at once.
        /// </summary>
        private void llSig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any saved estimate signature is loaded first and handed to the capture as its
            // starting value. The capture call gets pub.co.CompanyID, while the load and the save
            // use the order's own company over the image connection.
            cSig.Signature sig = pub.cSig.GetSig(pub.CID, roList.CompanyID, (int)cSig.SigType.Est, roList.ROListID, pub.rwCnnImg.cnn, false, ref pub.err);
            sig.Sig = pub.cSigCapture.CaptureSignature(pub.CID, pub.co.CompanyID, false, Resources.sEstimate + " " + roList.EstID + " - " + lblOrigEstDollar.Text,
                sig.Sig, pub.cSigCapture.EncryptData, pub.app.DebugPath, false, ref pub.err);
            // Only a result longer than four bytes is saved. A null or shorter result changes
            // nothing, neither in the database nor in roDet.EstSig.
            if (sig.Sig != null && sig.Sig.Length > 4)
            {
                sig.CompanyID = roList.CompanyID;
                sig.ROListID = roList.ROListID;
                sig.Est = true;
                pub.cSig.SaveSig(pub.CID, roList.CompanyID, ref sig, pub.rwCnnImg.cnn, false, ref pub.err);
                roDet.EstSig = sig.Sig;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
        }

        private void cbServWri_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The service writer is stored in the header. skip is passed to both the change helper
            // and the leave helper.
            pub.rw.ComboBoxChanged(cbServWri, ref roList.ServWri, ref btSave, skip);
        }

        private void cbServWri_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterCombo(cbServWri, pub.set.av.colors.ControlFocus.color);
        }

        private void cbServWri_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownCombo(cbServWri, e);
        }

        private void cbServWri_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveCombo(cbServWri, skip);
        }

        /// <summary>
        /// The default technician is written at once, so lines charged from other screens pick it
        /// up (cROLine charges read roList.DefTech).
        /// </summary>
        private void cbDefTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbDefTech, ref roList.DefTech, ref btSave, skip);
            if (!skip)
            {
                // The database write happens only for user changes and uses the form's cnn
                // connection. Save is enabled as well, so the rest of the order still waits for
                // SaveInfo.
                pub.cRO.UpdateDefTech(pub.CID, roList.CompanyID, roList.ROListID, roList.DefTech, cnn, false, ref pub.err);
            }
        }

        private void cbDefTech_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterCombo(cbDefTech, pub.set.av.colors.ControlFocus.color);
        }

        private void cbDefTech_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownCombo(cbDefTech, e);
        }

        private void cbDefTech_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveCombo(cbDefTech, skip);
        }

        private void chkCustWait_CheckedChanged(object sender, EventArgs e)
        {
            // The customer-waiting and keep-parts flags follow the plain checkbox pattern, with
            // skip passed to the helper.
            pub.rw.CheckBoxChanged(chkCustWait, ref roDet.CustWait, btSave, skip);
        }

        private void chkKeepParts_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkKeepParts, ref roDet.KeepParts, btSave, skip);
        }

        private void dtDateDue_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dtDateDue_ValueChanged(object sender, EventArgs e)
        {
            // The due date is stored through the helper; the due time is kept separately in
            // TimeDue.
            pub.rw.ValueChangedDateTime(dtDateDue, ref roDet.DateDue, btSave, skip);
        }

        private void dtDateDue_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(btSave, e);
        }

        /// <summary>
        /// Only the time of day is kept (short time text).
        /// </summary>
        private void dtTimeDue_ValueChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The date part of the picker is dropped. The text follows the current culture's
                // short time pattern, for example "2:30 PM" or "14:30".
                roDet.TimeDue = dtTimeDue.Value.ToShortTimeString();
                btSave.Enabled = true;
            }
        }

        private void dtTimeDue_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(btSave, e);
        }

        #endregion

        #region Estimate tab: print, e-mail, marketing

        private void btPrintEst_Click(object sender, EventArgs e)
        {
            // Pending edits are saved first, and a failed save stops the print. Save is disabled
            // afterwards even when there was nothing to save.
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            btSave.Enabled = false;

            // The order's print file name under the temp path is used. Unlike the quick estimate
            // print, the tire-check option is passed to the report.
            string printDoc = pub.app.TmpPath + PRINT_DOC_RO;
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sEstimate, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, false, true, pub.set.opt.TireCheck, false, pub.set.opt.FirstLast,
                pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintEstimate(rpt, ref pds, false, ref pub.err);

            // The estimate date is the day it was first given to the customer.
            if (roList.EstDate == null || roList.EstDate == "")
            {
                // The date is set only once, so later prints find it and leave it. It is the short
                // date in the current culture and is written to the database at once rather than
                // with Save.
                roList.EstDate = DateTime.Now.ToShortDateString();
                pub.cRO.UpdateEstDate(pub.CID, roList.CompanyID, roList.ROListID, roList.EstDate, cnn, false, ref pub.err);
            }
        }

        private void llEmailEst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The same save-first rule as printing applies before anything is e-mailed.
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            btSave.Enabled = false;

            string email = roList.cust.Email;
            // ShowEmail receives the address by ref and may change it. When it returns false, no
            // report is built and nothing is sent.
            if (pub.cMain.ShowEmail(this, roList.cust, ref email, true))
            {
                rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sEstimate, null, pub.ReportCoString, false, false,
                    pub.app.TmpPath + PRINT_DOC_RO, pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, true);
                cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, false, true, pub.set.opt.TireCheck, false, pub.set.opt.FirstLast,
                    pub.set.opt.PrintDateMileageInOut, false, true, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
                // The estimate goes to the address confirmed above.
                rpt.roList.cust.Email = email;
                rw.dll.pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                emailSet.EmailType = pub.EmailType;
                if (pub.pRO.EmailEstimate(pub.CID, roList.CompanyID, rpt, emailSet, pds, false, ref pub.err))
                {
                    // The sound plays only when EmailEstimate reports success.
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
            }
        }

        /// <summary>
        /// The referring customer is picked through the vehicle search (its owner).
        /// </summary>
        private void llCustRef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fSearch fs = new fSearch(roList);
            // The dialog's result arrives through pub.veh, not through fs. A customer id of 0
            // after OK means no owner was found, and nothing changes. Otherwise the customer is
            // reloaded by company and id, and the marketing text is rebuilt from all sources.
            if (fs.ShowDialog(this) == DialogResult.OK && pub.veh.cust.CustID != 0)
            {
                roDet.roMarketing.custRef = pub.cCust.GetCust(pub.CID, pub.veh.cust.CompanyID, pub.veh.cust.CustID, pub.rwCnn.cnn, false, ref pub.err);
                tbMarket.Text = pub.cMarket.GetMarketingString(pub.CID, roDet.roMarketing, pub.arrMarketAll, pub.set.opt.FirstLast, cnn, false, ref pub.err);
                btSave.Enabled = true;
            }
            fs.Dispose();
            SetToolTips();
        }

        /// <summary>
        /// Removes the marketing sources and the referral, and the order discount that came from
        /// a source.
        /// </summary>
        private void llRemoveMarket_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This test runs before roMarketing is reset, because the reset loses market1. The
            // order discount is dropped only when the first source has a non-line-item discount
            // with a taxed or untaxed value. A source without a discount, or with a line-item
            // discount, leaves roList.discount as it is.
            bool marketDiscount = roDet.roMarketing.market1.MarketingID != 0 && !roDet.roMarketing.market1.discount.DiscountLineItem
                && (roDet.roMarketing.market1.discount.NoTaxDiscountValue != 0 || roDet.roMarketing.market1.discount.TaxDiscountValue != 0);
            roDet.roMarketing = new cMarket.ROMarketing();
            if (marketDiscount)
            {
                roList.discount = new cRO.RODiscount();
                // The new discount is flagged as percent for both its taxed and untaxed parts, and
                // no values are set here.
                roList.discount.NoTaxPercent = true;
                roList.discount.TaxPercent = true;
            }
            // Clearing the box fires tbMarket_TextChanged, which disables this link.
            tbMarket.Text = "";
            // The totals are recalculated before the totals grid is refilled, so the grid shows
            // the order without the discount.
            ReCalcAll(false, pub.sr.Opposite(llEditHx.Visible));
            PopTotalsGrid();
            btSave.Enabled = true;
        }

        private void tbMarket_TextChanged(object sender, EventArgs e)
        {
            // The link is usable only when there is marketing text and not when hx is set while
            // llEditHx is visible.
            llRemoveMarket.Enabled = tbMarket.Text != "" && !(hx && llEditHx.Visible);
        }

        #endregion

        #region Summary tab

        private void tbNextOil_TextChanged(object sender, EventArgs e)
        {
            // The next oil change box is stored as roDet.OilMileage. tbIn_Leave can also fill it
            // by setting its text.
            pub.rw.TextBoxChanged(tbNextOil, ref roDet.OilMileage, ref btSave, skip);
        }

        private void tbNextOil_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbNextOil, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNextOil_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbNextOil, e);
        }

        private void tbNextOil_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNextOil);
        }

        private void tbNSM_TextChanged(object sender, EventArgs e)
        {
            // The next service box is stored as roDet.NSM, the value tbIn_Leave compares with the
            // mileage in.
            pub.rw.TextBoxChanged(tbNSM, ref roDet.NSM, ref btSave, skip);
        }

        private void tbNSM_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbNSM, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNSM_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbNSM, e);
        }

        private void tbNSM_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNSM);
        }

        private void tbNotes_TextChanged(object sender, EventArgs e)
        {
            // Notes and the PO number (below) check skip before the helper is called, as the
            // comments box does.
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbNotes, ref roDet.Notes, ref btSave);
            }
        }

        private void tbNotes_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbNotes, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNotes_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNotes);
        }

        private void tbPONo_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbPONo, ref roDet.PONo, ref btSave);
            }
        }

        private void tbPONo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbPONo, pub.set.av.colors.ControlFocus.color);
        }

        private void tbPONo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbPONo);
        }

        /// <summary>
        /// A taxable order with no tax shows the tax in red.
        /// </summary>
        private void tbTax_TextChanged(object sender, EventArgs e)
        {
            // The colour comes from roList, not from the box text, so the totals must be updated
            // before the box changes. For example, a taxable order with a subtotal of 100.00 and
            // tax 0 turns red, but a non-taxable order or one with a subtotal of 0 does not.
            if (roList.Taxable && roList.Tax == 0 && roList.Subtotal != 0)
            {
                tbTax.ForeColor = Color.DarkRed;
            }
            else
            {
                tbTax.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Shows how the tax is made up.
        /// </summary>
        private void tbTax_DoubleClick(object sender, EventArgs e)
        {
            // Each kind gets one line, with tires shown only when the tire module is on, and the
            // total tax comes last.
            string s = Resources.sLabor + ": " + roList.LaborTax.ToString("f") + Environment.NewLine
                + Resources.sParts + ": " + roList.PartsTax.ToString("f") + Environment.NewLine
                + Resources.sSublet + ": " + roList.SubletTax.ToString("f") + Environment.NewLine
                + Resources.sFluids + ": " + roList.FluidsTax.ToString("f") + Environment.NewLine
                + Resources.sMiscParts + ": " + roList.MiscPartsTax.ToString("f") + Environment.NewLine;
            if (pub.set.modules.TireProgram)
            {
                s += Resources.sTires + ": " + roList.TiresTax.ToString("f") + Environment.NewLine;
            }
            s += Resources.sTax + ": " + roList.Tax.ToString("f");
            pub.sdr_forms.avMessageBox(this, s, Resources.sTax, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
        }

        #endregion
    }
}
