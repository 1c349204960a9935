using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using rw;
using talvitia;
using rw_security;

namespace rw5 {
  ///
  /// Summary description for fOptions.
  /// 
  public partial class fOptions : System.Windows.Forms.Form {
    /// <summary>
    /// btNext and btBack are click-wired here. Their handlers decide how pages are stepped, so
    /// moving or reordering tab pages may change where they land.
    /// </summary>
    private System.Windows.Forms.Button btNext;
    private System.Windows.Forms.Button btBack;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Panel pnlTop;
    /// <summary>
    /// lblUpdated shows a fixed text set at design time. Nothing here changes it.
    /// </summary>
    private System.Windows.Forms.Label lblUpdated;
    /// <summary>
    /// btSave's text "&amp;Save" makes Alt+S a mnemonic. Enter also triggers it through
    /// AcceptButton.
    /// </summary>
    private System.Windows.Forms.Button btSave;
    /// <summary>
    /// btClose is both the form's CancelButton and has its own Click handler. Closing by Escape or
    /// by click also raises FormClosing.
    /// </summary>
    private System.Windows.Forms.Button btClose;
    private System.Windows.Forms.LinkLabel llHelp;
    private System.Windows.Forms.CheckBox chkToolTips;
    private System.Windows.Forms.CheckBox chkGridToolTips;
    private System.Windows.Forms.CheckBox chkPlus2Numbers;
    private System.Windows.Forms.CheckBox chkFilterSelect;
    private System.Windows.Forms.CheckBox chkTabToZip;
    private System.Windows.Forms.CheckBox chkPlus2Currency;
    private System.Windows.Forms.CheckBox chkAllRegions;
    private System.Windows.Forms.Panel pnlRight;
    /// <summary>
    /// chkSkipRetInv is built outside the other check box blocks but is still added to gbOther at
    /// (217, 100). It sits in the gap between chkHideMiscPart (80) and chkSkipPKPrompt (120), so a
    /// control placed there would overlap it.
    /// </summary>
    private System.Windows.Forms.CheckBox chkSkipRetInv;
    /// <summary>
    /// The tab order on screen follows the order pages are added (Miscellaneous, Estimate / Repair
    /// Order, Libraries &amp; Supplier), not each page's TabIndex. tpMisc has TabIndex 2 but shows
    /// first, so code that steps through pages should use SelectedIndex.
    /// </summary>
    private System.Windows.Forms.TabControl tcOptions;
    private System.Windows.Forms.TabPage tpRO;
    private System.Windows.Forms.TabPage tpSuppLib;
    private System.Windows.Forms.TabPage tpMisc;
    private System.Windows.Forms.GroupBox gbMisc;
    private System.Windows.Forms.CheckBox chkSpellCheck;
    private System.Windows.Forms.CheckBox chkEnableBalEdit;
    private System.Windows.Forms.GroupBox gbGen;
    private System.Windows.Forms.GroupBox gbAutoClose;
    private System.Windows.Forms.CheckBox chkReminderList;
    private System.Windows.Forms.CheckBox chkAutoCloseCo;
    private System.Windows.Forms.CheckBox chkAutoCloseSet;
    private System.Windows.Forms.CheckBox chkAutoCloseRO;
    private System.Windows.Forms.CheckBox chkAutoCloseLib;
    private System.Windows.Forms.CheckBox chkAutoCloseCust;
    private System.Windows.Forms.CheckBox chkAutoCloseSupp;
    private System.Windows.Forms.CheckBox chkPromptToBackup;
    private System.Windows.Forms.CheckBox chkPromptCloseDay;
    private System.Windows.Forms.CheckBox chkPromptDailyReports;
    private System.Windows.Forms.GroupBox gbEst;
    private System.Windows.Forms.CheckBox chkCalcTaxOnEst;
    private System.Windows.Forms.CheckBox chkHideCustOnTeckWrk;
    private System.Windows.Forms.CheckBox chkPrintRecOnEst;
    private System.Windows.Forms.CheckBox chkPrintTimeDateOnEst;
    private System.Windows.Forms.CheckBox chkPromptShowEstPricing;
    private System.Windows.Forms.CheckBox chkAPInspect;
    private System.Windows.Forms.CheckBox chkAPTech;
    private System.Windows.Forms.GroupBox gbRO;
    private System.Windows.Forms.CheckBox chkShowVehHxStart;
    private System.Windows.Forms.CheckBox chkPrintDiscWar;
    private System.Windows.Forms.CheckBox chkPrintEmailOnRO;
    private System.Windows.Forms.CheckBox chkPrintROMixed;
    private System.Windows.Forms.CheckBox chkTrackLaborRem;
    private System.Windows.Forms.CheckBox chkCalcHazWasteCost;
    private System.Windows.Forms.CheckBox chkHideArtNo;
    private System.Windows.Forms.CheckBox chkCalcMPCost;
    private System.Windows.Forms.CheckBox chkHidePartNo;
    private System.Windows.Forms.CheckBox chkHideTech;
    private System.Windows.Forms.CheckBox chkTireCheck;
    private System.Windows.Forms.CheckBox chkPrintBalDue;
    private System.Windows.Forms.CheckBox chkCalcOverhead;
    /// <summary>
    /// gbFinish is nested inside gbRO at (25, 235), not placed on the tab page. Its check box
    /// coordinates are relative to gbFinish, and gbRO's height of 385 must still contain it.
    /// </summary>
    private System.Windows.Forms.GroupBox gbFinish;
    private System.Windows.Forms.CheckBox chkShowVehHxFinish;
    private System.Windows.Forms.CheckBox chkPrintInvoiceNo;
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
    private System.Windows.Forms.CheckBox chkPrintBeforeCashier;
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
    private System.Windows.Forms.CheckBox chkHideRec;
    private System.Windows.Forms.CheckBox chkHideRev;
    private System.Windows.Forms.GroupBox gbEmail;
    private System.Windows.Forms.CheckBox chkEmailClient;
    private System.Windows.Forms.CheckBox chkEmailPDF;
    private System.Windows.Forms.CheckBox chkPromptEmail;
    private System.Windows.Forms.CheckBox chkEmailHTML;
    private System.Windows.Forms.GroupBox gbCashier;
    private System.Windows.Forms.CheckBox chkReqEmpCashTrans;
    private System.Windows.Forms.CheckBox chkPrintROReceipt;
    private System.Windows.Forms.CheckBox chkReqOther;
    private System.Windows.Forms.CheckBox chkReqCheck;
    private System.Windows.Forms.CheckBox chkReqCC;
    private System.Windows.Forms.CheckBox chkPrintCashierReceipt;
    private System.Windows.Forms.CheckBox chkReqEmpCashier;
    private System.Windows.Forms.GroupBox gbOther;
    private System.Windows.Forms.CheckBox chkAllowEOrderEdit;
    private System.Windows.Forms.CheckBox chkAllowEOrderDelete;
    private System.Windows.Forms.CheckBox chkSkipPKPrompt;
    private System.Windows.Forms.CheckBox chkPromptPartCore;
    private System.Windows.Forms.CheckBox chkOverrideKeepMarkup;
    private System.Windows.Forms.CheckBox chkHideMiscPart;
    private System.Windows.Forms.CheckBox chkEOrderCompare;
    private System.Windows.Forms.CheckBox chkOnTheFlyPricing;
    private System.Windows.Forms.CheckBox chkUseWeightedInvCost;
    private System.Windows.Forms.CheckBox chkKeepInvRetail;
    private System.Windows.Forms.CheckBox chkAllowInvEdit;
    private System.Windows.Forms.CheckBox chkIncludePartCore;
    private System.Windows.Forms.CheckBox chkKeepMUOnEditInv;
    private System.Windows.Forms.CheckBox chkNoNewOnZero;
    private System.Windows.Forms.CheckBox chkSkipOrderDialog;
    private System.Windows.Forms.CheckBox chkCalcEstOther;
    private System.Windows.Forms.CheckBox chkSkipOrderDialogEOrder;
    private System.Windows.Forms.CheckBox chkPartOrderNormSort;
    private System.Windows.Forms.CheckBox chkKeepMUOnEdit;
    private System.Windows.Forms.CheckBox chkTireOrderNormSort;
    private System.Windows.Forms.CheckBox chkFluidOrderNormSort;
    private System.Windows.Forms.CheckBox chkOrderToRevision;
    private System.Windows.Forms.CheckBox chkOrderToSavedEst;
    private System.Windows.Forms.GroupBox gbSupplier;
    private System.Windows.Forms.CheckBox chkEOrderMU;
    private System.Windows.Forms.CheckBox chkShowNotEnoughTires;
    private System.Windows.Forms.CheckBox chkPendingRet;
    private System.Windows.Forms.CheckBox chkSaveSupp;
    private System.Windows.Forms.CheckBox chkShowNotEnoughParts;
    private System.Windows.Forms.CheckBox chkMarkAsOrdered;
    private System.Windows.Forms.CheckBox chkIndividualPO;
    private System.Windows.Forms.CheckBox chkPrintReturn;
    private System.Windows.Forms.CheckBox chkReqEmpSuppPay;
    private System.Windows.Forms.CheckBox chkReqInvoice;
    private System.Windows.Forms.CheckBox chkReqEmpCredit;
    private System.Windows.Forms.CheckBox chkReqEmpInvoice;
    private System.Windows.Forms.CheckBox chkRecInvoice;
    private System.Windows.Forms.CheckBox chkPrintCoreReturn;
    private System.Windows.Forms.GroupBox gbSched;
    private System.Windows.Forms.CheckBox chkClosedSat;
    private System.Windows.Forms.CheckBox chkClosedSun;
    private System.Windows.Forms.CheckBox chkShowHrsOnCal;
    private System.Windows.Forms.CheckBox chkInspectToInvPtr;
    private System.Windows.Forms.CheckBox chkUseBarcodes;
    /// <summary>
    /// chkWebSvcReg and chkWebSvcVeh are disabled at design time. A user can change them only if
    /// code elsewhere enables them.
    /// </summary>
    private System.Windows.Forms.CheckBox chkWebSvcReg;
    private System.Windows.Forms.CheckBox chkWebSvcVeh;
    private System.Windows.Forms.CheckBox chkDefAllLoc;
    private System.Windows.Forms.CheckBox chkPromptImaging;
    private System.Windows.Forms.CheckBox chkDefAddInvPart;
    private System.Windows.Forms.CheckBox chkDefUpdateInvPart;
    private System.Windows.Forms.CheckBox chkDefAddInvFluid;
    private System.Windows.Forms.CheckBox chkDefUpdateInvFluid;
    private System.Windows.Forms.CheckBox chkReqSupplier;
    private System.Windows.Forms.GroupBox gbCustomer;
    private System.Windows.Forms.CheckBox chkCreditLimitFleet;
    private System.Windows.Forms.CheckBox chkCreditLimitCust;
    private System.Windows.Forms.CheckBox chkPromptMarket;
    private System.Windows.Forms.CheckBox chkShowEmpDollar;
    private System.Windows.Forms.CheckBox chkShowVehEntry;
    private System.Windows.Forms.CheckBox chkAAIAVeh;
    private System.Windows.Forms.CheckBox chkDefAddLibSublet;
    private System.Windows.Forms.CheckBox chkDefAddLibLabor;
    private System.Windows.Forms.CheckBox chkDefUpdateLibLabor;
    private System.Windows.Forms.CheckBox chkDefAddInvTire;
    private System.Windows.Forms.CheckBox chkDefUpdateInvTire;
    private System.Windows.Forms.CheckBox chkFirstLast;
    private System.Windows.Forms.CheckBox chkShowNavOnOpen;
    /// <summary>
    /// gbIM holds a single check box at the bottom right of the Miscellaneous page. Its (475, 385)
    /// location puts it under gbCustomer, which ends at 378.
    /// </summary>
    private System.Windows.Forms.GroupBox gbIM;
    private System.Windows.Forms.CheckBox chkIM;

