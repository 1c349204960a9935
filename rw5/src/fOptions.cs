/*
 * Edits one options object in a form. The constructor stores the options passed in, gets a
 * database connection from the shared main module and fills the controls through SetUpForm. Each
 * checkbox handler passes four things to one shared helper: its control, a reference to the
 * matching boolean field of that object, the Save button and the skip flag. Saving goes through
 * SaveInfo. Back and Next close this form and then open the markup or pricing form as an MDI child
 * of the application's owner window, unless NoClose was set while closing. F1 opens a help section
 * chosen by the current tab.
 */
using System;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;

namespace rw5
{
    public partial class fOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced in the constructor by the connection returned from pub.cMain.SetCnn(false).
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Option set being edited. The checkbox handlers pass its members with ref, which C#
        /// allows for fields but not for properties, so these members must stay fields for the
        /// handlers to compile.
        /// </summary>
        private rw.dll.cOptions.Options opt = new rw.dll.cOptions.Options();
        /// <summary>
        /// Passed by value in every checkbox handler call, so the shared helper gets the value the
        /// flag holds at the moment each CheckedChanged event fires.
        /// </summary>
        private bool skip = false;
        private bool setupWizard = false;
        /// <summary>
        /// Reset to false just before Back and Next call Close, then checked right after. Close
        /// raises the closing events synchronously, so a true value set while they run is already
        /// visible and stops the next form from opening.
        /// </summary>
        private bool NoClose = false;
        private bool fActivate = false;

        private System.ComponentModel.IContainer components = null;

        public fOptions(rw.dll.cOptions.Options Opt, bool SetupWizard)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // get global cnn
            this.cnn = pub.cMain.SetCnn(false);
            // The passed options replace the empty instance from the field initializer. Every
            // checkbox handler and the Updated stamp shown after saving read this field.
            opt = Opt;
            setupWizard = SetupWizard;

