/*
 * Handles the option check boxes of the options screen and runs the screen's load, activation,
 * closing and save. Each CheckedChanged handler gives pub.rw.CheckBoxChanged four things: its box,
 * the matching field of opt by reference, btSave and skip. Edits therefore land in the opt copy,
 * never directly in pub.set.opt. PopFields copies opt into every box with skip on and leaves Save
 * disabled. FormClosing treats an enabled Save as unsaved work and can call SaveInfo. SaveInfo
 * writes opt to the database and only then makes it the program's options.
 */
using System;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5
{
    public partial class fOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passing the field by ref lets the helper write the new state straight into opt;
        /// PopFields sets this box back from the same field.
        /// </summary>
        private void chkPrintHrsBilledFleet_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintHrsBilledFleet, ref opt.PrintHrsBilledFleet, btSave, skip);
        }

        /// <summary>
        /// The box and the field share a name; nothing reaches pub.set.opt until SaveInfo succeeds.
        /// </summary>
        private void chkPrintIncOfOrigEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintIncOfOrigEst, ref opt.PrintIncOfOrigEst, btSave, skip);
        }

        /// <summary>
        /// A change to opt.PrintInvoiceNo stays on this screen, and answering No on close drops it.
        /// </summary>
        private void chkPrintInvoiceNo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintInvoiceNo, ref opt.PrintInvoiceNo, btSave, skip);
        }

        /// <summary>
        /// Same pattern; PopFields reads opt.PrintOrigEstOnRO back into this box.
        /// </summary>
        private void chkPrintOrigEstOnRO_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintOrigEstOnRO, ref opt.PrintOrigEstOnRO, btSave, skip);
        }

        /// <summary>
        /// skip lets the helper tell the assignments made by PopFields from clicks by the user.
        /// </summary>
        private void chkPrintROMixed_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintROMixed, ref opt.PrintROMixed, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PrintROReceipt.
        /// </summary>
        private void chkPrintROReceipt_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintROReceipt, ref opt.PrintROReceipt, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PrintRecOnEst.
        /// </summary>
        private void chkPrintRecOnEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintRecOnEst, ref opt.PrintRecOnEst, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PrintReturn.
        /// </summary>
        private void chkPrintReturn_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintReturn, ref opt.PrintReturn, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PrintSig.
        /// </summary>
        private void chkPrintSig_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintSig, ref opt.PrintSig, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PrintSubletSuppOnRO.
        /// </summary>
        private void chkPrintSubletSuppOnRO_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintSubletSuppOnRO, ref opt.PrintSubletSuppOnRO, btSave, skip);
        }

        /// <summary>
        /// Last of the Print boxes in this file; it writes opt.PrintTimeDateOnEst.
        /// </summary>
        private void chkPrintTimeDateOnEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintTimeDateOnEst, ref opt.PrintTimeDateOnEst, btSave, skip);
        }

        /// <summary>
        /// The Prompt boxes start here; each writes the opt field of the same name.
        /// </summary>
        private void chkPromptCloseDay_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptCloseDay, ref opt.PromptCloseDay, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptDailyReports.
        /// </summary>
        private void chkPromptDailyReports_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptDailyReports, ref opt.PromptDailyReports, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptEmail.
        /// </summary>
        private void chkPromptEmail_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptEmail, ref opt.PromptEmail, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptImaging.
        /// </summary>
        private void chkPromptImaging_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptImaging, ref opt.PromptImaging, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptMarket.
        /// </summary>
        private void chkPromptMarket_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptMarket, ref opt.PromptMarket, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptPartCore.
        /// </summary>
        private void chkPromptPartCore_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptPartCore, ref opt.PromptPartCore, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptShowEstPricing.
        /// </summary>
        private void chkPromptShowEstPricing_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptShowEstPricing, ref opt.PromptShowEstPricing, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.PromptToBackup.
        /// </summary>
        private void chkPromptToBackup_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPromptToBackup, ref opt.PromptToBackup, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.RecInvoice.
        /// </summary>
        private void chkRecInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkRecInvoice, ref opt.RecInvoice, btSave, skip);
        }

        /// <summary>
        /// The names differ here: the box is chkReminderList, but the field is
        /// opt.ShowReminderListOnOpen.
        /// </summary>
        private void chkReminderList_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReminderList, ref opt.ShowReminderListOnOpen, btSave, skip);
        }

        /// <summary>
        /// The field takes an Info suffix the box lacks: opt.ReqCCInfo.
        /// </summary>
        private void chkReqCC_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqCC, ref opt.ReqCCInfo, btSave, skip);
        }

        /// <summary>
        /// The field takes an Info suffix as well: opt.ReqCheckInfo.
        /// </summary>
        private void chkReqCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqCheck, ref opt.ReqCheckInfo, btSave, skip);
        }

        /// <summary>
        /// The ReqEmp boxes start here, and each keeps the same name as its field.
        /// </summary>
        private void chkReqEmpCashTrans_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqEmpCashTrans, ref opt.ReqEmpCashTrans, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqEmpCashier.
        /// </summary>
        private void chkReqEmpCashier_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqEmpCashier, ref opt.ReqEmpCashier, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqEmpCredit.
        /// </summary>
        private void chkReqEmpCredit_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqEmpCredit, ref opt.ReqEmpCredit, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqEmpInvoice.
        /// </summary>
        private void chkReqEmpInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqEmpInvoice, ref opt.ReqEmpInvoice, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqEmpSuppPay.
        /// </summary>
        private void chkReqEmpSuppPay_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqEmpSuppPay, ref opt.ReqEmpSuppPay, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqFluidsComp.
        /// </summary>
        private void chkReqFluidsComp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqFluidsComp, ref opt.ReqFluidsComp, btSave, skip);
        }

        /// <summary>
        /// The field is spelled out as opt.RequireInvoice, not ReqInvoice.
        /// </summary>
        private void chkReqInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqInvoice, ref opt.RequireInvoice, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqLaborComp.
        /// </summary>
        private void chkReqLaborComp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqLaborComp, ref opt.ReqLaborComp, btSave, skip);
        }

        /// <summary>
        /// The field is opt.ReqOtherInfo, with the Info suffix.
        /// </summary>
        private void chkReqOther_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqOther, ref opt.ReqOtherInfo, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqPartsComp.
        /// </summary>
        private void chkReqPartsComp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqPartsComp, ref opt.ReqPartsComp, btSave, skip);
        }

        /// <summary>
        /// The field is spelled out as opt.RequireServWri.
        /// </summary>
        private void chkReqServWri_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqServWri, ref opt.RequireServWri, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqSubletComp.
        /// </summary>
        private void chkReqSubletComp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqSubletComp, ref opt.ReqSubletComp, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqSubletSupp.
        /// </summary>
        private void chkReqSubletSupp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqSubletSupp, ref opt.ReqSubletSupp, btSave, skip);
        }

        /// <summary>
        /// The field is spelled out as opt.RequireSupplier.
        /// </summary>
        private void chkReqSupplier_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqSupplier, ref opt.RequireSupplier, btSave, skip);
        }

        /// <summary>
        /// The ReqTech boxes write the RequireTech fields, in plural form: opt.RequireTechFluids.
        /// </summary>
        private void chkReqTechFluid_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqTechFluid, ref opt.RequireTechFluids, btSave, skip);
        }

        /// <summary>
        /// Plural field: opt.RequireTechLabor.
        /// </summary>
        private void chkReqTechLabor_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqTechLabor, ref opt.RequireTechLabor, btSave, skip);
        }

        /// <summary>
        /// Plural field: opt.RequireTechParts.
        /// </summary>
        private void chkReqTechPart_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqTechPart, ref opt.RequireTechParts, btSave, skip);
        }

        /// <summary>
        /// Plural field: opt.RequireTechTires.
        /// </summary>
        private void chkReqTechTire_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqTechTire, ref opt.RequireTechTires, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ReqTiresComp.
        /// </summary>
        private void chkReqTiresComp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkReqTiresComp, ref opt.ReqTiresComp, btSave, skip);
        }

        /// <summary>
        /// The field is spelled out as opt.SaveSupplier.
        /// </summary>
        private void chkSaveSupp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSaveSupp, ref opt.SaveSupplier, btSave, skip);
        }

        /// <summary>
        /// The Show boxes start here, and each writes the opt field of the same name.
        /// </summary>
        private void chkShowConeNo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowConeNo, ref opt.ShowConeNo, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowDefTech.
        /// </summary>
        private void chkShowDefTech_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowDefTech, ref opt.ShowDefTech, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowEmpDollar.
        /// </summary>
        private void chkShowEmpDollar_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowEmpDollar, ref opt.ShowEmpDollar, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowHrsOnCal.
        /// </summary>
        private void chkShowHrsOnCal_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowHrsOnCal, ref opt.ShowHrsOnCal, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowNavOnOpen.
        /// </summary>
        private void chkShowNavOnOpen_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowNavOnOpen, ref opt.ShowNavOnOpen, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowNotEnoughParts.
        /// </summary>
        private void chkShowNotEnoughParts_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowNotEnoughParts, ref opt.ShowNotEnoughParts, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowNotEnoughTires.
        /// </summary>
        private void chkShowNotEnoughTires_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowNotEnoughTires, ref opt.ShowNotEnoughTires, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowROOnOpen.
        /// </summary>
        private void chkShowROOnOpen_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowROOnOpen, ref opt.ShowROOnOpen, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowServWri.
        /// </summary>
        private void chkShowServWri_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowServWri, ref opt.ShowServWri, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowVehEntry.
        /// </summary>
        private void chkShowVehEntry_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowVehEntry, ref opt.ShowVehEntry, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowVehHxFinish.
        /// </summary>
        private void chkShowVehHxFinish_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowVehHxFinish, ref opt.ShowVehHxFinish, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.ShowVehHxStart.
        /// </summary>
        private void chkShowVehHxStart_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkShowVehHxStart, ref opt.ShowVehHxStart, btSave, skip);
        }

        /// <summary>
        /// The Skip boxes start here, and each writes the opt field of the same name.
        /// </summary>
        private void chkSkipOrderDialog_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSkipOrderDialog, ref opt.SkipOrderDialog, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.SkipOrderDialogEOrder.
        /// </summary>
        private void chkSkipOrderDialogEOrder_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSkipOrderDialogEOrder, ref opt.SkipOrderDialogEOrder, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.SkipPKPrompt.
        /// </summary>
        private void chkSkipPKPrompt_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSkipPKPrompt, ref opt.SkipPKPrompt, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.SkipRetInv.
        /// </summary>
        private void chkSkipRetInv_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSkipRetInv, ref opt.SkipRetInv, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.SpellCheck.
        /// </summary>
        private void chkSpellCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSpellCheck, ref opt.SpellCheck, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.TabToZip.
        /// </summary>
        private void chkTabToZip_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTabToZip, ref opt.TabToZip, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.TireCheck.
        /// </summary>
        private void chkTireCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTireCheck, ref opt.TireCheck, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.TireOrderNormSort.
        /// </summary>
        private void chkTireOrderNormSort_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTireOrderNormSort, ref opt.TireOrderNormSort, btSave, skip);
        }

        /// <summary>
        /// This changes only opt.ShowToolTips; fOpen reads pub.set.opt.ShowToolTips, so it follows
        /// this box only after SaveInfo succeeds.
        /// </summary>
        private void chkToolTips_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkToolTips, ref opt.ShowToolTips, btSave, skip);
        }

        /// <summary>
        /// The field is spelled out as opt.TrackLaborRemaining.
        /// </summary>
        private void chkTrackLaborRem_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTrackLaborRem, ref opt.TrackLaborRemaining, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.UseBarcodes.
        /// </summary>
        private void chkUseBarcodes_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkUseBarcodes, ref opt.UseBarcodes, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.UseWeightedInvCost.
        /// </summary>
        private void chkUseWeightedInvCost_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkUseWeightedInvCost, ref opt.UseWeightedInvCost, btSave, skip);
        }

        /// <summary>
        /// Same pattern, writing opt.WebSvcReg.
        /// </summary>
        private void chkWebSvcReg_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkWebSvcReg, ref opt.WebSvcReg, btSave, skip);
        }

        /// <summary>
        /// The last box, writing opt.WebSvcVeh.
        /// </summary>
        private void chkWebSvcVeh_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkWebSvcVeh, ref opt.WebSvcVeh, btSave, skip);
        }

        private void fOptions_Load(object sender, System.EventArgs e)
        {
            // The font is set before the boxes are filled.
            pub.cMain.SetFont(this);
            PopFields();
            SetToolTips();
            // Set last, so the first Activated, which follows Load, goes to the focus branch and
            // not to SetToolTips.
            fActivate = true;
        }

        /// <summary>
        /// pub.set.tt is shared by every screen, so the tips are set again each time this one comes
        /// back to the front; the first time, focus goes to Close, as Save starts disabled.
        /// </summary>
        private void fOptions_Activated(object sender, System.EventArgs e)
        {
            if (fActivate)
            {
                // Cleared at once, so every later activation only rebuilds the tips.
                fActivate = false;
                btClose.Focus();
            }
            else SetToolTips();
        }

        /// <summary>
        /// Unsaved changes are offered for saving. A failed save or Cancel keeps the screen open
        /// and sets NoClose, so the Back and Next buttons open no other screen.
        /// </summary>
        private void fOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save is the only sign of unsaved changes that this method checks.
            if (btSave.Enabled)
            {
                // Button1 (Yes) is the default, so pressing Enter saves.
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // A failed save, or a location prompt that was cancelled, keeps the screen
                        // open with the edits still in opt.
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            NoClose = true;
                            return;
                        }
                        break;
                    // The form closes and the edits are dropped; pub.set.opt was never touched.
                    case DialogResult.No:
                        break;
                    // Cancel, or closing the message box, lands here.
                    default:
                        e.Cancel = true;
                        NoClose = true;
                        return;
                }
            }
            // Back to the settings hub this screen was opened from (none in the setup wizard).
            if (pub.fSettings != null)
                pub.fSettings.Visible = true;
            // Runs only when the form really closes, since every cancelled path returned above.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Help page for this screen, passed with a null third argument.
            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_opt.aspx", null);
        }

        /// <summary>
        /// Shows the options held in opt. skip keeps the CheckedChanged handlers from marking the
        /// screen as changed; Save starts disabled.
        /// </summary>
        private void PopFields()
        {
            // Turned on before any assignment, because each box whose value changes raises
            // CheckedChanged.
            skip = true;
            chkAAIAVeh.Checked = opt.AAIAVeh;
            chkAPInspect.Checked = opt.AutoPrintInspect;
            chkAPTech.Checked = opt.AutoPrintTech;
            chkAlertIncOfOrigEst.Checked = opt.AlertIncOfOrigEst;
            chkAllRegions.Checked = opt.AllRegions;
            chkAllowEOrderDelete.Checked = opt.AllowEOrderDelete;
            chkAllowEOrderEdit.Checked = opt.AllowEOrderEdit;
            chkAllowInvEdit.Checked = opt.AllowInvEdit;
            chkAutoCloseCo.Checked = opt.AutoCloseCo;
            chkAutoCloseCust.Checked = opt.AutoCloseCust;
            chkAutoCloseLib.Checked = opt.AutoCloseLib;
            chkAutoCloseRO.Checked = opt.AutoCloseRO;
            chkAutoCloseSet.Checked = opt.AutoCloseSet;
            chkAutoCloseSupp.Checked = opt.AutoCloseSupp;
            chkCalcEstOther.Checked = opt.CalcEstOther;
            chkCalcHazWasteCost.Checked = opt.CalcHazWasteCost;
            chkCalcMPCost.Checked = opt.CalcMPCost;
            chkCalcOverhead.Checked = opt.CalcOverhead;
            chkCalcTaxOnEst.Checked = opt.CalcTaxOnEst;
            chkClosedSat.Checked = opt.ClosedSat;
            chkClosedSun.Checked = opt.ClosedSun;
            chkCollectAfterFinish.Checked = opt.CollectAfterFinish;
            chkCreditLimitCust.Checked = opt.CheckCreditLimitCust;
            chkCreditLimitFleet.Checked = opt.CheckCreditLimitFleet;
            chkDefAddInvFluid.Checked = opt.DefaultAddInvFluid;
            chkDefAddInvPart.Checked = opt.DefaultAddInvPart;
            chkDefAddInvTire.Checked = opt.DefaultAddInvTire;
            chkDefAddLibLabor.Checked = opt.DefaultAddLibLabor;
            chkDefAddLibSublet.Checked = opt.DefaultAddLibSublet;
            chkDefAllLoc.Checked = opt.DefaultAllLoc;
            chkDefUpdateInvFluid.Checked = opt.DefaultUpdateInvFluid;
            chkDefUpdateInvPart.Checked = opt.DefaultUpdateInvPart;
            chkDefUpdateInvTire.Checked = opt.DefaultUpdateInvTire;
            chkDefUpdateLibLabor.Checked = opt.DefaultUpdateLibLabor;
            chkDefaultBalanceToCashier.Checked = opt.DefaultBalanceToCashier;
            chkDefaultRevisions.Checked = opt.DefaultRevisions;
            chkEOrderCompare.Checked = opt.EOrderCompare;
            chkEOrderMU.Checked = opt.EOrderMU;
            chkEmailClient.Checked = opt.EmailClient;
            chkEmailHTML.Checked = opt.EmailHTML;
            chkEmailPDF.Checked = opt.EmailPDF;
            chkEnableBalEdit.Checked = opt.EnableBalanceEdit;
            chkFilterSelect.Checked = opt.FilterSelect;
            chkFirstLast.Checked = opt.FirstLast;
            chkFluidOrderNormSort.Checked = opt.FluidOrderNormSort;
            chkGridToolTips.Checked = opt.ShowGridToolTips;
            chkHideArtNo.Checked = opt.HideArtNo;
            // The box is spelled chkHideCustOnTeckWrk, while the field it reads is
            // opt.HideCustOnTechWrk.
            chkHideCustOnTeckWrk.Checked = opt.HideCustOnTechWrk;
            chkHideMiscPart.Checked = opt.HideMiscPart;
            chkHidePartNo.Checked = opt.HidePartNo;
            chkHideRec.Checked = opt.HideRec;
            chkHideRev.Checked = opt.HideRev;
            chkHideTech.Checked = opt.HideTech;
            chkIM.Checked = opt.IM;
            chkIncludePartCore.Checked = opt.IncludePartCore;
            chkIndividualPO.Checked = opt.IndividualPO;
            chkInspectToInvPtr.Checked = opt.InspectToInvoicePrinter;
            chkInvAudit.Checked = opt.InvAudit;
            chkKeepInvRetail.Checked = opt.KeepInvRetail;
            chkKeepMUOnEdit.Checked = opt.KeepMUOnEdit;
            chkKeepMUOnEditInv.Checked = opt.KeepMUOnEditInv;
            chkListPriceOnCT.Checked = opt.ListPriceOnCT;
            chkMarkAsOrdered.Checked = opt.MarkAsOrdered;
            chkMenuPricing.Checked = opt.MenuPricing;
            chkNoNewOnZero.Checked = opt.NoNewOnZero;
            chkOnTheFlyPricing.Checked = opt.OnTheFlyPricing;
            chkOrderToRevision.Checked = opt.OrderToRevision;
            chkOrderToSavedEst.Checked = opt.OrderToSavedEst;
            chkOverrideKeepMarkup.Checked = opt.OverrideKeepMarkup;
            chkPartOrderNormSort.Checked = opt.PartOrderNormSort;
            // The box name and the field name differ here: chkPendingRet shows
            // opt.MakeReturnsPending.
            chkPendingRet.Checked = opt.MakeReturnsPending;
            chkPlus2Currency.Checked = opt.Plus2Currency;
            chkPlus2Numbers.Checked = opt.Plus2Numbers;
            chkPrintBalDue.Checked = opt.PrintBalDue;
            chkPrintBeforeCashier.Checked = opt.PrintBeforeCashier;
            chkPrintCashierReceipt.Checked = opt.PrintCashierReceipt;
            chkPrintCoreReturn.Checked = opt.PrintCoreReturn;
            chkPrintDateMileageInOut.Checked = opt.PrintDateMileageInOut;
            chkPrintDiscWar.Checked = opt.PrintDiscWar;
            chkPrintEmailOnRO.Checked = opt.PrintEmailOnRO;
            chkPrintHrsBilledCust.Checked = opt.PrintHrsBilledCust;
            chkPrintHrsBilledFleet.Checked = opt.PrintHrsBilledFleet;
            chkPrintIncOfOrigEst.Checked = opt.PrintIncOfOrigEst;
            chkPrintInvoiceNo.Checked = opt.PrintInvoiceNo;
            chkPrintOrigEstOnRO.Checked = opt.PrintOrigEstOnRO;
            chkPrintROMixed.Checked = opt.PrintROMixed;
            chkPrintROReceipt.Checked = opt.PrintROReceipt;
            chkPrintRecOnEst.Checked = opt.PrintRecOnEst;
            chkPrintReturn.Checked = opt.PrintReturn;
            chkPrintSig.Checked = opt.PrintSig;
            chkPrintSubletSuppOnRO.Checked = opt.PrintSubletSuppOnRO;
            chkPrintTimeDateOnEst.Checked = opt.PrintTimeDateOnEst;
            chkPromptCloseDay.Checked = opt.PromptCloseDay;
            chkPromptDailyReports.Checked = opt.PromptDailyReports;
            chkPromptEmail.Checked = opt.PromptEmail;
            chkPromptImaging.Checked = opt.PromptImaging;
            chkPromptMarket.Checked = opt.PromptMarket;
            chkPromptPartCore.Checked = opt.PromptPartCore;
            chkPromptShowEstPricing.Checked = opt.PromptShowEstPricing;
            chkPromptToBackup.Checked = opt.PromptToBackup;
            chkRecInvoice.Checked = opt.RecInvoice;
            // chkReminderList shows opt.ShowReminderListOnOpen, the field its handler writes.
            chkReminderList.Checked = opt.ShowReminderListOnOpen;
            chkReqCC.Checked = opt.ReqCCInfo;
            chkReqCheck.Checked = opt.ReqCheckInfo;
            chkReqEmpCashTrans.Checked = opt.ReqEmpCashTrans;
            chkReqEmpCashier.Checked = opt.ReqEmpCashier;
            chkReqEmpCredit.Checked = opt.ReqEmpCredit;
            chkReqEmpInvoice.Checked = opt.ReqEmpInvoice;
            chkReqEmpSuppPay.Checked = opt.ReqEmpSuppPay;
            chkReqFluidsComp.Checked = opt.ReqFluidsComp;
            chkReqInvoice.Checked = opt.RequireInvoice;
            chkReqLaborComp.Checked = opt.ReqLaborComp;
            chkReqOther.Checked = opt.ReqOtherInfo;
            chkReqPartsComp.Checked = opt.ReqPartsComp;
            chkReqServWri.Checked = opt.RequireServWri;
            chkReqSubletComp.Checked = opt.ReqSubletComp;
            chkReqSubletSupp.Checked = opt.ReqSubletSupp;
            chkReqSupplier.Checked = opt.RequireSupplier;
            chkReqTechFluid.Checked = opt.RequireTechFluids;
            chkReqTechLabor.Checked = opt.RequireTechLabor;
            chkReqTechPart.Checked = opt.RequireTechParts;
            chkReqTechTire.Checked = opt.RequireTechTires;
            chkReqTiresComp.Checked = opt.ReqTiresComp;
            chkSaveSupp.Checked = opt.SaveSupplier;
            chkShowConeNo.Checked = opt.ShowConeNo;
            chkShowDefTech.Checked = opt.ShowDefTech;
            chkShowEmpDollar.Checked = opt.ShowEmpDollar;
            chkShowHrsOnCal.Checked = opt.ShowHrsOnCal;
            chkShowNavOnOpen.Checked = opt.ShowNavOnOpen;
            chkShowNotEnoughParts.Checked = opt.ShowNotEnoughParts;
            chkShowNotEnoughTires.Checked = opt.ShowNotEnoughTires;
            chkShowROOnOpen.Checked = opt.ShowROOnOpen;
            chkShowServWri.Checked = opt.ShowServWri;
            chkShowVehEntry.Checked = opt.ShowVehEntry;
            chkShowVehHxFinish.Checked = opt.ShowVehHxFinish;
            chkShowVehHxStart.Checked = opt.ShowVehHxStart;
            chkSkipOrderDialog.Checked = opt.SkipOrderDialog;
            chkSkipOrderDialogEOrder.Checked = opt.SkipOrderDialogEOrder;
            chkSkipPKPrompt.Checked = opt.SkipPKPrompt;
            chkSkipRetInv.Checked = opt.SkipRetInv;
            chkSpellCheck.Checked = opt.SpellCheck;
            chkTabToZip.Checked = opt.TabToZip;
            chkTireCheck.Checked = opt.TireCheck;
            chkTireOrderNormSort.Checked = opt.TireOrderNormSort;
            // chkToolTips shows opt.ShowToolTips.
            chkToolTips.Checked = opt.ShowToolTips;
            chkTrackLaborRem.Checked = opt.TrackLaborRemaining;
            chkUseBarcodes.Checked = opt.UseBarcodes;
            chkUseWeightedInvCost.Checked = opt.UseWeightedInvCost;
            chkWebSvcReg.Checked = opt.WebSvcReg;
            chkWebSvcVeh.Checked = opt.WebSvcVeh;
            // Shows the stamp that SaveInfo writes into opt.Updated.
            pub.rw.SetUpdated(lblUpdated, opt.Updated);
            // Cleared after every box is set, so the screen opens with nothing to save.
            btSave.Enabled = false;
            // Turned off last, so later clicks count as edits.
            skip = false;
        }

        /// <summary>
        /// Writes opt to the options tables (for every location when an administrator of a
        /// multi-location shop asks so) and makes it the program's options. Returns false when the
        /// program has expired, the location prompt is cancelled or the save fails.
        /// </summary>
        private bool SaveInfo()
        {
            // Checked before the location prompt, so an expired program never asks about
            // locations.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }
            bool AllLoc = false;
            // The prompt appears only when the ML module is on and the login is an administrator;
            // otherwise AllLoc stays false.
            if (pub.set.modules.ML && pub.login.Admin)
            {
                // Button2 (No) is the default, so pressing Enter saves for the current location
                // only; No leaves AllLoc false.
                switch (pub.sdr_forms.avMessageBox(this, Resources.optAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        AllLoc = true;
                        break;
                    case DialogResult.Cancel:
                        // FormClosing treats this like a failed save and keeps the screen open.
                        return false;
                }
            }
            // Stamped in the current culture's format before the save, so opt keeps the new stamp
            // even if SaveOptions fails.
            opt.Updated = DateTime.Now.ToString();
            // opt goes by ref, so whatever SaveOptions sets in it is what becomes pub.set.opt
            // below.
            if (pub.cOpt.SaveOptions(pub.CID, pub.co.CompanyID, ref opt, AllLoc, cnn, false, ref pub.err))
            {
                // Only from here on do the edits reach the rest of the program.
                pub.set.opt = opt;
                // The options kept per workstation are read from the local settings at start.
                pub.cMain.SetOptLocalSettings(opt);
                // The program either speaks the confirmation or plays the save sound, never both.
                if (pub.set.av.EnableSpeech)
                    pub.sdr_forms.Speak(Resources.optSSSavedSuccess);
                else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                return true;
            }
            // A failed save returns false without changing btSave, so FormClosing can offer it
            // again.
            return false;
        }
    }
}
