using System.Windows.Forms;
using rw;
using sdr_sql;

namespace rw5
{	/// <summary>
	/// Summary description for Options.
	/// </summary>
	public partial class fOptions : System.Windows.Forms.Form
	{

        #region "Methods"

        /// <summary>
        /// Tips are only assigned when the user has tips turned on. When they are off, nothing here
        /// is cleared, so any tips set earlier on this ToolTip stay in place.
        /// </summary>
        private void SetToolTips()
        {	
			if(pub.set.opt.ShowToolTips)
			{
                // pub.set.tt is a single ToolTip reached through shared settings. RemoveAll clears
                // every tip it holds, including tips other forms set on their own controls, before
                // this form assigns its list. Calling this method twice therefore leaves the same
                // tips, not duplicates.
                pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave,rw.dll.Properties.ResourcesTT.ttOptSave);
				pub.set.tt.SetToolTip(btNext,rw.dll.Properties.ResourcesTT.ttSetupWizardNext);
				pub.set.tt.SetToolTip(btBack,rw.dll.Properties.ResourcesTT.ttSetupWizardBack);
				pub.set.tt.SetToolTip(btClose,rw.dll.Properties.ResourcesTT.ttOptClose);
				pub.set.tt.SetToolTip(llHelp,rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(chkReminderList,rw.dll.Properties.ResourcesTT.ttOptReminderList);
				pub.set.tt.SetToolTip(chkShowNavOnOpen,rw.dll.Properties.ResourcesTT.ttOptNavOnOpen);
				pub.set.tt.SetToolTip(chkPromptToBackup,rw.dll.Properties.ResourcesTT.ttOptPromptToBackup);
				pub.set.tt.SetToolTip(chkPromptDailyReports,rw.dll.Properties.ResourcesTT.ttOptPromptDailyReports);
				pub.set.tt.SetToolTip(chkPromptCloseDay,rw.dll.Properties.ResourcesTT.ttOptPromptCloseDay);
				pub.set.tt.SetToolTip(chkSpellCheck,rw.dll.Properties.ResourcesTT.ttOptSpellCheck);
				pub.set.tt.SetToolTip(chkToolTips,rw.dll.Properties.ResourcesTT.ttOptToolTips);
				pub.set.tt.SetToolTip(chkGridToolTips,rw.dll.Properties.ResourcesTT.ttOptGridToolTips);
				pub.set.tt.SetToolTip(chkPlus2Currency,rw.dll.Properties.ResourcesTT.ttOptPlus2Currency);
				pub.set.tt.SetToolTip(chkPlus2Numbers,rw.dll.Properties.ResourcesTT.ttOptPlus2Numbers);
				pub.set.tt.SetToolTip(chkEnableBalEdit,rw.dll.Properties.ResourcesTT.ttOptEnableBalanceEdit);
				pub.set.tt.SetToolTip(chkAllRegions,rw.dll.Properties.ResourcesTT.ttOptAllRegions);
				pub.set.tt.SetToolTip(chkShowEmpDollar,rw.dll.Properties.ResourcesTT.ttOptShowEmpDollar);
				pub.set.tt.SetToolTip(chkTabToZip,rw.dll.Properties.ResourcesTT.ttOptTabToZip);
				pub.set.tt.SetToolTip(chkFilterSelect,rw.dll.Properties.ResourcesTT.ttOptFilterSelect);
				pub.set.tt.SetToolTip(chkUseBarcodes,rw.dll.Properties.ResourcesTT.ttOptUseBarcodes);
				pub.set.tt.SetToolTip(chkPromptImaging,rw.dll.Properties.ResourcesTT.ttOptPromptImaging);
				pub.set.tt.SetToolTip(chkDefAllLoc,rw.dll.Properties.ResourcesTT.ttOptDefAllLoc);
				pub.set.tt.SetToolTip(chkWebSvcReg,rw.dll.Properties.ResourcesTT.ttOptWebSvcReg);
				pub.set.tt.SetToolTip(chkWebSvcVeh,rw.dll.Properties.ResourcesTT.ttOptWebSvcVeh);
				pub.set.tt.SetToolTip(chkClosedSat,rw.dll.Properties.ResourcesTT.ttOptClosedSat);
				pub.set.tt.SetToolTip(chkClosedSun,rw.dll.Properties.ResourcesTT.ttOptClosedSun);
				pub.set.tt.SetToolTip(chkShowHrsOnCal,rw.dll.Properties.ResourcesTT.ttOptShowHrsOnCal);
				pub.set.tt.SetToolTip(chkAutoCloseCust,rw.dll.Properties.ResourcesTT.ttOptAutoCloseCust);
				pub.set.tt.SetToolTip(chkAutoCloseLib,rw.dll.Properties.ResourcesTT.ttOptAutoCloseLib);
				pub.set.tt.SetToolTip(chkAutoCloseRO,rw.dll.Properties.ResourcesTT.ttOptAutoCloseRO);
				pub.set.tt.SetToolTip(chkAutoCloseSupp,rw.dll.Properties.ResourcesTT.ttOptAutoCloseSupp);
				pub.set.tt.SetToolTip(chkAutoCloseSet,rw.dll.Properties.ResourcesTT.ttOptAutoCloseSet);
				pub.set.tt.SetToolTip(chkAutoCloseCo,rw.dll.Properties.ResourcesTT.ttOptAutoCloseCo);
				pub.set.tt.SetToolTip(chkEmailHTML,rw.dll.Properties.ResourcesTT.ttOptEmailHTML);
				pub.set.tt.SetToolTip(chkEmailPDF,rw.dll.Properties.ResourcesTT.ttOptEmailPDF);
				pub.set.tt.SetToolTip(chkPromptEmail,rw.dll.Properties.ResourcesTT.ttOptPromptEmail);
				pub.set.tt.SetToolTip(chkEmailClient,rw.dll.Properties.ResourcesTT.ttOptEmailClient);
				pub.set.tt.SetToolTip(chkPrintCashierReceipt,rw.dll.Properties.ResourcesTT.ttOptPrintCashierReceipt);
				pub.set.tt.SetToolTip(chkPrintROReceipt,rw.dll.Properties.ResourcesTT.ttOptPrintROReceipt);
				pub.set.tt.SetToolTip(chkReqCC,rw.dll.Properties.ResourcesTT.ttOptReqCC);
				pub.set.tt.SetToolTip(chkReqCheck,rw.dll.Properties.ResourcesTT.ttOptReqCheck);
				pub.set.tt.SetToolTip(chkReqOther,rw.dll.Properties.ResourcesTT.ttOptReqOther);
				pub.set.tt.SetToolTip(chkReqEmpCashier,rw.dll.Properties.ResourcesTT.ttOptReqEmpCashier);
				pub.set.tt.SetToolTip(chkReqEmpCashTrans,rw.dll.Properties.ResourcesTT.ttOptReqEmpCashTrans);
				pub.set.tt.SetToolTip(chkFirstLast,rw.dll.Properties.ResourcesTT.ttOptFirstLast);
				pub.set.tt.SetToolTip(chkCreditLimitCust,rw.dll.Properties.ResourcesTT.ttOptCreditLimitCust);
				pub.set.tt.SetToolTip(chkCreditLimitFleet,rw.dll.Properties.ResourcesTT.ttOptCreditLimitFleet);
				pub.set.tt.SetToolTip(chkPromptMarket,rw.dll.Properties.ResourcesTT.ttOptPromptMarket);
				pub.set.tt.SetToolTip(chkInspectToInvPtr,rw.dll.Properties.ResourcesTT.ttOptInspectToIncPtr);
				pub.set.tt.SetToolTip(chkShowVehEntry,rw.dll.Properties.ResourcesTT.ttOptShowVehEntry);
				pub.set.tt.SetToolTip(chkAAIAVeh,rw.dll.Properties.ResourcesTT.ttOptAAIAVeh);
				pub.set.tt.SetToolTip(chkIM,rw.dll.Properties.ResourcesTT.ttOptIM);
				pub.set.tt.SetToolTip(chkCalcTaxOnEst,rw.dll.Properties.ResourcesTT.ttOptCalcTaxOnEst);
				pub.set.tt.SetToolTip(chkPrintTimeDateOnEst,rw.dll.Properties.ResourcesTT.ttOptPrintTimeDateOnEst);
				pub.set.tt.SetToolTip(chkAPTech,rw.dll.Properties.ResourcesTT.ttOptAPTech);
				pub.set.tt.SetToolTip(chkAPInspect,rw.dll.Properties.ResourcesTT.ttOptAPInspect);
				pub.set.tt.SetToolTip(chkPrintRecOnEst,rw.dll.Properties.ResourcesTT.ttOptPrintRecOnEst);
				pub.set.tt.SetToolTip(chkPromptShowEstPricing,rw.dll.Properties.ResourcesTT.ttOptPromptShowEstPricing);
				pub.set.tt.SetToolTip(chkHideCustOnTeckWrk,rw.dll.Properties.ResourcesTT.ttOptHideCustOnTeckWrk);
				pub.set.tt.SetToolTip(chkPrintSubletSuppOnRO,rw.dll.Properties.ResourcesTT.ttOptPrintSubletSuppOnRO);
				pub.set.tt.SetToolTip(chkPrintOrigEstOnRO,rw.dll.Properties.ResourcesTT.ttOptPrintOrigEstOnRO);
				pub.set.tt.SetToolTip(chkPrintIncOfOrigEst,rw.dll.Properties.ResourcesTT.ttOptPrintIncOfOrigEst);
				pub.set.tt.SetToolTip(chkAlertIncOfOrigEst,rw.dll.Properties.ResourcesTT.ttOptAlertIncOfOrigEst);
				pub.set.tt.SetToolTip(chkPrintHrsBilledCust,rw.dll.Properties.ResourcesTT.ttOptPrintHrsBilledCust);
				pub.set.tt.SetToolTip(chkPrintHrsBilledFleet,rw.dll.Properties.ResourcesTT.ttOptPrintHrsBilledFleet);
				pub.set.tt.SetToolTip(chkCalcMPCost,rw.dll.Properties.ResourcesTT.ttOptCalcMPCost);
				pub.set.tt.SetToolTip(chkCalcHazWasteCost,rw.dll.Properties.ResourcesTT.ttOptCalcHazWasteCost);
				pub.set.tt.SetToolTip(chkPrintROMixed,rw.dll.Properties.ResourcesTT.ttOptPrintROMixed);
				pub.set.tt.SetToolTip(chkShowVehHxStart,rw.dll.Properties.ResourcesTT.ttOptShowVehHxStart);
				pub.set.tt.SetToolTip(chkMenuPricing,rw.dll.Properties.ResourcesTT.ttOptMenuPricing);
				pub.set.tt.SetToolTip(chkDefaultRevisions,rw.dll.Properties.ResourcesTT.ttOptDefaultRevisions);
				pub.set.tt.SetToolTip(chkShowServWri,rw.dll.Properties.ResourcesTT.ttOptShowServWri);
				pub.set.tt.SetToolTip(chkShowDefTech,rw.dll.Properties.ResourcesTT.ttOptShowDefTech);
				pub.set.tt.SetToolTip(chkShowROOnOpen,rw.dll.Properties.ResourcesTT.ttOptShowROOnOpen);
				pub.set.tt.SetToolTip(chkInvAudit,rw.dll.Properties.ResourcesTT.ttOptInvAudit);
				pub.set.tt.SetToolTip(chkHideTech,rw.dll.Properties.ResourcesTT.ttOptHideTech);
				pub.set.tt.SetToolTip(chkPrintDiscWar,rw.dll.Properties.ResourcesTT.ttOptPrintDiscWar);
				pub.set.tt.SetToolTip(chkHidePartNo,rw.dll.Properties.ResourcesTT.ttOptHidePartNo);
				pub.set.tt.SetToolTip(chkHideArtNo,rw.dll.Properties.ResourcesTT.ttOptHideArtNo);
				pub.set.tt.SetToolTip(chkCalcOverhead,rw.dll.Properties.ResourcesTT.ttOptCalcOverhead);
				pub.set.tt.SetToolTip(chkPrintSig,rw.dll.Properties.ResourcesTT.ttOptPrintSig);
				pub.set.tt.SetToolTip(chkPrintBalDue,rw.dll.Properties.ResourcesTT.ttOptPrintBalDue);
				pub.set.tt.SetToolTip(chkPrintDateMileageInOut,rw.dll.Properties.ResourcesTT.ttOptPrintDateMileageInOut);
				pub.set.tt.SetToolTip(chkShowConeNo,rw.dll.Properties.ResourcesTT.ttOptShowConeNo);
				pub.set.tt.SetToolTip(chkTireCheck,rw.dll.Properties.ResourcesTT.ttOptTireCheck);
				pub.set.tt.SetToolTip(chkTrackLaborRem,rw.dll.Properties.ResourcesTT.ttOptTrachLaborRem);
				pub.set.tt.SetToolTip(chkPrintBeforeCashier,rw.dll.Properties.ResourcesTT.ttOptPrintBeforeCashier);
				pub.set.tt.SetToolTip(chkPrintEmailOnRO,rw.dll.Properties.ResourcesTT.ttOptPrintEmailOnRO);
				pub.set.tt.SetToolTip(chkHideRev,rw.dll.Properties.ResourcesTT.ttOptHideRev);
				pub.set.tt.SetToolTip(chkHideRec,rw.dll.Properties.ResourcesTT.ttOptHideRec);
				pub.set.tt.SetToolTip(chkReqLaborComp,rw.dll.Properties.ResourcesTT.ttOptReqLaborComp);
				pub.set.tt.SetToolTip(chkReqSubletComp,rw.dll.Properties.ResourcesTT.ttOptReqSubletComp);
				pub.set.tt.SetToolTip(chkReqPartsComp,rw.dll.Properties.ResourcesTT.ttOptReqPartsComp);
				pub.set.tt.SetToolTip(chkReqFluidsComp,rw.dll.Properties.ResourcesTT.ttOptReqFluidsComp);
				pub.set.tt.SetToolTip(chkReqTiresComp,rw.dll.Properties.ResourcesTT.ttOptReqTiresComp);
				pub.set.tt.SetToolTip(chkShowVehHxFinish,rw.dll.Properties.ResourcesTT.ttOptShowVehHxFinish);
				pub.set.tt.SetToolTip(chkReqSubletSupp,rw.dll.Properties.ResourcesTT.ttOptReqSubletSupp);
				pub.set.tt.SetToolTip(chkReqTechLabor,rw.dll.Properties.ResourcesTT.ttOptReqTechLabor);
				pub.set.tt.SetToolTip(chkReqTechPart,rw.dll.Properties.ResourcesTT.ttOptReqTechPart);
				pub.set.tt.SetToolTip(chkReqTechFluid,rw.dll.Properties.ResourcesTT.ttOptReqTechFluid);
				pub.set.tt.SetToolTip(chkReqTechTire,rw.dll.Properties.ResourcesTT.ttOptReqTechTire);
				pub.set.tt.SetToolTip(chkDefaultBalanceToCashier,rw.dll.Properties.ResourcesTT.ttOptDefaultBalanceToCashier);
				pub.set.tt.SetToolTip(chkCollectAfterFinish,rw.dll.Properties.ResourcesTT.ttOptCollectAfterFinish);
				pub.set.tt.SetToolTip(chkListPriceOnCT,rw.dll.Properties.ResourcesTT.ttOptListPriceOnCT);
				pub.set.tt.SetToolTip(chkReqServWri,rw.dll.Properties.ResourcesTT.ttOptReqServWri);
				pub.set.tt.SetToolTip(chkPrintInvoiceNo,rw.dll.Properties.ResourcesTT.ttOptPrintInvNo);
				pub.set.tt.SetToolTip(chkReqSupplier,rw.dll.Properties.ResourcesTT.ttOptReqSupplier);
				pub.set.tt.SetToolTip(chkReqInvoice,rw.dll.Properties.ResourcesTT.ttOptReqInvoice);
				pub.set.tt.SetToolTip(chkRecInvoice,rw.dll.Properties.ResourcesTT.ttOptRecInvoice);
				pub.set.tt.SetToolTip(chkMarkAsOrdered,rw.dll.Properties.ResourcesTT.ttOptMarkAsOrdered);
				pub.set.tt.SetToolTip(chkIndividualPO,rw.dll.Properties.ResourcesTT.ttOptIndividualPO);
				pub.set.tt.SetToolTip(chkReqEmpCredit,rw.dll.Properties.ResourcesTT.ttOptReqEmpCredit);
				pub.set.tt.SetToolTip(chkReqEmpSuppPay,rw.dll.Properties.ResourcesTT.ttOptReqEmpSuppPay);
				pub.set.tt.SetToolTip(chkReqEmpInvoice,rw.dll.Properties.ResourcesTT.ttOptReqEmpInvoice);
				pub.set.tt.SetToolTip(chkEOrderMU,rw.dll.Properties.ResourcesTT.ttOptEOrderMU);
				pub.set.tt.SetToolTip(chkSaveSupp,rw.dll.Properties.ResourcesTT.ttOptSaveSupp);
				pub.set.tt.SetToolTip(chkShowNotEnoughParts,rw.dll.Properties.ResourcesTT.ttOptShowNotEnoughParts);
                pub.set.tt.SetToolTip(chkShowNotEnoughTires,rw.dll.Properties.ResourcesTT.ttOptShowNotEnoughTires);
                pub.set.tt.SetToolTip(chkPendingRet,rw.dll.Properties.ResourcesTT.ttOptPendingRet);
                pub.set.tt.SetToolTip(chkPrintCoreReturn,rw.dll.Properties.ResourcesTT.ttOptPrintCoreReturn);
                pub.set.tt.SetToolTip(chkPrintReturn,rw.dll.Properties.ResourcesTT.ttOptPrintReturn);
                // Each control is paired with its resource key by hand, and the keys do not always
                // follow the control names. Here chkDefAddLibLabor takes ttOptDefAllLibLabor, and
                // chkDefAddLibSublet further down takes ttOptDefAddInvSublet. Check each pair by
                // key when renaming rather than relying on the pattern.
                pub.set.tt.SetToolTip(chkDefAddLibLabor,rw.dll.Properties.ResourcesTT.ttOptDefAllLibLabor);
                pub.set.tt.SetToolTip(chkDefUpdateLibLabor,rw.dll.Properties.ResourcesTT.ttOptDefUpdateLibLabor);
                pub.set.tt.SetToolTip(chkDefAddInvPart,rw.dll.Properties.ResourcesTT.ttOptDefAddInvPart);
                pub.set.tt.SetToolTip(chkDefUpdateInvPart,rw.dll.Properties.ResourcesTT.ttOptDefUpdateInvPart);
                pub.set.tt.SetToolTip(chkDefAddInvFluid,rw.dll.Properties.ResourcesTT.ttOptDefAddInvFluid);
                pub.set.tt.SetToolTip(chkDefUpdateInvFluid,rw.dll.Properties.ResourcesTT.ttOptDefUpdateInvFluid);
                pub.set.tt.SetToolTip(chkDefAddLibSublet,rw.dll.Properties.ResourcesTT.ttOptDefAddInvSublet);
                pub.set.tt.SetToolTip(chkDefAddInvTire,rw.dll.Properties.ResourcesTT.ttOptDefAddInvTire);
                pub.set.tt.SetToolTip(chkDefUpdateInvTire,rw.dll.Properties.ResourcesTT.ttOptDefUpdateInvTire);
                pub.set.tt.SetToolTip(chkPromptPartCore,rw.dll.Properties.ResourcesTT.ttOptPromptPartCore);
                pub.set.tt.SetToolTip(chkIncludePartCore,rw.dll.Properties.ResourcesTT.ttOptIncludePartCore);
                pub.set.tt.SetToolTip(chkCalcEstOther,rw.dll.Properties.ResourcesTT.ttOptCalcEstOther);
                pub.set.tt.SetToolTip(chkNoNewOnZero,rw.dll.Properties.ResourcesTT.ttOptNoNewOnZero);
                pub.set.tt.SetToolTip(chkKeepInvRetail,rw.dll.Properties.ResourcesTT.ttOptKeepInvRetail);
                pub.set.tt.SetToolTip(chkSkipOrderDialog,rw.dll.Properties.ResourcesTT.ttOptSkipOrderDialog);
                pub.set.tt.SetToolTip(chkSkipOrderDialogEOrder,rw.dll.Properties.ResourcesTT.ttOptSkipOrderDIalogEOrder);
                pub.set.tt.SetToolTip(chkEOrderCompare,rw.dll.Properties.ResourcesTT.ttOptEOrderCompare);
                pub.set.tt.SetToolTip(chkOverrideKeepMarkup,rw.dll.Properties.ResourcesTT.ttOptOverrideKeepMarkup);
                pub.set.tt.SetToolTip(chkUseWeightedInvCost,rw.dll.Properties.ResourcesTT.ttOptUseWeightedInvCost);
                pub.set.tt.SetToolTip(chkOnTheFlyPricing,rw.dll.Properties.ResourcesTT.ttOptOnTheFlyPricing);
                pub.set.tt.SetToolTip(chkHideMiscPart,rw.dll.Properties.ResourcesTT.ttOptHideMiscPart);
                pub.set.tt.SetToolTip(chkSkipRetInv,rw.dll.Properties.ResourcesTT.ttOptSkipRetInv);
                pub.set.tt.SetToolTip(chkSkipPKPrompt,rw.dll.Properties.ResourcesTT.ttOptSkipPKPrompt);
                pub.set.tt.SetToolTip(chkAllowInvEdit,rw.dll.Properties.ResourcesTT.ttOptAllowInvEdit);
                pub.set.tt.SetToolTip(chkAllowEOrderDelete,rw.dll.Properties.ResourcesTT.ttOptAllowEOrderDelete);
                pub.set.tt.SetToolTip(chkAllowEOrderEdit,rw.dll.Properties.ResourcesTT.ttOptAllowEOrderEdit);
                pub.set.tt.SetToolTip(chkOrderToSavedEst,rw.dll.Properties.ResourcesTT.ttOptOrderToSavedEst);
                pub.set.tt.SetToolTip(chkOrderToRevision,rw.dll.Properties.ResourcesTT.ttOptOrderToRev);
                pub.set.tt.SetToolTip(chkKeepMUOnEdit,rw.dll.Properties.ResourcesTT.ttOptKeepMUOnEdit);
                pub.set.tt.SetToolTip(chkKeepMUOnEditInv,rw.dll.Properties.ResourcesTT.ttOptKeepMUOnEditInv);
                pub.set.tt.SetToolTip(chkPartOrderNormSort, rw.dll.Properties.ResourcesTT.ttOptPartOrderNormSort);
                pub.set.tt.SetToolTip(chkFluidOrderNormSort, rw.dll.Properties.ResourcesTT.ttOptFluidOrderNormSort);
                pub.set.tt.SetToolTip(chkTireOrderNormSort, rw.dll.Properties.ResourcesTT.ttOptTireOrderNormSort);
			}
        }