            // Called only after opt and setupWizard hold the constructor arguments, so anything it
            // reads from them already has the caller's values rather than the defaults.
            SetUpForm();
            // The two web service checkboxes can be toggled only when pub.dev is true. Otherwise
            // they stay disabled and keep whatever checked state the form setup gave them.
            chkWebSvcReg.Enabled = pub.dev;
            chkWebSvcVeh.Enabled = pub.dev;
        }

        /// <summary>
        /// WinForms calls this for command keys before the focused control handles them. F1 always
        /// returns true, even on a tab with no case below, so it never reaches a child control. Any
        /// other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case System.Windows.Forms.Keys.F1:
                    // The tab index picks the anchor on one help page. Index 0 opens the top of
                    // the page with a null anchor, and indexes 1 and 2 jump to named sections.
                    // Reordering the tabs in the designer changes which section F1 shows.
                    switch (tcOptions.SelectedIndex)
                    {
                        case 0:
                            // The page address is built from pub.app.HelpURLRoot, so every help
                            // link follows whatever root the application holds.
                            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_opt.aspx", null);
                            break;
                        case 1:
                            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_opt.aspx", "#est_ro");
                            break;
                        case 2:
                            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_opt.aspx", "#lib_supp");
                            break;
                    }//switch
                    return true;
            }//switch
            return false;
        }

        //close and back
        private void btBack_Click(object sender, System.EventArgs e)
        {
            NoClose = false;
            this.Close();

            // Markup form is built from the shared pub.set values, not from this form's opt. It is
            // stored in pub.fMarkup so other code can reach the open instance.
            if (!NoClose)
            {
                pub.fMarkup = new fMarkup(pub.set.price, pub.set.tireEstSet, pub.set.var, true);
                // MdiParent is set before Show so the form opens inside the owner window instead
                // of as a separate top-level window.
                pub.fMarkup.MdiParent = pub.app.Owner;
                pub.fMarkup.Show();
            }
        }

        /// <summary>
        /// Unlike Back and Next, this neither resets NoClose nor opens another form after closing.
        /// </summary>
        private void btClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //close and next
        private void btNext_Click(object sender, System.EventArgs e)
        {
            NoClose = false;
            this.Close();

            // Same pattern as Back, but moves forward to the pricing form built from pub.set.price
            // and kept in pub.fPricing.
            if (!NoClose)
            {
                pub.fPricing = new fPricing(pub.set.price, true);
                pub.fPricing.MdiParent = pub.app.Owner;
                pub.fPricing.Show();
            }
        }

        private void btSave_Click(object sender, System.EventArgs e)
        {
            // Only a true result from SaveInfo disables Save. On a false result the button stays
            // enabled, so the user can try again, and the form stays as it is.
            if (SaveInfo())
            {
                btSave.Enabled = false;

                // The choice to close reads the global pub.set.opt.AutoCloseSet, not the copy in
                // this form's opt. Toggling chkAutoCloseSet here therefore affects this check only
                // once the change reaches pub.set.opt.
                if (pub.set.opt.AutoCloseSet)
                    this.Close();
                else
                {
                    // When the form stays open, the label is refreshed from opt.Updated. Focus
                    // moves to Close because Save has just been disabled and can no longer hold
                    // it.
                    pub.rw.SetUpdated(lblUpdated, opt.Updated);
                    this.btClose.Focus();
                }
            }
        }

        private void chkAAIAVeh_CheckedChanged(object sender, System.EventArgs e)
        {
            // Every CheckedChanged handler below follows this pattern. The shared helper gets the
            // checkbox, the option field by ref so the helper can assign it directly, the Save
            // button and the current skip value.
            pub.rw.CheckBoxChanged(chkAAIAVeh, ref opt.AAIAVeh, btSave, skip);
        }

        private void chkAlertIncOfOrigEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAlertIncOfOrigEst, ref opt.AlertIncOfOrigEst, btSave, skip);
        }

        private void chkAllowEOrderDelete_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAllowEOrderDelete, ref opt.AllowEOrderDelete, btSave, skip);
        }

        private void chkAllowEOrderEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAllowEOrderEdit, ref opt.AllowEOrderEdit, btSave, skip);
        }

        private void chkAllowInvEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAllowInvEdit, ref opt.AllowInvEdit, btSave, skip);
        }

        private void chkAllRegions_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAllRegions, ref opt.AllRegions, btSave, skip);
        }

        private void chkAPInspect_CheckedChanged(object sender, System.EventArgs e)
        {
            // The control name abbreviates the field it writes, AutoPrintInspect. Search by the
            // field name when tracing where this option is used.
            pub.rw.CheckBoxChanged(chkAPInspect, ref opt.AutoPrintInspect, btSave, skip);
        }

        private void chkAPTech_CheckedChanged(object sender, System.EventArgs e)
        {
            // Likewise writes AutoPrintTech, not a field named after the control.
            pub.rw.CheckBoxChanged(chkAPTech, ref opt.AutoPrintTech, btSave, skip);
        }

        private void chkAutoCloseCo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAutoCloseCo, ref opt.AutoCloseCo, btSave, skip);
        }

        private void chkAutoCloseCust_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAutoCloseCust, ref opt.AutoCloseCust, btSave, skip);
        }

        private void chkAutoCloseLib_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAutoCloseLib, ref opt.AutoCloseLib, btSave, skip);
        }

        private void chkAutoCloseRO_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAutoCloseRO, ref opt.AutoCloseRO, btSave, skip);
        }

        private void chkAutoCloseSet_CheckedChanged(object sender, System.EventArgs e)
        {
            // This is the option btSave_Click reads to decide whether saving closes the form, but
            // that check uses pub.set.opt rather than the copy changed here.
            pub.rw.CheckBoxChanged(chkAutoCloseSet, ref opt.AutoCloseSet, btSave, skip);
        }

        private void chkAutoCloseSupp_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAutoCloseSupp, ref opt.AutoCloseSupp, btSave, skip);
        }

        private void chkCalcEstOther_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCalcEstOther, ref opt.CalcEstOther, btSave, skip);
        }

        private void chkCalcHazWasteCost_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCalcHazWasteCost, ref opt.CalcHazWasteCost, btSave, skip);
        }

        private void chkCalcMPCost_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCalcMPCost, ref opt.CalcMPCost, btSave, skip);
        }

        private void chkCalcOverhead_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCalcOverhead, ref opt.CalcOverhead, btSave, skip);
        }

        private void chkCalcTaxOnEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCalcTaxOnEst, ref opt.CalcTaxOnEst, btSave, skip);
        }

        private void chkClosedSat_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkClosedSat, ref opt.ClosedSat, btSave, skip);
        }

        private void chkClosedSun_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkClosedSun, ref opt.ClosedSun, btSave, skip);
        }

        private void chkCreditLimitCust_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes CheckCreditLimitCust. The control name drops the leading Check, and so does
            // the fleet handler below.
            pub.rw.CheckBoxChanged(chkCreditLimitCust, ref opt.CheckCreditLimitCust, btSave, skip);
        }

        private void chkCreditLimitFleet_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCreditLimitFleet, ref opt.CheckCreditLimitFleet, btSave, skip);
        }

        private void chkCollectAfterFinish_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCollectAfterFinish, ref opt.CollectAfterFinish, btSave, skip);
        }

        private void chkDefAddInvFluid_CheckedChanged(object sender, System.EventArgs e)
        {
            // The Default* fields are set from chkDef* controls. The Add and Update options for
            // fluids, parts and tires are separate fields, so each checkbox must stay tied to its
            // own handler.
            pub.rw.CheckBoxChanged(chkDefAddInvFluid, ref opt.DefaultAddInvFluid, btSave, skip);
        }

        private void chkDefAddLibLabor_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefAddLibLabor, ref opt.DefaultAddLibLabor, btSave, skip);
        }

        private void chkDefAddInvPart_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefAddInvPart, ref opt.DefaultAddInvPart, btSave, skip);
        }

        private void chkDefAddLibSublet_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefAddLibSublet, ref opt.DefaultAddLibSublet, btSave, skip);
        }

        private void chkDefAddInvTire_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefAddInvTire, ref opt.DefaultAddInvTire, btSave, skip);
        }

        private void chkDefAllLoc_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefAllLoc, ref opt.DefaultAllLoc, btSave, skip);
        }

        private void chkDefaultBalanceToCashier_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefaultBalanceToCashier, ref opt.DefaultBalanceToCashier, btSave, skip);
        }

        private void chkDefaultRevisions_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefaultRevisions, ref opt.DefaultRevisions, btSave, skip);
        }

        private void chkDefUpdateInvFluid_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefUpdateInvFluid, ref opt.DefaultUpdateInvFluid, btSave, skip);
        }

        private void chkDefUpdateInvPart_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefUpdateInvPart, ref opt.DefaultUpdateInvPart, btSave, skip);
        }

        private void chkDefUpdateInvTire_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDefUpdateInvTire, ref opt.DefaultUpdateInvTire, btSave, skip);
        }

        private void chkDefUpdateLibLabor_CheckedChanged(object sender, System.EventArgs e)
        {
            // Library labor has both an Add and an Update default, while library sublets have only
            // the Add handler above.
            pub.rw.CheckBoxChanged(chkDefUpdateLibLabor, ref opt.DefaultUpdateLibLabor, btSave, skip);
        }

        private void chkEmailClient_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkEmailClient, ref opt.EmailClient, btSave, skip);
        }

        private void chkEmailHTML_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkEmailHTML, ref opt.EmailHTML, btSave, skip);
        }

        private void chkEmailPDF_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkEmailPDF, ref opt.EmailPDF, btSave, skip);
        }

        private void chkEnableBalEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            // The field name spells out EnableBalanceEdit, while the control shortens it to Bal.
            pub.rw.CheckBoxChanged(chkEnableBalEdit, ref opt.EnableBalanceEdit, btSave, skip);
        }

        private void chkEOrderCompare_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkEOrderCompare, ref opt.EOrderCompare, btSave, skip);
        }

        private void chkEOrderMU_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkEOrderMU, ref opt.EOrderMU, btSave, skip);
        }

        private void chkFilterSelect_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkFilterSelect, ref opt.FilterSelect, btSave, skip);
        }

        private void chkFirstLast_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkFirstLast, ref opt.FirstLast, btSave, skip);
        }

        private void chkFluidOrderNormSort_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkFluidOrderNormSort, ref opt.FluidOrderNormSort, btSave, skip);
        }

        private void chkGridToolTips_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes ShowGridToolTips. The control name leaves out Show.
            pub.rw.CheckBoxChanged(chkGridToolTips, ref opt.ShowGridToolTips, btSave, skip);
        }

        private void chkHideArtNo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHideArtNo, ref opt.HideArtNo, btSave, skip);
        }

        private void chkHideCustOnTeckWrk_CheckedChanged(object sender, System.EventArgs e)
        {
            // The control name is spelled Teck while the field is HideCustOnTechWrk. Renaming the
            // handler means updating its event wiring as well, since the two are tied by method
            // name.
            pub.rw.CheckBoxChanged(chkHideCustOnTeckWrk, ref opt.HideCustOnTechWrk, btSave, skip);
        }

        private void chkHideMiscPart_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHideMiscPart, ref opt.HideMiscPart, btSave, skip);
        }

        private void chkHidePartNo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHidePartNo, ref opt.HidePartNo, btSave, skip);
        }

        private void chkHideRev_CheckedChanged(object sender, System.EventArgs e)
        {
            // HideRev and HideRec below differ by one letter in both control and field. Check
            // which is which before changing either handler.
            pub.rw.CheckBoxChanged(chkHideRev, ref opt.HideRev, btSave, skip);
        }

        private void chkHideRec_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHideRec, ref opt.HideRec, btSave, skip);
        }

        private void chkHideTech_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHideTech, ref opt.HideTech, btSave, skip);
        }

        private void chkIM_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkIM, ref opt.IM, btSave, skip);
        }

        private void chkIncludePartCore_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkIncludePartCore, ref opt.IncludePartCore, btSave, skip);
        }

        private void chkIndividualPO_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkIndividualPO, ref opt.IndividualPO, btSave, skip);
        }

        private void chkInspectToInvPtr_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes InspectToInvoicePrinter. The control shortens it to InvPtr.
            pub.rw.CheckBoxChanged(chkInspectToInvPtr, ref opt.InspectToInvoicePrinter, btSave, skip);
        }

        private void chkInvAudit_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkInvAudit, ref opt.InvAudit, btSave, skip);
        }

        private void chkKeepInvRetail_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkKeepInvRetail, ref opt.KeepInvRetail, btSave, skip);
        }

        private void chkKeepMUOnEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkKeepMUOnEdit, ref opt.KeepMUOnEdit, btSave, skip);
        }

        /// <summary>
        /// KeepMUOnEdit above and KeepMUOnEditInv here are separate fields, so each can be set
        /// apart from the other.
        /// </summary>
        private void chkKeepMUOnEditInv_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkKeepMUOnEditInv, ref opt.KeepMUOnEditInv, btSave, skip);
        }

        private void chkListPriceOnCT_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkListPriceOnCT, ref opt.ListPriceOnCT, btSave, skip);
        }

        private void chkMarkAsOrdered_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkMarkAsOrdered, ref opt.MarkAsOrdered, btSave, skip);
        }

        private void chkMenuPricing_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkMenuPricing, ref opt.MenuPricing, btSave, skip);
        }

        private void chkNoNewOnZero_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNoNewOnZero, ref opt.NoNewOnZero, btSave, skip);
        }

        private void chkOnTheFlyPricing_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkOnTheFlyPricing, ref opt.OnTheFlyPricing, btSave, skip);
        }

        private void chkOrderToRevision_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkOrderToRevision, ref opt.OrderToRevision, btSave, skip);
        }

        private void chkOrderToSavedEst_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkOrderToSavedEst, ref opt.OrderToSavedEst, btSave, skip);
        }

        private void chkOverrideKeepMarkup_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkOverrideKeepMarkup, ref opt.OverrideKeepMarkup, btSave, skip);
        }

        private void chkPartOrderNormSort_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPartOrderNormSort, ref opt.PartOrderNormSort, btSave, skip);
        }

        private void chkPendingRet_CheckedChanged(object sender, System.EventArgs e)
        {
            // The control name says PendingRet, but the field written is MakeReturnsPending.
            pub.rw.CheckBoxChanged(chkPendingRet, ref opt.MakeReturnsPending, btSave, skip);
        }

        private void chkPlus2Currency_CheckedChanged(object sender, System.EventArgs e)
        {
            // Plus2Currency and Plus2Numbers, in the next handler, are separate fields driven by
            // separate checkboxes.
            pub.rw.CheckBoxChanged(chkPlus2Currency, ref opt.Plus2Currency, btSave, skip);
        }

        private void chkPlus2Numbers_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPlus2Numbers, ref opt.Plus2Numbers, btSave, skip);
        }

        private void chkPrintBalDue_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintBalDue, ref opt.PrintBalDue, btSave, skip);
        }

        private void chkPrintBeforeCashier_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintBeforeCashier, ref opt.PrintBeforeCashier, btSave, skip);
        }

        private void chkPrintCashierReceipt_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintCashierReceipt, ref opt.PrintCashierReceipt, btSave, skip);
        }

        private void chkPrintCoreReturn_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintCoreReturn, ref opt.PrintCoreReturn, btSave, skip);
        }

        private void chkPrintDateMileageInOut_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintDateMileageInOut, ref opt.PrintDateMileageInOut, btSave, skip);
        }

        private void chkPrintDiscWar_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintDiscWar, ref opt.PrintDiscWar, btSave, skip);
        }

        private void chkPrintEmailOnRO_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPrintEmailOnRO, ref opt.PrintEmailOnRO, btSave, skip);
        }

        private void chkPrintHrsBilledCust_CheckedChanged(object sender, System.EventArgs e)
        {
            // Last handler in the group. A new option checkbox needs its own handler of this
            // shape, passing a field of opt by ref, plus its event wiring.
            pub.rw.CheckBoxChanged(chkPrintHrsBilledCust, ref opt.PrintHrsBilledCust, btSave, skip);
        }
    }//cls
}//ns