    /// <summary>
    /// Builds the whole dialog in code. It never reads saved settings, so every check box starts
    /// unchecked. Every check box is wired to its own CheckedChanged handler, so setting Checked in
    /// code after this call runs those handlers just as a user click would. The form is a fixed 840
    /// by 557 client area with AutoScaleMode None. Positions are raw pixels and are not rescaled
    /// for other DPI or font settings, so a moved or added control must fit the group box it sits
    /// in by hand. Enter triggers btSave because it is the AcceptButton. Escape triggers btClose,
    /// which returns DialogResult.Cancel.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fOptions));
      this.btNext = new System.Windows.Forms.Button();
      this.btBack = new System.Windows.Forms.Button();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.llHelp = new System.Windows.Forms.LinkLabel();
      this.pnlTop = new System.Windows.Forms.Panel();
      this.lblUpdated = new System.Windows.Forms.Label();
      this.btSave = new System.Windows.Forms.Button();
      this.btClose = new System.Windows.Forms.Button();
      this.pnlRight = new System.Windows.Forms.Panel();
      this.chkSkipRetInv = new System.Windows.Forms.CheckBox();
      this.tcOptions = new System.Windows.Forms.TabControl();
      this.tpMisc = new System.Windows.Forms.TabPage();
      this.gbMisc = new System.Windows.Forms.GroupBox();
      this.gbIM = new System.Windows.Forms.GroupBox();
      this.chkIM = new System.Windows.Forms.CheckBox();
      this.gbGen = new System.Windows.Forms.GroupBox();
      this.chkShowNavOnOpen = new System.Windows.Forms.CheckBox();
      this.chkWebSvcVeh = new System.Windows.Forms.CheckBox();
      this.chkWebSvcReg = new System.Windows.Forms.CheckBox();
      this.chkDefAllLoc = new System.Windows.Forms.CheckBox();
      this.chkPromptCloseDay = new System.Windows.Forms.CheckBox();
      this.chkTabToZip = new System.Windows.Forms.CheckBox();
      this.chkPromptImaging = new System.Windows.Forms.CheckBox();
      this.chkAllRegions = new System.Windows.Forms.CheckBox();
      this.chkPlus2Currency = new System.Windows.Forms.CheckBox();
      this.chkPlus2Numbers = new System.Windows.Forms.CheckBox();
      this.chkToolTips = new System.Windows.Forms.CheckBox();
      this.chkSpellCheck = new System.Windows.Forms.CheckBox();
      this.chkEnableBalEdit = new System.Windows.Forms.CheckBox();
      this.chkUseBarcodes = new System.Windows.Forms.CheckBox();
      this.chkGridToolTips = new System.Windows.Forms.CheckBox();
      this.chkFilterSelect = new System.Windows.Forms.CheckBox();
      this.chkReminderList = new System.Windows.Forms.CheckBox();
      this.chkPromptDailyReports = new System.Windows.Forms.CheckBox();
      this.chkShowEmpDollar = new System.Windows.Forms.CheckBox();
      this.chkPromptToBackup = new System.Windows.Forms.CheckBox();
      this.gbCustomer = new System.Windows.Forms.GroupBox();
      this.chkFirstLast = new System.Windows.Forms.CheckBox();
      this.chkInspectToInvPtr = new System.Windows.Forms.CheckBox();
      this.chkCreditLimitCust = new System.Windows.Forms.CheckBox();
      this.chkCreditLimitFleet = new System.Windows.Forms.CheckBox();
      this.chkPromptMarket = new System.Windows.Forms.CheckBox();
      this.chkShowVehEntry = new System.Windows.Forms.CheckBox();
      this.chkAAIAVeh = new System.Windows.Forms.CheckBox();
      this.gbSched = new System.Windows.Forms.GroupBox();
      this.chkClosedSat = new System.Windows.Forms.CheckBox();
      this.chkClosedSun = new System.Windows.Forms.CheckBox();
      this.chkShowHrsOnCal = new System.Windows.Forms.CheckBox();
      this.gbAutoClose = new System.Windows.Forms.GroupBox();
      this.chkAutoCloseCo = new System.Windows.Forms.CheckBox();
      this.chkAutoCloseSet = new System.Windows.Forms.CheckBox();
      this.chkAutoCloseRO = new System.Windows.Forms.CheckBox();
      this.chkAutoCloseLib = new System.Windows.Forms.CheckBox();
      this.chkAutoCloseCust = new System.Windows.Forms.CheckBox();
      this.chkAutoCloseSupp = new System.Windows.Forms.CheckBox();
      this.gbEmail = new System.Windows.Forms.GroupBox();
      this.chkEmailClient = new System.Windows.Forms.CheckBox();
      this.chkEmailPDF = new System.Windows.Forms.CheckBox();
      this.chkPromptEmail = new System.Windows.Forms.CheckBox();
      this.chkEmailHTML = new System.Windows.Forms.CheckBox();
      this.gbCashier = new System.Windows.Forms.GroupBox();
      this.chkReqEmpCashTrans = new System.Windows.Forms.CheckBox();
      this.chkPrintROReceipt = new System.Windows.Forms.CheckBox();
      this.chkReqOther = new System.Windows.Forms.CheckBox();
      this.chkReqCheck = new System.Windows.Forms.CheckBox();
      this.chkReqCC = new System.Windows.Forms.CheckBox();
      this.chkPrintCashierReceipt = new System.Windows.Forms.CheckBox();
      this.chkReqEmpCashier = new System.Windows.Forms.CheckBox();
      this.tpRO = new System.Windows.Forms.TabPage();
      this.gbEst = new System.Windows.Forms.GroupBox();
      this.chkHideCustOnTeckWrk = new System.Windows.Forms.CheckBox();
      this.chkPromptShowEstPricing = new System.Windows.Forms.CheckBox();
      this.chkAPInspect = new System.Windows.Forms.CheckBox();
      this.chkCalcTaxOnEst = new System.Windows.Forms.CheckBox();
      this.chkAPTech = new System.Windows.Forms.CheckBox();
      this.chkPrintRecOnEst = new System.Windows.Forms.CheckBox();
      this.chkPrintTimeDateOnEst = new System.Windows.Forms.CheckBox();
      this.gbRO = new System.Windows.Forms.GroupBox();
      this.chkHideRec = new System.Windows.Forms.CheckBox();
      this.chkHideRev = new System.Windows.Forms.CheckBox();
      this.chkShowVehHxStart = new System.Windows.Forms.CheckBox();
      this.chkPrintDiscWar = new System.Windows.Forms.CheckBox();
      this.chkPrintEmailOnRO = new System.Windows.Forms.CheckBox();
      this.chkPrintROMixed = new System.Windows.Forms.CheckBox();
      this.chkTrackLaborRem = new System.Windows.Forms.CheckBox();
      this.chkCalcHazWasteCost = new System.Windows.Forms.CheckBox();
      this.chkHideArtNo = new System.Windows.Forms.CheckBox();
      this.chkCalcMPCost = new System.Windows.Forms.CheckBox();
      this.chkHidePartNo = new System.Windows.Forms.CheckBox();
      this.chkHideTech = new System.Windows.Forms.CheckBox();
      this.chkTireCheck = new System.Windows.Forms.CheckBox();
      this.chkPrintBalDue = new System.Windows.Forms.CheckBox();
      this.chkCalcOverhead = new System.Windows.Forms.CheckBox();
      this.gbFinish = new System.Windows.Forms.GroupBox();
      this.chkShowVehHxFinish = new System.Windows.Forms.CheckBox();
      this.chkPrintInvoiceNo = new System.Windows.Forms.CheckBox();
      this.chkDefaultBalanceToCashier = new System.Windows.Forms.CheckBox();
      this.chkReqFluidsComp = new System.Windows.Forms.CheckBox();
      this.chkReqTechFluid = new System.Windows.Forms.CheckBox();
      this.chkListPriceOnCT = new System.Windows.Forms.CheckBox();
      this.chkReqLaborComp = new System.Windows.Forms.CheckBox();
      this.chkReqSubletComp = new System.Windows.Forms.CheckBox();
      this.chkReqPartsComp = new System.Windows.Forms.CheckBox();
      this.chkReqTiresComp = new System.Windows.Forms.CheckBox();
      this.chkReqSubletSupp = new System.Windows.Forms.CheckBox();
      this.chkCollectAfterFinish = new System.Windows.Forms.CheckBox();
      this.chkReqTechLabor = new System.Windows.Forms.CheckBox();
      this.chkReqServWri = new System.Windows.Forms.CheckBox();
      this.chkReqTechPart = new System.Windows.Forms.CheckBox();
      this.chkReqTechTire = new System.Windows.Forms.CheckBox();
      this.chkShowServWri = new System.Windows.Forms.CheckBox();
      this.chkShowDefTech = new System.Windows.Forms.CheckBox();
      this.chkShowConeNo = new System.Windows.Forms.CheckBox();
      this.chkAlertIncOfOrigEst = new System.Windows.Forms.CheckBox();
      this.chkDefaultRevisions = new System.Windows.Forms.CheckBox();
      this.chkPrintBeforeCashier = new System.Windows.Forms.CheckBox();
      this.chkInvAudit = new System.Windows.Forms.CheckBox();
      this.chkMenuPricing = new System.Windows.Forms.CheckBox();
      this.chkPrintSig = new System.Windows.Forms.CheckBox();
      this.chkPrintDateMileageInOut = new System.Windows.Forms.CheckBox();
      this.chkPrintHrsBilledFleet = new System.Windows.Forms.CheckBox();
      this.chkShowROOnOpen = new System.Windows.Forms.CheckBox();
      this.chkPrintHrsBilledCust = new System.Windows.Forms.CheckBox();
      this.chkPrintIncOfOrigEst = new System.Windows.Forms.CheckBox();
      this.chkPrintOrigEstOnRO = new System.Windows.Forms.CheckBox();
      this.chkPrintSubletSuppOnRO = new System.Windows.Forms.CheckBox();
      this.tpSuppLib = new System.Windows.Forms.TabPage();
      this.gbOther = new System.Windows.Forms.GroupBox();
      this.chkAllowEOrderEdit = new System.Windows.Forms.CheckBox();
      this.chkAllowEOrderDelete = new System.Windows.Forms.CheckBox();
      this.chkSkipPKPrompt = new System.Windows.Forms.CheckBox();
      this.chkPromptPartCore = new System.Windows.Forms.CheckBox();
      this.chkOverrideKeepMarkup = new System.Windows.Forms.CheckBox();
      this.chkHideMiscPart = new System.Windows.Forms.CheckBox();
      this.chkEOrderCompare = new System.Windows.Forms.CheckBox();
      this.chkOnTheFlyPricing = new System.Windows.Forms.CheckBox();
      this.chkUseWeightedInvCost = new System.Windows.Forms.CheckBox();
      this.chkKeepInvRetail = new System.Windows.Forms.CheckBox();
      this.chkAllowInvEdit = new System.Windows.Forms.CheckBox();
      this.chkIncludePartCore = new System.Windows.Forms.CheckBox();
      this.chkKeepMUOnEditInv = new System.Windows.Forms.CheckBox();
      this.chkNoNewOnZero = new System.Windows.Forms.CheckBox();
      this.chkSkipOrderDialog = new System.Windows.Forms.CheckBox();
      this.chkCalcEstOther = new System.Windows.Forms.CheckBox();
      this.chkSkipOrderDialogEOrder = new System.Windows.Forms.CheckBox();
      this.chkPartOrderNormSort = new System.Windows.Forms.CheckBox();
      this.chkKeepMUOnEdit = new System.Windows.Forms.CheckBox();
      this.chkTireOrderNormSort = new System.Windows.Forms.CheckBox();
      this.chkFluidOrderNormSort = new System.Windows.Forms.CheckBox();
      this.chkOrderToRevision = new System.Windows.Forms.CheckBox();
      this.chkOrderToSavedEst = new System.Windows.Forms.CheckBox();
      this.gbSupplier = new System.Windows.Forms.GroupBox();
      this.chkDefAddLibLabor = new System.Windows.Forms.CheckBox();
      this.chkDefUpdateLibLabor = new System.Windows.Forms.CheckBox();
      this.chkEOrderMU = new System.Windows.Forms.CheckBox();
      this.chkShowNotEnoughTires = new System.Windows.Forms.CheckBox();
      this.chkPendingRet = new System.Windows.Forms.CheckBox();
      this.chkDefAddInvTire = new System.Windows.Forms.CheckBox();
      this.chkSaveSupp = new System.Windows.Forms.CheckBox();
      this.chkShowNotEnoughParts = new System.Windows.Forms.CheckBox();
      this.chkMarkAsOrdered = new System.Windows.Forms.CheckBox();
      this.chkDefAddLibSublet = new System.Windows.Forms.CheckBox();
      this.chkDefUpdateInvTire = new System.Windows.Forms.CheckBox();
      this.chkReqSupplier = new System.Windows.Forms.CheckBox();
      this.chkDefAddInvPart = new System.Windows.Forms.CheckBox();
      this.chkIndividualPO = new System.Windows.Forms.CheckBox();
      this.chkDefUpdateInvPart = new System.Windows.Forms.CheckBox();
      this.chkDefAddInvFluid = new System.Windows.Forms.CheckBox();
      this.chkPrintReturn = new System.Windows.Forms.CheckBox();
      this.chkDefUpdateInvFluid = new System.Windows.Forms.CheckBox();
      this.chkReqEmpSuppPay = new System.Windows.Forms.CheckBox();
      this.chkReqInvoice = new System.Windows.Forms.CheckBox();
      this.chkReqEmpCredit = new System.Windows.Forms.CheckBox();
      this.chkReqEmpInvoice = new System.Windows.Forms.CheckBox();
      this.chkRecInvoice = new System.Windows.Forms.CheckBox();
      this.chkPrintCoreReturn = new System.Windows.Forms.CheckBox();
      this.pnlBottom.SuspendLayout();
      this.pnlTop.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.tcOptions.SuspendLayout();
      this.tpMisc.SuspendLayout();
      this.gbMisc.SuspendLayout();
      this.gbIM.SuspendLayout();
      this.gbGen.SuspendLayout();
      this.gbCustomer.SuspendLayout();
      this.gbSched.SuspendLayout();
      this.gbAutoClose.SuspendLayout();
      this.gbEmail.SuspendLayout();
      this.gbCashier.SuspendLayout();
      this.tpRO.SuspendLayout();
      this.gbEst.SuspendLayout();
      this.gbRO.SuspendLayout();
      this.gbFinish.SuspendLayout();
      this.tpSuppLib.SuspendLayout();
      this.gbOther.SuspendLayout();
      this.gbSupplier.SuspendLayout();
      this.SuspendLayout();
      // 
      // btNext
      // 
      this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btNext.ForeColor = System.Drawing.Color.Blue;
      this.btNext.Image = ((System.Drawing.Image)(resources.GetObject("btNext.Image")));
      this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btNext.Location = new System.Drawing.Point(5, 70);
      this.btNext.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.btNext.Name = "btNext";
      this.btNext.Size = new System.Drawing.Size(80, 60);
      this.btNext.TabIndex = 1;
      this.btNext.Text = "Next";
      this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btNext.Click += new System.EventHandler(this.btNext_Click);
      // 
      // btBack
      // 
      this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btBack.Image = ((System.Drawing.Image)(resources.GetObject("btBack.Image")));
      this.btBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btBack.Location = new System.Drawing.Point(5, 135);
      this.btBack.Name = "btBack";
      this.btBack.Size = new System.Drawing.Size(80, 25);
      this.btBack.TabIndex = 2;
      this.btBack.Text = "Back";
      this.btBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btBack.UseVisualStyleBackColor = true;
      this.btBack.Click += new System.EventHandler(this.btBack_Click);
      // 
      // pnlBottom
      // 
      this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBottom.Controls.Add(this.llHelp);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 532);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(840, 25);
      this.pnlBottom.TabIndex = 3;
      // 
      // llHelp
      // 
      this.llHelp.BackColor = System.Drawing.Color.Transparent;
      this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
      this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
      this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.llHelp.Location = new System.Drawing.Point(788, 0);
      this.llHelp.Name = "llHelp";
      this.llHelp.Size = new System.Drawing.Size(50, 23);
      this.llHelp.TabIndex = 0;
      this.llHelp.TabStop = true;
      this.llHelp.Text = "Help";
      this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
      this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTop.Controls.Add(this.lblUpdated);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(840, 25);
      this.pnlTop.TabIndex = 2;
      // 
      // lblUpdated
      // 
      this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
      this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
      this.lblUpdated.Location = new System.Drawing.Point(618, 0);
      this.lblUpdated.Name = "lblUpdated";
      this.lblUpdated.Size = new System.Drawing.Size(220, 23);
      this.lblUpdated.TabIndex = 0;
      this.lblUpdated.Text = "Updated: 02/19/2017";
      this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btSave
      // 
      this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btSave.ForeColor = System.Drawing.Color.Blue;
      this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
      this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btSave.Location = new System.Drawing.Point(5, 5);
      this.btSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.btSave.Name = "btSave";
      this.btSave.Size = new System.Drawing.Size(80, 60);
      this.btSave.TabIndex = 0;
      this.btSave.Text = "&Save";
      this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btSave.Click += new System.EventHandler(this.btSave_Click);
      // 
      // btClose
      // 
      this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btClose.Location = new System.Drawing.Point(5, 165);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(80, 40);
      this.btClose.TabIndex = 3;
      this.btClose.Text = "&Close";
      this.btClose.Click += new System.EventHandler(this.btClose_Click);
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.btSave);
      this.pnlRight.Controls.Add(this.btNext);
      this.pnlRight.Controls.Add(this.btClose);
      this.pnlRight.Controls.Add(this.btBack);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlRight.Location = new System.Drawing.Point(750, 25);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new System.Drawing.Size(90, 507);
      this.pnlRight.TabIndex = 1;
      // 
      // chkSkipRetInv
      // 
      this.chkSkipRetInv.AutoSize = true;
      this.chkSkipRetInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSkipRetInv.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSkipRetInv.Location = new System.Drawing.Point(217, 100);
      this.chkSkipRetInv.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkSkipRetInv.Name = "chkSkipRetInv";
      this.chkSkipRetInv.Size = new System.Drawing.Size(213, 20);
      this.chkSkipRetInv.TabIndex = 12;
      this.chkSkipRetInv.Text = "Skip Return to Inventory Prompt";
      this.chkSkipRetInv.CheckedChanged += new System.EventHandler(this.chkSkipRetInv_CheckedChanged);
      // 
      // tcOptions
      // 
      this.tcOptions.Controls.Add(this.tpMisc);
      this.tcOptions.Controls.Add(this.tpRO);
      this.tcOptions.Controls.Add(this.tpSuppLib);
      this.tcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tcOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tcOptions.Location = new System.Drawing.Point(0, 25);
      this.tcOptions.Name = "tcOptions";
      this.tcOptions.SelectedIndex = 0;
      this.tcOptions.Size = new System.Drawing.Size(750, 507);
      this.tcOptions.TabIndex = 0;
      // 
      // tpMisc
      // 
      this.tpMisc.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tpMisc.Controls.Add(this.gbMisc);
      this.tpMisc.Location = new System.Drawing.Point(4, 25);
      this.tpMisc.Name = "tpMisc";
      this.tpMisc.Size = new System.Drawing.Size(742, 478);
      this.tpMisc.TabIndex = 2;
      this.tpMisc.Text = "Miscellaneous";
      // 
      // gbMisc
      // 
      this.gbMisc.Controls.Add(this.gbIM);
      this.gbMisc.Controls.Add(this.gbGen);
      this.gbMisc.Controls.Add(this.gbCustomer);
      this.gbMisc.Controls.Add(this.gbSched);
      this.gbMisc.Controls.Add(this.gbAutoClose);
      this.gbMisc.Controls.Add(this.gbEmail);
      this.gbMisc.Controls.Add(this.gbCashier);
      this.gbMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbMisc.ForeColor = System.Drawing.Color.Blue;
      this.gbMisc.Location = new System.Drawing.Point(10, 10);
      this.gbMisc.Margin = new System.Windows.Forms.Padding(1, 0, 2, 3);
      this.gbMisc.Name = "gbMisc";
      this.gbMisc.Size = new System.Drawing.Size(720, 460);
      this.gbMisc.TabIndex = 0;
      this.gbMisc.TabStop = false;
      this.gbMisc.Text = "Miscellaneous Settings";
      // 
      // gbIM
      // 
      this.gbIM.Controls.Add(this.chkIM);
      this.gbIM.ForeColor = System.Drawing.Color.Blue;
      this.gbIM.Location = new System.Drawing.Point(475, 385);
      this.gbIM.Name = "gbIM";
      this.gbIM.Size = new System.Drawing.Size(230, 55);
      this.gbIM.TabIndex = 6;
      this.gbIM.TabStop = false;
      this.gbIM.Text = "Instant Messaging";
      // 
      // chkIM
      // 
      this.chkIM.AutoSize = true;
      this.chkIM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIM.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkIM.Location = new System.Drawing.Point(15, 20);
      this.chkIM.Name = "chkIM";
      this.chkIM.Size = new System.Drawing.Size(181, 20);
      this.chkIM.TabIndex = 0;
      this.chkIM.Text = "Enable Instant Messaging";
      this.chkIM.CheckedChanged += new System.EventHandler(this.chkIM_CheckedChanged);
      // 
      // gbGen
      // 
      this.gbGen.Controls.Add(this.chkShowNavOnOpen);
      this.gbGen.Controls.Add(this.chkWebSvcVeh);
      this.gbGen.Controls.Add(this.chkWebSvcReg);
      this.gbGen.Controls.Add(this.chkDefAllLoc);
      this.gbGen.Controls.Add(this.chkPromptCloseDay);
      this.gbGen.Controls.Add(this.chkTabToZip);
      this.gbGen.Controls.Add(this.chkPromptImaging);
      this.gbGen.Controls.Add(this.chkAllRegions);
      this.gbGen.Controls.Add(this.chkPlus2Currency);
      this.gbGen.Controls.Add(this.chkPlus2Numbers);
      this.gbGen.Controls.Add(this.chkToolTips);
      this.gbGen.Controls.Add(this.chkSpellCheck);
      this.gbGen.Controls.Add(this.chkEnableBalEdit);
      this.gbGen.Controls.Add(this.chkUseBarcodes);
      this.gbGen.Controls.Add(this.chkGridToolTips);
      this.gbGen.Controls.Add(this.chkFilterSelect);
      this.gbGen.Controls.Add(this.chkReminderList);
      this.gbGen.Controls.Add(this.chkPromptDailyReports);
      this.gbGen.Controls.Add(this.chkShowEmpDollar);
      this.gbGen.Controls.Add(this.chkPromptToBackup);
      this.gbGen.Location = new System.Drawing.Point(15, 20);
      this.gbGen.Name = "gbGen";
      this.gbGen.Size = new System.Drawing.Size(240, 420);
      this.gbGen.TabIndex = 0;
      this.gbGen.TabStop = false;
      // 
      // chkShowNavOnOpen
      // 
      this.chkShowNavOnOpen.AutoSize = true;
      this.chkShowNavOnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowNavOnOpen.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowNavOnOpen.Location = new System.Drawing.Point(15, 40);
      this.chkShowNavOnOpen.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkShowNavOnOpen.Name = "chkShowNavOnOpen";
      this.chkShowNavOnOpen.Size = new System.Drawing.Size(182, 20);
      this.chkShowNavOnOpen.TabIndex = 1;
      this.chkShowNavOnOpen.Text = "Show Navigation on Open";
      this.chkShowNavOnOpen.CheckedChanged += new System.EventHandler(this.chkShowNavOnOpen_CheckedChanged);
      // 
      // chkWebSvcVeh
      // 
      this.chkWebSvcVeh.AutoSize = true;
      this.chkWebSvcVeh.Enabled = false;
      this.chkWebSvcVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkWebSvcVeh.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkWebSvcVeh.Location = new System.Drawing.Point(15, 356);
      this.chkWebSvcVeh.Name = "chkWebSvcVeh";
      this.chkWebSvcVeh.Size = new System.Drawing.Size(160, 20);
      this.chkWebSvcVeh.TabIndex = 17;
      this.chkWebSvcVeh.Text = "Web Service - Vehicle";
      this.chkWebSvcVeh.CheckedChanged += new System.EventHandler(this.chkWebSvcVeh_CheckedChanged);
      // 
      // chkWebSvcReg
      // 
      this.chkWebSvcReg.AutoSize = true;
      this.chkWebSvcReg.Enabled = false;
      this.chkWebSvcReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkWebSvcReg.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkWebSvcReg.Location = new System.Drawing.Point(15, 338);
      this.chkWebSvcReg.Name = "chkWebSvcReg";
      this.chkWebSvcReg.Size = new System.Drawing.Size(159, 20);
      this.chkWebSvcReg.TabIndex = 16;
      this.chkWebSvcReg.Text = "Web Service - Region";
      this.chkWebSvcReg.CheckedChanged += new System.EventHandler(this.chkWebSvcReg_CheckedChanged);
      // 
      // chkDefAllLoc
      // 
      this.chkDefAllLoc.AutoSize = true;
      this.chkDefAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAllLoc.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAllLoc.Location = new System.Drawing.Point(15, 394);
      this.chkDefAllLoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkDefAllLoc.Name = "chkDefAllLoc";
      this.chkDefAllLoc.Size = new System.Drawing.Size(148, 20);
      this.chkDefAllLoc.TabIndex = 19;
      this.chkDefAllLoc.Text = "Default All Locations";
      this.chkDefAllLoc.CheckedChanged += new System.EventHandler(this.chkDefAllLoc_CheckedChanged);
      // 
      // chkPromptCloseDay
      // 
      this.chkPromptCloseDay.AutoSize = true;
      this.chkPromptCloseDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptCloseDay.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptCloseDay.Location = new System.Drawing.Point(15, 100);
      this.chkPromptCloseDay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkPromptCloseDay.Name = "chkPromptCloseDay";
      this.chkPromptCloseDay.Size = new System.Drawing.Size(136, 20);
      this.chkPromptCloseDay.TabIndex = 4;
      this.chkPromptCloseDay.Text = "Prompt Close Day";
      this.chkPromptCloseDay.CheckedChanged += new System.EventHandler(this.chkPromptCloseDay_CheckedChanged);
      // 
      // chkTabToZip
      // 
      this.chkTabToZip.AutoSize = true;
      this.chkTabToZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkTabToZip.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkTabToZip.Location = new System.Drawing.Point(15, 280);
      this.chkTabToZip.Name = "chkTabToZip";
      this.chkTabToZip.Size = new System.Drawing.Size(88, 20);
      this.chkTabToZip.TabIndex = 13;
      this.chkTabToZip.Text = "Tab to Zip";
      this.chkTabToZip.CheckedChanged += new System.EventHandler(this.chkTabToZip_CheckedChanged);
      // 
      // chkPromptImaging
      // 
      this.chkPromptImaging.AutoSize = true;
      this.chkPromptImaging.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptImaging.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptImaging.Location = new System.Drawing.Point(15, 374);
      this.chkPromptImaging.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkPromptImaging.Name = "chkPromptImaging";
      this.chkPromptImaging.Size = new System.Drawing.Size(121, 20);
      this.chkPromptImaging.TabIndex = 18;
      this.chkPromptImaging.Text = "Prompt Imaging";
      this.chkPromptImaging.CheckedChanged += new System.EventHandler(this.chkPromptImaging_CheckedChanged);
      // 
      // chkAllRegions
      // 
      this.chkAllRegions.AutoSize = true;
      this.chkAllRegions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAllRegions.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAllRegions.Location = new System.Drawing.Point(15, 240);
      this.chkAllRegions.Name = "chkAllRegions";
      this.chkAllRegions.Size = new System.Drawing.Size(96, 20);
      this.chkAllRegions.TabIndex = 11;
      this.chkAllRegions.Text = "All Regions";
      this.chkAllRegions.CheckedChanged += new System.EventHandler(this.chkAllRegions_CheckedChanged);
      // 
      // chkPlus2Currency
      // 
      this.chkPlus2Currency.AutoSize = true;
      this.chkPlus2Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPlus2Currency.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPlus2Currency.Location = new System.Drawing.Point(15, 180);
      this.chkPlus2Currency.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPlus2Currency.Name = "chkPlus2Currency";
      this.chkPlus2Currency.Size = new System.Drawing.Size(97, 20);
      this.chkPlus2Currency.TabIndex = 8;
      this.chkPlus2Currency.Text = "+2 Currency";
      this.chkPlus2Currency.CheckedChanged += new System.EventHandler(this.chkPlus2Currency_CheckedChanged);
      // 
      // chkPlus2Numbers
      // 
      this.chkPlus2Numbers.AutoSize = true;
      this.chkPlus2Numbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPlus2Numbers.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPlus2Numbers.Location = new System.Drawing.Point(15, 200);
      this.chkPlus2Numbers.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPlus2Numbers.Name = "chkPlus2Numbers";
      this.chkPlus2Numbers.Size = new System.Drawing.Size(99, 20);
      this.chkPlus2Numbers.TabIndex = 9;
      this.chkPlus2Numbers.Text = "+2 Numbers";
      this.chkPlus2Numbers.CheckedChanged += new System.EventHandler(this.chkPlus2Numbers_CheckedChanged);
      // 
      // chkToolTips
      // 
      this.chkToolTips.AutoSize = true;
      this.chkToolTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkToolTips.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkToolTips.Location = new System.Drawing.Point(15, 140);
      this.chkToolTips.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkToolTips.Name = "chkToolTips";
      this.chkToolTips.Size = new System.Drawing.Size(118, 20);
      this.chkToolTips.TabIndex = 6;
      this.chkToolTips.Text = "Show ToolTips";
      this.chkToolTips.CheckedChanged += new System.EventHandler(this.chkToolTips_CheckedChanged);
      // 
      // chkSpellCheck
      // 
      this.chkSpellCheck.AutoSize = true;
      this.chkSpellCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSpellCheck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSpellCheck.Location = new System.Drawing.Point(15, 120);
      this.chkSpellCheck.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
      this.chkSpellCheck.Name = "chkSpellCheck";
      this.chkSpellCheck.Size = new System.Drawing.Size(99, 20);
      this.chkSpellCheck.TabIndex = 5;
      this.chkSpellCheck.Text = "Spell Check";
      this.chkSpellCheck.CheckedChanged += new System.EventHandler(this.chkSpellCheck_CheckedChanged);
      // 
      // chkEnableBalEdit
      // 
      this.chkEnableBalEdit.AutoSize = true;
      this.chkEnableBalEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEnableBalEdit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEnableBalEdit.Location = new System.Drawing.Point(15, 220);
      this.chkEnableBalEdit.Name = "chkEnableBalEdit";
      this.chkEnableBalEdit.Size = new System.Drawing.Size(149, 20);
      this.chkEnableBalEdit.TabIndex = 10;
      this.chkEnableBalEdit.Text = "Enable Balance Edit";
      this.chkEnableBalEdit.CheckedChanged += new System.EventHandler(this.chkEnableBalEdit_CheckedChanged);
      // 
      // chkUseBarcodes
      // 
      this.chkUseBarcodes.AutoSize = true;
      this.chkUseBarcodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUseBarcodes.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkUseBarcodes.Location = new System.Drawing.Point(15, 320);
      this.chkUseBarcodes.Name = "chkUseBarcodes";
      this.chkUseBarcodes.Size = new System.Drawing.Size(114, 20);
      this.chkUseBarcodes.TabIndex = 15;
      this.chkUseBarcodes.Text = "Use Barcodes";
      this.chkUseBarcodes.CheckedChanged += new System.EventHandler(this.chkUseBarcodes_CheckedChanged);
      // 
      // chkGridToolTips
      // 
      this.chkGridToolTips.AutoSize = true;
      this.chkGridToolTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkGridToolTips.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkGridToolTips.Location = new System.Drawing.Point(15, 160);
      this.chkGridToolTips.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkGridToolTips.Name = "chkGridToolTips";
      this.chkGridToolTips.Size = new System.Drawing.Size(146, 20);
      this.chkGridToolTips.TabIndex = 7;
      this.chkGridToolTips.Text = "Show Grid ToolTips";
      this.chkGridToolTips.CheckedChanged += new System.EventHandler(this.chkGridToolTips_CheckedChanged);
      // 
      // chkFilterSelect
      // 
      this.chkFilterSelect.AutoSize = true;
      this.chkFilterSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkFilterSelect.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkFilterSelect.Location = new System.Drawing.Point(15, 300);
      this.chkFilterSelect.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkFilterSelect.Name = "chkFilterSelect";
      this.chkFilterSelect.Size = new System.Drawing.Size(155, 20);
      this.chkFilterSelect.TabIndex = 14;
      this.chkFilterSelect.Text = "Re-Select All on Filter";
      this.chkFilterSelect.CheckedChanged += new System.EventHandler(this.chkFilterSelect_CheckedChanged);
      // 
      // chkReminderList
      // 
      this.chkReminderList.AutoSize = true;
      this.chkReminderList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReminderList.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReminderList.Location = new System.Drawing.Point(15, 20);
      this.chkReminderList.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReminderList.Name = "chkReminderList";
      this.chkReminderList.Size = new System.Drawing.Size(199, 20);
      this.chkReminderList.TabIndex = 0;
      this.chkReminderList.Text = "Show Reminder List on Open";
      this.chkReminderList.CheckedChanged += new System.EventHandler(this.chkReminderList_CheckedChanged);
      // 
      // chkPromptDailyReports
      // 
      this.chkPromptDailyReports.AutoSize = true;
      this.chkPromptDailyReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptDailyReports.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptDailyReports.Location = new System.Drawing.Point(15, 80);
      this.chkPromptDailyReports.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkPromptDailyReports.Name = "chkPromptDailyReports";
      this.chkPromptDailyReports.Size = new System.Drawing.Size(215, 20);
      this.chkPromptDailyReports.TabIndex = 3;
      this.chkPromptDailyReports.Text = "Prompt for Daily Reports on Exit";
      this.chkPromptDailyReports.CheckedChanged += new System.EventHandler(this.chkPromptDailyReports_CheckedChanged);
      // 
      // chkShowEmpDollar
      // 
      this.chkShowEmpDollar.AutoSize = true;
      this.chkShowEmpDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowEmpDollar.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowEmpDollar.Location = new System.Drawing.Point(15, 260);
      this.chkShowEmpDollar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkShowEmpDollar.Name = "chkShowEmpDollar";
      this.chkShowEmpDollar.Size = new System.Drawing.Size(212, 20);
      this.chkShowEmpDollar.TabIndex = 12;
      this.chkShowEmpDollar.Text = "Show Employee Dollar Amount";
      this.chkShowEmpDollar.CheckedChanged += new System.EventHandler(this.chkShowEmpDollar_CheckedChanged);
      // 
      // chkPromptToBackup
      // 
      this.chkPromptToBackup.AutoSize = true;
      this.chkPromptToBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptToBackup.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptToBackup.Location = new System.Drawing.Point(15, 60);
      this.chkPromptToBackup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPromptToBackup.Name = "chkPromptToBackup";
      this.chkPromptToBackup.Size = new System.Drawing.Size(175, 20);
      this.chkPromptToBackup.TabIndex = 2;
      this.chkPromptToBackup.Text = "Prompt to Backup on Exit";
      this.chkPromptToBackup.CheckedChanged += new System.EventHandler(this.chkPromptToBackup_CheckedChanged);
      // 
      // gbCustomer
      // 
      this.gbCustomer.Controls.Add(this.chkFirstLast);
      this.gbCustomer.Controls.Add(this.chkInspectToInvPtr);
      this.gbCustomer.Controls.Add(this.chkCreditLimitCust);
      this.gbCustomer.Controls.Add(this.chkCreditLimitFleet);
      this.gbCustomer.Controls.Add(this.chkPromptMarket);
      this.gbCustomer.Controls.Add(this.chkShowVehEntry);
      this.gbCustomer.Controls.Add(this.chkAAIAVeh);
      this.gbCustomer.ForeColor = System.Drawing.Color.Blue;
      this.gbCustomer.Location = new System.Drawing.Point(475, 209);
      this.gbCustomer.Name = "gbCustomer";
      this.gbCustomer.Size = new System.Drawing.Size(230, 169);
      this.gbCustomer.TabIndex = 5;
      this.gbCustomer.TabStop = false;
      this.gbCustomer.Text = "Customer / Vehicle";
      // 
      // chkFirstLast
      // 
      this.chkFirstLast.AutoSize = true;
      this.chkFirstLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkFirstLast.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkFirstLast.Location = new System.Drawing.Point(15, 20);
      this.chkFirstLast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkFirstLast.Name = "chkFirstLast";
      this.chkFirstLast.Size = new System.Drawing.Size(206, 20);
      this.chkFirstLast.TabIndex = 0;
      this.chkFirstLast.Text = "First Name-Last Name Format";
      this.chkFirstLast.CheckedChanged += new System.EventHandler(this.chkFirstLast_CheckedChanged);
      // 
      // chkInspectToInvPtr
      // 
      this.chkInspectToInvPtr.AutoSize = true;
      this.chkInspectToInvPtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkInspectToInvPtr.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkInspectToInvPtr.Location = new System.Drawing.Point(15, 100);
      this.chkInspectToInvPtr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkInspectToInvPtr.Name = "chkInspectToInvPtr";
      this.chkInspectToInvPtr.Size = new System.Drawing.Size(189, 20);
      this.chkInspectToInvPtr.TabIndex = 4;
      this.chkInspectToInvPtr.Text = "Inspection to Invoice Printer";
      this.chkInspectToInvPtr.CheckedChanged += new System.EventHandler(this.chkInspectToInvPtr_CheckedChanged);
      // 
      // chkCreditLimitCust
      // 
      this.chkCreditLimitCust.AutoSize = true;
      this.chkCreditLimitCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCreditLimitCust.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCreditLimitCust.Location = new System.Drawing.Point(15, 40);
      this.chkCreditLimitCust.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkCreditLimitCust.Name = "chkCreditLimitCust";
      this.chkCreditLimitCust.Size = new System.Drawing.Size(208, 20);
      this.chkCreditLimitCust.TabIndex = 1;
      this.chkCreditLimitCust.Text = "Check Credit Limit (Customers)";
      this.chkCreditLimitCust.CheckedChanged += new System.EventHandler(this.chkCreditLimitCust_CheckedChanged);
      // 
      // chkCreditLimitFleet
      // 
      this.chkCreditLimitFleet.AutoSize = true;
      this.chkCreditLimitFleet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCreditLimitFleet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCreditLimitFleet.Location = new System.Drawing.Point(15, 60);
      this.chkCreditLimitFleet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkCreditLimitFleet.Name = "chkCreditLimitFleet";
      this.chkCreditLimitFleet.Size = new System.Drawing.Size(181, 20);
      this.chkCreditLimitFleet.TabIndex = 2;
      this.chkCreditLimitFleet.Text = "Check Credit Limit (Fleets)";
      this.chkCreditLimitFleet.CheckedChanged += new System.EventHandler(this.chkCreditLimitFleet_CheckedChanged);
      // 
      // chkPromptMarket
      // 
      this.chkPromptMarket.AutoSize = true;
      this.chkPromptMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptMarket.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptMarket.Location = new System.Drawing.Point(15, 80);
      this.chkPromptMarket.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPromptMarket.Name = "chkPromptMarket";
      this.chkPromptMarket.Size = new System.Drawing.Size(132, 20);
      this.chkPromptMarket.TabIndex = 3;
      this.chkPromptMarket.Text = "Prompt Marketing";
      this.chkPromptMarket.CheckedChanged += new System.EventHandler(this.chkPromptMarket_CheckedChanged);
      // 
      // chkShowVehEntry
      // 
      this.chkShowVehEntry.AutoSize = true;
      this.chkShowVehEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowVehEntry.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowVehEntry.Location = new System.Drawing.Point(15, 120);
      this.chkShowVehEntry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkShowVehEntry.Name = "chkShowVehEntry";
      this.chkShowVehEntry.Size = new System.Drawing.Size(141, 20);
      this.chkShowVehEntry.TabIndex = 5;
      this.chkShowVehEntry.Text = "Show Vehicle Entry";
      this.chkShowVehEntry.CheckedChanged += new System.EventHandler(this.chkShowVehEntry_CheckedChanged);
      // 
      // chkAAIAVeh
      // 
      this.chkAAIAVeh.AutoSize = true;
      this.chkAAIAVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAAIAVeh.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAAIAVeh.Location = new System.Drawing.Point(15, 140);
      this.chkAAIAVeh.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkAAIAVeh.Name = "chkAAIAVeh";
      this.chkAAIAVeh.Size = new System.Drawing.Size(105, 20);
      this.chkAAIAVeh.TabIndex = 6;
      this.chkAAIAVeh.Text = "AAIA Vehicle";
      this.chkAAIAVeh.CheckedChanged += new System.EventHandler(this.chkAAIAVeh_CheckedChanged);
      // 
      // gbSched
      // 
      this.gbSched.Controls.Add(this.chkClosedSat);
      this.gbSched.Controls.Add(this.chkClosedSun);
      this.gbSched.Controls.Add(this.chkShowHrsOnCal);
      this.gbSched.ForeColor = System.Drawing.Color.Blue;
      this.gbSched.Location = new System.Drawing.Point(265, 30);
      this.gbSched.Name = "gbSched";
      this.gbSched.Size = new System.Drawing.Size(200, 90);
      this.gbSched.TabIndex = 1;
      this.gbSched.TabStop = false;
      this.gbSched.Text = "Schedule";
      // 
      // chkClosedSat
      // 
      this.chkClosedSat.AutoSize = true;
      this.chkClosedSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkClosedSat.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkClosedSat.Location = new System.Drawing.Point(15, 20);
      this.chkClosedSat.Name = "chkClosedSat";
      this.chkClosedSat.Size = new System.Drawing.Size(134, 20);
      this.chkClosedSat.TabIndex = 0;
      this.chkClosedSat.Text = "Closed Saturdays";
      this.chkClosedSat.CheckedChanged += new System.EventHandler(this.chkClosedSat_CheckedChanged);
      // 
      // chkClosedSun
      // 
      this.chkClosedSun.AutoSize = true;
      this.chkClosedSun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkClosedSun.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkClosedSun.Location = new System.Drawing.Point(15, 40);
      this.chkClosedSun.Name = "chkClosedSun";
      this.chkClosedSun.Size = new System.Drawing.Size(126, 20);
      this.chkClosedSun.TabIndex = 1;
      this.chkClosedSun.Text = "Closed Sundays";
      this.chkClosedSun.CheckedChanged += new System.EventHandler(this.chkClosedSun_CheckedChanged);
      // 
      // chkShowHrsOnCal
      // 
      this.chkShowHrsOnCal.AutoSize = true;
      this.chkShowHrsOnCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowHrsOnCal.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowHrsOnCal.Location = new System.Drawing.Point(15, 60);
      this.chkShowHrsOnCal.Name = "chkShowHrsOnCal";
      this.chkShowHrsOnCal.Size = new System.Drawing.Size(175, 20);
      this.chkShowHrsOnCal.TabIndex = 2;
      this.chkShowHrsOnCal.Text = "Show Hours on Calendar";
      this.chkShowHrsOnCal.CheckedChanged += new System.EventHandler(this.chkShowHrsOnCal_CheckedChanged);
      // 
      // gbAutoClose
      // 
      this.gbAutoClose.Controls.Add(this.chkAutoCloseCo);
      this.gbAutoClose.Controls.Add(this.chkAutoCloseSet);
      this.gbAutoClose.Controls.Add(this.chkAutoCloseRO);
      this.gbAutoClose.Controls.Add(this.chkAutoCloseLib);
      this.gbAutoClose.Controls.Add(this.chkAutoCloseCust);
      this.gbAutoClose.Controls.Add(this.chkAutoCloseSupp);
      this.gbAutoClose.ForeColor = System.Drawing.Color.Blue;
      this.gbAutoClose.Location = new System.Drawing.Point(265, 130);
      this.gbAutoClose.Name = "gbAutoClose";
      this.gbAutoClose.Size = new System.Drawing.Size(200, 159);
      this.gbAutoClose.TabIndex = 2;
      this.gbAutoClose.TabStop = false;
      this.gbAutoClose.Text = "Auto-Close";
      // 
      // chkAutoCloseCo
      // 
      this.chkAutoCloseCo.AutoSize = true;
      this.chkAutoCloseCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseCo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseCo.Location = new System.Drawing.Point(15, 120);
      this.chkAutoCloseCo.Name = "chkAutoCloseCo";
      this.chkAutoCloseCo.Size = new System.Drawing.Size(154, 20);
      this.chkAutoCloseCo.TabIndex = 5;
      this.chkAutoCloseCo.Text = "Auto-Close Company";
      this.chkAutoCloseCo.CheckedChanged += new System.EventHandler(this.chkAutoCloseCo_CheckedChanged);
      // 
      // chkAutoCloseSet
      // 
      this.chkAutoCloseSet.AutoSize = true;
      this.chkAutoCloseSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseSet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseSet.Location = new System.Drawing.Point(15, 100);
      this.chkAutoCloseSet.Name = "chkAutoCloseSet";
      this.chkAutoCloseSet.Size = new System.Drawing.Size(144, 20);
      this.chkAutoCloseSet.TabIndex = 4;
      this.chkAutoCloseSet.Text = "Auto-Close Settings";
      this.chkAutoCloseSet.CheckedChanged += new System.EventHandler(this.chkAutoCloseSet_CheckedChanged);
      // 
      // chkAutoCloseRO
      // 
      this.chkAutoCloseRO.AutoSize = true;
      this.chkAutoCloseRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseRO.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseRO.Location = new System.Drawing.Point(15, 20);
      this.chkAutoCloseRO.Name = "chkAutoCloseRO";
      this.chkAutoCloseRO.Size = new System.Drawing.Size(122, 20);
      this.chkAutoCloseRO.TabIndex = 0;
      this.chkAutoCloseRO.Text = "Auto-Close R.O.";
      this.chkAutoCloseRO.CheckedChanged += new System.EventHandler(this.chkAutoCloseRO_CheckedChanged);
      // 
      // chkAutoCloseLib
      // 
      this.chkAutoCloseLib.AutoSize = true;
      this.chkAutoCloseLib.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseLib.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseLib.Location = new System.Drawing.Point(15, 40);
      this.chkAutoCloseLib.Name = "chkAutoCloseLib";
      this.chkAutoCloseLib.Size = new System.Drawing.Size(148, 20);
      this.chkAutoCloseLib.TabIndex = 1;
      this.chkAutoCloseLib.Text = "Auto-Close Libraries";
      this.chkAutoCloseLib.CheckedChanged += new System.EventHandler(this.chkAutoCloseLib_CheckedChanged);
      // 
      // chkAutoCloseCust
      // 
      this.chkAutoCloseCust.AutoSize = true;
      this.chkAutoCloseCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseCust.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseCust.Location = new System.Drawing.Point(15, 60);
      this.chkAutoCloseCust.Name = "chkAutoCloseCust";
      this.chkAutoCloseCust.Size = new System.Drawing.Size(153, 20);
      this.chkAutoCloseCust.TabIndex = 2;
      this.chkAutoCloseCust.Text = "Auto-Close Customer";
      this.chkAutoCloseCust.CheckedChanged += new System.EventHandler(this.chkAutoCloseCust_CheckedChanged);
      // 
      // chkAutoCloseSupp
      // 
      this.chkAutoCloseSupp.AutoSize = true;
      this.chkAutoCloseSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAutoCloseSupp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAutoCloseSupp.Location = new System.Drawing.Point(15, 80);
      this.chkAutoCloseSupp.Name = "chkAutoCloseSupp";
      this.chkAutoCloseSupp.Size = new System.Drawing.Size(146, 20);
      this.chkAutoCloseSupp.TabIndex = 3;
      this.chkAutoCloseSupp.Text = "Auto-Close Supplier";
      this.chkAutoCloseSupp.CheckedChanged += new System.EventHandler(this.chkAutoCloseSupp_CheckedChanged);
      // 
      // gbEmail
      // 
      this.gbEmail.Controls.Add(this.chkEmailClient);
      this.gbEmail.Controls.Add(this.chkEmailPDF);
      this.gbEmail.Controls.Add(this.chkPromptEmail);
      this.gbEmail.Controls.Add(this.chkEmailHTML);
      this.gbEmail.ForeColor = System.Drawing.Color.Blue;
      this.gbEmail.Location = new System.Drawing.Point(264, 298);
      this.gbEmail.Name = "gbEmail";
      this.gbEmail.Size = new System.Drawing.Size(200, 105);
      this.gbEmail.TabIndex = 3;
      this.gbEmail.TabStop = false;
      this.gbEmail.Text = "Email";
      // 
      // chkEmailClient
      // 
      this.chkEmailClient.AutoSize = true;
      this.chkEmailClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEmailClient.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEmailClient.Location = new System.Drawing.Point(15, 80);
      this.chkEmailClient.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkEmailClient.Name = "chkEmailClient";
      this.chkEmailClient.Size = new System.Drawing.Size(170, 20);
      this.chkEmailClient.TabIndex = 3;
      this.chkEmailClient.Text = "Use Default Email Client";
      this.chkEmailClient.CheckedChanged += new System.EventHandler(this.chkEmailClient_CheckedChanged);
      // 
      // chkEmailPDF
      // 
      this.chkEmailPDF.AutoSize = true;
      this.chkEmailPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEmailPDF.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEmailPDF.Location = new System.Drawing.Point(15, 40);
      this.chkEmailPDF.Name = "chkEmailPDF";
      this.chkEmailPDF.Size = new System.Drawing.Size(91, 20);
      this.chkEmailPDF.TabIndex = 1;
      this.chkEmailPDF.Text = "Email PDF";
      this.chkEmailPDF.CheckedChanged += new System.EventHandler(this.chkEmailPDF_CheckedChanged);
      // 
      // chkPromptEmail
      // 
      this.chkPromptEmail.AutoSize = true;
      this.chkPromptEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptEmail.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptEmail.Location = new System.Drawing.Point(15, 60);
      this.chkPromptEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPromptEmail.Name = "chkPromptEmail";
      this.chkPromptEmail.Size = new System.Drawing.Size(107, 20);
      this.chkPromptEmail.TabIndex = 2;
      this.chkPromptEmail.Text = "Prompt Email";
      this.chkPromptEmail.CheckedChanged += new System.EventHandler(this.chkPromptEmail_CheckedChanged);
      // 
      // chkEmailHTML
      // 
      this.chkEmailHTML.AutoSize = true;
      this.chkEmailHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEmailHTML.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEmailHTML.Location = new System.Drawing.Point(15, 20);
      this.chkEmailHTML.Name = "chkEmailHTML";
      this.chkEmailHTML.Size = new System.Drawing.Size(101, 20);
      this.chkEmailHTML.TabIndex = 0;
      this.chkEmailHTML.Text = "Email HTML";
      this.chkEmailHTML.CheckedChanged += new System.EventHandler(this.chkEmailHTML_CheckedChanged);
      // 
      // gbCashier
      // 
      this.gbCashier.Controls.Add(this.chkReqEmpCashTrans);
      this.gbCashier.Controls.Add(this.chkPrintROReceipt);
      this.gbCashier.Controls.Add(this.chkReqOther);
      this.gbCashier.Controls.Add(this.chkReqCheck);
      this.gbCashier.Controls.Add(this.chkReqCC);
      this.gbCashier.Controls.Add(this.chkPrintCashierReceipt);
      this.gbCashier.Controls.Add(this.chkReqEmpCashier);
      this.gbCashier.ForeColor = System.Drawing.Color.Blue;
      this.gbCashier.Location = new System.Drawing.Point(475, 30);
      this.gbCashier.Name = "gbCashier";
      this.gbCashier.Size = new System.Drawing.Size(230, 173);
      this.gbCashier.TabIndex = 4;
      this.gbCashier.TabStop = false;
      this.gbCashier.Text = "Cashier";
      // 
      // chkReqEmpCashTrans
      // 
      this.chkReqEmpCashTrans.AutoSize = true;
      this.chkReqEmpCashTrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqEmpCashTrans.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqEmpCashTrans.Location = new System.Drawing.Point(15, 140);
      this.chkReqEmpCashTrans.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkReqEmpCashTrans.Name = "chkReqEmpCashTrans";
      this.chkReqEmpCashTrans.Size = new System.Drawing.Size(189, 20);
      this.chkReqEmpCashTrans.TabIndex = 6;
      this.chkReqEmpCashTrans.Text = "Require Emp. (CashTrans.)";
      this.chkReqEmpCashTrans.CheckedChanged += new System.EventHandler(this.chkReqEmpCashTrans_CheckedChanged);
      // 
      // chkPrintROReceipt
      // 
      this.chkPrintROReceipt.AutoSize = true;
      this.chkPrintROReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintROReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintROReceipt.Location = new System.Drawing.Point(15, 40);
      this.chkPrintROReceipt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintROReceipt.Name = "chkPrintROReceipt";
      this.chkPrintROReceipt.Size = new System.Drawing.Size(131, 20);
      this.chkPrintROReceipt.TabIndex = 1;
      this.chkPrintROReceipt.Text = "Print Cashier R.O.";
      this.chkPrintROReceipt.CheckedChanged += new System.EventHandler(this.chkPrintROReceipt_CheckedChanged);
      // 
      // chkReqOther
      // 
      this.chkReqOther.AutoSize = true;
      this.chkReqOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqOther.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqOther.Location = new System.Drawing.Point(15, 100);
      this.chkReqOther.Name = "chkReqOther";
      this.chkReqOther.Size = new System.Drawing.Size(134, 20);
      this.chkReqOther.TabIndex = 4;
      this.chkReqOther.Text = "Require Other Info";
      this.chkReqOther.CheckedChanged += new System.EventHandler(this.chkReqOther_CheckedChanged);
      // 
      // chkReqCheck
      // 
      this.chkReqCheck.AutoSize = true;
      this.chkReqCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqCheck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqCheck.Location = new System.Drawing.Point(15, 80);
      this.chkReqCheck.Name = "chkReqCheck";
      this.chkReqCheck.Size = new System.Drawing.Size(140, 20);
      this.chkReqCheck.TabIndex = 3;
      this.chkReqCheck.Text = "Require Check Info";
      this.chkReqCheck.CheckedChanged += new System.EventHandler(this.chkReqCheck_CheckedChanged);
      // 
      // chkReqCC
      // 
      this.chkReqCC.AutoSize = true;
      this.chkReqCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqCC.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqCC.Location = new System.Drawing.Point(15, 60);
      this.chkReqCC.Name = "chkReqCC";
      this.chkReqCC.Size = new System.Drawing.Size(169, 20);
      this.chkReqCC.TabIndex = 2;
      this.chkReqCC.Text = "Require Credit Card Info";
      this.chkReqCC.CheckedChanged += new System.EventHandler(this.chkReqCC_CheckedChanged);
      // 
      // chkPrintCashierReceipt
      // 
      this.chkPrintCashierReceipt.AutoSize = true;
      this.chkPrintCashierReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintCashierReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintCashierReceipt.Location = new System.Drawing.Point(15, 20);
      this.chkPrintCashierReceipt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintCashierReceipt.Name = "chkPrintCashierReceipt";
      this.chkPrintCashierReceipt.Size = new System.Drawing.Size(152, 20);
      this.chkPrintCashierReceipt.TabIndex = 0;
      this.chkPrintCashierReceipt.Text = "Print Cashier Receipt";
      this.chkPrintCashierReceipt.CheckedChanged += new System.EventHandler(this.chkPrintCashierReceipt_CheckedChanged);
      // 
      // chkReqEmpCashier
      // 
      this.chkReqEmpCashier.AutoSize = true;
      this.chkReqEmpCashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqEmpCashier.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqEmpCashier.Location = new System.Drawing.Point(15, 120);
      this.chkReqEmpCashier.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkReqEmpCashier.Name = "chkReqEmpCashier";
      this.chkReqEmpCashier.Size = new System.Drawing.Size(197, 20);
      this.chkReqEmpCashier.TabIndex = 5;
      this.chkReqEmpCashier.Text = "Require Employee (Cashier)";
      this.chkReqEmpCashier.CheckedChanged += new System.EventHandler(this.chkReqEmpCashier_CheckedChanged);
      // 
      // tpRO
      // 
      this.tpRO.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tpRO.Controls.Add(this.gbEst);
      this.tpRO.Controls.Add(this.gbRO);
      this.tpRO.Location = new System.Drawing.Point(4, 25);
      this.tpRO.Name = "tpRO";
      this.tpRO.Padding = new System.Windows.Forms.Padding(3);
      this.tpRO.Size = new System.Drawing.Size(742, 478);
      this.tpRO.TabIndex = 0;
      this.tpRO.Text = "Estimate / Repair Order";
      // 
      // gbEst
      // 
      this.gbEst.Controls.Add(this.chkHideCustOnTeckWrk);
      this.gbEst.Controls.Add(this.chkPromptShowEstPricing);
      this.gbEst.Controls.Add(this.chkAPInspect);
      this.gbEst.Controls.Add(this.chkCalcTaxOnEst);
      this.gbEst.Controls.Add(this.chkAPTech);
      this.gbEst.Controls.Add(this.chkPrintRecOnEst);
      this.gbEst.Controls.Add(this.chkPrintTimeDateOnEst);
      this.gbEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbEst.ForeColor = System.Drawing.Color.Blue;
      this.gbEst.Location = new System.Drawing.Point(20, 5);
      this.gbEst.Name = "gbEst";
      this.gbEst.Size = new System.Drawing.Size(700, 75);
      this.gbEst.TabIndex = 0;
      this.gbEst.TabStop = false;
      this.gbEst.Text = "Estimate Settings";
      // 
      // chkHideCustOnTeckWrk
      // 
      this.chkHideCustOnTeckWrk.AutoSize = true;
      this.chkHideCustOnTeckWrk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideCustOnTeckWrk.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideCustOnTeckWrk.Location = new System.Drawing.Point(470, 49);
      this.chkHideCustOnTeckWrk.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkHideCustOnTeckWrk.Name = "chkHideCustOnTeckWrk";
      this.chkHideCustOnTeckWrk.Size = new System.Drawing.Size(211, 20);
      this.chkHideCustOnTeckWrk.TabIndex = 6;
      this.chkHideCustOnTeckWrk.Text = "Hide Cust. on Tech. Worskheet";
      this.chkHideCustOnTeckWrk.CheckedChanged += new System.EventHandler(this.chkHideCustOnTeckWrk_CheckedChanged);
      // 
      // chkPromptShowEstPricing
      // 
      this.chkPromptShowEstPricing.AutoSize = true;
      this.chkPromptShowEstPricing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptShowEstPricing.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptShowEstPricing.Location = new System.Drawing.Point(470, 13);
      this.chkPromptShowEstPricing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
      this.chkPromptShowEstPricing.Name = "chkPromptShowEstPricing";
      this.chkPromptShowEstPricing.Size = new System.Drawing.Size(218, 20);
      this.chkPromptShowEstPricing.TabIndex = 4;
      this.chkPromptShowEstPricing.Text = "Prompt to Show Detailed Pricing";
      this.chkPromptShowEstPricing.CheckedChanged += new System.EventHandler(this.chkPromptShowEstPricing_CheckedChanged);
      // 
      // chkAPInspect
      // 
      this.chkAPInspect.AutoSize = true;
      this.chkAPInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAPInspect.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAPInspect.Location = new System.Drawing.Point(226, 20);
      this.chkAPInspect.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkAPInspect.Name = "chkAPInspect";
      this.chkAPInspect.Size = new System.Drawing.Size(199, 20);
      this.chkAPInspect.TabIndex = 2;
      this.chkAPInspect.Text = "AutoPrint Inspect. WorkSheet";
      this.chkAPInspect.CheckedChanged += new System.EventHandler(this.chkAPInspect_CheckedChanged);
      // 
      // chkCalcTaxOnEst
      // 
      this.chkCalcTaxOnEst.AutoSize = true;
      this.chkCalcTaxOnEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCalcTaxOnEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCalcTaxOnEst.Location = new System.Drawing.Point(15, 20);
      this.chkCalcTaxOnEst.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkCalcTaxOnEst.Name = "chkCalcTaxOnEst";
      this.chkCalcTaxOnEst.Size = new System.Drawing.Size(109, 20);
      this.chkCalcTaxOnEst.TabIndex = 0;
      this.chkCalcTaxOnEst.Text = "Calculate Tax";
      this.chkCalcTaxOnEst.CheckedChanged += new System.EventHandler(this.chkCalcTaxOnEst_CheckedChanged);
      // 
      // chkAPTech
      // 
      this.chkAPTech.AutoSize = true;
      this.chkAPTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAPTech.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAPTech.Location = new System.Drawing.Point(226, 40);
      this.chkAPTech.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkAPTech.Name = "chkAPTech";
      this.chkAPTech.Size = new System.Drawing.Size(185, 20);
      this.chkAPTech.TabIndex = 3;
      this.chkAPTech.Text = "AutoPrint Tech. Worksheet";
      this.chkAPTech.CheckedChanged += new System.EventHandler(this.chkAPTech_CheckedChanged);
      // 
      // chkPrintRecOnEst
      // 
      this.chkPrintRecOnEst.AutoSize = true;
      this.chkPrintRecOnEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintRecOnEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintRecOnEst.Location = new System.Drawing.Point(470, 31);
      this.chkPrintRecOnEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintRecOnEst.Name = "chkPrintRecOnEst";
      this.chkPrintRecOnEst.Size = new System.Drawing.Size(226, 20);
      this.chkPrintRecOnEst.TabIndex = 5;
      this.chkPrintRecOnEst.Text = "Print Previous Recommendations";
      this.chkPrintRecOnEst.CheckedChanged += new System.EventHandler(this.chkPrintRecOnEst_CheckedChanged);
      // 
      // chkPrintTimeDateOnEst
      // 
      this.chkPrintTimeDateOnEst.AutoSize = true;
      this.chkPrintTimeDateOnEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintTimeDateOnEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintTimeDateOnEst.Location = new System.Drawing.Point(15, 40);
      this.chkPrintTimeDateOnEst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.chkPrintTimeDateOnEst.Name = "chkPrintTimeDateOnEst";
      this.chkPrintTimeDateOnEst.Size = new System.Drawing.Size(159, 20);
      this.chkPrintTimeDateOnEst.TabIndex = 1;
      this.chkPrintTimeDateOnEst.Text = "Print Time && Date Due";
      this.chkPrintTimeDateOnEst.CheckedChanged += new System.EventHandler(this.chkPrintTimeDateOnEst_CheckedChanged);
      // 
      // gbRO
      // 
      this.gbRO.Controls.Add(this.chkHideRec);
      this.gbRO.Controls.Add(this.chkHideRev);
      this.gbRO.Controls.Add(this.chkShowVehHxStart);
      this.gbRO.Controls.Add(this.chkPrintDiscWar);
      this.gbRO.Controls.Add(this.chkPrintEmailOnRO);
      this.gbRO.Controls.Add(this.chkPrintROMixed);
      this.gbRO.Controls.Add(this.chkTrackLaborRem);
      this.gbRO.Controls.Add(this.chkCalcHazWasteCost);
      this.gbRO.Controls.Add(this.chkHideArtNo);
      this.gbRO.Controls.Add(this.chkCalcMPCost);
      this.gbRO.Controls.Add(this.chkHidePartNo);
      this.gbRO.Controls.Add(this.chkHideTech);
      this.gbRO.Controls.Add(this.chkTireCheck);
      this.gbRO.Controls.Add(this.chkPrintBalDue);
      this.gbRO.Controls.Add(this.chkCalcOverhead);
      this.gbRO.Controls.Add(this.gbFinish);
      this.gbRO.Controls.Add(this.chkShowServWri);
      this.gbRO.Controls.Add(this.chkShowDefTech);
      this.gbRO.Controls.Add(this.chkShowConeNo);
      this.gbRO.Controls.Add(this.chkAlertIncOfOrigEst);
      this.gbRO.Controls.Add(this.chkDefaultRevisions);
      this.gbRO.Controls.Add(this.chkPrintBeforeCashier);
      this.gbRO.Controls.Add(this.chkInvAudit);
      this.gbRO.Controls.Add(this.chkMenuPricing);
      this.gbRO.Controls.Add(this.chkPrintSig);
      this.gbRO.Controls.Add(this.chkPrintDateMileageInOut);
      this.gbRO.Controls.Add(this.chkPrintHrsBilledFleet);
      this.gbRO.Controls.Add(this.chkShowROOnOpen);
      this.gbRO.Controls.Add(this.chkPrintHrsBilledCust);
      this.gbRO.Controls.Add(this.chkPrintIncOfOrigEst);
      this.gbRO.Controls.Add(this.chkPrintOrigEstOnRO);
      this.gbRO.Controls.Add(this.chkPrintSubletSuppOnRO);
      this.gbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbRO.ForeColor = System.Drawing.Color.Blue;
      this.gbRO.Location = new System.Drawing.Point(20, 85);
      this.gbRO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.gbRO.Name = "gbRO";
      this.gbRO.Size = new System.Drawing.Size(700, 385);
      this.gbRO.TabIndex = 1;
      this.gbRO.TabStop = false;
      this.gbRO.Text = "Repair Order Settings";
      // 
      // chkHideRec
      // 
      this.chkHideRec.AutoSize = true;
      this.chkHideRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideRec.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideRec.Location = new System.Drawing.Point(508, 220);
      this.chkHideRec.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkHideRec.Name = "chkHideRec";
      this.chkHideRec.Size = new System.Drawing.Size(173, 20);
      this.chkHideRec.TabIndex = 30;
      this.chkHideRec.Text = "Hide Recommendations";
      this.chkHideRec.CheckedChanged += new System.EventHandler(this.chkHideRec_CheckedChanged);
      // 
      // chkHideRev
      // 
      this.chkHideRev.AutoSize = true;
      this.chkHideRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideRev.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideRev.Location = new System.Drawing.Point(508, 200);
      this.chkHideRev.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkHideRev.Name = "chkHideRev";
      this.chkHideRev.Size = new System.Drawing.Size(119, 20);
      this.chkHideRev.TabIndex = 29;
      this.chkHideRev.Text = "Hide Revisions";
      this.chkHideRev.CheckedChanged += new System.EventHandler(this.chkHideRev_CheckedChanged);
      // 
      // chkShowVehHxStart
      // 
      this.chkShowVehHxStart.AutoSize = true;
      this.chkShowVehHxStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowVehHxStart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowVehHxStart.Location = new System.Drawing.Point(36, 200);
      this.chkShowVehHxStart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkShowVehHxStart.Name = "chkShowVehHxStart";
      this.chkShowVehHxStart.Size = new System.Drawing.Size(201, 20);
      this.chkShowVehHxStart.TabIndex = 9;
      this.chkShowVehHxStart.Text = "Show Vehicle History on Start";
      this.chkShowVehHxStart.CheckedChanged += new System.EventHandler(this.chkShowVehHxStart_CheckedChanged);
      // 
      // chkPrintDiscWar
      // 
      this.chkPrintDiscWar.AutoSize = true;
      this.chkPrintDiscWar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintDiscWar.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintDiscWar.Location = new System.Drawing.Point(273, 160);
      this.chkPrintDiscWar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintDiscWar.Name = "chkPrintDiscWar";
      this.chkPrintDiscWar.Size = new System.Drawing.Size(166, 20);
      this.chkPrintDiscWar.TabIndex = 17;
      this.chkPrintDiscWar.Text = "Print Discount/Warranty";
      this.chkPrintDiscWar.CheckedChanged += new System.EventHandler(this.chkPrintDiscWar_CheckedChanged);
      // 
      // chkPrintEmailOnRO
      // 
      this.chkPrintEmailOnRO.AutoSize = true;
      this.chkPrintEmailOnRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintEmailOnRO.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintEmailOnRO.Location = new System.Drawing.Point(508, 180);
      this.chkPrintEmailOnRO.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintEmailOnRO.Name = "chkPrintEmailOnRO";
      this.chkPrintEmailOnRO.Size = new System.Drawing.Size(137, 20);
      this.chkPrintEmailOnRO.TabIndex = 28;
      this.chkPrintEmailOnRO.Text = "Print Email on R.O.";
      this.chkPrintEmailOnRO.CheckedChanged += new System.EventHandler(this.chkPrintEmailOnRO_CheckedChanged);
      // 
      // chkPrintROMixed
      // 
      this.chkPrintROMixed.AutoSize = true;
      this.chkPrintROMixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintROMixed.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintROMixed.Location = new System.Drawing.Point(36, 180);
      this.chkPrintROMixed.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkPrintROMixed.Name = "chkPrintROMixed";
      this.chkPrintROMixed.Size = new System.Drawing.Size(121, 20);
      this.chkPrintROMixed.TabIndex = 8;
      this.chkPrintROMixed.Text = "Print R.O. Mixed";
      this.chkPrintROMixed.CheckedChanged += new System.EventHandler(this.chkPrintROMixed_CheckedChanged);
      // 
      // chkTrackLaborRem
      // 
      this.chkTrackLaborRem.AutoSize = true;
      this.chkTrackLaborRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkTrackLaborRem.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkTrackLaborRem.Location = new System.Drawing.Point(508, 140);
      this.chkTrackLaborRem.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkTrackLaborRem.Name = "chkTrackLaborRem";
      this.chkTrackLaborRem.Size = new System.Drawing.Size(168, 20);
      this.chkTrackLaborRem.TabIndex = 26;
      this.chkTrackLaborRem.Text = "Track Labor Remaining";
      this.chkTrackLaborRem.CheckedChanged += new System.EventHandler(this.chkTrackLaborRem_CheckedChanged);
      // 
      // chkCalcHazWasteCost
      // 
      this.chkCalcHazWasteCost.AutoSize = true;
      this.chkCalcHazWasteCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCalcHazWasteCost.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCalcHazWasteCost.Location = new System.Drawing.Point(36, 160);
      this.chkCalcHazWasteCost.Name = "chkCalcHazWasteCost";
      this.chkCalcHazWasteCost.Size = new System.Drawing.Size(159, 20);
      this.chkCalcHazWasteCost.TabIndex = 7;
      this.chkCalcHazWasteCost.Text = "Calc. Haz. Waste Cost";
      this.chkCalcHazWasteCost.CheckedChanged += new System.EventHandler(this.chkCalcHazWasteCost_CheckedChanged);
      // 
      // chkHideArtNo
      // 
      this.chkHideArtNo.AutoSize = true;
      this.chkHideArtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideArtNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideArtNo.Location = new System.Drawing.Point(273, 200);
      this.chkHideArtNo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkHideArtNo.Name = "chkHideArtNo";
      this.chkHideArtNo.Size = new System.Drawing.Size(106, 20);
      this.chkHideArtNo.TabIndex = 19;
      this.chkHideArtNo.Text = "Hide Article #";
      this.chkHideArtNo.CheckedChanged += new System.EventHandler(this.chkHideArtNo_CheckedChanged);
      // 
      // chkCalcMPCost
      // 
      this.chkCalcMPCost.AutoSize = true;
      this.chkCalcMPCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCalcMPCost.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCalcMPCost.Location = new System.Drawing.Point(36, 140);
      this.chkCalcMPCost.Name = "chkCalcMPCost";
      this.chkCalcMPCost.Size = new System.Drawing.Size(167, 20);
      this.chkCalcMPCost.TabIndex = 6;
      this.chkCalcMPCost.Text = "Calc. Shop Supply Cost";
      this.chkCalcMPCost.CheckedChanged += new System.EventHandler(this.chkCalcMPCost_CheckedChanged);
      // 
      // chkHidePartNo
      // 
      this.chkHidePartNo.AutoSize = true;
      this.chkHidePartNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHidePartNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHidePartNo.Location = new System.Drawing.Point(273, 180);
      this.chkHidePartNo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkHidePartNo.Name = "chkHidePartNo";
      this.chkHidePartNo.Size = new System.Drawing.Size(93, 20);
      this.chkHidePartNo.TabIndex = 18;
      this.chkHidePartNo.Text = "Hide Part #";
      this.chkHidePartNo.CheckedChanged += new System.EventHandler(this.chkHidePartNo_CheckedChanged);
      // 
      // chkHideTech
      // 
      this.chkHideTech.AutoSize = true;
      this.chkHideTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideTech.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideTech.Location = new System.Drawing.Point(273, 140);
      this.chkHideTech.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkHideTech.Name = "chkHideTech";
      this.chkHideTech.Size = new System.Drawing.Size(172, 20);
      this.chkHideTech.TabIndex = 16;
      this.chkHideTech.Text = "Hide Technician on R.O.";
      this.chkHideTech.CheckedChanged += new System.EventHandler(this.chkHideTech_CheckedChanged);
      // 
      // chkTireCheck
      // 
      this.chkTireCheck.AutoSize = true;
      this.chkTireCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkTireCheck.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkTireCheck.Location = new System.Drawing.Point(508, 120);
      this.chkTireCheck.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkTireCheck.Name = "chkTireCheck";
      this.chkTireCheck.Size = new System.Drawing.Size(149, 20);
      this.chkTireCheck.TabIndex = 25;
      this.chkTireCheck.Text = "Tire Pressure Check";
      this.chkTireCheck.CheckedChanged += new System.EventHandler(this.chkTireCheck_CheckedChanged);
      // 
      // chkPrintBalDue
      // 
      this.chkPrintBalDue.AutoSize = true;
      this.chkPrintBalDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintBalDue.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintBalDue.Location = new System.Drawing.Point(508, 60);
      this.chkPrintBalDue.Name = "chkPrintBalDue";
      this.chkPrintBalDue.Size = new System.Drawing.Size(134, 20);
      this.chkPrintBalDue.TabIndex = 22;
      this.chkPrintBalDue.Text = "Print Balance Due";
      this.chkPrintBalDue.CheckedChanged += new System.EventHandler(this.chkPrintBalDue_CheckedChanged);
      // 
      // chkCalcOverhead
      // 
      this.chkCalcOverhead.AutoSize = true;
      this.chkCalcOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCalcOverhead.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCalcOverhead.Location = new System.Drawing.Point(508, 20);
      this.chkCalcOverhead.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkCalcOverhead.Name = "chkCalcOverhead";
      this.chkCalcOverhead.Size = new System.Drawing.Size(120, 20);
      this.chkCalcOverhead.TabIndex = 20;
      this.chkCalcOverhead.Text = "Calc. Overhead";
      this.chkCalcOverhead.CheckedChanged += new System.EventHandler(this.chkCalcOverhead_CheckedChanged);
      // 
      // gbFinish
      // 
      this.gbFinish.Controls.Add(this.chkShowVehHxFinish);
      this.gbFinish.Controls.Add(this.chkPrintInvoiceNo);
      this.gbFinish.Controls.Add(this.chkDefaultBalanceToCashier);
      this.gbFinish.Controls.Add(this.chkReqFluidsComp);
      this.gbFinish.Controls.Add(this.chkReqTechFluid);
      this.gbFinish.Controls.Add(this.chkListPriceOnCT);
      this.gbFinish.Controls.Add(this.chkReqLaborComp);
      this.gbFinish.Controls.Add(this.chkReqSubletComp);
      this.gbFinish.Controls.Add(this.chkReqPartsComp);
      this.gbFinish.Controls.Add(this.chkReqTiresComp);
      this.gbFinish.Controls.Add(this.chkReqSubletSupp);
      this.gbFinish.Controls.Add(this.chkCollectAfterFinish);
      this.gbFinish.Controls.Add(this.chkReqTechLabor);
      this.gbFinish.Controls.Add(this.chkReqServWri);
      this.gbFinish.Controls.Add(this.chkReqTechPart);
      this.gbFinish.Controls.Add(this.chkReqTechTire);
      this.gbFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbFinish.ForeColor = System.Drawing.Color.Blue;
      this.gbFinish.Location = new System.Drawing.Point(25, 235);
      this.gbFinish.Name = "gbFinish";
      this.gbFinish.Size = new System.Drawing.Size(650, 140);
      this.gbFinish.TabIndex = 28;
      this.gbFinish.TabStop = false;
      this.gbFinish.Text = "Finish Invoice";
      // 
      // chkShowVehHxFinish
      // 
      this.chkShowVehHxFinish.AutoSize = true;
      this.chkShowVehHxFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowVehHxFinish.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowVehHxFinish.Location = new System.Drawing.Point(223, 115);
      this.chkShowVehHxFinish.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkShowVehHxFinish.Name = "chkShowVehHxFinish";
      this.chkShowVehHxFinish.Size = new System.Drawing.Size(209, 20);
      this.chkShowVehHxFinish.TabIndex = 10;
      this.chkShowVehHxFinish.Text = "Show Vehicle History on Finish";
      this.chkShowVehHxFinish.CheckedChanged += new System.EventHandler(this.chkShowVehHxFinish_CheckedChanged);
      // 
      // chkPrintInvoiceNo
      // 
      this.chkPrintInvoiceNo.AutoSize = true;
      this.chkPrintInvoiceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintInvoiceNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintInvoiceNo.Location = new System.Drawing.Point(445, 95);
      this.chkPrintInvoiceNo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintInvoiceNo.Name = "chkPrintInvoiceNo";
      this.chkPrintInvoiceNo.Size = new System.Drawing.Size(150, 20);
      this.chkPrintInvoiceNo.TabIndex = 15;
      this.chkPrintInvoiceNo.Text = "Print Invoice Number";
      this.chkPrintInvoiceNo.CheckedChanged += new System.EventHandler(this.chkPrintInvoiceNo_CheckedChanged);
      // 
      // chkDefaultBalanceToCashier
      // 
      this.chkDefaultBalanceToCashier.AutoSize = true;
      this.chkDefaultBalanceToCashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefaultBalanceToCashier.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefaultBalanceToCashier.Location = new System.Drawing.Point(445, 15);
      this.chkDefaultBalanceToCashier.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkDefaultBalanceToCashier.Name = "chkDefaultBalanceToCashier";
      this.chkDefaultBalanceToCashier.Size = new System.Drawing.Size(185, 20);
      this.chkDefaultBalanceToCashier.TabIndex = 11;
      this.chkDefaultBalanceToCashier.Text = "Default Balance to Cashier";
      this.chkDefaultBalanceToCashier.CheckedChanged += new System.EventHandler(this.chkDefaultBalanceToCashier_CheckedChanged);
      // 
      // chkReqFluidsComp
      // 
      this.chkReqFluidsComp.AutoSize = true;
      this.chkReqFluidsComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqFluidsComp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqFluidsComp.Location = new System.Drawing.Point(18, 80);
      this.chkReqFluidsComp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqFluidsComp.Name = "chkReqFluidsComp";
      this.chkReqFluidsComp.Size = new System.Drawing.Size(150, 20);
      this.chkReqFluidsComp.TabIndex = 3;
      this.chkReqFluidsComp.Text = "Require Fluids Done";
      this.chkReqFluidsComp.CheckedChanged += new System.EventHandler(this.chkReqFluidsComp_CheckedChanged);
      // 
      // chkReqTechFluid
      // 
      this.chkReqTechFluid.AutoSize = true;
      this.chkReqTechFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqTechFluid.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqTechFluid.Location = new System.Drawing.Point(223, 75);
      this.chkReqTechFluid.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkReqTechFluid.Name = "chkReqTechFluid";
      this.chkReqTechFluid.Size = new System.Drawing.Size(191, 20);
      this.chkReqTechFluid.TabIndex = 8;
      this.chkReqTechFluid.Text = "Require Technician (Fluids)";
      this.chkReqTechFluid.CheckedChanged += new System.EventHandler(this.chkReqTechFluid_CheckedChanged);
      // 
      // chkListPriceOnCT
      // 
      this.chkListPriceOnCT.AutoSize = true;
      this.chkListPriceOnCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkListPriceOnCT.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkListPriceOnCT.Location = new System.Drawing.Point(445, 55);
      this.chkListPriceOnCT.Name = "chkListPriceOnCT";
      this.chkListPriceOnCT.Size = new System.Drawing.Size(155, 20);
      this.chkListPriceOnCT.TabIndex = 13;
      this.chkListPriceOnCT.Text = "Print List Price on C.T.";
      this.chkListPriceOnCT.CheckedChanged += new System.EventHandler(this.chkListPriceOnCT_CheckedChanged);
      // 
      // chkReqLaborComp
      // 
      this.chkReqLaborComp.AutoSize = true;
      this.chkReqLaborComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqLaborComp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqLaborComp.Location = new System.Drawing.Point(18, 20);
      this.chkReqLaborComp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqLaborComp.Name = "chkReqLaborComp";
      this.chkReqLaborComp.Size = new System.Drawing.Size(174, 20);
      this.chkReqLaborComp.TabIndex = 0;
      this.chkReqLaborComp.Text = "Require Labor Complete";
      this.chkReqLaborComp.CheckedChanged += new System.EventHandler(this.chkReqLaborComp_CheckedChanged);
      // 
      // chkReqSubletComp
      // 
      this.chkReqSubletComp.AutoSize = true;
      this.chkReqSubletComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqSubletComp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqSubletComp.Location = new System.Drawing.Point(18, 40);
      this.chkReqSubletComp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqSubletComp.Name = "chkReqSubletComp";
      this.chkReqSubletComp.Size = new System.Drawing.Size(177, 20);
      this.chkReqSubletComp.TabIndex = 1;
      this.chkReqSubletComp.Text = "Require Sublet Complete";
      this.chkReqSubletComp.CheckedChanged += new System.EventHandler(this.chkReqSubletComp_CheckedChanged);
      // 
      // chkReqPartsComp
      // 
      this.chkReqPartsComp.AutoSize = true;
      this.chkReqPartsComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqPartsComp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqPartsComp.Location = new System.Drawing.Point(18, 60);
      this.chkReqPartsComp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqPartsComp.Name = "chkReqPartsComp";
      this.chkReqPartsComp.Size = new System.Drawing.Size(145, 20);
      this.chkReqPartsComp.TabIndex = 2;
      this.chkReqPartsComp.Text = "Require Parts Done";
      this.chkReqPartsComp.CheckedChanged += new System.EventHandler(this.chkReqPartsComp_CheckedChanged);
      // 
      // chkReqTiresComp
      // 
      this.chkReqTiresComp.AutoSize = true;
      this.chkReqTiresComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqTiresComp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqTiresComp.Location = new System.Drawing.Point(18, 100);
      this.chkReqTiresComp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqTiresComp.Name = "chkReqTiresComp";
      this.chkReqTiresComp.Size = new System.Drawing.Size(145, 20);
      this.chkReqTiresComp.TabIndex = 4;
      this.chkReqTiresComp.Text = "Require Tires Done";
      this.chkReqTiresComp.CheckedChanged += new System.EventHandler(this.chkReqTiresComp_CheckedChanged);
      // 
      // chkReqSubletSupp
      // 
      this.chkReqSubletSupp.AutoSize = true;
      this.chkReqSubletSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqSubletSupp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqSubletSupp.Location = new System.Drawing.Point(223, 15);
      this.chkReqSubletSupp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqSubletSupp.Name = "chkReqSubletSupp";
      this.chkReqSubletSupp.Size = new System.Drawing.Size(169, 20);
      this.chkReqSubletSupp.TabIndex = 5;
      this.chkReqSubletSupp.Text = "Require Sublet Supplier";
      this.chkReqSubletSupp.CheckedChanged += new System.EventHandler(this.chkReqSubletSupp_CheckedChanged);
      // 
      // chkCollectAfterFinish
      // 
      this.chkCollectAfterFinish.AutoSize = true;
      this.chkCollectAfterFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCollectAfterFinish.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCollectAfterFinish.Location = new System.Drawing.Point(445, 35);
      this.chkCollectAfterFinish.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkCollectAfterFinish.Name = "chkCollectAfterFinish";
      this.chkCollectAfterFinish.Size = new System.Drawing.Size(135, 20);
      this.chkCollectAfterFinish.TabIndex = 12;
      this.chkCollectAfterFinish.Text = "Collect after Finish";
      this.chkCollectAfterFinish.CheckedChanged += new System.EventHandler(this.chkCollectAfterFinish_CheckedChanged);
      // 
      // chkReqTechLabor
      // 
      this.chkReqTechLabor.AutoSize = true;
      this.chkReqTechLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqTechLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqTechLabor.Location = new System.Drawing.Point(223, 35);
      this.chkReqTechLabor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkReqTechLabor.Name = "chkReqTechLabor";
      this.chkReqTechLabor.Size = new System.Drawing.Size(190, 20);
      this.chkReqTechLabor.TabIndex = 6;
      this.chkReqTechLabor.Text = "Require Technician (Labor)";
      this.chkReqTechLabor.CheckedChanged += new System.EventHandler(this.chkReqTechLabor_CheckedChanged);
      // 
      // chkReqServWri
      // 
      this.chkReqServWri.AutoSize = true;
      this.chkReqServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqServWri.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqServWri.Location = new System.Drawing.Point(445, 75);
      this.chkReqServWri.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkReqServWri.Name = "chkReqServWri";
      this.chkReqServWri.Size = new System.Drawing.Size(162, 20);
      this.chkReqServWri.TabIndex = 14;
      this.chkReqServWri.Text = "Require Service Writer";
      this.chkReqServWri.CheckedChanged += new System.EventHandler(this.chkReqServWri_CheckedChanged);
      // 
      // chkReqTechPart
      // 
      this.chkReqTechPart.AutoSize = true;
      this.chkReqTechPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqTechPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqTechPart.Location = new System.Drawing.Point(223, 55);
      this.chkReqTechPart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkReqTechPart.Name = "chkReqTechPart";
      this.chkReqTechPart.Size = new System.Drawing.Size(186, 20);
      this.chkReqTechPart.TabIndex = 7;
      this.chkReqTechPart.Text = "Require Technician (Parts)";
      this.chkReqTechPart.CheckedChanged += new System.EventHandler(this.chkReqTechPart_CheckedChanged);
      // 
      // chkReqTechTire
      // 
      this.chkReqTechTire.AutoSize = true;
      this.chkReqTechTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqTechTire.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqTechTire.Location = new System.Drawing.Point(223, 95);
      this.chkReqTechTire.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkReqTechTire.Name = "chkReqTechTire";
      this.chkReqTechTire.Size = new System.Drawing.Size(186, 20);
      this.chkReqTechTire.TabIndex = 9;
      this.chkReqTechTire.Text = "Require Technician (Tires)";
      this.chkReqTechTire.CheckedChanged += new System.EventHandler(this.chkReqTechTire_CheckedChanged);
      // 
      // chkShowServWri
      // 
      this.chkShowServWri.AutoSize = true;
      this.chkShowServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowServWri.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowServWri.Location = new System.Drawing.Point(273, 60);
      this.chkShowServWri.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
      this.chkShowServWri.Name = "chkShowServWri";
      this.chkShowServWri.Size = new System.Drawing.Size(217, 20);
      this.chkShowServWri.TabIndex = 12;
      this.chkShowServWri.Text = "Show Service Writer on R.O. List";
      this.chkShowServWri.CheckedChanged += new System.EventHandler(this.chkShowServWri_CheckedChanged);
      // 
      // chkShowDefTech
      // 
      this.chkShowDefTech.AutoSize = true;
      this.chkShowDefTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowDefTech.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowDefTech.Location = new System.Drawing.Point(273, 80);
      this.chkShowDefTech.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
      this.chkShowDefTech.Name = "chkShowDefTech";
      this.chkShowDefTech.Size = new System.Drawing.Size(212, 20);
      this.chkShowDefTech.TabIndex = 13;
      this.chkShowDefTech.Text = "Show Default Tech. on R.O. List";
      this.chkShowDefTech.CheckedChanged += new System.EventHandler(this.chkShowDefTech_CheckedChanged);
      // 
      // chkShowConeNo
      // 
      this.chkShowConeNo.AutoSize = true;
      this.chkShowConeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowConeNo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowConeNo.Location = new System.Drawing.Point(508, 100);
      this.chkShowConeNo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkShowConeNo.Name = "chkShowConeNo";
      this.chkShowConeNo.Size = new System.Drawing.Size(146, 20);
      this.chkShowConeNo.TabIndex = 24;
      this.chkShowConeNo.Text = "Show Cone Number";
      this.chkShowConeNo.CheckedChanged += new System.EventHandler(this.chkShowConeNo_CheckedChanged);
      // 
      // chkAlertIncOfOrigEst
      // 
      this.chkAlertIncOfOrigEst.AutoSize = true;
      this.chkAlertIncOfOrigEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAlertIncOfOrigEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAlertIncOfOrigEst.Location = new System.Drawing.Point(36, 80);
      this.chkAlertIncOfOrigEst.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
      this.chkAlertIncOfOrigEst.Name = "chkAlertIncOfOrigEst";
      this.chkAlertIncOfOrigEst.Size = new System.Drawing.Size(227, 20);
      this.chkAlertIncOfOrigEst.TabIndex = 3;
      this.chkAlertIncOfOrigEst.Text = "Alert Increase of Original Estimate";
      this.chkAlertIncOfOrigEst.CheckedChanged += new System.EventHandler(this.chkAlertIncOfOrigEst_CheckedChanged);
      // 
      // chkDefaultRevisions
      // 
      this.chkDefaultRevisions.AutoSize = true;
      this.chkDefaultRevisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefaultRevisions.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefaultRevisions.Location = new System.Drawing.Point(273, 40);
      this.chkDefaultRevisions.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkDefaultRevisions.Name = "chkDefaultRevisions";
      this.chkDefaultRevisions.Size = new System.Drawing.Size(132, 20);
      this.chkDefaultRevisions.TabIndex = 11;
      this.chkDefaultRevisions.Text = "Default Revisions";
      this.chkDefaultRevisions.CheckedChanged += new System.EventHandler(this.chkDefaultRevisions_CheckedChanged);
      // 
      // chkPrintBeforeCashier
      // 
      this.chkPrintBeforeCashier.AutoSize = true;
      this.chkPrintBeforeCashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintBeforeCashier.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintBeforeCashier.Location = new System.Drawing.Point(508, 160);
      this.chkPrintBeforeCashier.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPrintBeforeCashier.Name = "chkPrintBeforeCashier";
      this.chkPrintBeforeCashier.Size = new System.Drawing.Size(145, 20);
      this.chkPrintBeforeCashier.TabIndex = 27;
      this.chkPrintBeforeCashier.Text = "Print Before Cashier";
      this.chkPrintBeforeCashier.CheckedChanged += new System.EventHandler(this.chkPrintBeforeCashier_CheckedChanged);
      // 
      // chkInvAudit
      // 
      this.chkInvAudit.AutoSize = true;
      this.chkInvAudit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkInvAudit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkInvAudit.Location = new System.Drawing.Point(273, 120);
      this.chkInvAudit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkInvAudit.Name = "chkInvAudit";
      this.chkInvAudit.Size = new System.Drawing.Size(114, 20);
      this.chkInvAudit.TabIndex = 15;
      this.chkInvAudit.Text = "Inventory Audit";
      this.chkInvAudit.CheckedChanged += new System.EventHandler(this.chkInvAudit_CheckedChanged);
      // 
      // chkMenuPricing
      // 
      this.chkMenuPricing.AutoSize = true;
      this.chkMenuPricing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkMenuPricing.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkMenuPricing.Location = new System.Drawing.Point(273, 20);
      this.chkMenuPricing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.chkMenuPricing.Name = "chkMenuPricing";
      this.chkMenuPricing.Size = new System.Drawing.Size(132, 20);
      this.chkMenuPricing.TabIndex = 10;
      this.chkMenuPricing.Text = "Use Menu Pricing";
      this.chkMenuPricing.CheckedChanged += new System.EventHandler(this.chkMenuPricing_CheckedChanged);
      // 
      // chkPrintSig
      // 
      this.chkPrintSig.AutoSize = true;
      this.chkPrintSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintSig.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintSig.Location = new System.Drawing.Point(508, 40);
      this.chkPrintSig.Name = "chkPrintSig";
      this.chkPrintSig.Size = new System.Drawing.Size(113, 20);
      this.chkPrintSig.TabIndex = 21;
      this.chkPrintSig.Text = "Print Signature";
      this.chkPrintSig.CheckedChanged += new System.EventHandler(this.chkPrintSig_CheckedChanged);
      // 
      // chkPrintDateMileageInOut
      // 
      this.chkPrintDateMileageInOut.AutoSize = true;
      this.chkPrintDateMileageInOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintDateMileageInOut.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintDateMileageInOut.Location = new System.Drawing.Point(508, 80);
      this.chkPrintDateMileageInOut.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
      this.chkPrintDateMileageInOut.Name = "chkPrintDateMileageInOut";
      this.chkPrintDateMileageInOut.Size = new System.Drawing.Size(186, 20);
      this.chkPrintDateMileageInOut.TabIndex = 23;
      this.chkPrintDateMileageInOut.Text = "Print Date/Mileage In && Out";
      this.chkPrintDateMileageInOut.CheckedChanged += new System.EventHandler(this.chkPrintDateMileageInOut_CheckedChanged);
      // 
      // chkPrintHrsBilledFleet
      // 
      this.chkPrintHrsBilledFleet.AutoSize = true;
      this.chkPrintHrsBilledFleet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintHrsBilledFleet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintHrsBilledFleet.Location = new System.Drawing.Point(36, 120);
      this.chkPrintHrsBilledFleet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintHrsBilledFleet.Name = "chkPrintHrsBilledFleet";
      this.chkPrintHrsBilledFleet.Size = new System.Drawing.Size(177, 20);
      this.chkPrintHrsBilledFleet.TabIndex = 5;
      this.chkPrintHrsBilledFleet.Text = "Print Hours Billed (Fleets)";
      this.chkPrintHrsBilledFleet.CheckedChanged += new System.EventHandler(this.chkPrintHrsBilledFleet_CheckedChanged);
      // 
      // chkShowROOnOpen
      // 
      this.chkShowROOnOpen.AutoSize = true;
      this.chkShowROOnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowROOnOpen.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowROOnOpen.Location = new System.Drawing.Point(273, 100);
      this.chkShowROOnOpen.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkShowROOnOpen.Name = "chkShowROOnOpen";
      this.chkShowROOnOpen.Size = new System.Drawing.Size(218, 20);
      this.chkShowROOnOpen.TabIndex = 14;
      this.chkShowROOnOpen.Text = "Show Repair Order List on Open";
      this.chkShowROOnOpen.CheckedChanged += new System.EventHandler(this.chkShowROOnOpen_CheckedChanged);
      // 
      // chkPrintHrsBilledCust
      // 
      this.chkPrintHrsBilledCust.AutoSize = true;
      this.chkPrintHrsBilledCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintHrsBilledCust.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintHrsBilledCust.Location = new System.Drawing.Point(36, 100);
      this.chkPrintHrsBilledCust.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintHrsBilledCust.Name = "chkPrintHrsBilledCust";
      this.chkPrintHrsBilledCust.Size = new System.Drawing.Size(204, 20);
      this.chkPrintHrsBilledCust.TabIndex = 4;
      this.chkPrintHrsBilledCust.Text = "Print Hours Billed (Customers)";
      this.chkPrintHrsBilledCust.CheckedChanged += new System.EventHandler(this.chkPrintHrsBilledCust_CheckedChanged);
      // 
      // chkPrintIncOfOrigEst
      // 
      this.chkPrintIncOfOrigEst.AutoSize = true;
      this.chkPrintIncOfOrigEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintIncOfOrigEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintIncOfOrigEst.Location = new System.Drawing.Point(36, 60);
      this.chkPrintIncOfOrigEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintIncOfOrigEst.Name = "chkPrintIncOfOrigEst";
      this.chkPrintIncOfOrigEst.Size = new System.Drawing.Size(226, 20);
      this.chkPrintIncOfOrigEst.TabIndex = 2;
      this.chkPrintIncOfOrigEst.Text = "Print Increase of Original Estimate";
      this.chkPrintIncOfOrigEst.CheckedChanged += new System.EventHandler(this.chkPrintIncOfOrigEst_CheckedChanged);
      // 
      // chkPrintOrigEstOnRO
      // 
      this.chkPrintOrigEstOnRO.AutoSize = true;
      this.chkPrintOrigEstOnRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintOrigEstOnRO.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintOrigEstOnRO.Location = new System.Drawing.Point(36, 40);
      this.chkPrintOrigEstOnRO.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintOrigEstOnRO.Name = "chkPrintOrigEstOnRO";
      this.chkPrintOrigEstOnRO.Size = new System.Drawing.Size(205, 20);
      this.chkPrintOrigEstOnRO.TabIndex = 1;
      this.chkPrintOrigEstOnRO.Text = "Print Original Estimate Amount";
      this.chkPrintOrigEstOnRO.CheckedChanged += new System.EventHandler(this.chkPrintOrigEstOnRO_CheckedChanged);
      // 
      // chkPrintSubletSuppOnRO
      // 
      this.chkPrintSubletSuppOnRO.AutoSize = true;
      this.chkPrintSubletSuppOnRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintSubletSuppOnRO.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintSubletSuppOnRO.Location = new System.Drawing.Point(36, 20);
      this.chkPrintSubletSuppOnRO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.chkPrintSubletSuppOnRO.Name = "chkPrintSubletSuppOnRO";
      this.chkPrintSubletSuppOnRO.Size = new System.Drawing.Size(147, 20);
      this.chkPrintSubletSuppOnRO.TabIndex = 0;
      this.chkPrintSubletSuppOnRO.Text = "Print Sublet Supplier";
      this.chkPrintSubletSuppOnRO.CheckedChanged += new System.EventHandler(this.chkPrintSubletSuppOnRO_CheckedChanged);
      // 
      // tpSuppLib
      // 
      this.tpSuppLib.BackColor = System.Drawing.Color.LightSteelBlue;
      this.tpSuppLib.Controls.Add(this.gbOther);
      this.tpSuppLib.Controls.Add(this.gbSupplier);
      this.tpSuppLib.Location = new System.Drawing.Point(4, 25);
      this.tpSuppLib.Name = "tpSuppLib";
      this.tpSuppLib.Padding = new System.Windows.Forms.Padding(3);
      this.tpSuppLib.Size = new System.Drawing.Size(742, 478);
      this.tpSuppLib.TabIndex = 1;
      this.tpSuppLib.Text = "Libraries & Supplier";
      // 
      // gbOther
      // 
      this.gbOther.Controls.Add(this.chkAllowEOrderEdit);
      this.gbOther.Controls.Add(this.chkAllowEOrderDelete);
      this.gbOther.Controls.Add(this.chkSkipPKPrompt);
      this.gbOther.Controls.Add(this.chkPromptPartCore);
      this.gbOther.Controls.Add(this.chkOverrideKeepMarkup);
      this.gbOther.Controls.Add(this.chkHideMiscPart);
      this.gbOther.Controls.Add(this.chkEOrderCompare);
      this.gbOther.Controls.Add(this.chkOnTheFlyPricing);
      this.gbOther.Controls.Add(this.chkUseWeightedInvCost);
      this.gbOther.Controls.Add(this.chkKeepInvRetail);
      this.gbOther.Controls.Add(this.chkAllowInvEdit);
      this.gbOther.Controls.Add(this.chkIncludePartCore);
      this.gbOther.Controls.Add(this.chkKeepMUOnEditInv);
      this.gbOther.Controls.Add(this.chkNoNewOnZero);
      this.gbOther.Controls.Add(this.chkSkipOrderDialog);
      this.gbOther.Controls.Add(this.chkCalcEstOther);
      this.gbOther.Controls.Add(this.chkSkipOrderDialogEOrder);
      this.gbOther.Controls.Add(this.chkPartOrderNormSort);
      this.gbOther.Controls.Add(this.chkKeepMUOnEdit);
      this.gbOther.Controls.Add(this.chkTireOrderNormSort);
      this.gbOther.Controls.Add(this.chkSkipRetInv);
      this.gbOther.Controls.Add(this.chkFluidOrderNormSort);
      this.gbOther.Controls.Add(this.chkOrderToRevision);
      this.gbOther.Controls.Add(this.chkOrderToSavedEst);
      this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbOther.ForeColor = System.Drawing.Color.Blue;
      this.gbOther.Location = new System.Drawing.Point(10, 285);
      this.gbOther.Name = "gbOther";
      this.gbOther.Size = new System.Drawing.Size(720, 185);
      this.gbOther.TabIndex = 1;
      this.gbOther.TabStop = false;
      this.gbOther.Text = "Other";
      // 
      // chkAllowEOrderEdit
      // 
      this.chkAllowEOrderEdit.AutoSize = true;
      this.chkAllowEOrderEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAllowEOrderEdit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAllowEOrderEdit.Location = new System.Drawing.Point(369, 160);
      this.chkAllowEOrderEdit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkAllowEOrderEdit.Name = "chkAllowEOrderEdit";
      this.chkAllowEOrderEdit.Size = new System.Drawing.Size(135, 20);
      this.chkAllowEOrderEdit.TabIndex = 16;
      this.chkAllowEOrderEdit.Text = "Allow E-Order Edit";
      this.chkAllowEOrderEdit.CheckedChanged += new System.EventHandler(this.chkAllowEOrderEdit_CheckedChanged);
      // 
      // chkAllowEOrderDelete
      // 
      this.chkAllowEOrderDelete.AutoSize = true;
      this.chkAllowEOrderDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAllowEOrderDelete.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAllowEOrderDelete.Location = new System.Drawing.Point(217, 160);
      this.chkAllowEOrderDelete.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkAllowEOrderDelete.Name = "chkAllowEOrderDelete";
      this.chkAllowEOrderDelete.Size = new System.Drawing.Size(152, 20);
      this.chkAllowEOrderDelete.TabIndex = 15;
      this.chkAllowEOrderDelete.Text = "Allow E-Order Delete";
      this.chkAllowEOrderDelete.CheckedChanged += new System.EventHandler(this.chkAllowEOrderDelete_CheckedChanged);
      // 
      // chkSkipPKPrompt
      // 
      this.chkSkipPKPrompt.AutoSize = true;
      this.chkSkipPKPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSkipPKPrompt.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSkipPKPrompt.Location = new System.Drawing.Point(217, 120);
      this.chkSkipPKPrompt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkSkipPKPrompt.Name = "chkSkipPKPrompt";
      this.chkSkipPKPrompt.Size = new System.Drawing.Size(144, 20);
      this.chkSkipPKPrompt.TabIndex = 13;
      this.chkSkipPKPrompt.Text = "Skip Part Kit Prompt";
      this.chkSkipPKPrompt.CheckedChanged += new System.EventHandler(this.chkSkipPKPrompt_CheckedChanged);
      // 
      // chkPromptPartCore
      // 
      this.chkPromptPartCore.AutoSize = true;
      this.chkPromptPartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPromptPartCore.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPromptPartCore.Location = new System.Drawing.Point(15, 20);
      this.chkPromptPartCore.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkPromptPartCore.Name = "chkPromptPartCore";
      this.chkPromptPartCore.Size = new System.Drawing.Size(129, 20);
      this.chkPromptPartCore.TabIndex = 0;
      this.chkPromptPartCore.Text = "Prompt Part Core";
      this.chkPromptPartCore.CheckedChanged += new System.EventHandler(this.chkPromptPartCore_CheckedChanged);
      // 
      // chkOverrideKeepMarkup
      // 
      this.chkOverrideKeepMarkup.AutoSize = true;
      this.chkOverrideKeepMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOverrideKeepMarkup.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkOverrideKeepMarkup.Location = new System.Drawing.Point(217, 20);
      this.chkOverrideKeepMarkup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkOverrideKeepMarkup.Name = "chkOverrideKeepMarkup";
      this.chkOverrideKeepMarkup.Size = new System.Drawing.Size(270, 20);
      this.chkOverrideKeepMarkup.TabIndex = 8;
      this.chkOverrideKeepMarkup.Text = "Override Keep Markup On Stocked Items";
      this.chkOverrideKeepMarkup.CheckedChanged += new System.EventHandler(this.chkOverrideKeepMarkup_CheckedChanged);
      // 
      // chkHideMiscPart
      // 
      this.chkHideMiscPart.AutoSize = true;
      this.chkHideMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkHideMiscPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkHideMiscPart.Location = new System.Drawing.Point(217, 80);
      this.chkHideMiscPart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkHideMiscPart.Name = "chkHideMiscPart";
      this.chkHideMiscPart.Size = new System.Drawing.Size(199, 20);
      this.chkHideMiscPart.TabIndex = 11;
      this.chkHideMiscPart.Text = "Hide Shop Supply Line Items";
      this.chkHideMiscPart.CheckedChanged += new System.EventHandler(this.chkHideMiscPart_CheckedChanged);
      // 
      // chkEOrderCompare
      // 
      this.chkEOrderCompare.AutoSize = true;
      this.chkEOrderCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEOrderCompare.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEOrderCompare.Location = new System.Drawing.Point(15, 160);
      this.chkEOrderCompare.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkEOrderCompare.Name = "chkEOrderCompare";
      this.chkEOrderCompare.Size = new System.Drawing.Size(133, 20);
      this.chkEOrderCompare.TabIndex = 7;
      this.chkEOrderCompare.Text = "E-Order Compare";
      this.chkEOrderCompare.CheckedChanged += new System.EventHandler(this.chkEOrderCompare_CheckedChanged);
      // 
      // chkOnTheFlyPricing
      // 
      this.chkOnTheFlyPricing.AutoSize = true;
      this.chkOnTheFlyPricing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOnTheFlyPricing.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkOnTheFlyPricing.Location = new System.Drawing.Point(217, 60);
      this.chkOnTheFlyPricing.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkOnTheFlyPricing.Name = "chkOnTheFlyPricing";
      this.chkOnTheFlyPricing.Size = new System.Drawing.Size(190, 20);
      this.chkOnTheFlyPricing.TabIndex = 10;
      this.chkOnTheFlyPricing.Text = "\'On The Fly\' Price Updating";
      this.chkOnTheFlyPricing.CheckedChanged += new System.EventHandler(this.chkOnTheFlyPricing_CheckedChanged);
      // 
      // chkUseWeightedInvCost
      // 
      this.chkUseWeightedInvCost.AutoSize = true;
      this.chkUseWeightedInvCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkUseWeightedInvCost.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkUseWeightedInvCost.Location = new System.Drawing.Point(217, 40);
      this.chkUseWeightedInvCost.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkUseWeightedInvCost.Name = "chkUseWeightedInvCost";
      this.chkUseWeightedInvCost.Size = new System.Drawing.Size(200, 20);
      this.chkUseWeightedInvCost.TabIndex = 9;
      this.chkUseWeightedInvCost.Text = "Use Weighted Inventory Cost";
      this.chkUseWeightedInvCost.CheckedChanged += new System.EventHandler(this.chkUseWeightedInvCost_CheckedChanged);
      // 
      // chkKeepInvRetail
      // 
      this.chkKeepInvRetail.AutoSize = true;
      this.chkKeepInvRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkKeepInvRetail.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkKeepInvRetail.Location = new System.Drawing.Point(15, 100);
      this.chkKeepInvRetail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkKeepInvRetail.Name = "chkKeepInvRetail";
      this.chkKeepInvRetail.Size = new System.Drawing.Size(154, 20);
      this.chkKeepInvRetail.TabIndex = 4;
      this.chkKeepInvRetail.Text = "Keep Inventory Retail";
      this.chkKeepInvRetail.CheckedChanged += new System.EventHandler(this.chkKeepInvRetail_CheckedChanged);
      // 
      // chkAllowInvEdit
      // 
      this.chkAllowInvEdit.AutoSize = true;
      this.chkAllowInvEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkAllowInvEdit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkAllowInvEdit.Location = new System.Drawing.Point(217, 140);
      this.chkAllowInvEdit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkAllowInvEdit.Name = "chkAllowInvEdit";
      this.chkAllowInvEdit.Size = new System.Drawing.Size(142, 20);
      this.chkAllowInvEdit.TabIndex = 14;
      this.chkAllowInvEdit.Text = "Allow Inventory Edit";
      this.chkAllowInvEdit.CheckedChanged += new System.EventHandler(this.chkAllowInvEdit_CheckedChanged);
      // 
      // chkIncludePartCore
      // 
      this.chkIncludePartCore.AutoSize = true;
      this.chkIncludePartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIncludePartCore.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkIncludePartCore.Location = new System.Drawing.Point(15, 40);
      this.chkIncludePartCore.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkIncludePartCore.Name = "chkIncludePartCore";
      this.chkIncludePartCore.Size = new System.Drawing.Size(129, 20);
      this.chkIncludePartCore.TabIndex = 1;
      this.chkIncludePartCore.Text = "Include Part Core";
      this.chkIncludePartCore.CheckedChanged += new System.EventHandler(this.chkIncludePartCore_CheckedChanged);
      // 
      // chkKeepMUOnEditInv
      // 
      this.chkKeepMUOnEditInv.AutoSize = true;
      this.chkKeepMUOnEditInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkKeepMUOnEditInv.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkKeepMUOnEditInv.Location = new System.Drawing.Point(505, 80);
      this.chkKeepMUOnEditInv.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkKeepMUOnEditInv.Name = "chkKeepMUOnEditInv";
      this.chkKeepMUOnEditInv.Size = new System.Drawing.Size(182, 20);
      this.chkKeepMUOnEditInv.TabIndex = 20;
      this.chkKeepMUOnEditInv.Text = "Keep Markup on Inventory";
      this.chkKeepMUOnEditInv.CheckedChanged += new System.EventHandler(this.chkKeepMUOnEditInv_CheckedChanged);
      // 
      // chkNoNewOnZero
      // 
      this.chkNoNewOnZero.AutoSize = true;
      this.chkNoNewOnZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkNoNewOnZero.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkNoNewOnZero.Location = new System.Drawing.Point(15, 80);
      this.chkNoNewOnZero.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkNoNewOnZero.Name = "chkNoNewOnZero";
      this.chkNoNewOnZero.Size = new System.Drawing.Size(159, 20);
      this.chkNoNewOnZero.TabIndex = 3;
      this.chkNoNewOnZero.Text = "No New On Zero QOH";
      this.chkNoNewOnZero.CheckedChanged += new System.EventHandler(this.chkNoNewOnZero_CheckedChanged);
      // 
      // chkSkipOrderDialog
      // 
      this.chkSkipOrderDialog.AutoSize = true;
      this.chkSkipOrderDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSkipOrderDialog.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSkipOrderDialog.Location = new System.Drawing.Point(15, 120);
      this.chkSkipOrderDialog.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkSkipOrderDialog.Name = "chkSkipOrderDialog";
      this.chkSkipOrderDialog.Size = new System.Drawing.Size(134, 20);
      this.chkSkipOrderDialog.TabIndex = 5;
      this.chkSkipOrderDialog.Text = "Skip Order Dialog";
      this.chkSkipOrderDialog.CheckedChanged += new System.EventHandler(this.chkSkipOrderDialog_CheckedChanged);
      // 
      // chkCalcEstOther
      // 
      this.chkCalcEstOther.AutoSize = true;
      this.chkCalcEstOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkCalcEstOther.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkCalcEstOther.Location = new System.Drawing.Point(15, 60);
      this.chkCalcEstOther.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkCalcEstOther.Name = "chkCalcEstOther";
      this.chkCalcEstOther.Size = new System.Drawing.Size(181, 20);
      this.chkCalcEstOther.TabIndex = 2;
      this.chkCalcEstOther.Text = "Calculate Estimated Other";
      this.chkCalcEstOther.CheckedChanged += new System.EventHandler(this.chkCalcEstOther_CheckedChanged);
      // 
      // chkSkipOrderDialogEOrder
      // 
      this.chkSkipOrderDialogEOrder.AutoSize = true;
      this.chkSkipOrderDialogEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSkipOrderDialogEOrder.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSkipOrderDialogEOrder.Location = new System.Drawing.Point(15, 140);
      this.chkSkipOrderDialogEOrder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkSkipOrderDialogEOrder.Name = "chkSkipOrderDialogEOrder";
      this.chkSkipOrderDialogEOrder.Size = new System.Drawing.Size(192, 20);
      this.chkSkipOrderDialogEOrder.TabIndex = 6;
      this.chkSkipOrderDialogEOrder.Text = "Skip Order Dialog (E-Order)";
      this.chkSkipOrderDialogEOrder.CheckedChanged += new System.EventHandler(this.chkSkipOrderDialogEOrder_CheckedChanged);
      // 
      // chkPartOrderNormSort
      // 
      this.chkPartOrderNormSort.AutoSize = true;
      this.chkPartOrderNormSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPartOrderNormSort.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPartOrderNormSort.Location = new System.Drawing.Point(505, 100);
      this.chkPartOrderNormSort.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkPartOrderNormSort.Name = "chkPartOrderNormSort";
      this.chkPartOrderNormSort.Size = new System.Drawing.Size(168, 20);
      this.chkPartOrderNormSort.TabIndex = 21;
      this.chkPartOrderNormSort.Text = "Part Order \'Normal\' Sort";
      this.chkPartOrderNormSort.CheckedChanged += new System.EventHandler(this.chkPartOrderNormSort_CheckedChanged);
      // 
      // chkKeepMUOnEdit
      // 
      this.chkKeepMUOnEdit.AutoSize = true;
      this.chkKeepMUOnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkKeepMUOnEdit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkKeepMUOnEdit.Location = new System.Drawing.Point(505, 60);
      this.chkKeepMUOnEdit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkKeepMUOnEdit.Name = "chkKeepMUOnEdit";
      this.chkKeepMUOnEdit.Size = new System.Drawing.Size(151, 20);
      this.chkKeepMUOnEdit.TabIndex = 19;
      this.chkKeepMUOnEdit.Text = "Keep Markup on Edit";
      this.chkKeepMUOnEdit.CheckedChanged += new System.EventHandler(this.chkKeepMUOnEdit_CheckedChanged);
      // 
      // chkTireOrderNormSort
      // 
      this.chkTireOrderNormSort.AutoSize = true;
      this.chkTireOrderNormSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkTireOrderNormSort.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkTireOrderNormSort.Location = new System.Drawing.Point(505, 140);
      this.chkTireOrderNormSort.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkTireOrderNormSort.Name = "chkTireOrderNormSort";
      this.chkTireOrderNormSort.Size = new System.Drawing.Size(168, 20);
      this.chkTireOrderNormSort.TabIndex = 23;
      this.chkTireOrderNormSort.Text = "Tire Order \'Normal\' Sort";
      this.chkTireOrderNormSort.CheckedChanged += new System.EventHandler(this.chkTireOrderNormSort_CheckedChanged);
      // 
      // chkFluidOrderNormSort
      // 
      this.chkFluidOrderNormSort.AutoSize = true;
      this.chkFluidOrderNormSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkFluidOrderNormSort.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkFluidOrderNormSort.Location = new System.Drawing.Point(505, 120);
      this.chkFluidOrderNormSort.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkFluidOrderNormSort.Name = "chkFluidOrderNormSort";
      this.chkFluidOrderNormSort.Size = new System.Drawing.Size(173, 20);
      this.chkFluidOrderNormSort.TabIndex = 22;
      this.chkFluidOrderNormSort.Text = "Fluid Order \'Normal\' Sort";
      this.chkFluidOrderNormSort.CheckedChanged += new System.EventHandler(this.chkFluidOrderNormSort_CheckedChanged);
      // 
      // chkOrderToRevision
      // 
      this.chkOrderToRevision.AutoSize = true;
      this.chkOrderToRevision.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOrderToRevision.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkOrderToRevision.Location = new System.Drawing.Point(505, 40);
      this.chkOrderToRevision.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkOrderToRevision.Name = "chkOrderToRevision";
      this.chkOrderToRevision.Size = new System.Drawing.Size(145, 20);
      this.chkOrderToRevision.TabIndex = 18;
      this.chkOrderToRevision.Text = "Orders to Revisions";
      this.chkOrderToRevision.CheckedChanged += new System.EventHandler(this.chkOrderToRevision_CheckedChanged);
      // 
      // chkOrderToSavedEst
      // 
      this.chkOrderToSavedEst.AutoSize = true;
      this.chkOrderToSavedEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOrderToSavedEst.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkOrderToSavedEst.Location = new System.Drawing.Point(505, 20);
      this.chkOrderToSavedEst.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkOrderToSavedEst.Name = "chkOrderToSavedEst";
      this.chkOrderToSavedEst.Size = new System.Drawing.Size(180, 20);
      this.chkOrderToSavedEst.TabIndex = 17;
      this.chkOrderToSavedEst.Text = "Orders to Saved Estimate";
      this.chkOrderToSavedEst.CheckedChanged += new System.EventHandler(this.chkOrderToSavedEst_CheckedChanged);
      // 
      // gbSupplier
      // 
      this.gbSupplier.Controls.Add(this.chkDefAddLibLabor);
      this.gbSupplier.Controls.Add(this.chkDefUpdateLibLabor);
      this.gbSupplier.Controls.Add(this.chkEOrderMU);
      this.gbSupplier.Controls.Add(this.chkShowNotEnoughTires);
      this.gbSupplier.Controls.Add(this.chkPendingRet);
      this.gbSupplier.Controls.Add(this.chkDefAddInvTire);
      this.gbSupplier.Controls.Add(this.chkSaveSupp);
      this.gbSupplier.Controls.Add(this.chkShowNotEnoughParts);
      this.gbSupplier.Controls.Add(this.chkMarkAsOrdered);
      this.gbSupplier.Controls.Add(this.chkDefAddLibSublet);
      this.gbSupplier.Controls.Add(this.chkDefUpdateInvTire);
      this.gbSupplier.Controls.Add(this.chkReqSupplier);
      this.gbSupplier.Controls.Add(this.chkDefAddInvPart);
      this.gbSupplier.Controls.Add(this.chkIndividualPO);
      this.gbSupplier.Controls.Add(this.chkDefUpdateInvPart);
      this.gbSupplier.Controls.Add(this.chkDefAddInvFluid);
      this.gbSupplier.Controls.Add(this.chkPrintReturn);
      this.gbSupplier.Controls.Add(this.chkDefUpdateInvFluid);
      this.gbSupplier.Controls.Add(this.chkReqEmpSuppPay);
      this.gbSupplier.Controls.Add(this.chkReqInvoice);
      this.gbSupplier.Controls.Add(this.chkReqEmpCredit);
      this.gbSupplier.Controls.Add(this.chkReqEmpInvoice);
      this.gbSupplier.Controls.Add(this.chkRecInvoice);
      this.gbSupplier.Controls.Add(this.chkPrintCoreReturn);
      this.gbSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbSupplier.ForeColor = System.Drawing.Color.Blue;
      this.gbSupplier.Location = new System.Drawing.Point(130, 10);
      this.gbSupplier.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
      this.gbSupplier.Name = "gbSupplier";
      this.gbSupplier.Size = new System.Drawing.Size(482, 270);
      this.gbSupplier.TabIndex = 0;
      this.gbSupplier.TabStop = false;
      this.gbSupplier.Text = "Supplier";
      // 
      // chkDefAddLibLabor
      // 
      this.chkDefAddLibLabor.AutoSize = true;
      this.chkDefAddLibLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAddLibLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAddLibLabor.Location = new System.Drawing.Point(250, 80);
      this.chkDefAddLibLabor.Name = "chkDefAddLibLabor";
      this.chkDefAddLibLabor.Size = new System.Drawing.Size(193, 20);
      this.chkDefAddLibLabor.TabIndex = 15;
      this.chkDefAddLibLabor.Text = "Default Add Labor to Library";
      this.chkDefAddLibLabor.CheckedChanged += new System.EventHandler(this.chkDefAddLibLabor_CheckedChanged);
      // 
      // chkDefUpdateLibLabor
      // 
      this.chkDefUpdateLibLabor.AutoSize = true;
      this.chkDefUpdateLibLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefUpdateLibLabor.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefUpdateLibLabor.Location = new System.Drawing.Point(250, 100);
      this.chkDefUpdateLibLabor.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkDefUpdateLibLabor.Name = "chkDefUpdateLibLabor";
      this.chkDefUpdateLibLabor.Size = new System.Drawing.Size(212, 20);
      this.chkDefUpdateLibLabor.TabIndex = 16;
      this.chkDefUpdateLibLabor.Text = "Default Update Labor in Library";
      this.chkDefUpdateLibLabor.CheckedChanged += new System.EventHandler(this.chkDefUpdateLibLabor_CheckedChanged);
      // 
      // chkEOrderMU
      // 
      this.chkEOrderMU.AutoSize = true;
      this.chkEOrderMU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkEOrderMU.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkEOrderMU.Location = new System.Drawing.Point(15, 180);
      this.chkEOrderMU.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkEOrderMU.Name = "chkEOrderMU";
      this.chkEOrderMU.Size = new System.Drawing.Size(175, 20);
      this.chkEOrderMU.TabIndex = 8;
      this.chkEOrderMU.Text = "Use Markups for E-Order";
      this.chkEOrderMU.CheckedChanged += new System.EventHandler(this.chkEOrderMU_CheckedChanged);
      // 
      // chkShowNotEnoughTires
      // 
      this.chkShowNotEnoughTires.AutoSize = true;
      this.chkShowNotEnoughTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowNotEnoughTires.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowNotEnoughTires.Location = new System.Drawing.Point(15, 240);
      this.chkShowNotEnoughTires.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
      this.chkShowNotEnoughTires.Name = "chkShowNotEnoughTires";
      this.chkShowNotEnoughTires.Size = new System.Drawing.Size(197, 20);
      this.chkShowNotEnoughTires.TabIndex = 11;
      this.chkShowNotEnoughTires.Text = "Show Not Enough Tires Alert";
      this.chkShowNotEnoughTires.CheckedChanged += new System.EventHandler(this.chkShowNotEnoughTires_CheckedChanged);
      // 
      // chkPendingRet
      // 
      this.chkPendingRet.AutoSize = true;
      this.chkPendingRet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPendingRet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPendingRet.Location = new System.Drawing.Point(250, 20);
      this.chkPendingRet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPendingRet.Name = "chkPendingRet";
      this.chkPendingRet.Size = new System.Drawing.Size(163, 20);
      this.chkPendingRet.TabIndex = 12;
      this.chkPendingRet.Text = "Make Returns Pending";
      this.chkPendingRet.CheckedChanged += new System.EventHandler(this.chkPendingRet_CheckedChanged);
      // 
      // chkDefAddInvTire
      // 
      this.chkDefAddInvTire.AutoSize = true;
      this.chkDefAddInvTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAddInvTire.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAddInvTire.Location = new System.Drawing.Point(250, 220);
      this.chkDefAddInvTire.Name = "chkDefAddInvTire";
      this.chkDefAddInvTire.Size = new System.Drawing.Size(195, 20);
      this.chkDefAddInvTire.TabIndex = 22;
      this.chkDefAddInvTire.Text = "Default Add Tire to Inventory";
      this.chkDefAddInvTire.CheckedChanged += new System.EventHandler(this.chkDefAddInvTire_CheckedChanged);
      // 
      // chkSaveSupp
      // 
      this.chkSaveSupp.AutoSize = true;
      this.chkSaveSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSaveSupp.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkSaveSupp.Location = new System.Drawing.Point(15, 200);
      this.chkSaveSupp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkSaveSupp.Name = "chkSaveSupp";
      this.chkSaveSupp.Size = new System.Drawing.Size(119, 20);
      this.chkSaveSupp.TabIndex = 9;
      this.chkSaveSupp.Text = "Save Suppliers";
      this.chkSaveSupp.CheckedChanged += new System.EventHandler(this.chkSaveSupp_CheckedChanged);
      // 
      // chkShowNotEnoughParts
      // 
      this.chkShowNotEnoughParts.AutoSize = true;
      this.chkShowNotEnoughParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowNotEnoughParts.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkShowNotEnoughParts.Location = new System.Drawing.Point(15, 220);
      this.chkShowNotEnoughParts.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkShowNotEnoughParts.Name = "chkShowNotEnoughParts";
      this.chkShowNotEnoughParts.Size = new System.Drawing.Size(197, 20);
      this.chkShowNotEnoughParts.TabIndex = 10;
      this.chkShowNotEnoughParts.Text = "Show Not Enough Parts Alert";
      this.chkShowNotEnoughParts.CheckedChanged += new System.EventHandler(this.chkShowNotEnoughParts_CheckedChanged);
      // 
      // chkMarkAsOrdered
      // 
      this.chkMarkAsOrdered.AutoSize = true;
      this.chkMarkAsOrdered.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkMarkAsOrdered.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkMarkAsOrdered.Location = new System.Drawing.Point(15, 80);
      this.chkMarkAsOrdered.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkMarkAsOrdered.Name = "chkMarkAsOrdered";
      this.chkMarkAsOrdered.Size = new System.Drawing.Size(157, 20);
      this.chkMarkAsOrdered.TabIndex = 3;
      this.chkMarkAsOrdered.Text = "Mark Item As Ordered";
      this.chkMarkAsOrdered.CheckedChanged += new System.EventHandler(this.chkMarkAsOrdered_CheckedChanged);
      // 
      // chkDefAddLibSublet
      // 
      this.chkDefAddLibSublet.AutoSize = true;
      this.chkDefAddLibSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAddLibSublet.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAddLibSublet.Location = new System.Drawing.Point(250, 200);
      this.chkDefAddLibSublet.Name = "chkDefAddLibSublet";
      this.chkDefAddLibSublet.Size = new System.Drawing.Size(196, 20);
      this.chkDefAddLibSublet.TabIndex = 21;
      this.chkDefAddLibSublet.Text = "Default Add Sublet to Library";
      this.chkDefAddLibSublet.CheckedChanged += new System.EventHandler(this.chkDefAddLibSublet_CheckedChanged);
      // 
      // chkDefUpdateInvTire
      // 
      this.chkDefUpdateInvTire.AutoSize = true;
      this.chkDefUpdateInvTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefUpdateInvTire.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefUpdateInvTire.Location = new System.Drawing.Point(250, 240);
      this.chkDefUpdateInvTire.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkDefUpdateInvTire.Name = "chkDefUpdateInvTire";
      this.chkDefUpdateInvTire.Size = new System.Drawing.Size(214, 20);
      this.chkDefUpdateInvTire.TabIndex = 23;
      this.chkDefUpdateInvTire.Text = "Default Update Tire in Inventory";
      this.chkDefUpdateInvTire.CheckedChanged += new System.EventHandler(this.chkDefUpdateInvTire_CheckedChanged);
      // 
      // chkReqSupplier
      // 
      this.chkReqSupplier.AutoSize = true;
      this.chkReqSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqSupplier.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqSupplier.Location = new System.Drawing.Point(15, 20);
      this.chkReqSupplier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.chkReqSupplier.Name = "chkReqSupplier";
      this.chkReqSupplier.Size = new System.Drawing.Size(128, 20);
      this.chkReqSupplier.TabIndex = 0;
      this.chkReqSupplier.Text = "Require Supplier";
      this.chkReqSupplier.CheckedChanged += new System.EventHandler(this.chkReqSupplier_CheckedChanged);
      // 
      // chkDefAddInvPart
      // 
      this.chkDefAddInvPart.AutoSize = true;
      this.chkDefAddInvPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAddInvPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAddInvPart.Location = new System.Drawing.Point(250, 120);
      this.chkDefAddInvPart.Name = "chkDefAddInvPart";
      this.chkDefAddInvPart.Size = new System.Drawing.Size(195, 20);
      this.chkDefAddInvPart.TabIndex = 17;
      this.chkDefAddInvPart.Text = "Default Add Part to Inventory";
      this.chkDefAddInvPart.CheckedChanged += new System.EventHandler(this.chkDefAddInvPart_CheckedChanged);
      // 
      // chkIndividualPO
      // 
      this.chkIndividualPO.AutoSize = true;
      this.chkIndividualPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkIndividualPO.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkIndividualPO.Location = new System.Drawing.Point(15, 100);
      this.chkIndividualPO.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkIndividualPO.Name = "chkIndividualPO";
      this.chkIndividualPO.Size = new System.Drawing.Size(216, 20);
      this.chkIndividualPO.TabIndex = 4;
      this.chkIndividualPO.Text = "Use Individual Purchase Orders";
      this.chkIndividualPO.CheckedChanged += new System.EventHandler(this.chkIndividualPO_CheckedChanged);
      // 
      // chkDefUpdateInvPart
      // 
      this.chkDefUpdateInvPart.AutoSize = true;
      this.chkDefUpdateInvPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefUpdateInvPart.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefUpdateInvPart.Location = new System.Drawing.Point(250, 140);
      this.chkDefUpdateInvPart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkDefUpdateInvPart.Name = "chkDefUpdateInvPart";
      this.chkDefUpdateInvPart.Size = new System.Drawing.Size(214, 20);
      this.chkDefUpdateInvPart.TabIndex = 18;
      this.chkDefUpdateInvPart.Text = "Default Update Part in Inventory";
      this.chkDefUpdateInvPart.CheckedChanged += new System.EventHandler(this.chkDefUpdateInvPart_CheckedChanged);
      // 
      // chkDefAddInvFluid
      // 
      this.chkDefAddInvFluid.AutoSize = true;
      this.chkDefAddInvFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefAddInvFluid.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefAddInvFluid.Location = new System.Drawing.Point(250, 160);
      this.chkDefAddInvFluid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkDefAddInvFluid.Name = "chkDefAddInvFluid";
      this.chkDefAddInvFluid.Size = new System.Drawing.Size(200, 20);
      this.chkDefAddInvFluid.TabIndex = 19;
      this.chkDefAddInvFluid.Text = "Default Add Fluid to Inventory";
      this.chkDefAddInvFluid.CheckedChanged += new System.EventHandler(this.chkDefAddInvFluid_CheckedChanged);
      // 
      // chkPrintReturn
      // 
      this.chkPrintReturn.AutoSize = true;
      this.chkPrintReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintReturn.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintReturn.Location = new System.Drawing.Point(250, 60);
      this.chkPrintReturn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintReturn.Name = "chkPrintReturn";
      this.chkPrintReturn.Size = new System.Drawing.Size(157, 20);
      this.chkPrintReturn.TabIndex = 14;
      this.chkPrintReturn.Text = "Print Part/Tire Returns";
      this.chkPrintReturn.CheckedChanged += new System.EventHandler(this.chkPrintReturn_CheckedChanged);
      // 
      // chkDefUpdateInvFluid
      // 
      this.chkDefUpdateInvFluid.AutoSize = true;
      this.chkDefUpdateInvFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDefUpdateInvFluid.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkDefUpdateInvFluid.Location = new System.Drawing.Point(250, 180);
      this.chkDefUpdateInvFluid.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkDefUpdateInvFluid.Name = "chkDefUpdateInvFluid";
      this.chkDefUpdateInvFluid.Size = new System.Drawing.Size(219, 20);
      this.chkDefUpdateInvFluid.TabIndex = 20;
      this.chkDefUpdateInvFluid.Text = "Default Update Fluid in Inventory";
      this.chkDefUpdateInvFluid.CheckedChanged += new System.EventHandler(this.chkDefUpdateInvFluid_CheckedChanged);
      // 
      // chkReqEmpSuppPay
      // 
      this.chkReqEmpSuppPay.AutoSize = true;
      this.chkReqEmpSuppPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqEmpSuppPay.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqEmpSuppPay.Location = new System.Drawing.Point(15, 140);
      this.chkReqEmpSuppPay.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
      this.chkReqEmpSuppPay.Name = "chkReqEmpSuppPay";
      this.chkReqEmpSuppPay.Size = new System.Drawing.Size(204, 20);
      this.chkReqEmpSuppPay.TabIndex = 6;
      this.chkReqEmpSuppPay.Text = "Require Employee (Payment)";
      this.chkReqEmpSuppPay.CheckedChanged += new System.EventHandler(this.chkReqEmpSuppPay_CheckedChanged);
      // 
      // chkReqInvoice
      // 
      this.chkReqInvoice.AutoSize = true;
      this.chkReqInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqInvoice.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqInvoice.Location = new System.Drawing.Point(15, 40);
      this.chkReqInvoice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkReqInvoice.Name = "chkReqInvoice";
      this.chkReqInvoice.Size = new System.Drawing.Size(131, 20);
      this.chkReqInvoice.TabIndex = 1;
      this.chkReqInvoice.Text = "Require Invoice #";
      this.chkReqInvoice.CheckedChanged += new System.EventHandler(this.chkReqInvoice_CheckedChanged);
      // 
      // chkReqEmpCredit
      // 
      this.chkReqEmpCredit.AutoSize = true;
      this.chkReqEmpCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqEmpCredit.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqEmpCredit.Location = new System.Drawing.Point(15, 120);
      this.chkReqEmpCredit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkReqEmpCredit.Name = "chkReqEmpCredit";
      this.chkReqEmpCredit.Size = new System.Drawing.Size(227, 20);
      this.chkReqEmpCredit.TabIndex = 5;
      this.chkReqEmpCredit.Text = "Require Employee (Credit Memo)";
      this.chkReqEmpCredit.CheckedChanged += new System.EventHandler(this.chkReqEmpCredit_CheckedChanged);
      // 
      // chkReqEmpInvoice
      // 
      this.chkReqEmpInvoice.AutoSize = true;
      this.chkReqEmpInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkReqEmpInvoice.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkReqEmpInvoice.Location = new System.Drawing.Point(15, 160);
      this.chkReqEmpInvoice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
      this.chkReqEmpInvoice.Name = "chkReqEmpInvoice";
      this.chkReqEmpInvoice.Size = new System.Drawing.Size(194, 20);
      this.chkReqEmpInvoice.TabIndex = 7;
      this.chkReqEmpInvoice.Text = "Require Employee (Invoice)";
      this.chkReqEmpInvoice.CheckedChanged += new System.EventHandler(this.chkReqEmpInvoice_CheckedChanged);
      // 
      // chkRecInvoice
      // 
      this.chkRecInvoice.AutoSize = true;
      this.chkRecInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkRecInvoice.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkRecInvoice.Location = new System.Drawing.Point(15, 60);
      this.chkRecInvoice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkRecInvoice.Name = "chkRecInvoice";
      this.chkRecInvoice.Size = new System.Drawing.Size(134, 20);
      this.chkRecInvoice.TabIndex = 2;
      this.chkRecInvoice.Text = "Reconcile Invoice";
      this.chkRecInvoice.CheckedChanged += new System.EventHandler(this.chkRecInvoice_CheckedChanged);
      // 
      // chkPrintCoreReturn
      // 
      this.chkPrintCoreReturn.AutoSize = true;
      this.chkPrintCoreReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkPrintCoreReturn.ForeColor = System.Drawing.SystemColors.ControlText;
      this.chkPrintCoreReturn.Location = new System.Drawing.Point(250, 40);
      this.chkPrintCoreReturn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
      this.chkPrintCoreReturn.Name = "chkPrintCoreReturn";
      this.chkPrintCoreReturn.Size = new System.Drawing.Size(134, 20);
      this.chkPrintCoreReturn.TabIndex = 13;
      this.chkPrintCoreReturn.Text = "Print Core Returns";
      this.chkPrintCoreReturn.CheckedChanged += new System.EventHandler(this.chkPrintCoreReturn_CheckedChanged);
      // 
      // fOptions
      // 
      this.AcceptButton = this.btSave;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btClose;
      this.ClientSize = new System.Drawing.Size(840, 557);
      this.Controls.Add(this.tcOptions);
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fOptions";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Options";
      this.Activated += new System.EventHandler(this.fOptions_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fOptions_FormClosing);
      this.Load += new System.EventHandler(this.fOptions_Load);
      this.pnlBottom.ResumeLayout(false);
      this.pnlTop.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.tcOptions.ResumeLayout(false);
      this.tpMisc.ResumeLayout(false);
      this.gbMisc.ResumeLayout(false);
      this.gbIM.ResumeLayout(false);
      this.gbIM.PerformLayout();
      this.gbGen.ResumeLayout(false);
      this.gbGen.PerformLayout();
      this.gbCustomer.ResumeLayout(false);
      this.gbCustomer.PerformLayout();
      this.gbSched.ResumeLayout(false);
      this.gbSched.PerformLayout();
      this.gbAutoClose.ResumeLayout(false);
      this.gbAutoClose.PerformLayout();
      this.gbEmail.ResumeLayout(false);
      this.gbEmail.PerformLayout();
      this.gbCashier.ResumeLayout(false);
      this.gbCashier.PerformLayout();
      this.tpRO.ResumeLayout(false);
      this.gbEst.ResumeLayout(false);
      this.gbEst.PerformLayout();
      this.gbRO.ResumeLayout(false);
      this.gbRO.PerformLayout();
      this.gbFinish.ResumeLayout(false);
      this.gbFinish.PerformLayout();
      this.tpSuppLib.ResumeLayout(false);
      this.gbOther.ResumeLayout(false);
      this.gbOther.PerformLayout();
      this.gbSupplier.ResumeLayout(false);
      this.gbSupplier.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
