using System;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;

namespace rw5
{
    public partial class fOptions : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.CheckBox chkSkipRetInv;
        private System.Windows.Forms.TabControl tcOptions;
        private System.Windows.Forms.TabPage tpMisc;
        private System.Windows.Forms.GroupBox gbMisc;
        private System.Windows.Forms.GroupBox gbGen;
        private System.Windows.Forms.CheckBox chkTabToZip;
        private System.Windows.Forms.CheckBox chkAllRegions;
        private System.Windows.Forms.CheckBox chkPlus2Currency;
        private System.Windows.Forms.CheckBox chkPlus2Numbers;
        private System.Windows.Forms.CheckBox chkToolTips;
        private System.Windows.Forms.CheckBox chkSpellCheck;
        private System.Windows.Forms.CheckBox chkEnableBalEdit;
        private System.Windows.Forms.CheckBox chkReminderList;
        private System.Windows.Forms.CheckBox chkPromptDailyReports;
        private System.Windows.Forms.CheckBox chkShowEmpDollar;
        private System.Windows.Forms.CheckBox chkPromptToBackup;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.CheckBox chkFirstLast;
        private System.Windows.Forms.CheckBox chkCreditLimitCust;
        private System.Windows.Forms.CheckBox chkCreditLimitFleet;
        private System.Windows.Forms.CheckBox chkPromptMarket;
        private System.Windows.Forms.GroupBox gbSched;
        private System.Windows.Forms.CheckBox chkClosedSat;
        private System.Windows.Forms.CheckBox chkClosedSun;
        private System.Windows.Forms.CheckBox chkShowHrsOnCal;
        private System.Windows.Forms.GroupBox gbAutoClose;
        private System.Windows.Forms.CheckBox chkAutoCloseRO;
        private System.Windows.Forms.CheckBox chkAutoCloseLib;
        private System.Windows.Forms.CheckBox chkAutoCloseCust;
        private System.Windows.Forms.CheckBox chkAutoCloseSupp;
        private System.Windows.Forms.GroupBox gbEmail;
        private System.Windows.Forms.CheckBox chkEmailClient;
        private System.Windows.Forms.CheckBox chkEmailPDF;
        private System.Windows.Forms.CheckBox chkPromptEmail;
        private System.Windows.Forms.CheckBox chkEmailHTML;
        private System.Windows.Forms.GroupBox gbCashier;
        private System.Windows.Forms.CheckBox chkPrintROReceipt;
        private System.Windows.Forms.CheckBox chkReqOther;
        private System.Windows.Forms.CheckBox chkReqCheck;
        private System.Windows.Forms.CheckBox chkReqCC;
        private System.Windows.Forms.CheckBox chkPrintCashierReceipt;
        private System.Windows.Forms.CheckBox chkReqEmpCashier;
        private System.Windows.Forms.TabPage tpRO;
        private System.Windows.Forms.GroupBox gbEst;
        private System.Windows.Forms.CheckBox chkPromptShowEstPricing;
        private System.Windows.Forms.CheckBox chkAPInspect;
        private System.Windows.Forms.CheckBox chkCalcTaxOnEst;
        private System.Windows.Forms.CheckBox chkAPTech;
        private System.Windows.Forms.CheckBox chkPrintRecOnEst;
        private System.Windows.Forms.CheckBox chkPrintTimeDateOnEst;
        private System.Windows.Forms.GroupBox gbRO;
        private System.Windows.Forms.CheckBox chkHideTech;
        private System.Windows.Forms.CheckBox chkAllowInvEdit;
        private System.Windows.Forms.CheckBox chkTireCheck;
        private System.Windows.Forms.CheckBox chkPrintBalDue;
        private System.Windows.Forms.CheckBox chkCalcOverhead;
        private System.Windows.Forms.GroupBox gbFinish;
        private System.Windows.Forms.CheckBox chkDefaultBalanceToCashier;
        private System.Windows.Forms.CheckBox chkReqFluidsComp;
        private System.Windows.Forms.CheckBox chkReqTechFluid;
        private System.Windows.Forms.CheckBox chkListPriceOnCT;
        private System.Windows.Forms.CheckBox chkReqLaborComp;
        private System.Windows.Forms.CheckBox chkReqSubletComp;
        private System.Windows.Forms.CheckBox chkReqPartsComp;
        private System.Windows.Forms.CheckBox chkReqTiresComp;
        private System.Windows.Forms.CheckBox chkReqSubletSupp;
        private System.Windows.Forms.CheckBox chkCollectAfterFinish;
        private System.Windows.Forms.CheckBox chkReqTechLabor;
        private System.Windows.Forms.CheckBox chkReqServWri;
        private System.Windows.Forms.CheckBox chkReqTechPart;
        private System.Windows.Forms.CheckBox chkReqTechTire;
        private System.Windows.Forms.CheckBox chkShowServWri;
        private System.Windows.Forms.CheckBox chkShowDefTech;
        private System.Windows.Forms.CheckBox chkShowConeNo;
        private System.Windows.Forms.CheckBox chkAlertIncOfOrigEst;
        private System.Windows.Forms.CheckBox chkDefaultRevisions;
        private System.Windows.Forms.CheckBox chkInvAudit;
        private System.Windows.Forms.CheckBox chkMenuPricing;
        private System.Windows.Forms.CheckBox chkPrintSig;
        private System.Windows.Forms.CheckBox chkPrintDateMileageInOut;
        private System.Windows.Forms.CheckBox chkPrintHrsBilledFleet;
        private System.Windows.Forms.CheckBox chkShowROOnOpen;
        private System.Windows.Forms.CheckBox chkPrintHrsBilledCust;
        private System.Windows.Forms.CheckBox chkPrintIncOfOrigEst;
        private System.Windows.Forms.CheckBox chkPrintOrigEstOnRO;
        private System.Windows.Forms.CheckBox chkPrintSubletSuppOnRO;
        private System.Windows.Forms.TabPage tpSuppLib;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.CheckBox chkSkipPKPrompt;
        private System.Windows.Forms.CheckBox chkPromptPartCore;
        private System.Windows.Forms.CheckBox chkOverrideKeepMarkup;
        private System.Windows.Forms.CheckBox chkHideMiscPart;
        private System.Windows.Forms.CheckBox chkOnTheFlyPricing;
        private System.Windows.Forms.CheckBox chkUseWeightedInvCost;
        private System.Windows.Forms.CheckBox chkIncludePartCore;
        private System.Windows.Forms.CheckBox chkNoNewOnZero;
        private System.Windows.Forms.CheckBox chkCalcEstOther;
        private System.Windows.Forms.CheckBox chkPartOrderNormSort;
        private System.Windows.Forms.CheckBox chkTireOrderNormSort;
        private System.Windows.Forms.CheckBox chkFluidOrderNormSort;
        private System.Windows.Forms.GroupBox gbSupplier;
        private System.Windows.Forms.CheckBox chkDefAddLibLabor;
        private System.Windows.Forms.CheckBox chkDefUpdateLibLabor;
        private System.Windows.Forms.CheckBox chkEOrderMU;
        private System.Windows.Forms.CheckBox chkShowNotEnoughTires;
        private System.Windows.Forms.CheckBox chkPendingRet;
        private System.Windows.Forms.CheckBox chkDefAddInvTire;
        private System.Windows.Forms.CheckBox chkShowNotEnoughParts;
        private System.Windows.Forms.CheckBox chkMarkAsOrdered;
        private System.Windows.Forms.CheckBox chkDefAddLibSublet;
        private System.Windows.Forms.CheckBox chkDefUpdateInvTire;
        private System.Windows.Forms.CheckBox chkReqSupplier;
        private System.Windows.Forms.CheckBox chkDefAddInvPart;
        private System.Windows.Forms.CheckBox chkIndividualPO;
        private System.Windows.Forms.CheckBox chkDefUpdateInvPart;
        private System.Windows.Forms.CheckBox chkDefAddInvFluid;
        private System.Windows.Forms.CheckBox chkPrintReturn;
        private System.Windows.Forms.CheckBox chkDefUpdateInvFluid;
        private System.Windows.Forms.CheckBox chkReqEmpSuppPay;
        private System.Windows.Forms.CheckBox chkReqInvoice;
        private System.Windows.Forms.CheckBox chkReqEmpCredit;
        private System.Windows.Forms.CheckBox chkReqEmpInvoice;
        private System.Windows.Forms.CheckBox chkRecInvoice;
        private System.Windows.Forms.CheckBox chkPrintCoreReturn;
        private System.Windows.Forms.CheckBox chkAutoCloseSet;
        private System.Windows.Forms.CheckBox chkAutoCloseCo;
        private System.Windows.Forms.CheckBox chkReqEmpCashTrans;
        private System.Windows.Forms.CheckBox chkSkipOrderDialog;
        private System.Windows.Forms.CheckBox chkSkipOrderDialogEOrder;
        private System.Windows.Forms.CheckBox chkSaveSupp;
        private System.Windows.Forms.CheckBox chkPrintBeforeCashier;
        private System.Windows.Forms.CheckBox chkCalcHazWasteCost;
        private System.Windows.Forms.CheckBox chkCalcMPCost;
        private System.Windows.Forms.CheckBox chkUseBarcodes;
        private System.Windows.Forms.CheckBox chkGridToolTips;
        private System.Windows.Forms.CheckBox chkFilterSelect;
        private System.Windows.Forms.CheckBox chkOrderToSavedEst;
        private System.Windows.Forms.CheckBox chkOrderToRevision;
        private System.Windows.Forms.CheckBox chkKeepMUOnEdit;
        private System.Windows.Forms.CheckBox chkShowVehEntry;
        private System.Windows.Forms.CheckBox chkAAIAVeh;
        private System.Windows.Forms.CheckBox chkEOrderCompare;
        private System.Windows.Forms.CheckBox chkKeepMUOnEditInv;
        private System.Windows.Forms.CheckBox chkKeepInvRetail;
        private System.Windows.Forms.CheckBox chkAllowEOrderDelete;
        private System.Windows.Forms.CheckBox chkInspectToInvPtr;
        private System.Windows.Forms.CheckBox chkPromptImaging;
        private System.Windows.Forms.CheckBox chkPrintROMixed;
        private System.Windows.Forms.CheckBox chkHidePartNo;
        private System.Windows.Forms.CheckBox chkHideArtNo;
        private System.Windows.Forms.CheckBox chkTrackLaborRem;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.CheckBox chkPromptCloseDay;
        private System.Windows.Forms.CheckBox chkPrintEmailOnRO;
        private System.Windows.Forms.CheckBox chkDefAllLoc;
        private System.Windows.Forms.CheckBox chkPrintInvoiceNo;
        private System.Windows.Forms.CheckBox chkPrintDiscWar;
        private System.Windows.Forms.CheckBox chkAllowEOrderEdit;
        private System.Windows.Forms.CheckBox chkWebSvcVeh;
        private System.Windows.Forms.CheckBox chkWebSvcReg;
        private System.Windows.Forms.CheckBox chkShowNavOnOpen;
        private System.Windows.Forms.CheckBox chkHideCustOnTeckWrk;
        private System.Windows.Forms.CheckBox chkShowVehHxStart;
        private System.Windows.Forms.CheckBox chkShowVehHxFinish;
        private System.Windows.Forms.CheckBox chkHideRec;
        private System.Windows.Forms.CheckBox chkHideRev;
        private System.Windows.Forms.GroupBox gbIM;
        private System.Windows.Forms.CheckBox chkIM;

