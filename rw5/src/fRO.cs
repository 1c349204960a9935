/*
 * Fills, edits, recalculates and saves one RO in a Windows Forms window, holding its header in
 * roList and its lines and details in roDet. PopFields copies both into the controls, fills every
 * grid, and then runs ReCalcAll and the totals. MoveROLineUp reorders roDet.roLine in memory, sets
 * SavePos and enables Save. SaveInfo writes roList and roDet and, while SavePos is set, each
 * line's array index as its position. The hx flag, with llEditHx.Visible, decides whether fields
 * can be edited, whether a recalculation runs, and which shared pub record the saved RO is copied
 * into.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using ATSSecurePostUILib;
using rw.dll;

namespace rw5 {
    public partial class fRO : Form {
        #region " Private Functions "
            /// <summary>
            /// Moves one RO line up by rebuilding roDet.roLine as a new array and then refilling
            /// and reselecting the grid. On the all-lines tab, Index is the line's array index. On
            /// a type tab, the line is found by CompanyID and ROLineID and moved in front of the
            /// previous line of the same item type. The array is only reordered here; positions
            /// reach the database when SaveInfo runs with SavePos still set.
            /// </summary>
            private void MoveROLineUp(int CompanyID, int ROLineID, int Index) {
                // Marks the form as changed and asks SaveInfo to write every line's position on
                // the next save.
                btSave.Enabled = true;
                SavePos = true;
                int Cnt = 0;
                int RowID = 0;
                bool Found = false;
                rw.dll.cROLine.ROLine[] roLine = null;

                // Details Tab
                if (tcRO.SelectedTab == tpAll) {
                    // Swaps the lines at Index-1 and Index and copies the rest unchanged. With
                    // Index 2, the new [1] is the old [2] and the new [2] is the old [1].
                    roLine = new rw.dll.cROLine.ROLine[roDet.roLine.Length];
                    for (int i = 0; i <= roDet.roLine.Length - 1; i++) {
                        if ((Index - 1) > i) {
                            roLine[i] = roDet.roLine[i];
                        }
                        else if (Index > i) {
                            roLine[i] = roDet.roLine[i + 1];
                        }
                        else if (Index == i) {
                            // Index must be at least 1 here, because Index 0 would read element
                            // -1.
                            roLine[i] = roDet.roLine[i - 1];
                        }
                        else {
                            roLine[i] = roDet.roLine[i];
                        }
                    }

                    // The grid is refilled from the new array, and row Index-1 is then selected so
                    // the moved line stays highlighted.
                    roDet.roLine = roLine;
                    PopDetailList();
                    dgvDetail.ClearSelection();
                    dgvDetail.Rows[Index - 1].Selected = true;
                }
                // Parts Estimate Tab
                else {
                    switch (tabpage) {
                        // Parts Labor
                        case (int)ROTabs.tpLabor:
                            // Walks the array from the end. Once the target line is matched, Cnt
                            // counts each earlier step until a labor line is reached, so RowID -
                            // Cnt is that earlier labor line's index. With the target at 5 and the
                            // previous labor line at 2, Cnt ends at 3. If no earlier labor line
                            // exists, the loop runs out with Cnt equal to RowID, and the target
                            // later moves to index 0.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_LABOR) {
                                        Found = false;
                                        break;
                                    }
                                }

                                // The match test comes after the Found block, so the target's own
                                // step is not counted in Cnt.
                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                        // Parts Estimate
                        case (int)ROTabs.tpParts:
                            // Same scan as the labor case, but it stops at the previous part line.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_PART) {
                                        Found = false;
                                        break;
                                    }
                                }

                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                        // Sublet
                        case (int)ROTabs.tpSublet:
                            // Same scan, stopping at the previous sublet line.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_SUBL) {
                                        Found = false;
                                        break;
                                    }
                                }

                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                        // Fluids
                        case (int)ROTabs.tpFluids:
                            // Same scan, stopping at the previous fluid line.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_FLUID) {
                                        Found = false;
                                        break;
                                    }
                                }

                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                        // Misc
                        case (int)ROTabs.tpMiscParts:
                            // Same scan, stopping at the previous misc line.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_MISC) {
                                        Found = false;
                                        break;
                                    }
                                }

                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                        // Tires
                        case (int)ROTabs.tpTires:
                            // Same scan, stopping at the previous tire line.
                            for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                                if (Found) {
                                    Cnt += 1;
                                    if (roDet.roLine[i].ItemTypeID == pub.ORD_TIRE) {
                                        Found = false;
                                        break;
                                    }
                                }

                                if (CompanyID == roDet.roLine[i].CompanyID && ROLineID == roDet.roLine[i].ROLineID) {
                                    Found = true;
                                    RowID = i;
                                }
                            }
                            break;
                    }

                    // Rebuilds the array from the end. Lines after RowID stay where they are,
                    // lines RowID-Cnt through RowID-1 each shift down one place, and the target
                    // goes into slot RowID-Cnt. With RowID 5 and Cnt 3, the new [5], [4] and [3]
                    // are the old [4], [3] and [2], and the new [2] is the old [5]. RowID must be
                    // above 0; a line not found leaves RowID at 0, which would read element -1.
                    roLine = new rw.dll.cROLine.ROLine[roDet.roLine.Length];
                    // Found is reused here to mean that a shift is in progress between RowID and
                    // RowID-Cnt+1.
                    Found = false;
                    for (int i = roDet.roLine.Length - 1; i >= 0; i--) {
                        if (RowID < i) {
                            roLine[i] = roDet.roLine[i];
                        }
                        else if ((RowID == i && !Found) || Found) {
                            roLine[i] = roDet.roLine[i - 1];
                            // The shift stops once it has filled slot RowID-Cnt+1. When Cnt is 1,
                            // it stops right after RowID, which makes a plain swap with the line
                            // before.
                            if (i == RowID - Cnt + 1) {
                                Found = false;
                            }
                            else {
                                Found = true;
                            }
                        }
                        else if (((RowID - Cnt) == i)) {
                            roLine[i] = roDet.roLine[i + Cnt];
                        }
                        else {
                            roLine[i] = roDet.roLine[i];
                        }
                    }

                    roDet.roLine = roLine;
                    // The selected grid row is Index-1, so Index is taken as the line's row in
                    // that tab's grid rather than its array index.
                    switch (tabpage) {
                        // Labor
                        case (int)ROTabs.tpLabor:
                            PopLaborList();
                            dgvLabor.ClearSelection();
                            dgvLabor.Rows[Index - 1].Selected = true;
                            break;
                        // Parts
                        case (int)ROTabs.tpParts:
                            PopPartList();
                            dgvPart.ClearSelection();
                            dgvPart.Rows[Index - 1].Selected = true;
                            break;
                        // Sublet
                        case (int)ROTabs.tpSublet:
                            PopSubletList();
                            dgvSublet.ClearSelection();
                            dgvSublet.Rows[Index - 1].Selected = true;
                            break;
                        // Fluids
                        case (int)ROTabs.tpFluids:
                            PopFluidList();
                            dgvFluid.ClearSelection();
                            dgvFluid.Rows[Index - 1].Selected = true;
                            break;
                        // Misc
                        case (int)ROTabs.tpMiscParts:
                            PopMiscPartList();
                            dgvMP.ClearSelection();
                            dgvMP.Rows[Index - 1].Selected = true;
                            break;
                        // Tire
                        case (int)ROTabs.tpTires:
                            PopTireList();
                            dgvTire.ClearSelection();
                            dgvTire.Rows[Index - 1].Selected = true;
                            break;
                    }
                }
            }

            /// <summary>
            /// Copies roList and roDet into every control, fills all grids, and then recalculates
            /// and shows totals. Editability depends on the RO status and on hx with
            /// llEditHx.Visible, which are passed to each pub.rw setter.
            /// </summary>
            internal void PopFields() {
                // skip stays true for the whole fill and is cleared only at the very end, so any
                // code that checks it sees the form as still loading.
                skip = true;

                // A computerized RO has its estimate and revision tabs disabled, along with the
                // estimate, mileage, comeback, marketing and service panels. Any other status
                // enables all of them again.
                if (roList.StatusID == (int)dllROStatus.stComputerizedRO) {
                    EnableTab(tpEst, false);
                    EnableTab(tpRevisions, false);
                    pnlEstimate.Enabled = false;
                    pnlEstMileageRec.Enabled = false;
                    pnlComeback.Enabled = false;
                    gbMarket.Enabled = false;
                    pnlEstRev.Enabled = false;
                    pnlService.Enabled = false;
                }
                else {
                    EnableTab(tpEst,true);
                    EnableTab(tpRevisions, true);
                    pnlEstimate.Enabled = true;
                    pnlEstMileageRec.Enabled = true;
                    pnlComeback.Enabled = true;
                    gbMarket.Enabled = true;
                    pnlEstRev.Enabled = true;
                    pnlService.Enabled = true;
                }

                if (pub.debug) {
                    this.Text = rw.dll.Properties.Resources.sWorkOrder + " (CID=" + pub.CID + " - CompanyID=" + roList.CompanyID
                        + " - ROListID=" + roList.ROListID.ToString() + ")";
                }

                // The MyCarFax state is checked only when both CarFax settings are on. The call
                // takes the button by ref so it can change it.
                if (pub.@set.misc.CarFax && pub.@set.misc.MyCarFax) {
                    myCarFaxState = pub.cMain.CheckMyCarFaxState(roList.cust.Email, roList.veh, true, ref btMyCarFax);
                }
                // Cust
                tbCust.Text = pub.cCust.GetCustROInfo(roList.cust, pub.@set.opt.FirstLast, false);
                // Veh
                if (roList.StatusID == (int)dllROStatus.stComputerizedRO) {
                    // A computerized RO shows a fixed counter-ticket text in place of the vehicle
                    // description.
                    tbVeh.Text = rw.dll.Properties.Resources.roCounterTicketUp;
                }
                else {
                    tbVeh.Text = pub.cVehicle.GetVehicleROInfo(roList.veh, false);
                }
                // RO
                tbRO.Text = pub.cRO.GetROInfo(roList);
                // Void
                pub.rw.SetCheckBox(chkVoid, roList.Void, false, hx, llEditHx.Visible);
                // Warranty
                pub.rw.SetCheckBox(chkWarranty, roDet.WarrantyWork, false, hx, llEditHx.Visible);
                // Service Writer
                pub.cEmp.AddDeletedEmps(ref cbServWri, roList.ServWri);
                // Tech
                pub.cEmp.AddDeletedEmps(ref cbDefTech, roList.DefTech);

                // Est
                lblOrigEstDollar.Text = rw.dll.Properties.Resources.sOrigEstDollar + pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
                pub.rw.SetTextBox(tbEst, roDet.OrigEst.ToString("f"), false, roList.ROListID, false, hx, llEditHx.Visible);
                pub.rw.SetTextBox(tbEstAdj, roDet.EstAdj.ToString("f"), false, roList.ROListID, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkOverride, roDet.OverrideEst, false, hx, llEditHx.Visible);
                // The estimate and its adjustment can be edited only while the RO is an estimate.
                // Otherwise they are read-only and shown with the control back color.
                if (roList.StatusID == (int)dllROStatus.stEstimate) {
                    tbEst.ReadOnly = false;
                    tbEst.BackColor = System.Drawing.SystemColors.Window;
                    tbEst.ForeColor = System.Drawing.SystemColors.WindowText;
                    chkOverride.Enabled = true;
                    tbEstAdj.ReadOnly = false;
                    tbEstAdj.BackColor = System.Drawing.SystemColors.Window;
                    tbEstAdj.ForeColor = System.Drawing.SystemColors.WindowText;
                }
                else {
                    tbEst.ReadOnly = true;
                    tbEst.BackColor = System.Drawing.SystemColors.Control;
                    tbEst.ForeColor = System.Drawing.SystemColors.WindowText;
                    chkOverride.Enabled = false;
                    tbEstAdj.ReadOnly = true;
                    tbEstAdj.BackColor = System.Drawing.SystemColors.Control;
                    tbEstAdj.ForeColor = System.Drawing.SystemColors.WindowText;
                }

                // ServWri
                pub.rw.SetComboBox(cbServWri, roList.ServWri, roList.ROListID, false, hx, llEditHx.Visible);
                // DefTech
                pub.rw.SetComboBox(cbDefTech, roList.DefTech, roList.ROListID, false, hx, llEditHx.Visible);
                // DateDue
                pub.rw.SetDateTime(dtDateDue, roDet.DateDue, false, roList.ROListID, false, hx, llEditHx.Visible);
                // TimeDue
                pub.rw.SetDateTime(dtTimeDue, roDet.TimeDue, false, roList.ROListID, false, hx, llEditHx.Visible);
                // Cone #
                pub.rw.SetTextBox(tbCone, roList.Cone, false, roList.ROListID, false, hx, llEditHx.Visible);
                // Keep Parts
                pub.rw.SetCheckBox(chkKeepParts, roDet.KeepParts, false, hx, llEditHx.Visible);
                // Wait for Cust
                pub.rw.SetCheckBox(chkCustWait, roDet.CustWait, false, hx, llEditHx.Visible);

                // Comeback
                pub.rw.SetCheckBox(chkComeback, roDet.Comeback, false, hx, llEditHx.Visible);
                pub.rw.SetTextBox(tbComeback, roDet.ComebackReason, false, roList.ROListID, false, hx, llEditHx.Visible);
                // When the comeback box is checked, the previous RO numbers for this vehicle are
                // loaded from the history connection. The combo box and reason field become
                // editable only outside history mode.
                if (chkComeback.Checked) {
                    if (!hx) {
                        cbRONo.Enabled = true;
                        tbComeback.ReadOnly = false;
                        tbComeback.BackColor = System.Drawing.SystemColors.Window;
                    }
                    pub.cRO.GetPrevRONos(pub.CID, pub.co.CompanyID, cbRONo, roList.veh, pub.rwCnnHx.cnn, false, ref pub.err);
                    // With exactly one previous RO, it is selected automatically.
                    if (cbRONo.Items.Count == 1) {
                        cbRONo.SelectedIndex = 0;
                    }
                }
                else {
                    cbRONo.Enabled = false;
                    cbRONo.Items.Clear();
                    tbComeback.ReadOnly = true;
                    tbComeback.BackColor = System.Drawing.SystemColors.Control;
                }
                // The comeback RO is matched as the text CompanyID-ROID. For company 3 and RO 120
                // the combo value is 3-120.
                pub.rw.SetComboBox(cbRONo, roDet.ComebackCoID.ToString() + "-" + roDet.ComebackROID.ToString(), roList.ROListID, false, hx, llEditHx.Visible);

                // Miles
                if (roDet.MileageOut != 0) {
                    pub.rw.SetTextBox(tbCurrent, roDet.MileageOut.ToString(), false, roList.ROListID, false, hx, llEditHx.Visible);
                }
                else {
                    tbCurrent.Text = "";
                }
                // Inbound mileage follows the same rule: 0 shows as empty, and otherwise the text
                // is set again after SetTextBox.
                if (roDet.MileageIn != 0) {
                    pub.rw.SetTextBox(tbIn, roDet.MileageIn.ToString(), false, roList.ROListID, false, hx, llEditHx.Visible);
                    tbIn.Text = roDet.MileageIn.ToString();
                }
                else {
                    tbIn.Text = "";
                }
                if (roDet.PrevMileage != 0) {
                    tbPrevMileage.Text = roDet.PrevMileage.ToString();
                }
                else {
                    tbPrevMileage.Text = "";
                }
                // Comments
                pub.rw.SetTextBox(tbComments, roDet.Comments, false, roList.ROListID, false, hx, llEditHx.Visible);
                // Revisions
                if (hx && llEditHx.Visible) {
                    llAddRevInfo.Enabled = false;
                }
                else {
                    llAddRevInfo.Enabled = true;
                }

                tbMarket.Text = pub.cMarket.GetMarketingString(pub.CID, roDet.roMarketing, pub.arrMarketAll, pub.@set.opt.FirstLast, pub.rwCnn.cnn, false, ref pub.err);
                if (hx && llEditHx.Visible) {
                    btMarket.Enabled = false;
                    llCustRef.Enabled = false;
                    llRemoveMarket.Enabled = false;
                }
                else {
                    btMarket.Enabled = true;
                    llCustRef.Enabled = true;
                    // Remove-marketing is enabled only when a marketing source or a customer
                    // referral is set. Both IDs being 0 means there is nothing to remove.
                    if (roDet.roMarketing.market1.MarketingID == 0 && roDet.roMarketing.custRef.CustID == 0) {
                        llRemoveMarket.Enabled = false;
                    }
                    else {
                        llRemoveMarket.Enabled = true;
                    }
                }

                // Orig Est Alert
                if (pub.@set.opt.AlertIncOfOrigEst && roDet.OrigEst < roList.Subtotal) {
                    // When the alert option is on and the original estimate is below the current
                    // subtotal, the summary label turns dark red.
                    lblOrigEstSumm.ForeColor = System.Drawing.Color.DarkRed;
                } else {
                    lblOrigEstSumm.ForeColor = System.Drawing.SystemColors.ControlText;
                }

                // Taxable
                pub.rw.SetCheckBox(chkTaxable, roList.Taxable, false, hx, llEditHx.Visible, roList.AcctExport);
                // Notes
                pub.rw.SetCheckBox(chkNotes, roDet.PrintNotes, false, hx, llEditHx.Visible);
                pub.rw.SetTextBox(tbNotes, roDet.Notes, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                // NSD
                pub.rw.SetDateTime(dtNSD, roDet.NSD, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                // NSM
                pub.rw.SetTextBox(tbNSM, roDet.NSM.ToString(), false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                // Next Oil Change
                pub.rw.SetTextBox(tbNextOil, roDet.OilMileage.ToString(), false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                // Follow Up
                pub.rw.SetCheckBox(chkFollowUp, roDet.FollowUp, false, hx, llEditHx.Visible);
                pub.rw.SetDateTime(dtFollowUp, roDet.FollowUpDate, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                pub.rw.SetDateTime(dtDateIn, roList.DateIn, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                pub.rw.SetDateTime(dtDateOut, roList.DateOut, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                pub.rw.SetTextBox(tbPONo, roDet.PONo, false, roList.ROListID, false, hx, llEditHx.Visible, 0, true);
                // Charge/Override
                pub.rw.SetCheckBox(chkDontChargeMP, roDet.DontChargeMP, false, hx, llEditHx.Visible, roList.AcctExport, true, accessMPDontCharge, access);
                // The shop-supply charge boxes are locked when automatic charging is off or when
                // the RO already has misc-part lines.
                if (!pub.@set.price.MPAutoCharge || pub.cROLine.GetROLineCount(roDet.roLine, pub.ORD_MISC) != 0) {
                    chkDontChargeMP.Enabled = false;
                }
                pub.rw.SetCheckBox(chkOverrideMP, roDet.OverrideMP, false, hx, llEditHx.Visible, roList.AcctExport, true, accessMPOverride, access);
                if (!pub.@set.price.MPAutoCharge || pub.cROLine.GetROLineCount(roDet.roLine, pub.ORD_MISC) != 0) {
                    chkOverrideMP.Enabled = false;
                }
                pub.rw.SetCheckBox(chkDontChargeHazWaste, roDet.DontChargeHazWaste, false, hx, llEditHx.Visible, roList.AcctExport, true, accessHazDontCharge, access);
                // The hazardous-waste boxes are locked only when automatic hazardous-waste
                // charging is off.
                if (!pub.@set.price.HazWasteAutoCharge) {
                    chkDontChargeHazWaste.Enabled = false;
                }
                pub.rw.SetCheckBox(chkOverrideHazWaste, roDet.OverrideHazWaste, false, hx, llEditHx.Visible, roList.AcctExport, true, accessHazOverride, access);
                if (!pub.@set.price.HazWasteAutoCharge) {
                    chkOverrideHazWaste.Enabled = false;
                }

                // Misc Fields
                pub.rw.SetCheckBox(chkPrintHrsBilled, roDet.PrintHrsBilled, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkMenu, roDet.MenuPricing, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkPrintOGEst, roDet.PrintOGEst, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkWholesale, roDet.Wholesale, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkPrintROMixed, roDet.PrintROMixed, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkHidePartNo, roDet.HidePartNo, false, hx, llEditHx.Visible);
                pub.rw.SetCheckBox(chkHideArtNo, roDet.HideArtNo, false, hx, llEditHx.Visible);
                // Whether the RO counts as finished depends on the ROComplete setting: a nonzero
                // Finished value, a payment made or AR, or paid or AR. Any other setting leaves it
                // unfinished. SetROComplete repeats this rule, so the two must stay in step.
                bool Finished = false;
                switch (pub.@set.misc.ROComplete) {
                    case (int)dllROComplete.rcFinished:
                        if (roList.Finished != 0) {
                            Finished = true;
                        }
                        break;
                    case (int)dllROComplete.rcPaymentMade:
                        if (roList.PaymentMade || roList.AR) {
                            Finished = true;
                        }
                        break;
                    case (int)dllROComplete.rcPaid:
                        if (roList.Paid || roList.AR) {
                            Finished = true;
                        }
                        break;
                }
                
                // Active WO
                if (hx && llEditHx.Visible) {
                    btTimeClock.Enabled = false;
                }
                else {
                    btTimeClock.Enabled = true;
                }
                // The active label hides once a payment exists or the RO is finished. Otherwise it
                // shows only in history mode.
                if (roList.PaymentID != 0 || Finished) {
                    lblActiveWO.Visible = false;
                }
                else {
                    lblActiveWO.Visible = hx;
                }

                pub.rw.SetUpdated(lblUpdated, roList.Updated);

                // Pop Grids
                PopLaborList();
                PopPartList();
                PopSubletList();
                PopFluidList();
                PopMiscPartList();
                PopTireList();
                PopDetailList();
                PopGridEstRev();
                PopGridRecommend(dgvRec1);
                PopGridRecommend(dgvRec2);
                PopGridServRemLabor();
                // Set focuses
                dgvLabor.ClearSelection();
                dgvPart.ClearSelection();
                dgvSublet.ClearSelection();
                dgvFluid.ClearSelection();
                dgvMP.ClearSelection();
                dgvTire.ClearSelection();
                dgvDetail.ClearSelection();
                dgvEstRev.ClearSelection();
                dgvRec1.ClearSelection();

                // The revision and summary boxes show the original estimate combined with its
                // adjustment, as CalcOrigEst returns it.
                tbOrigEstRev.Text = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
                tbOrigEstSumm.Text = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");

                CalcEstRevAmount();

                // hx is passed as ReCalcAll's Save argument, so a history RO is written back to
                // the database during this fill.
                ReCalcAll(hx, pub.sr.Opposite(llEditHx.Visible));
                PopTotalsGrid();
                PopTotals();

                // Save is disabled after every control has been set, so the newly loaded form
                // starts with nothing to save.
                btSave.Enabled = false;
                skip = false;
            }

            /// <summary>
            /// Recalculates roList from roDet and refreshes the estimate fields, optionally saving
            /// roList. The RO text and totals are refreshed in every case.
            /// </summary>
            private void ReCalcAll(bool Save, bool OverrideHx)
            {
                // The recalculation runs outside history mode, or in history mode only when
                // OverrideHx is true.
                if (!hx || OverrideHx)
                {
                    // The lines may have been reloaded: shop-supply lines replace the automatic fee.
                    roDet.mpCount = pub.cROLine.GetROLineCount(roDet.roLine, (int)rw.dll.XJobType.MiscPart);
                    // CalcRO receives roList by ref and updates it in place. The mpCount set just
                    // above feeds into it.
                    pub.cRO.CalcRO(ref roList, roDet, 0, hx, OverrideHx, pub.arrEmpAll, pub.@set.price, pub.@set.opt);
                    // The original estimate is worked out again from the labor lines, the override
                    // flag and the tax settings. Each estimate display is then refreshed from the
                    // new value.
                    roDet.OrigEst = pub.cRO.CalcOrigEstFromLabor(roList.StatusID, roList, roDet.roLine, roDet.OrigEst, roDet.OverrideEst,
                        pub.@set.price.tax, pub.@set.opt.CalcTaxOnEst);
                    lblOrigEstDollar.Text = rw.dll.Properties.Resources.sOrigEstDollar + pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
                    tbEst.Text = roDet.OrigEst.ToString("f");
                    tbOrigEstRev.Text = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
                    tbOrigEstSumm.Text = pub.cRO.CalcOrigEst(roDet.OrigEst, roDet.EstAdj).ToString("f");
                    // SavePos is cleared once roList is written here, so a later SaveInfo does not
                    // rewrite line positions unless a line is moved again.
                    if (Save)
                    {
                        pub.cRO.UpdateROList(pub.CID, roList.CompanyID, roList, cnn, false, ref pub.err);
                        SavePos = false;
                    }
                }

                // These two refreshes run even when the recalculation was skipped.
                tbRO.Text = pub.cRO.GetROInfo(roList);
                PopTotals();
            }

            /// <summary>
            /// Saves the RO and returns true only when both the list save and the detail save
            /// succeed. It refuses to save when the license has expired. Outside history mode it
            /// also refuses when the RO is already finished, and then it closes the form.
            /// </summary>
            private bool SaveInfo() {
                // PDFPath is the temp-folder path given to the print settings. The PDF that gets
                // written uses PdfFile, which is set further down.
                string PDFPath = pub.app.TmpPath + PRINT_DOC_RO;
                if (pub.Expired) {
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired,
                         rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.@set.av.EnableSpeech);
                    return false;
                }
                else if (!hx && pub.cRO.CheckROFinished(pub.CID, roList.CompanyID, roList.ROListID, pub.rwCnnHx.cnn, false, ref pub.err)) {
                    // The finished check reads the history connection. When it passes, Save is
                    // disabled before Close so the form is not left looking changed.
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roFinished,
                        rw.dll.Properties.Resources.roFinishedCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.@set.av.EnableSpeech);
                    btSave.Enabled = false;
                    Close();
                    return false;
                }

                else {
                    // A failed spelling check ends the save with false and writes nothing.
                    if (CheckSpelling()) {
                        // The Updated stamp is set before the save so that the stored record
                        // carries it.
                        roList.Updated = DateTime.Now.ToString();
                        if (pub.cRO.UpdateROList(pub.CID, roList.CompanyID, roList, cnn, false, ref pub.err)) {
                            if (pub.cRO.SaveRODetail(pub.CID, roList.CompanyID, ref roDet, cnn, false, ref pub.err)) {
                                // Each line's Pos becomes its current array index, both in memory
                                // and in the database, which is how a MoveROLineUp reorder is
                                // kept. Failures in these calls do not change the result.
                                if (SavePos) {
                                    for (int i = 0; i <= roDet.roLine.Length - 1; i++) {
                                        roDet.roLine[i].Pos = i;
                                        pub.cROLine.UpdateROLinePosition(pub.CID, roList.CompanyID, roDet.roLine[i].ROLineID, i, cnn, false, ref pub.err);
                                    }
                                    SavePos = false;
                                }

                                // A paperless PDF is made only in history mode with paperless on
                                // in both settings and modules. If the RO is already paperless,
                                // the user is asked first, with No as the default, and the PDF is
                                // skipped unless they answer Yes.
                                if (pub.@set.misc.EnablePaperless && pub.@set.modules.Paperless && hx && ((!roDet.Paperless)
                                    || (roDet.Paperless && pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.roPaperless,
                                        rw.dll.Properties.Resources.roPaperlessCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2, pub.@set.av.EnableSpeech) == DialogResult.Yes))) {
                                        rw.dll.cPaperless.Paperless THPaperless = new rw.dll.cPaperless.Paperless();
                                        THPaperless.CID = pub.CID;
                                        THPaperless.CompanyID = roList.CompanyID;
                                        THPaperless.ROListID = roList.ROListID;
                                        rw.dll.cPaperless.Paperless rPaperless = pub.cPaperless.GetPaperless(pub.CID, THPaperless.CompanyID, THPaperless.ROListID, false, pub.rwCnnImg.cnn, false, ref pub.err);
                                        // An existing paperless record is reused when one is
                                        // found, which is taken to mean a nonzero ROListID.
                                        // Otherwise the new record with only its keys is saved.
                                        if (rPaperless.ROListID != 0) {
                                            THPaperless = rPaperless;
                                        }
                                        // The RO signature is loaded into roDet only when some
                                        // form of signature capture is set up, so the report can
                                        // include it.
                                        if (pub.@set.misc.SigCapture != (int)SigCaptureTypes.None) {
                                            roDet.ROSig = pub.cSig.GetSig(pub.CID, roList.CompanyID, (int)rw.dll.cSig.SigType.RO, roList.ROListID, pub.rwCnnImg.cnn, false, ref pub.err).Sig;
                                        }
                                        string CustPONo = null;
                                        string CustInvNo = null;
                                        rw.dll.pPrint.PrintDocSettings THPrintDocSettings = pub.pPrint.GetPDocSettings(pub.co, CustPONo, CustInvNo, pub.ReportCoString, false, false, PDFPath,
                                            pub.@set.printSettings.InvPrinter, null, pub.@set.modules.Demo, pub.@set.printSettings, false);
                                        rw.dll.cRO.ROReport myROReport = pub.cRO.GetROReport(roList, roDet, pub.@set.printSettings.ROCopies, true, false, false, false, pub.@set.opt.FirstLast,
                                            pub.@set.opt.PrintDateMileageInOut, true, true, pub.@set.opt, pub.@set.var, pub.@set.tireEstSet.TireVarCap, pub.@set.misc.CCCo);
                                        // The PDF goes to pub.PDFFolder under the RO's filename.
                                        // The paperless record keeps only the file name, not the
                                        // folder.
                                        THPrintDocSettings.PdfFile = pub.PDFFolder + pub.cRO.GetROFilenameInfo(pub.CID, roList, false) + ".pdf";
                                        System.IO.FileInfo checkTHPrintDocSettings = new System.IO.FileInfo(THPrintDocSettings.PdfFile);
                                        THPaperless.PdfFileRO = checkTHPrintDocSettings.Name;
                                        pub.cPaperless.ConvertROtoPDF(myROReport, THPrintDocSettings, false);
                                        pub.cPaperless.SavePaperless(pub.CID, THPaperless.CompanyID, ref THPaperless, pub.rwCnnImg.cnn, false, ref pub.err);
                                        // After the PDF and the record are saved, the RO is marked
                                        // paperless through the history connection. None of these
                                        // three calls affects the return value.
                                        pub.cRO.UpdatePaperless(pub.CID, roList.CompanyID, roList.ROListID, pub.rwCnnHx.cnn, false, ref pub.err);
                                    }

                                // A saved history RO is copied into pub.roListHx and flags a
                                // customer-history update. A current RO is copied into pub.roList.
                                if (hx) {
                                    pub.UpdateCustHx = true;
                                    pub.roListHx = roList;
                                }
                                else {
                                    pub.roList = roList;
                                }

                                if (pub.@set.av.EnableSpeech) {
                                    pub.sdr_forms.Speak(rw.dll.Properties.Resources.roSSSavedSuccess);
                                }
                                else {
                                    pub.sdr_forms.PlaySound(pub.@set.av.sound.Save.Play, pub.@set.av.sound.Save.Filename);
                                }
                                // Success is announced by speech when speech is enabled, and
                                // otherwise by the configured save sound.
                                return true;
                            }
                        }
                    }
                    // This point is reached when the list save or the detail save returned false.
                    return false;
                }
            }

            /// <summary>
            /// Clears the selection in the seven line grids and then lets each Focus method select
            /// by ItemCount, including the revision grid. In history mode on the labor tab, the
            /// matching history labor item is looked up afterward.
            /// </summary>
            private void SetFocuses(int ItemCount) {
                dgvLabor.ClearSelection();
                dgvPart.ClearSelection();
                dgvSublet.ClearSelection();
                dgvFluid.ClearSelection();
                dgvMP.ClearSelection();
                dgvTire.ClearSelection();
                dgvDetail.ClearSelection();

                FocusLabor(ItemCount);
                FocusPart(ItemCount);
                FocusSublet(ItemCount);
                FocusFluid(ItemCount);
                FocusMP(ItemCount);
                FocusTire(ItemCount);
                FocusDetail(ItemCount);
                FocusRev(ItemCount);

                // The check compares the tab control's index with the ROTabs labor value.
                if (hx && tcRO.SelectedIndex == (int)ROTabs.tpLabor) {
                    FindLaborHxItem();
                }
            }

            /// <summary>
            /// Shows or hides the active label using the same finished rule as PopFields, without
            /// refilling anything else.
            /// </summary>
            private void SetROComplete() {
                bool Finished = false;
                switch (pub.@set.misc.ROComplete) {
                    case (int)dllROComplete.rcFinished:
                        if (roList.Finished != 0) {
                            Finished = true;
                        }
                        break;
                    case (int)dllROComplete.rcPaymentMade:
                        if (roList.PaymentMade || roList.AR) {
                            Finished = true;
                        }
                        break;
                    case (int)dllROComplete.rcPaid:
                        if (roList.Paid || roList.AR) {
                            Finished = true;
                        }
                        break;
                }
                // A payment, or a finished RO under the current setting, hides the label.
                // Otherwise it shows only in history mode.
                if (roList.PaymentID != 0 || Finished) {
                    lblActiveWO.Visible = false;
                }
                else {
                    lblActiveWO.Visible = hx;
                }
            }
        #endregion
    }
}