		/// <summary>
		/// Lays out the buttons for either wizard or normal use, then locks settings by demo mode
		/// and by licensed module. Every branch only hides or disables controls and never turns
		/// them back on. The designer must therefore leave these controls enabled and visible, and
		/// calling this again on a form that has already been restricted does not undo earlier
		/// restrictions.
		/// </summary>
		private void SetUpForm()
		{
			// In the wizard, Save is hidden and Next, Back and Close are stacked at fixed Top
			// offsets: Next at 5, Back at 70, Close at 100.
			if(setupWizard)
			{
				btSave.Visible = false;
				btNext.Top = 5;
				btBack.Top = 70;
				btClose.Top = 100;
			}
			else
			{
				// Outside the wizard, Next and Back are hidden and Close moves up to Back's slot
				// at 70. Save keeps its designer position.
				btNext.Visible = false;
				btBack.Visible = false;
				btClose.Top = 70;
			}

			//PreventEditing
			if(pub.set.modules.Demo)
			{
				// A disabled GroupBox disables every control inside it. gbMisc, gbFinish,
				// gbSupplier and gbOther therefore need no per-control lines; the checkboxes
				// listed one by one are switched off individually.
				gbMisc.Enabled = false;
				chkAPInspect.Enabled = false;
				chkAPTech.Enabled = false;
				chkPrintSubletSuppOnRO.Enabled = false;
				chkAlertIncOfOrigEst.Enabled = false;
				chkPrintHrsBilledCust.Enabled = false;
				chkPrintHrsBilledFleet.Enabled = false;
				chkCalcMPCost.Enabled = false;
				chkCalcHazWasteCost.Enabled = false;
				chkMenuPricing.Enabled = false;
				chkShowServWri.Enabled = false;
				chkShowDefTech.Enabled = false;
				chkShowROOnOpen.Enabled =false;
				chkInvAudit.Enabled = false;
				chkHideTech.Enabled = false;
				chkHidePartNo.Enabled = false;
				chkHideArtNo.Enabled = false;
				chkCalcOverhead.Enabled = false;
				chkPrintSig.Enabled = false;
				chkPrintBalDue.Enabled = false;
				chkTrackLaborRem.Enabled = false;

				gbFinish.Enabled = false;
				gbSupplier.Enabled = false;
				gbOther.Enabled = false;

			}
			// The module checks below are separate ifs and run whether or not demo mode is on. A
			// control can be locked by more than one rule; chkHideArtNo is disabled both in demo
			// mode and when the tire module is missing.
			if(!pub.set.modules.EOrder)
			{
				// Without the e-order module, every setting that only affects electronic ordering
				// is locked. The values already stored for them are left as they are.
				chkEOrderMU.Enabled = false;
				chkEOrderCompare.Enabled = false;
				chkSkipOrderDialogEOrder.Enabled = false;
				chkAllowEOrderDelete.Enabled = false;
				chkAllowEOrderEdit.Enabled = false;
			}
			if(!pub.set.modules.Imaging)
			{
				chkPromptImaging.Enabled = false;
			}
			if(!pub.set.modules.ML)
			{
				// Unlike the other module checks, a missing ML module hides this setting instead
				// of disabling it. The user does not see it at all.
				chkDefAllLoc.Visible = false;
			}
			if(!pub.set.modules.TireProgram)
			{
				chkReqTiresComp.Enabled = false;
                chkShowNotEnoughTires.Enabled = false;
                chkReqTechTire.Enabled = false;
                // Without the tire module, the return-printing checkbox is relabelled with
                // part-only wording. With the module, it keeps its designer text.
                chkPrintReturn.Text = rw.dll.Properties.Resources.optPrintPartReturn;
                chkDefAddInvTire.Enabled = false;
                chkDefUpdateInvTire.Enabled = false;
                chkTireOrderNormSort.Enabled = false;
                chkHideArtNo.Enabled = false;
            }
			//PreventEditing (end)
        }
        #endregion
        #region Clean up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components created by the designer are released only on an explicit Dispose. They
			// are not released when called from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form must always be disposed, even when there are no designer components.
			base.Dispose( disposing );
		}

        #endregion
    }
}