        /// <summary>
        /// This initializer is replaced in the constructor by the connection from pub.cMain.SetCnn.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The constructor replaces this instance with the Opt argument. Every checkbox handler
        /// writes into whichever object this field holds at that moment.
        /// </summary>
        private rw.dll.cOptions.Options opt = new rw.dll.cOptions.Options();
        /// <summary>
        /// The same value goes to every CheckBoxChanged call along with the checkbox, the option
        /// field and btSave.
        /// </summary>
        private bool skip = false;
        private bool setupWizard = false;
        /// <summary>
        /// The Back and Next handlers reset this to false before Close and read it afterward to
        /// decide whether to open the next screen.
        /// </summary>
        private bool NoClose = false;
        private bool fActivate = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opt is the options object to edit and SetupWizard marks use from the setup wizard.
        /// InitializeComponent must run first, because SetUpForm and the lines after it touch
        /// designer-created controls.
        /// </summary>
        public fOptions(rw.dll.cOptions.Options Opt, bool SetupWizard)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // get global cnn
            this.cnn = pub.cMain.SetCnn(false);
            // opt must be assigned before SetUpForm so the form is filled from the caller's
            // options, not from the empty instance built at the field initializer.
            opt = Opt;
            setupWizard = SetupWizard;

            // SetUpForm runs before the two Enabled lines below, so their pub.dev setting is the
            // one that stays.
            SetUpForm();
            // The two web service options can only be changed when pub.dev is true. Their checked
            // state is still shown either way.
            chkWebSvcReg.Enabled = pub.dev;
            chkWebSvcVeh.Enabled = pub.dev;
        }

        /// <summary>
        /// F1 opens help for the selected tab, and every other key is reported as not handled. F1
        /// is consumed (returns true) even when the tab index matches no case, so no help opens
        /// then. A new tab needs its own case here, or F1 on it does nothing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case System.Windows.Forms.Keys.F1:
                    // Indexes follow the tab order in tcOptions: 0 is the first page and 1 and 2
                    // jump to anchors on the same help page. Reordering the tabs silently points
                    // F1 at the wrong section.
                    switch (tcOptions.SelectedIndex)
                    {
                        case 0:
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
            // NoClose is reset first, so a true left over from an earlier cancelled close cannot
            // block this navigation. Anything run during Close that sets it to true keeps the
            // markup screen from opening.
            NoClose = false;
            this.Close();

            // The markup screen is opened only when nothing during Close asked to stay. Opening it
            // before Close would let two settings screens exist at once if the close were then
            // cancelled.
            if (!NoClose)
            {
                // The final argument is true here, as on the Next path. The screen is created
                // fresh from the shared pub.set values and assigned to pub.fMarkup, replacing any
                // earlier reference.
                pub.fMarkup = new fMarkup(pub.set.price, pub.set.tireEstSet, pub.set.var, true);
                // Parenting to pub.app.Owner keeps the new screen inside the main MDI window, like
                // this one.
                pub.fMarkup.MdiParent = pub.app.Owner;
                pub.fMarkup.Show();
            }
        }

        /// <summary>
        /// This only closes the screen. It does not touch NoClose and opens no neighbouring screen.
        /// </summary>
        private void btClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //close and next
        private void btNext_Click(object sender, System.EventArgs e)
        {
            // This reset is needed for the same reason as on the Back path. Without it, one
            // cancelled close would block every later Next.
            NoClose = false;
            this.Close();

            if (!NoClose)
            {
                pub.fPricing = new fPricing(pub.set.price, true);
                pub.fPricing.MdiParent = pub.app.Owner;
                pub.fPricing.Show();
            }
        }

        private void btSave_Click(object sender, System.EventArgs e)
        {
            if (SaveInfo())
            {
                // Disabled after a successful save. A later checkbox change re-enables it through
                // CheckBoxChanged, which receives btSave.
                btSave.Enabled = false;

                // This reads the shop-wide pub.set.opt, not the local opt being edited. Whether
                // this save closes the screen depends on that value, not on the tick in
                // chkAutoCloseSet.
                if (pub.set.opt.AutoCloseSet)
                    this.Close();
                else
                {
                    // Only reached when the screen stays open. It shows the Updated value from opt
                    // so the label reflects the save that just happened.
                    pub.rw.SetUpdated(lblUpdated, opt.Updated);
                    // Focus moves to Close because btSave has just been disabled and cannot keep
                    // focus.
                    this.btClose.Focus();
                }
            }
        }

        /// <summary>
        /// Every handler below follows one pattern. The option field is passed by ref so the helper
        /// can write the checkbox state straight into opt. btSave and skip are passed alongside. A
        /// new option needs both a field in opt and a handler wired to its checkbox in this form.
        /// </summary>
        private void chkAAIAVeh_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// The checkbox name and the option name differ here. chkAPInspect writes AutoPrintInspect,
        /// and chkAPTech below writes AutoPrintTech.
        /// </summary>
        private void chkAPInspect_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAPInspect, ref opt.AutoPrintInspect, btSave, skip);
        }

        private void chkAPTech_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// This ticks AutoCloseSet in opt. After a save, btSave_Click checks the value in
        /// pub.set.opt to decide whether this screen closes.
        /// </summary>
        private void chkAutoCloseSet_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// chkCreditLimitCust writes CheckCreditLimitCust, and the fleet box below writes
        /// CheckCreditLimitFleet.
        /// </summary>
        private void chkCreditLimitCust_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// The DefAdd and DefUpdate checkboxes write options named Default..., for example
        /// DefaultAddInvFluid here.
        /// </summary>
        private void chkDefAddInvFluid_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// chkEnableBalEdit writes EnableBalanceEdit.
        /// </summary>
        private void chkEnableBalEdit_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// chkGridToolTips writes ShowGridToolTips, not a field named after the checkbox.
        /// </summary>
        private void chkGridToolTips_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkGridToolTips, ref opt.ShowGridToolTips, btSave, skip);
        }

        private void chkHideArtNo_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkHideArtNo, ref opt.HideArtNo, btSave, skip);
        }

        /// <summary>
        /// The checkbox name is spelled "Teck", but the option it writes is HideCustOnTechWrk.
        /// </summary>
        private void chkHideCustOnTeckWrk_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// chkInspectToInvPtr writes InspectToInvoicePrinter.
        /// </summary>
        private void chkInspectToInvPtr_CheckedChanged(object sender, System.EventArgs e)
        {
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

        /// <summary>
        /// chkPendingRet writes MakeReturnsPending, a name that does not follow the checkbox.
        /// </summary>
        private void chkPendingRet_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPendingRet, ref opt.MakeReturnsPending, btSave, skip);
        }

        private void chkPlus2Currency_CheckedChanged(object sender, System.EventArgs e)
        {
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
            pub.rw.CheckBoxChanged(chkPrintHrsBilledCust, ref opt.PrintHrsBilledCust, btSave, skip);
        }
    }//cls
}//ns
