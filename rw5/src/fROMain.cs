/*
 * Sets up the fRO form's tooltips and its layout. SetToolTips runs only when the ShowToolTips
 * option is on. It clears the shared pub.set.tt tooltip and gives each control its text from
 * ResourcesTT, and the wording on the shared item count and total boxes depends on the tabpage
 * field. SetUpForm builds the grids' columns, drops tab pages that options or modules turn off,
 * selects the starting tab and runs its change handler. It then shows, hides and moves controls by
 * settings, history mode (hx) and export state, and ends by reading security access levels into
 * fields. The fields hx, hideNextPrev, roList and tabpage are only read here.
 */
using System.Drawing;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5
{
    public partial class fRO : Form
    {
        #region ToolTips
        private void SetToolTips()
        {
            // With the option off nothing runs, so any tips already held by the shared tooltip
            // stay as they were.
            if (pub.set.opt.ShowToolTips)
            {
                // RemoveAll clears every tip held by pub.set.tt, which is reached through the
                // shared pub.set. After each call the tooltip holds only the tips set below.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttROSave);
                pub.set.tt.SetToolTip(btFinish, ResourcesTT.ttROFinish);
                pub.set.tt.SetToolTip(btPreview, ResourcesTT.ttROPreview);
                pub.set.tt.SetToolTip(btProfits, ResourcesTT.ttROProfits);
                pub.set.tt.SetToolTip(btStatus, ResourcesTT.ttROStatus);
                pub.set.tt.SetToolTip(btTimeClock, ResourcesTT.ttROTimeClock);
                pub.set.tt.SetToolTip(btPic, ResourcesTT.ttROPic);
                pub.set.tt.SetToolTip(btImaging, ResourcesTT.ttROImage);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttROPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttRONext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttROClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llQuickLabor, ResourcesTT.ttROQuickLabor);
                pub.set.tt.SetToolTip(llQuickEst, ResourcesTT.ttROQuickEst);
                pub.set.tt.SetToolTip(llTxToRev, ResourcesTT.ttROTxToRev);
                pub.set.tt.SetToolTip(llScanBarcode, ResourcesTT.ttROScanBarcode);
                pub.set.tt.SetToolTip(llReset, ResourcesTT.ttReset);
                pub.set.tt.SetToolTip(tbOrigEstRev, ResourcesTT.ttROOrigEst);
                pub.set.tt.SetToolTip(tbEst, ResourcesTT.ttROEstDollar);
                pub.set.tt.SetToolTip(tbEstAdj, ResourcesTT.ttROEstAdj);
                pub.set.tt.SetToolTip(chkOverride, ResourcesTT.ttROOverrideEst);
                pub.set.tt.SetToolTip(cbServWri, ResourcesTT.ttROServWri);
                pub.set.tt.SetToolTip(cbDefTech, ResourcesTT.ttRODefTech);
                pub.set.tt.SetToolTip(dtDateDue, ResourcesTT.ttRODateDue);
                pub.set.tt.SetToolTip(dtTimeDue, ResourcesTT.ttROTimeDue);
                pub.set.tt.SetToolTip(tbCone, ResourcesTT.ttROCone);
                pub.set.tt.SetToolTip(llSig, ResourcesTT.ttROEstSig);
                pub.set.tt.SetToolTip(chkComeback, ResourcesTT.ttROComeback);
                pub.set.tt.SetToolTip(cbRONo, ResourcesTT.ttRORONo);
                pub.set.tt.SetToolTip(tbComeback, ResourcesTT.ttROComebackInfo);
                pub.set.tt.SetToolTip(chkKeepParts, ResourcesTT.ttROKeepParts);
                pub.set.tt.SetToolTip(chkCustWait, ResourcesTT.ttROCustWait);
                pub.set.tt.SetToolTip(tbCurrent, ResourcesTT.ttROCurrent);
                pub.set.tt.SetToolTip(tbIn, ResourcesTT.ttROIn);
                pub.set.tt.SetToolTip(tbPrevMileage, ResourcesTT.ttROPrevMileage);
                pub.set.tt.SetToolTip(tbComments, ResourcesTT.ttROComments);
                pub.set.tt.SetToolTip(llAddRevInfo, ResourcesTT.ttROAddRevInfo);
                pub.set.tt.SetToolTip(btPrintEst, ResourcesTT.ttROPrintEst);
                pub.set.tt.SetToolTip(llEmailEst, ResourcesTT.ttROEmailEst);
                pub.set.tt.SetToolTip(tbMarket, ResourcesTT.ttROMarketRefer);
                pub.set.tt.SetToolTip(btMarket, ResourcesTT.ttROMarket);
                pub.set.tt.SetToolTip(llRemoveMarket, ResourcesTT.ttRORemove);
                pub.set.tt.SetToolTip(llCustRef, ResourcesTT.ttROCustRef);
                pub.set.tt.SetToolTip(llPrintSmog, ResourcesTT.ttROPrintSmog);
                pub.set.tt.SetToolTip(llPrintTech, ResourcesTT.ttROPrintTech);
                pub.set.tt.SetToolTip(llPrintInspect, ResourcesTT.ttROPrintInspect);

                // The cases are the pages' fixed positions (tabpage), whatever pages
                // SetUpForm removed by shop settings and modules.
                switch (tabpage)
                {
                    // tbItemCount and tbItemTotal serve every item page, so only their tip text
                    // changes with tabpage. For any value not listed, such as a revisions or
                    // recommendations page, RemoveAll above leaves these two boxes with no tip.
                    case (int)ROTabs.tpLabor: // Labor
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROLaborCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROLaborTot);
                        break;
                    case (int)ROTabs.tpParts: // Parts
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROPartCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROPartTot);
                        break;
                    case (int)ROTabs.tpSublet: // Sublet
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROSubletCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROSubletTot);
                        break;
                    case (int)ROTabs.tpFluids: // Fluids
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROFluidCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROFluidTot);
                        break;
                    case (int)ROTabs.tpMiscParts: // MiscParts
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROMiscPartCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROMiscPartTot);
                        break;
                    case (int)ROTabs.tpTires: // Tires
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttROTireCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttROTireTot);
                        break;
                    // The tpMenuPricing page takes the detail count and total texts.
                    case (int)ROTabs.tpMenuPricing: // Details
                        pub.set.tt.SetToolTip(tbItemCount, ResourcesTT.ttRODetailCount);
                        pub.set.tt.SetToolTip(tbItemTotal, ResourcesTT.ttRODetailTot);
                        break;
                }


                // Tips are set for the buttons of every item page, whatever page is showing.
                // SetToolTip needs only the control object, so controls on a page that SetUpForm
                // removed from tcRO still take a tip.
                pub.set.tt.SetToolTip(btAddLabor, ResourcesTT.ttROLaborAdd);
                pub.set.tt.SetToolTip(btNewLabor, ResourcesTT.ttROLaborNew);
                pub.set.tt.SetToolTip(btEditLabor, ResourcesTT.ttROLaborEdit);
                pub.set.tt.SetToolTip(llDeleteLabor, ResourcesTT.ttROLaborDel);
                pub.set.tt.SetToolTip(btAddLaborKit, ResourcesTT.ttROLaborLK);
                pub.set.tt.SetToolTip(btELibLabor, ResourcesTT.ttROELib);
                pub.set.tt.SetToolTip(llTirePressure, ResourcesTT.ttROTirePressure);
                pub.set.tt.SetToolTip(btLaborUp, ResourcesTT.ttROLaborUp);
                pub.set.tt.SetToolTip(btLaborDown, ResourcesTT.ttROLaborDown);
                pub.set.tt.SetToolTip(btAddPart, ResourcesTT.ttROPartsAdd);
                pub.set.tt.SetToolTip(btNewPart, ResourcesTT.ttROPartsNew);
                pub.set.tt.SetToolTip(btEditPart, ResourcesTT.ttROPartsEdit);
                pub.set.tt.SetToolTip(llDeletePart, ResourcesTT.ttROPartsDel);
                pub.set.tt.SetToolTip(btChargePartKit, ResourcesTT.ttROPartsPK);
                pub.set.tt.SetToolTip(btEOrder, ResourcesTT.ttROEOrder);
                pub.set.tt.SetToolTip(btEpicor, ResourcesTT.ttROEpicor);
                pub.set.tt.SetToolTip(btELibPart, ResourcesTT.ttROELib);
                pub.set.tt.SetToolTip(btPartsUp, ResourcesTT.ttROPartsUp);
                pub.set.tt.SetToolTip(btPartsDown, ResourcesTT.ttROPartsDown);
                pub.set.tt.SetToolTip(btAddSublet, ResourcesTT.ttROSubletAdd);
                pub.set.tt.SetToolTip(btNewSublet, ResourcesTT.ttROSubletNew);
                pub.set.tt.SetToolTip(btEditSublet, ResourcesTT.ttROSubletEdit);
                pub.set.tt.SetToolTip(llDeleteSublet, ResourcesTT.ttROSubletDel);
                pub.set.tt.SetToolTip(btSubletUp, ResourcesTT.ttROSubletUp);
                pub.set.tt.SetToolTip(btSubletDown, ResourcesTT.ttROSubletDown);
                pub.set.tt.SetToolTip(btAddFluid, ResourcesTT.ttROFluidsAdd);
                pub.set.tt.SetToolTip(btEditFluid, ResourcesTT.ttROFluidsEdit);
                pub.set.tt.SetToolTip(llDeleteFluid, ResourcesTT.ttROFluidsDel);
                pub.set.tt.SetToolTip(btFluidsUp, ResourcesTT.ttROFluidsUp);
                pub.set.tt.SetToolTip(btFluidsDown, ResourcesTT.ttROFluidsDown);
                pub.set.tt.SetToolTip(btAddMP, ResourcesTT.ttROMiscPartsAdd);
                pub.set.tt.SetToolTip(btEditMP, ResourcesTT.ttROMiscPartsEdit);
                pub.set.tt.SetToolTip(llDeleteMP, ResourcesTT.ttROMiscPartsDel);
                pub.set.tt.SetToolTip(btMiscPartsUp, ResourcesTT.ttROMPUp);
                pub.set.tt.SetToolTip(btMiscPartsDown, ResourcesTT.ttROMPDown);
                pub.set.tt.SetToolTip(btAddTire, ResourcesTT.ttROTiresAdd);
                pub.set.tt.SetToolTip(btNewTire, ResourcesTT.ttROTiresNew);
                pub.set.tt.SetToolTip(btEditTire, ResourcesTT.ttROTiresEdit);
                pub.set.tt.SetToolTip(btTireConnect, ResourcesTT.ttROTireConnect);
                pub.set.tt.SetToolTip(llDeleteTire, ResourcesTT.ttROTiresDel);
                pub.set.tt.SetToolTip(btTiresUp, ResourcesTT.ttROTiresUp);
                pub.set.tt.SetToolTip(btTiresDown, ResourcesTT.ttROTiresDown);
                // The detail page's add and new buttons reuse the texts of the matching labor,
                // part, sublet, fluid, misc part and tire buttons above, so editing one of those
                // resource strings changes both.
                pub.set.tt.SetToolTip(btDetAddLabor, ResourcesTT.ttROLaborAdd);
                pub.set.tt.SetToolTip(btDetNewLabor, ResourcesTT.ttROLaborNew);
                pub.set.tt.SetToolTip(btDetAddPart, ResourcesTT.ttROPartsAdd);
                pub.set.tt.SetToolTip(btDetNewPart, ResourcesTT.ttROPartsNew);
                pub.set.tt.SetToolTip(btDetAddSublet, ResourcesTT.ttROSubletAdd);
                pub.set.tt.SetToolTip(btDetAddFluid, ResourcesTT.ttROFluidsAdd);
                pub.set.tt.SetToolTip(btDetAddMP, ResourcesTT.ttROMiscPartsAdd);
                pub.set.tt.SetToolTip(btDetAddTire, ResourcesTT.ttROTiresAdd);
                pub.set.tt.SetToolTip(btDetOpen, ResourcesTT.ttRODetOpen);
                pub.set.tt.SetToolTip(llDeleteDetail, ResourcesTT.ttRODetDelete);
                pub.set.tt.SetToolTip(btDetailsUp, ResourcesTT.ttRODetailUp);
                pub.set.tt.SetToolTip(btDetailsDown, ResourcesTT.ttRODetailDown);

                pub.set.tt.SetToolTip(tbOrigEstRev, ResourcesTT.ttROOrigEst);
                pub.set.tt.SetToolTip(tbTotalRev, ResourcesTT.ttROTotalRev);
                pub.set.tt.SetToolTip(tbRevTotalRev, ResourcesTT.ttRORevTotal);
                // Of the numbered revision and recommendation controls, only those ending in 1 get
                // tips here.
                pub.set.tt.SetToolTip(tbTotalRec1, ResourcesTT.ttROTotalRec);
                pub.set.tt.SetToolTip(tbTotalSel1, ResourcesTT.ttROTotalSel);
                pub.set.tt.SetToolTip(tbTotalAllRec1, ResourcesTT.ttROTotalAllRec);
                pub.set.tt.SetToolTip(tbTotSelOnly1, ResourcesTT.ttROTotSelOnly);
                pub.set.tt.SetToolTip(btAddRev1, ResourcesTT.ttROAddRev);
                pub.set.tt.SetToolTip(btEditRev1, ResourcesTT.ttROEditRev);
                pub.set.tt.SetToolTip(btChargeRev1, ResourcesTT.ttROChargeRev);
                pub.set.tt.SetToolTip(llDeleteRev1, ResourcesTT.ttRODelRev);
                pub.set.tt.SetToolTip(llDeselect1, ResourcesTT.ttRORevDeselect);
                // The summary boxes share texts with the revision boxes: ttROOrigEst for both
                // original estimate boxes and ttRORevTotal for both revision totals.
                pub.set.tt.SetToolTip(tbOrigEstSumm, ResourcesTT.ttROOrigEst);
                pub.set.tt.SetToolTip(tbRevTotalSumm, ResourcesTT.ttRORevTotal);
                pub.set.tt.SetToolTip(tbSubtotal, ResourcesTT.ttROSubtotal);
                pub.set.tt.SetToolTip(llDiscount, ResourcesTT.ttRODiscount);
                pub.set.tt.SetToolTip(tbDiscount, ResourcesTT.ttRODiscountAmt);
                pub.set.tt.SetToolTip(llRecalc, ResourcesTT.ttRORecalc);
                pub.set.tt.SetToolTip(tbTax, ResourcesTT.ttROTax);
                pub.set.tt.SetToolTip(chkTaxable, ResourcesTT.ttROTaxable);
                pub.set.tt.SetToolTip(tbTotal, ResourcesTT.ttROTotal);
                pub.set.tt.SetToolTip(chkDontChargeMP, ResourcesTT.ttRODontChargeMP);
                pub.set.tt.SetToolTip(chkOverrideMP, ResourcesTT.ttROOverrideMP);
                pub.set.tt.SetToolTip(chkDontChargeHazWaste, ResourcesTT.ttRODontChargeHazWaste);
                pub.set.tt.SetToolTip(chkOverrideHazWaste, ResourcesTT.ttROOverrideHazWaste);
                pub.set.tt.SetToolTip(chkPrintHrsBilled, ResourcesTT.ttROPrintHrsBilled);
                pub.set.tt.SetToolTip(chkMenu, ResourcesTT.ttROMenu);
                pub.set.tt.SetToolTip(chkPrintOGEst, ResourcesTT.ttROPrintOGEst);
                pub.set.tt.SetToolTip(chkHidePartNo, ResourcesTT.ttROHidePartNo);
                pub.set.tt.SetToolTip(chkHideArtNo, ResourcesTT.ttROHideArtNo);
                pub.set.tt.SetToolTip(chkWholesale, ResourcesTT.ttROWholesale);
                pub.set.tt.SetToolTip(chkPrintROMixed, ResourcesTT.ttROPrintMixed);
                pub.set.tt.SetToolTip(chkWarranty, ResourcesTT.ttROWarranty);
                pub.set.tt.SetToolTip(chkNotes, ResourcesTT.ttROPrintNotes);
                pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttRONotes);
                pub.set.tt.SetToolTip(dtNSD, ResourcesTT.ttRONSD);
                pub.set.tt.SetToolTip(tbNSM, ResourcesTT.ttRONSM);
                pub.set.tt.SetToolTip(chkFollowUp, ResourcesTT.ttROFollowUp);
                pub.set.tt.SetToolTip(dtFollowUp, ResourcesTT.ttROFollowUpDate);
                pub.set.tt.SetToolTip(dtDateIn, ResourcesTT.ttRODateIn);
                pub.set.tt.SetToolTip(dtDateOut, ResourcesTT.ttRODateOut);
                pub.set.tt.SetToolTip(tbPONo, ResourcesTT.ttROPONo);
                pub.set.tt.SetToolTip(llEditHx, ResourcesTT.ttEditHx);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(chkVoid, ResourcesTT.ttROVoid);
            }
        }
        #endregion

        #region Setup Code
        /// <summary>
        /// Tab is used as a position among the pages left in tcRO after the removals below, not as
        /// a ROTabs value.
        /// </summary>
        private void SetUpForm(int Tab)
        {
            // Mono raises no Activated for an MDI child shown again (a charge screen or line editor closing): being
            // shown runs the same handler, which fActivate keeps to once.
            VisibleChanged += (s, e) => { if (Visible) fRO_Activated(s, e); };
            // Columns are built for every grid, including grids on pages removed below, before the
            // tab handler is called further down.
            SetUpLaborColumns();
            SetUpPartColumns();
            SetUpSubletColumns();
            SetUpFluidColumns();
            SetUpMiscPartColumns();
            SetUpTireColumns();
            SetUpDetailColumns();
            SetUpEstRevColumns();
            // The same recommendation column setup is applied to both recommendation grids.
            SetUpRecommendColumns(dgvRec1);
            SetUpRecommendColumns(dgvRec2);
            SetUpServRemLaborColumns();
            SetUpTotalsColumns();

            // Removing a page shifts every later page down one position in tcRO, while the ROTabs
            // numbers used by SetToolTips stay fixed.
            if (pub.set.opt.HideMiscPart)
            {
                tcRO.Controls.Remove(tpMiscPart);
            }
            if (!pub.set.modules.TireProgram)
            {
                tcRO.Controls.Remove(tpTires);
            }
            if (pub.set.opt.HideRev)
            {
                tcRO.Controls.Remove(tpRevisions);
            }
            if (pub.set.opt.HideRec)
            {
                tcRO.Controls.Remove(tpRecommend);
            }

            // First Tab
            tcRO.SelectedIndex = Tab;
            // SelectedIndex counts only the pages left after the removals. Setting it to the index
            // that is already selected raises no SelectedIndexChanged, so the handler is called
            // directly to run its work for the first tab. It gets a null sender and null args and
            // must not rely on them.
            tcRO_SelectedIndexChanged(null, null);

            if (pub.set.av.WideScreen)
            {
                // Widescreen sets a fixed width of 1200 pixels, replacing the form's current
                // width.
                Width = 1200;
            }

            // MyCarFax shows only when both CarFax and MyCarFax are on. With CarFax off it is
            // hidden whatever MyCarFax says.
            if (pub.set.misc.CarFax)
            {
                btMyCarFax.Visible = pub.set.misc.MyCarFax;
            }
            else
            {
                btMyCarFax.Visible = false;
            }

            // Close moves up 30 pixels into the space of the hidden buttons. With Imaging off
            // below it moves up another 30, so 60 in all.
            if (hideNextPrev)
            {
                btNext.Visible = false;
                btPrev.Visible = false;
                btClose.Top -= 30;
            }

            // Without a signature capture type the signature link is hidden, though SetToolTips
            // still gives it a tip.
            if (pub.set.misc.SigCapture == (int)SigCaptureTypes.None)
            {
                llSig.Visible = false;
            }

            // hx marks a history record. Its title gets the history suffix, and only in that case
            // does the history edit link stay visible.
            if (hx)
            {
                Text += Resources.sHistoryDash;
            }
            else
            {
                llEditHx.Visible = false;
            }

            // Title suffixes stack. A history record with AcctExport equal to 1 gets both
            // suffixes, with the history suffix first.
            if (roList.AcctExport == 1)
            {
                Text += Resources.sExportedToAcct;
            }

            // Without the tire program, the totals grid and panel shrink by 120 pixels and the
            // panel moves down 50, so its bottom edge rises by 70. For example, a panel at top 400
            // with height 300 ends at top 450 with height 180, so its bottom is at 630 instead of
            // 700.
            if (!pub.set.modules.TireProgram)
            {
                tcRO.Controls.Remove(tpTires);
                dgvTotals.Height -= 120;
                pnlTotals.Height -= 120;
                pnlTotals.Top += 50;
                chkHideArtNo.Visible = false;
            }

            btMsg.Visible = pub.set.misc.UseMsg;

            if (!pub.set.modules.EInspect)
            {
                llEInspect.Visible = false;
            }

            // Without Imaging, the imaging button is hidden and the time clock, picture, next,
            // previous and close buttons each move up 30 pixels. Next and previous move even when
            // hideNextPrev has already hidden them.
            if (!pub.set.modules.Imaging)
            {
                btImaging.Visible = false;
                btTimeClock.Top -= 30;
                btPic.Top -= 30;
                btNext.Top -= 30;
                btPrev.Top -= 30;
                btClose.Top -= 30;
            }

            // Express disables the barcode link and marketing group rather than hiding them, so
            // they stay on screen but cannot be used.
            if (pub.set.modules.Express)
            {
                llScanBarcode.Enabled = false;
                gbMarket.Enabled = false;
            }

            if (pub.set.opt.RequireServWri)
            {
                // Here the required service writer is marked only by the label colour.
                lblServWri.ForeColor = Color.DarkRed;
            }

            // SetUpHistory runs after the tab pages are removed and the first tab is selected.
            if (hx)
            {
                // Must do setup first for price level and tax area to be set based on worder
                SetUpHistory(false);
            }
            else
            {
                // Outside history mode, the void box is hidden and the warranty box, manager link
                // and print panel move left to fixed x positions 10, 120 and 10.
                chkVoid.Visible = false;
                chkWarranty.Left = 10;
                llManager.Left = 120;
                pnlPrint.Left = 10;

                // While the record is not finished (Finished other than 1), pressing Enter on the
                // form clicks btFinish.
                if (roList.Finished != 1)
                {
                    // This gets overwritten when Hx
                    AcceptButton = btFinish;
                }
            }
            
            // These access levels are read only at the end of setup, after
            // tcRO_SelectedIndexChanged and SetUpHistory have run above. Those calls therefore see
            // whatever values these fields held before.
            accessMPDontCharge = pub.cSecurity.GetAccessLevel(pub.set.sec, "roDontChargeMP");
            accessMPOverride = pub.cSecurity.GetAccessLevel(pub.set.sec, "roOverrideMP");
            accessHazDontCharge = pub.cSecurity.GetAccessLevel(pub.set.sec, "roDontChargeHazWaste");
            accessHazOverride = pub.cSecurity.GetAccessLevel(pub.set.sec, "roOverrideHazWaste");
            // access holds the logged-in employee's level and admin holds the login's admin flag,
            // both kept in fields.
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;

            // The two conditions are independent: the manager link is hidden when the level is 5
            // or more, or when the company does not use passwords. For example, level 3 with
            // passwords on keeps it visible, at left 120 outside history mode.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }

        }

        #endregion
    }
}
