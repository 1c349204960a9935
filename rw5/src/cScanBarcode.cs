/*
 * Turns one scanned string into a charge or an added item on whichever screen took the scan.
 * ScanBarcode reads the last two characters as a type code, refuses the types the open screen
 * cannot take, loads the record by the numeric ID in front of the code and hands it to the
 * matching Transfer helper. A scan with no known code is tried in turn as a part, fluid and tire
 * barcode. Each helper routes first on ROReviseID and then on ScanType, and writes to the
 * in-memory quick estimate, a part or labor kit, an edit form or the RO lines in the database. The
 * helpers report back through the shared Update flag, and only while it is still true does
 * UpdateForms reload and redraw the one screen that took the scan, using the lRODet and lSched
 * fields as working copies it shares with TransferLaborBarcode.
 */
using System;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
    /// <summary>
    /// Turns one scanned barcode into charges on whichever target is open: a quick estimate, a
    /// revision, a work order, or a Start, Schedule, Marketing, part kit, labor kit or vehicle
    /// service reminder screen.
    /// </summary>
    public class cScanBarcode
    {
        /// <summary>
        /// ROReviseID selects the target. -1 is the quick estimate, a value above 0 is a revision
        /// and 0 is the work order itself. On a work order, ScanType then picks the screen, and
        /// values at or above SCAN_ScanStart mean a non-RO screen. The ref parameters receive the
        /// refreshed items for the caller.
        /// </summary>
        public void ScanBarcode(Form Owner, string barcode, int ScanType, ref cRO.ROList roList, ref cRO.RODetail roDet, int ROReviseID, ref cSchedule.Schedule sched, ref cMarket.Marketing marketItem, ref cPartKit.PartKit pkItem, ref cLaborKit.LaborKit lkItem, cVehicle.Vehicle veh)
        {
            // Only a false value skips the screen refresh at the end. Every transfer helper may
            // set it to false, and a declined prompt in the RO branches does so, but an early
            // return leaves the screen untouched anyway.
            bool Update = true;

            // The item type is taken from the last two characters of the scan, so a barcode must
            // be at least two characters long. The leading characters are the record ID and must
            // parse as an Int32 for every suffixed branch, or Convert.ToInt32 throws. Any suffix
            // not listed here falls through to the part, fluid and tire lookups at the bottom.
            if (barcode.Substring(barcode.Length - 2, 2) == "LA")
            {
                // CHARGE LABOR
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // Unlike the other types, labor is accepted on every screen, so there is no
                // ScanType guard before the lookup. A missing record is detected by LaborID 0 on
                // the returned value.
                cLabor.Labor labor = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, id, false, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);

                if (labor.LaborID == 0)
                {
                    // The generic not-found message and caption are shared by every type code, so
                    // the user is not told which kind of record the ID failed to match.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                               rw.dll.Properties.Resources.barcodeNoBarcodeCap,
                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                    // Returning here also skips the refresh, because the UpdateForms call sits
                    // after the whole if chain and is reached only when no branch returns.
                    return;
                }
                
                // Labor is the only type passed by ref for the schedule, marketing and kit items,
                // because TransferLaborBarcode can edit or reload them in place.
                TransferLaborBarcode(Owner, labor, ROReviseID, ref roList, ref roDet, ref sched, ref marketItem, ref pkItem, ref lkItem, veh, ScanType, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "PA")
            {
                // CHARGE PART
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // The screen guards run before the ID is parsed. A malformed scan such as
                    // '12X4PA' on the Start screen therefore shows this message instead of
                    // reaching Convert.ToInt32 and throwing.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    // Each refusal returns with nothing written and no refresh of any screen.
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    // Parts are refused on the Schedule screen. Among the type codes, only labor
                    // is accepted there.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    // Marketing screen refusal. As with the schedule, labor is the only type code
                    // the marketing edit screen takes.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    // The labor kit screen refuses parts. The part kit screen is not in this list,
                    // so a part scanned there reaches the kit branch of TransferPartBarcode.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                
                // For the scan '1234PA', Substring(0, 4) gives '1234' and id becomes 1234. Every
                // type code uses the same slicing.
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // Every single-item lookup in this method receives the same UseMargins price
                // setting and the shared connection, and gets pub.err by ref.
                cPart.Part part = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A zero PartID on the returned record means no part has that ID.
                if (part.PartID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // Routes by ROReviseID first and by ScanType second, inside the helper.
                TransferPartBarcode(Owner, part, ROReviseID, roList, ScanType, pkItem, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "SU")
            {
                // CHARGE SUBLET
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // The sublet guards match the part guards one for one. Each has its own sublet
                    // message under the shared invalid-scan caption.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoSubletToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoSubletToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoSubletToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    // As with parts, the part kit screen is not refused, so a sublet can be
                    // attached to a kit by scan.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoSubletToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // The ID is parsed only after the four screen guards pass. For example, '88SU'
                // gives id 88.
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // GetSublet takes the company ID and the margin setting, as GetPart does.
                cSublet.Sublet sublet = pub.cSublet.GetSublet(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A SubletID of 0 marks an unknown ID, and the scan ends with the not-found
                // message.
                if (sublet.SubletID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // Sublets follow the same screen rules as parts: RO, revision, quick estimate or
                // part kit.
                TransferSubletBarcode(Owner, sublet, ROReviseID, roList, ScanType, pkItem, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "FL")
            {
                // CHARGE FLUID
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // The fluid guards follow the same pattern and refuse the Start, Schedule,
                    // Marketing and labor kit screens.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoFluidToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoFluidToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoFluidToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    // Part kits are allowed, which leads to the kit branch of
                    // TransferFluidBarcode.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoFluidToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // GetFluid is called with the same argument shape as GetPart and GetTire.
                cFluid.Fluid fluid = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A FluidID of 0 means no fluid has that ID.
                if (fluid.FluidID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // Fluids and misc parts also take roDet, because their RO duplicate check runs
                // against the passed detail instead of the global pub.roDet.
                TransferFluidBarcode(Owner, fluid, ROReviseID, roList, roDet, ScanType, pkItem, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "MP")
            {
                // CHARGE MISC PART
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // The misc part guards refuse the same four screens as the other single items.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMiscPartToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMiscPartToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMiscPartToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMiscPartToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // For '57MP', the ID is 57.
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // Misc parts are looked up without the company ID, unlike the other item types.
                cMiscPart.MiscPart miscpart = pub.cMiscPart.GetMiscPart(pub.CID, id, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A MiscPartID of 0 ends the scan with the not-found message.
                if (miscpart.MiscPartID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap,
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // TransferMiscPartBarcode has no quantity prompt, so the charge follows as soon as
                // the record is found, unless a duplicate prompt intervenes.
                TransferMiscPartBarcode(Owner, miscpart, ROReviseID, roList, roDet, ScanType, pkItem, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "TI")
            {
                // CHARGE TIRE
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // The tire guards refuse the same four screens as parts.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoTireToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoTireToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoTireToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoTireToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // GetTire takes the company ID and the margin setting, like the other item
                // lookups.
                cTire.Tire tire = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A TireID of 0 means the ID matched no tire.
                if (tire.TireID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // Inside the helper, tires go through the same three-way merge prompts as parts.
                TransferTireBarcode(Owner, tire, ROReviseID, roList, ScanType, pkItem, ref Update);
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "PK")
            {
                // CHARGE PARTKIT
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // Part kits are refused on five screens, one more than the single items.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartKitToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartKitToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartKitToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    // A part kit scanned on the part kit screen itself is refused, so kits are not
                    // added to kits by scan.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartKitToPK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    // The labor kit screen also refuses part kits.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoPartKitToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // The ID is parsed only after all five guards pass.
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // GetPartKit takes the ML module flag along with the margin setting, the same pair
                // that GetLabor and GetLaborKit receive.
                cPartKit.PartKit pk = pub.cPartKit.GetPartKit(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);

                // A PartKitID of 0 means the ID matched no kit.
                if (pk.PartKitID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // On a quick estimate the kit's part lines go straight into the in-memory
                // estimate. Otherwise the kit is charged against the RO or revision with an empty
                // marketing item and line 0, meaning it is not tied to a labor line.
                if (ROReviseID == -1)
                {
                    // QUICK ESTIMATE
                    pub.cMain.ChargePartKitQuickEst(Owner, ref pub.quickEst, ref pub.quickEstDet.roLine, pk.pkp, pub.set.price.tax);
                }
                else
                    pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, false, new cMarket.Marketing(), roList.cust.PriceLevelID, 0, 0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);

                // Set explicitly because kits have no helper that reports back. The refresh always
                // runs after a kit charge.
                Update = true;
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "LK")
            {
                // CHARGE LABORKIT
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    // Labor kits are refused on the same five screens as part kits.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoLaborKitToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoLaborKitToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoLaborKitToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    // A labor kit cannot be scanned into a part kit.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoLaborKitToPK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    // A labor kit cannot be scanned into another labor kit either.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoLaborKitToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // The labor kit is loaded with the same flags as a part kit.
                cLaborKit.LaborKit lk = pub.cLaborKit.GetLaborKit(pub.CID, pub.co.CompanyID, id, pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);

                // A LaborKitID of 0 means the ID matched no labor kit.
                if (lk.LaborKitID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // A labor kit on a quick estimate is priced with the customer's price level. On an
                // RO it is charged with the RO's default technician.
                if (ROReviseID == -1)
                {
                    // QUICK ESTIMATE
                    pub.cMain.ChargeLaborKitQuickEst(Owner, ref pub.quickEst, ref pub.quickEstDet.roLine, lk.lkl, roList.cust.PriceLevelID, pub.set.price.tax);
                }
                else
                    pub.cMain.ChargeLaborKit(Owner, roList, ROReviseID, lk, roList.DefTech, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                
                // Update still holds the true it started with, since no helper runs in this branch
                // to change it.
                Update = true;
            }
            else if (barcode.Substring(barcode.Length - 2, 2) == "MA")
            {
                // Marketing offers are refused on the five non-RO screens first and only then on
                // the quick estimate and revisions. The screen messages therefore take priority
                // over the ROReviseID ones.
                if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToStart,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToSched,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToMarket,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToPK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToLK,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ROReviseID == -1)
                {
                    // A quick estimate cannot take an offer, because TransferMarketBarcode writes
                    // to roDet and the database, not to the in-memory estimate.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToQuickEst,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }
                else if (ROReviseID > 0)
                {
                    // Any revision, meaning an ROReviseID of 1 or more, is refused here, so the
                    // offer is never saved against a revision.
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoMarketToRev,
                                                      rw.dll.Properties.Resources.barcodeInvalid, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                      pub.set.av.EnableSpeech);
                    return;
                }

                // The ID is parsed after all seven refusals have passed.
                int id = Convert.ToInt32(barcode.Substring(0, barcode.Length - 2));
                // The fourth argument is true here, where the other lookups pass flags tied to
                // pricing settings.
                cMarket.Marketing mb = pub.cMarket.GetMarketing(pub.CID, pub.co.CompanyID, id, true, pub.rwCnn.cnn, false, ref pub.err);

                // A MarketingID of 0 means the ID matched no offer.
                if (mb.MarketingID == 0)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                    return;
                }

                // ROReviseID is passed as 0 because the checks above let only work orders through.
                TransferMarketBarcode(Owner, mb, 0, roList, roDet, ref Update);
            }
            else
            {
                // ASSUME PART NUMBER
                cPart.Part part = pub.cPart.GetPartFromBarcode(pub.CID, pub.co.CompanyID, barcode, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

                // A lower-case code such as 'pa' also lands in this fallback, because the
                // type-code tests use case-sensitive string equality. The whole scan, code letters
                // included, is then the lookup key.
                if (part.PartID != 0)
                {
                    // The fallback has no ScanType guards. Routing is left to the Transfer
                    // helpers, which look only at ROReviseID and SCAN_ScanPK.
                    TransferPartBarcode(Owner, part, ROReviseID, roList, ScanType, pkItem, ref Update);
                }
                else
                {
                    // NON UPC
                    part = pub.cPart.GetPartFromBarcodeCustom(pub.CID, pub.co.CompanyID, barcode, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                    // This second try matches the part's custom code instead of its standard
                    // barcode.
                    if (part.PartID != 0)
                    {
                        TransferPartBarcode(Owner, part, ROReviseID, roList, ScanType, pkItem, ref Update);
                    }
                    else
                    {
                        // Fluids are tried only by custom code. This chain has no standard barcode
                        // lookup for them.
                        cFluid.Fluid fluid = pub.cFluid.GetFluidFromBarcodeCustom(pub.CID, pub.co.CompanyID, barcode, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                        // A fluid found here goes to the same helper as an 'FL' scan, with the
                        // same quantity and duplicate prompts.
                        if (fluid.FluidID != 0)
                        {
                            TransferFluidBarcode(Owner, fluid, ROReviseID, roList, roDet, ScanType, pkItem, ref Update);
                        }
                        else
                        {
                            // Tires are tried last, standard barcode first.
                            cTire.Tire tire = pub.cTire.GetTireFromBarcode(pub.CID, pub.co.CompanyID, barcode, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                            if (tire.TireID != 0)
                            {
                                TransferTireBarcode(Owner, tire, ROReviseID, roList, ScanType, pkItem, ref Update);
                            }
                            else
                            {
                                // NON UPC
                                tire = pub.cTire.GetTireFromBarcodeCustom(pub.CID, pub.co.CompanyID, barcode, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                                // The final try matches the tire's custom code.
                                if (tire.TireID != 0)
                                {
                                    TransferTireBarcode(Owner, tire, ROReviseID, roList, ScanType, pkItem, ref Update);
                                }
                                else
                                {
                                    // The "no barcode" message is shown only once all five lookups
                                    // have found nothing.
                                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.barcodeNoBarcode,
                                                                      rw.dll.Properties.Resources.barcodeNoBarcodeCap, 
                                                                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                                                                      pub.set.av.EnableSpeech);
                                    // This return skips the refresh, as in every not-found case
                                    // above.
                                    return;
                                }
                            }
                        }
                    }
                }
            }

            // Runs only when no branch returned early and Update was not cleared.
            if (Update)
                UpdateForms(ref roList, ref roDet, ROReviseID, ref pkItem, ref lkItem, ScanType);
        }
        
        ////
        // ADD INDIVIDUAL ITEMS TO CONTROLS/FORMS
        ////

        private void TransferFluidBarcode(Form Owner, cFluid.Fluid fluid, int ROReviseID, cRO.ROList roList, cRO.RODetail roDet, int ScanType, cPartKit.PartKit pk, ref bool Update)
        {
            // Builds the fluid line before asking for quantity, so the description is available
            // for the duplicate prompts.
            cROLine.ROLine line = new cROLine.ROLine();
            
            // The line is filled from the fluid and the RO's customer before the quantity prompt.
            // ROListID and CompanyID are set after the fill so they hold the RO's and the
            // company's values.
            pub.cROLine.AddFluidToROLine(ref line, fluid, roList.cust, false);
            line.ROListID = roList.ROListID;
            line.CompanyID = pub.co.CompanyID;

            // SHOW QTY SELECTION
            float Qty = pub.cMain.ShowQty(Owner, fluid, 1);

            // A quantity of 0, including a cancelled quantity dialog, adds nothing and leaves
            // Update as it came in.
            if (Qty != 0)
            {
                // The fluid quantity stays a float, so 1.5 is accepted, while parts and tires
                // truncate to an integer. ROReviseID -1 is tested first, so on the quick estimate
                // ScanType is never consulted.
                if (ROReviseID == -1)
                {
                    
                    // QUICK ESTIMATE
                    line.Qty = Qty;
                    // lnQ receives the matching estimate line, and llQ records that a merge
                    // happened so the append step below is skipped.
                    cROLine.ROLine lnQ = new cROLine.ROLine();
                    bool llQ = false;
                    int lnQLine = 0;

                    // CHECK IF FLUID IS ALREADY ON THE QUICK ESTIMATE
                    if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_Fluids, ref lnQLine))
                    {
                        // The prompt is assembled from resource fragments around the fluid's Desc2
                        // in upper case, naming the quick estimate as the place it was found.
                        string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                        string lsPrompt = rw.dll.Properties.Resources.msgItemOnROFluid
                                        + line.Desc2.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                        + lsID + rw.dll.Properties.Resources.msgItemOnROFluidQty;

                        // Yes merges into the existing line, and No returns.
                        if (pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROFluidCap,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                                                pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            // lnQ is the matching line already on the estimate. Replacing line
                            // with it keeps that line's pricing and position.
                            line = lnQ;
                            // For example, 2 already on the estimate plus a scan of 1.5 gives a
                            // line quantity of 3.5.
                            line.Qty += Qty;
                            // The merged line is written back through UpdateQuickEstROLine, which
                            // takes the estimate array by ref and is told the fluid line type.
                            pub.cROLine.UpdateQuickEstROLine(line, ref pub.quickEstDet.roLine, 
                                (int)pub.vbGlobalCls.LineType.TYPE_Fluids);
                            llQ = true;
                        }
                        else
                        {
                            // Declining returns with Update as it came in, which is true from
                            // ScanBarcode, so the estimate is still redrawn.
                            return;
                        }
                    }

                    // llQ is false here only when no matching line existed, because a declined
                    // merge has already returned.
                    if (!llQ)
                    {
                        // The estimate array starts as null and grows by one slot for each new
                        // line. The new line is always placed in the last slot.
                        if (pub.quickEstDet.roLine == null)
                            pub.quickEstDet.roLine = new cROLine.ROLine[1];
                        else
                            Array.Resize(ref pub.quickEstDet.roLine, 
                                pub.quickEstDet.roLine.Length + 1);

                        // -1 marks the line as belonging to the quick estimate rather than to an
                        // RO revision.
                        line.ROReviseID = -1;
                        // With three lines already present, Resize makes Length 4 and the fluid
                        // lands at index 3.
                        pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;
                    }

                    // Update is set on both the merge path and the append path.
                    Update = true;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    // FLUID FOR PARTKIT
                    cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();
                    
                    // The kit row to look for is described by the fluid, the kit's ID and the
                    // scanned quantity.
                    pkp.fluid = fluid;
                    // pkp identifies the kit row to compare against. CheckOnPartKit fills in the
                    // existing row by ref when one is found, so the quantity added afterwards is
                    // on top of the stored quantity.
                    pkp.pk.PartKitID = pk.PartKitID;
                    pkp.Qty = Qty;

                    // The comparison runs against pk.pkp, the kit's part rows as the caller passed
                    // them in.
                    if (pub.cPartKit.CheckOnPartKit(pk.pkp, ref pkp))
                    {
                        // The fluid-on-kit message starts with the msgItemOnROLabor prefix
                        // followed by the line's Desc2.
                        string msg = rw.dll.Properties.Resources.msgItemOnROLabor + line.Desc2.ToUpper()
                                   + rw.dll.Properties.Resources.barcodeFluidOnPK;

                        if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selPartFluidOnKitCap,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                                                MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            // For example, a stored row of 4 and a scan of 2 saves 6.
                            pkp.Qty += Qty;
                            // A successful save of the combined quantity returns before
                            // AttachFluidToPartKit, so the fluid is not attached a second time. If
                            // the save fails, execution falls through to the attach call.
                            if (pub.cPartKit.SavePartKitPart(pub.CID, ref pkp, 
                                pub.rwCnn.cnn, false, ref pub.err))
                                return;
                        }
                        else
                        {
                            // No leaves the kit row as it was and returns.
                            return;
                        }
                    }

                    // Returning after the attach skips Update = true; the kit screen refresh then
                    // depends on the value Update already had.
                    if (pub.cPartKit.AttachFluidToPartKit(pub.CID, pk, fluid, Qty, 
                        pub.rwCnn.cnn, false, ref pub.err))
                        return;
                }
                else
                {
                    // This branch serves both the work order (ROReviseID 0) and revisions
                    // (ROReviseID above 0).
                    line.Qty = Qty;
                    // The duplicate check is scoped to ROReviseID, so the same fluid on another
                    // revision does not trigger the prompt.
                    cROLine.ROLine lnROL = pub.cROLine.CheckItemOnRO(roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Fluids, 
                        ROReviseID);

                    // A non-zero ROLineID on the returned line marks a match.
                    if (lnROL.ROLineID != 0)
                    {
                        // The prompt names either the revision or the work order, depending on
                        // ROReviseID.
                        string lsRORev = null;

                        if (ROReviseID > 0)
                            lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                        else
                            lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                        string lsPrompt = rw.dll.Properties.Resources.msgItemOnROFluid
                                        + line.Desc2.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                        + lsRORev + rw.dll.Properties.Resources.msgItemOnROFluidQty;

                        if (pub.sdr_forms.avMessageBox(Owner, lsPrompt,
                                                rw.dll.Properties.Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNo, 
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                                                pub.set.av.EnableSpeech) == DialogResult.Yes)
                        {
                            // Merging into the existing line keeps its ROLineID, so SaveROLine
                            // updates that row instead of inserting a new one.
                            line = lnROL;
                            // For example, 4 on the RO plus 1.5 scanned saves 5.5 on the same row.
                            line.Qty += Qty;
                        }
                        else
                        {
                            // Declining here does not clear Update, while the labor, sublet, part
                            // and tire RO prompts do, so the RO is still refreshed after this
                            // decline.
                            return;
                        }
                    }
                    
                    // New and merged lines alike get the revision ID and the current local time as
                    // text.
                    line.ROReviseID = ROReviseID;
                    line.Updated = DateTime.Now.ToString();
                    
                    // Only new lines get a position, one past the current highest for this RO. A
                    // merged line keeps its place.
                    if (line.Pos == 0)
                        line.Pos = pub.sdr_sql.GetNextPos(pub.CID, roList.CompanyID, 
                            "tblROLine", "ROListID", line.ROListID, 0, 
                            pub.rwCnn.cnn, false, ref pub.err) + 1;
                    
                    // Stock is adjusted only after a successful save, and only when
                    // CheckValidQOHUpdate accepts the RO status and the line's state.
                    if (pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref line, 
                        true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                    {
                        // UPDATE FLUID QTY
                        if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, line, line.StatusID, line.SaveQty, false))
                        {
                            // The amount passed is the scanned Qty, not the line total, so a merge
                            // from 4 to 5.5 moves stock by 1.5. GetCurrentMethod().Name passes
                            // 'TransferFluidBarcode' as the caller name.
                            pub.cFluid.UpdateFluidQOH(pub.CID, pub.co.CompanyID, line.ItemID, 
                                line.ROLineID, Qty, true, false, pub.rwCnn.cnn, 
                                System.Reflection.MethodBase.GetCurrentMethod().Name, false, ref pub.err);
                        }
                    }

                    // Update is set whether or not the save succeeded.
                    Update = true;
                }
            }
        }
        
        // TransferLaborBarcode's order detail and schedule and UpdateForms' revision detail, fields rather than locals:
        // Mono's interpreter limits a method's locals to 64 KB (with them TransferLaborBarcode's are 105 KB, UpdateForms' 71).
        private cRO.RODetail lRODet;
        /// <summary>
        /// Both fields keep their last value between calls. Each method that uses them assigns them
        /// from a parameter or a form before reading them.
        /// </summary>
        private cSchedule.Schedule lSched;

        /// <summary>
        /// Labor goes to the quick estimate, to one of the scan-only screens (Start, Schedule,
        /// Marketing, part kit, labor kit, service reminder) or to the RO or revision. A labor's
        /// linked part kit is offered after it is charged.
        /// </summary>
        private void TransferLaborBarcode(Form Owner, cLabor.Labor labor, int ROReviseID, ref cRO.ROList roList, ref cRO.RODetail roDet, ref cSchedule.Schedule sched, ref cMarket.Marketing market, ref cPartKit.PartKit pkItem, ref cLaborKit.LaborKit lkItem, cVehicle.Vehicle veh, int ScanType, ref bool Update)
        {
            // pk is used only by the quick estimate and RO branches. The screen cases never offer
            // the linked kit.
            cPartKit.PartKit pk = new cPartKit.PartKit();

            // Only the first linked part kit is offered. When none is linked, pk keeps PartKitID 0
            // and no kit prompt appears.
            if (labor.pk != null)
                pk = labor.pk[0];

            // ROReviseID -1 wins over ScanType, so a labor scanned while the estimate is the
            // target never reaches the screen cases.
            if (ROReviseID == -1)
            {
                // QUICK ESTIMATE
                cROLine.ROLine line = new cROLine.ROLine();

                // The line is priced with the customer's price level before the duplicate check
                // compares it with the estimate lines.
                pub.cROLine.AddLaborToROLine(ref line, labor, roList.cust, 
                    roList.cust.PriceLevelID, 0, pub.set.price.tax);
                line.ROReviseID = -1;

                // lnQ and lnQLine are filled by the check, but this branch uses only its true or
                // false result.
                cROLine.ROLine lnQ = new cROLine.ROLine();
                int lnQLine = 0;

                // Answering Yes still appends a second, separate labor line. Labor is never merged
                // the way fluid quantity is.
                if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_Labor, ref lnQLine))
                {
                    string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                    string lsPrompt = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                            + lsID + rw.dll.Properties.Resources.msgItemOnROLineItem;

                    if (pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // No returns with Update unchanged, so the estimate still redraws.
                        return;
                    }
                }

                // This is the same grow-by-one append used by the other estimate paths.
                if (pub.quickEstDet.roLine == null)
                    pub.quickEstDet.roLine = new cROLine.ROLine[1];
                else
                    Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);

                // The labor line lands in the last slot, after every existing estimate line.
                pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;

                // The kit prompt comes after the labor line has been stored, so declining the kit
                // still keeps the labor.
                if (pk.PartKitID != 0)
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                        pub.cMain.ChargePartKitQuickEst(Owner, ref pub.quickEst, ref pub.quickEstDet.roLine, pk.pkp, 
                                                        pub.set.price.tax);


                // Update is set whether or not the linked kit was charged.
                Update = true;
            }
            else if (ScanType >= (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
            {
                // These are declared before the switch so that the Marketing case and both kit
                // cases can assign them.
                cMarket.Marketing lMarket;
                cLabor.KitLabor kl;

                // Only the six listed ScanType values act. Any other value at or above
                // SCAN_ScanStart leaves the switch without a change, and Update keeps its incoming
                // value.
                switch (ScanType)
                {
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart:
                        // The Start duplicate check runs against roDet as it was passed in.
                        if (CheckLaborOnStart(roDet, labor.LaborID))
                        {
                            string msg = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.barcodeOnStart;
                            if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.msgItemOnROLaborCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                                return;
                        }

                        // Start, Schedule and Marketing each hold exactly five labor slots. The
                        // first slot with LaborID 0 is filled, and a sixth labor is refused with
                        // that screen's "max" message.
                        lRODet = roDet;
                        // For example, with slots 1 and 2 taken and slot 3 empty, the labor goes
                        // to slot 3 and slots 4 and 5 stay empty.
                        if (lRODet.labors.labor1.LaborID == 0)
                            lRODet.labors.labor1 = labor;
                        else if (lRODet.labors.labor2.LaborID == 0)
                            lRODet.labors.labor2 = labor;
                        else if (lRODet.labors.labor3.LaborID == 0)
                            lRODet.labors.labor3 = labor;
                        else if (lRODet.labors.labor4.LaborID == 0)
                            lRODet.labors.labor4 = labor;
                        else if (lRODet.labors.labor5.LaborID == 0)
                            lRODet.labors.labor5 = labor;
                        else
                        {
                            // A sixth labor returns before the form or roDet is touched.
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roMaxLabor, rw.dll.Properties.Resources.roMaxLaborCap,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                            return;
                        }

                        // The updated detail is written both to the open Start form and to the ref
                        // parameter, so the form and the caller agree.
                        pub.fStart.roDet = lRODet;
                        roDet = lRODet;

                        Update = true;
                        break;
                    
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched:
                        // The Schedule duplicate check runs against the sched that was passed in.
                        if (CheckLaborOnSchedule(sched, labor.LaborID))
                        {
                            string msg = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.barcodeOnSched;
                            if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.msgItemOnROLaborCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                                return;
                        }

                        // lSched is the class field, assigned from sched before any slot is read.
                        lSched = sched;
                        if (lSched.labors.labor1.LaborID == 0)
                            lSched.labors.labor1 = labor;
                        else if (lSched.labors.labor2.LaborID == 0)
                            lSched.labors.labor2 = labor;
                        else if (lSched.labors.labor3.LaborID == 0)
                            lSched.labors.labor3 = labor;
                        else if (lSched.labors.labor4.LaborID == 0)
                            lSched.labors.labor4 = labor;
                        else if (lSched.labors.labor5.LaborID == 0)
                            lSched.labors.labor5 = labor;
                        else
                        {
                            // The schedule's own max message is shown under the RO max-labor
                            // caption.
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.schedMaxLabor, rw.dll.Properties.Resources.roMaxLaborCap,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                            return;
                        }

                        // The edit form's schedule is replaced before the caller's ref receives
                        // the same value.
                        pub.fSchedEdit.sched = lSched;
                        // Enables Save so the user can commit the scanned labor. The schedule
                        // itself is not saved here.
                        pub.fSchedEdit.btSave.Enabled = true;
                        sched = lSched;

                        Update = true;
                        break;
                    
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket:
                        if (CheckLaborOnMarket(market, labor.LaborID))
                        {
                            // The Marketing screen reuses the schedule wording for its duplicate
                            // prompt.
                            string msg = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.barcodeOnSched;
                            if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.msgItemOnROLaborCap,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                                return;
                        }

                        // market is reassigned only after a slot was filled, so a refused sixth
                        // labor leaves the caller's item as it was.
                        lMarket = market;
                        if (lMarket.labors.labor1.LaborID == 0)
                            lMarket.labors.labor1 = labor;
                        else if (lMarket.labors.labor2.LaborID == 0)
                            lMarket.labors.labor2 = labor;
                        else if (lMarket.labors.labor3.LaborID == 0)
                            lMarket.labors.labor3 = labor;
                        else if (lMarket.labors.labor4.LaborID == 0)
                            lMarket.labors.labor4 = labor;
                        else if (lMarket.labors.labor5.LaborID == 0)
                            lMarket.labors.labor5 = labor;
                        else
                        {
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.marketMaxLabor, rw.dll.Properties.Resources.roMaxLaborCap,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                            return;
                        }

                        pub.fMarketEdit.market = lMarket;
                        // Like the schedule, the marketing item is only updated on screen. Saving
                        // is left to the edit form.
                        pub.fMarketEdit.btSave.Enabled = true;
                        market = lMarket;

                        Update = true;
                        break;
                    
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK:
                        // A part kit cannot hold the same labor twice. This is a warning only,
                        // with no option to add it anyway.
                        if (pub.cPartKit.CheckDupPartKitLabor(pkItem.pkl, labor.LaborID))
                        {
                            string msg = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.barcodeItemOnPK;
                            pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selLaborDupPartKitLaborCap, 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                        }
                        else
                        {
                            // The kit labor row carries the kit's ID, the scanned labor and the
                            // current local time as text.
                            kl = new cLabor.KitLabor();
                            kl.KitID = pkItem.PartKitID;
                            kl.labor = labor;
                            kl.Updated = DateTime.Now.ToString();

                            if (pub.cPartKit.SavePartKitLabor(pub.CID, ref kl, pub.rwCnn.cnn, false, ref pub.err))
                            {
                                // After a successful save the whole kit is reloaded, so the ref
                                // pkItem carries the new labor row and fresh pricing.
                                pkItem = pub.cPartKit.GetPartKit(pub.CID, pub.co.CompanyID, pkItem.PartKitID, 
                                                                 pub.set.price.UseMargins, pub.set.modules.ML,
                                                                 pub.rwCnn.cnn, false, ref pub.err);
                                // The save sound plays only when SavePartKitLabor succeeds.
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename); 
                            }
                        }

                        // Update is set even after a duplicate warning or a failed save, so the
                        // kit lists reload either way.
                        Update = true;
                        break;
                    
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK:
                        // Labor kits, unlike part kits, may hold a repeated labor if the user
                        // answers Yes.
                        if (pub.cLaborKit.CheckDupLaborKitLabor(lkItem.lkl, labor.LaborID))
                        {
                            string msg = rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.barcodeLaborOnLK;

                            if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selLaborDupLaborKitLaborCap,
                                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                                                           MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                            return;
                        }

                        // The row has the same shape as in the part kit case, keyed by LaborKitID
                        // instead.
                        kl = new cLabor.KitLabor();
                        kl.KitID = lkItem.LaborKitID;
                        kl.labor = labor;
                        kl.Updated = DateTime.Now.ToString();

                        if (pub.cLaborKit.SaveLaborKitLabor(pub.CID, ref kl, pub.rwCnn.cnn, false, ref pub.err))
                        {
                            // The reloaded kit replaces the caller's lkItem through the ref
                            // parameter, so the new row and fresh pricing reach the form.
                            lkItem = pub.cLaborKit.GetLaborKit(pub.CID, pub.co.CompanyID, lkItem.LaborKitID, 
                                                                pub.set.price.UseMargins, pub.set.modules.ML,
                                                                pub.rwCnn.cnn, false, ref pub.err); 
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }

                        // Update is set after every save attempt, successful or not.
                        Update = true;
                        break;

                     // veh is read for CompanyID and VehicleID and is passed whole to the attach
                     // call, so this case needs a vehicle.
                     case (int)pub.vbGlobalCls.BarcodeParts.SCAN_VehServLabor:
                        // Duplicates on a service reminder are matched by labor title for this
                        // vehicle, not by LaborID.
                        if (pub.cServRemLabor.CheckDupServRemLabor(pub.CID, veh.CompanyID, 0, veh.VehicleID, labor.Title,
                                                                   pub.rwCnn.cnn, false, ref pub.err))
                        {
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.selLaborDupServRemLabor, 
                                                       rw.dll.Properties.Resources.selLaborDupServRemLaborCap,
                                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                                                       pub.set.av.EnableSpeech);
                            // A duplicate title returns with nothing attached and no refresh.
                            return;
                        }
                        
                        // The reminder grid is repopulated only if the attach succeeded.
                        if (pub.cServRemLabor.AttachLaborToServRem(pub.CID, pub.co.CompanyID, veh, labor, 
                            0, pub.rwCnn.cnn, false, ref pub.err))
                            pub.fVehEdit.PopGridServRemLabor();

                        // UpdateForms has no case for SCAN_VehServLabor, so the reminder grid is
                        // redrawn only by the PopGridServRemLabor call above.
                        Update = true;
                        break;
                }
            }
            else
            {
                // RO CHARGE
                cROLine.ROLine line = new cROLine.ROLine();

                // This line is built only for the duplicate check. ChargeLabor below receives the
                // labor record itself.
                pub.cROLine.AddLaborToROLine(ref line, labor, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                // FIND ON RO
                if (labor.LaborID != 0)
                {
                    // The duplicate check reads the global pub.roDet instead of the roDet
                    // parameter.
                    if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Labor, ROReviseID).ROLineID != 0)
                    {
                        string lsRORev = null;

                        // The prompt names the revision when ROReviseID is above 0 and the work
                        // order otherwise.
                        if (ROReviseID > 0)
                            lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                        else
                            lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                        if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labor.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                        + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                        {
                            // Clearing Update also tells the caller that nothing changed, so no
                            // refresh follows the declined scan.
                            Update = false;
                            return;
                        }
                    }
                }
                
                // rot is the technician assignment handed to ChargeLabor. An empty one charges the
                // labor without a technician.
                cROLine.ROTech rot = new cROLine.ROTech();
                
                // With no default technician, rot stays empty and the labor is charged unassigned.
                // With one, that technician gets the full billed hours at their own hourly rate.
                if (roList.DefTech != null && roList.DefTech != "")
                {
                    // The technician is found by code in pub.arrEmpAll.
                    rot.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, roList.DefTech);
                    // For a labor billed at 1.5 hours, TechAmount1 is 1.5, so the one technician
                    // receives all 1.5 hours.
                    rot.TechAmount1 = labor.HrsBilled;
                    rot.TechRate1 = rot.Tech1.HrRate;
                }
                int Line = 0;
                // ChargeLabor returns the new line number in Line, which the part kit charge below
                // uses to tie its parts to this labor.
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labor, ref roList, ROReviseID, 
                    rot, 0, ref Line, new cMarket.Marketing(), roList.cust.PriceLevelID, 0,
                    pub.set.modules.ML, pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                if (pk.PartKitID != 0)
                {
                    // With SkipPKPrompt set, the linked kit is always charged without asking. The
                    // short-circuit skips the message box.
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        // This kit charge passes true, the caller's market and the Line returned
                        // by ChargeLabor. The kit scan in ScanBarcode passes false, an empty offer
                        // and 0 instead.
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, Line, 0, 
                                                pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                // Update is set whether or not the linked kit was charged.
                Update = true;
            }
        }
        
        /// <summary>
        /// Adds a marketing offer to the work order, then charges each of its up to five labors
        /// with their linked kits. The RO holds at most two marketing offers.
        /// </summary>
        private void TransferMarketBarcode(Form Owner, cMarket.Marketing market, int ROReviseID, cRO.ROList roList, cRO.RODetail roDet, ref bool Update)
        {
            // Line starts at 0 and is passed by ref into every ChargeLabor and ChargePartKit call
            // below.
            int Line = 0;

            // Slots fill in order. With market1 taken and market2 empty the offer goes to market2,
            // and with both taken it is refused.
            if (roDet.roMarketing.market1.MarketingID == 0)
                roDet.roMarketing.market1 = market;
            else if (roDet.roMarketing.market2.MarketingID == 0)
                roDet.roMarketing.market2 = market;
            else
            {
                // The refusal returns before anything is saved. Update stays true, so the RO is
                // still refreshed.
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.roMaxMarket, rw.dll.Properties.Resources.roMaxMarketCap,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                return;
            }

            // MarketScan is set and the RO detail is saved before any labor is charged, so the
            // offer stays on the RO even if the user later declines a duplicate labor.
            roDet.MarketScan = true;
            pub.cRO.SaveRODetail(pub.CID, pub.co.CompanyID, ref roDet, pub.rwCnn.cnn, false, ref pub.err);

            // One tech record is shared by all five labors. Only TechAmount1 changes per labor, so
            // every labor goes to the same default technician.
            cROLine.ROTech rot = new cROLine.ROTech();
                
            if (roList.DefTech != null && roList.DefTech != "")
            {
                // The default technician is resolved once, by code in pub.arrEmpAll, before any
                // labor is charged.
                rot.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, roList.DefTech);
                // TechAmount1 is left at its default here and is set from each labor's billed
                // hours just before that labor's charge.
                rot.TechRate1 = rot.Tech1.HrRate;
            }

            // Each of the five blocks runs only when its slot's LaborID is non-zero. An empty
            // labor3, for example, is skipped and labor4 is still tried.
            if (market.labors.labor1.LaborID != 0)
            {
                // pk and line2 are created fresh in every block, so one labor's linked kit never
                // carries over to the next.
                cPartKit.PartKit pk = new cPartKit.PartKit();
                cROLine.ROLine line2 = new cROLine.ROLine();

                // Reloads the full labor, because the marketing item may carry only the ID; the
                // title, hours and kits are needed below.
                market.labors.labor1 = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, market.labors.labor1.LaborID, false, 
                    pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                // Here the price level is passed in the position that TransferLaborBarcode fills
                // with the customer's price level and 0, so the two arguments appear in the
                // opposite order.
                pub.cROLine.AddLaborToROLine(ref line2, market.labors.labor1, roList.cust, 0, roList.cust.PriceLevelID, pub.set.price.tax);

                // The check compares against pub.roDet's lines for this revision ID.
                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line2, (int)pub.vbGlobalCls.LineType.TYPE_Labor,
                        ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + market.labors.labor1.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                            + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                        {
                            // Declining a duplicate stops the remaining labors as well, but labors
                            // charged before this one stay on the RO.
                            Update = false;
                            return;
                        }
                }

                // Only the first linked kit is offered, as for a single labor scan.
                if (market.labors.labor1.pk != null)
                    pk = market.labors.labor1.pk[0];

                // For labor1 at 2.0 hours and labor2 at 0.5 hours, the shared rot carries 2.0 into
                // the first charge and 0.5 into the second.
                rot.TechAmount1 = market.labors.labor1.HrsBilled;

                // Passing the offer itself as the marketing argument ties each labor charge to
                // this offer. Line carries from one charge to the next call.
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, market.labors.labor1, ref roList, ROReviseID, 
                    rot, 0, ref Line, market, roList.cust.PriceLevelID, 0,
                    pub.set.modules.ML, pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                // The kit prompt is skipped when SkipPKPrompt is set, and the kit is then charged
                // without asking.
                if (pk.PartKitID != 0)
                {
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        // The kit is tied to this labor through Line and to the offer through
                        // market.
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, Line, 
                                                0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                // Update is set after each charged labor. An offer with all five slots empty
                // leaves it at the true ScanBarcode started with.
                Update = true;
            }
            // Slot 2 repeats the slot 1 steps: reload, duplicate check, charge, then the optional
            // kit.
            if (market.labors.labor2.LaborID != 0)
            {
                cPartKit.PartKit pk = new cPartKit.PartKit();
                cROLine.ROLine line2 = new cROLine.ROLine();

                // The labor is reloaded by ID, as labor1 was.
                market.labors.labor2 = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, market.labors.labor2.LaborID, false, 
                    pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                pub.cROLine.AddLaborToROLine(ref line2, market.labors.labor2, roList.cust, 0, roList.cust.PriceLevelID, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line2, (int)pub.vbGlobalCls.LineType.TYPE_Labor,
                    ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + market.labors.labor2.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                             + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                                             pub.set.av.EnableSpeech) == DialogResult.No)
                        {
                            // Declining here leaves labor1, already charged, on the RO.
                            Update = false;
                            return;
                        }
                }

                if (market.labors.labor2.pk != null)
                    pk = market.labors.labor2.pk[0];

                // rot.TechAmount1 is overwritten with this labor's hours.
                rot.TechAmount1 = market.labors.labor2.HrsBilled;

                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, market.labors.labor2, ref roList, ROReviseID, 
                    rot, 0, ref Line, market, roList.cust.PriceLevelID, 0, pub.set.modules.ML,
                    pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                if (pk.PartKitID != 0)
                {
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, Line,
                                                0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                Update = true;
            }
            // Slot 3 follows the same steps.
            if (market.labors.labor3.LaborID != 0)
            {
                cPartKit.PartKit pk = new cPartKit.PartKit();
                cROLine.ROLine line2 = new cROLine.ROLine();

                market.labors.labor3 = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, market.labors.labor3.LaborID, false, 
                    pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                pub.cROLine.AddLaborToROLine(ref line2, market.labors.labor3, roList.cust, 0, roList.cust.PriceLevelID, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line2, (int)pub.vbGlobalCls.LineType.TYPE_Labor,
                    ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + market.labors.labor3.Title.ToUpper() 
                        + rw.dll.Properties.Resources.msgItemOnRO1 + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem, 
                        rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                        MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Labors 1 and 2, if they were charged, stay on the RO.
                        Update = false;
                        return;
                    }
                }

                if (market.labors.labor3.pk != null)
                    pk = market.labors.labor3.pk[0];

                // The previous labor's hours are replaced by this labor's hours.
                rot.TechAmount1 = market.labors.labor3.HrsBilled;

                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, market.labors.labor3, ref roList, ROReviseID, 
                    rot, 0, ref Line, market, roList.cust.PriceLevelID, 0, 
                    pub.set.modules.ML, pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                if (pk.PartKitID != 0)
                {
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, Line,
                                                0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                Update = true;
            }
            // Slot 4 follows the same steps.
            if (market.labors.labor4.LaborID != 0)
            {
                cPartKit.PartKit pk = new cPartKit.PartKit();
                cROLine.ROLine line2 = new cROLine.ROLine();

                market.labors.labor4 = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, market.labors.labor4.LaborID, false, 
                    pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                pub.cROLine.AddLaborToROLine(ref line2, market.labors.labor4, roList.cust, 0, roList.cust.PriceLevelID, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line2, (int)pub.vbGlobalCls.LineType.TYPE_Labor,
                    ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + market.labors.labor4.Title.ToUpper() 
                        + rw.dll.Properties.Resources.msgItemOnRO1 + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem, 
                        rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                        MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Labors 1 to 3, if they were charged, stay on the RO.
                        Update = false;
                        return;
                    }
                }

                if (market.labors.labor4.pk != null)
                    pk = market.labors.labor4.pk[0];

                rot.TechAmount1 = market.labors.labor4.HrsBilled;

                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, market.labors.labor4, 
                    ref roList, ROReviseID, rot, 0, ref Line, market, roList.cust.PriceLevelID, 0, 
                    pub.set.modules.ML, pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, 
                    false, ref pub.err);

                if (pk.PartKitID != 0)
                {
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, 
                            Line, 0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                Update = true;
            }
            // Slot 5 is the last labor an offer can hold.
            if (market.labors.labor5.LaborID != 0)
            {
                cPartKit.PartKit pk = new cPartKit.PartKit();
                cROLine.ROLine line2 = new cROLine.ROLine();

                market.labors.labor5 = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, market.labors.labor5.LaborID, false, 
                    pub.set.price.UseMargins, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                pub.cROLine.AddLaborToROLine(ref line2, market.labors.labor5, roList.cust, 0, 
                    roList.cust.PriceLevelID, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line2, (int)pub.vbGlobalCls.LineType.TYPE_Labor,
                    ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + market.labors.labor5.Title.ToUpper()
                        + rw.dll.Properties.Resources.msgItemOnRO1 + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem,
                        rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                        MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Labors 1 to 4, if they were charged, stay on the RO.
                        Update = false;
                        return;
                    }
                }

                if (market.labors.labor5.pk != null)
                    pk = market.labors.labor5.pk[0];

                rot.TechAmount1 = market.labors.labor5.HrsBilled;

                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, market.labors.labor5, ref roList, 
                    ROReviseID, rot, 0, ref Line, market, roList.cust.PriceLevelID, 0, pub.set.modules.ML, 
                    pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                if (pk.PartKitID != 0)
                {
                    if (pub.set.opt.SkipPKPrompt || pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgChargePartKit + pk.Title.ToUpper() + "'?",
                    rw.dll.Properties.Resources.msgChargePartKitCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, market, roList.cust.PriceLevelID, 
                                                 Line, 0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                }

                Update = true;
            }
        }
        
        /// <summary>
        /// Misc parts have no quantity prompt. A repeat scan on the RO adds the unit retail and
        /// cost to the existing line instead of raising a count.
        /// </summary>
        private void TransferMiscPartBarcode(Form Owner, cMiscPart.MiscPart mp, int ROReviseID, cRO.ROList roList, cRO.RODetail roDet, int ScanType, cPartKit.PartKit pk, ref bool Update)
        {
            // The line is filled from the misc part alone. Unlike fluids, parts and tires, no
            // customer is passed.
            cROLine.ROLine line = new cROLine.ROLine();

            pub.cROLine.AddMiscPartToROLine(ref line, mp);
            line.ROListID = roList.ROListID;
            line.CompanyID = pub.co.CompanyID;

            // ROReviseID -1 is checked first, then SCAN_ScanPK, then the RO.
            if (ROReviseID == -1)
            {
                // QUICK ESTIMATE
                cROLine.ROLine lnQ = new cROLine.ROLine();
                int lnQLine = 0;

                // A misc part already on the quick estimate is refused with a warning. There is no
                // merge option here.
                if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_MiscParts, ref lnQLine))
                {
                    string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                    string lsPrompt = rw.dll.Properties.Resources.msgItemOnROMiscPart + line.Desc2.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                            + lsID + "!";

                    // After the warning nothing is appended and Update keeps its incoming value,
                    // so the estimate still redraws.
                    pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROMiscPartCap,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                                                pub.set.av.EnableSpeech);
                }
                else
                {
                    if (pub.quickEstDet.roLine == null)
                        pub.quickEstDet.roLine = new cROLine.ROLine[1];
                    else
                        Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);

                    line.ROReviseID = -1;
                    // The new line lands in the last slot of the estimate array.
                    pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;

                    Update = true;
                }
            }
            else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
            {
                // MISC PART FOR PARTKIT
                
                cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();

                // The kit row to look for is described by the misc part and the kit's ID. No
                // quantity is set.
                pkp.mp = mp;
                pkp.pk.PartKitID = pk.PartKitID;

                // A misc part already in the kit is refused outright, unlike fluids, parts and
                // tires, which offer to add quantity.
                if (pub.cPartKit.CheckOnPartKit(pk.pkp, ref pkp))
                {
                    string msg = rw.dll.Properties.Resources.msgItemOnROMiscPart + line.Desc2.ToUpper()
                                 + rw.dll.Properties.Resources.barcodeItemOnPK;
                    // After the warning the method ends with Update unchanged.
                    pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selPartMiscPartOnKitCap, 
                                               MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                                               pub.set.av.EnableSpeech);
                }
                else if ( pub.cPartKit.AttachMiscPartToPartKit(pub.CID, pk, mp, pub.rwCnn.cnn, false, ref pub.err))
                    return;
            }
            else
            {
                // FIND ON RO
                cROLine.ROLine lnROL = pub.cROLine.CheckItemOnRO(roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_MiscParts, ROReviseID);

                // A non-zero ROLineID marks a matching misc part on this revision or work order.
                if (lnROL.ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    // No is the default button, so pressing Enter on this prompt cancels the scan.
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgMiscPartOnRO1 + line.Desc2.ToUpper()
                        + rw.dll.Properties.Resources.msgMiscPartOnRO2, rw.dll.Properties.Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 
                        pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Declining clears Update, so no refresh follows.
                        Update = false;
                        return;
                    }

                    // Keeps the existing ROLineID and increases its price and cost by one more
                    // unit of the misc part.
                    line = lnROL;
                    // For example, an existing line at retail 10 and cost 6, with mp.Retail 10 and
                    // mp.Cost 6, becomes retail 20 and cost 12.
                    line.Retail += mp.Retail;
                    line.Cost += mp.Cost;
                }

                // New and merged lines alike get the revision ID and the current local time as
                // text.
                line.ROReviseID = ROReviseID;
                // Unlike the fluid path, Pos is recomputed below for merged lines too, so a merged
                // line also gets the next position.
                line.Updated = DateTime.Now.ToString();
                
                // GET NEXT POS
                line.Pos = pub.sdr_sql.GetNextPos(pub.CID, roList.CompanyID, 
                    "tblROLine", "ROListID", line.ROListID, 0, 
                    pub.rwCnn.cnn, false, ref pub.err) + 1;
                
                // The save result is not checked, so Update is set either way.
                pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref line, 
                    true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                
                Update = true;
            }
        }
        
        /// <summary>
        /// Charges a part to the quick estimate, a part kit or the RO after an integer quantity
        /// prompt, and at each target offers to merge with an existing line or kit row.
        /// </summary>
        private void TransferPartBarcode(Form Owner, cPart.Part part, int ROReviseID, cRO.ROList roList, int ScanType, cPartKit.PartKit pk, ref bool Update)
        {
            // SHOW QTY SELECTION - INTEGER
            int Qty = (int)pub.cMain.ShowQty(Owner, part, 1);

            // The float from ShowQty is cast to int, which truncates: 2.7 becomes 2, and anything
            // between 0 and 1 becomes 0, which adds nothing.
            if (Qty != 0)
            {
                if (ROReviseID == -1)
                {
                    // QUICK ESTIMATE
                    cROLine.ROLine line = new cROLine.ROLine();

                    // The line is built from the part and the RO's customer, flagged for the
                    // estimate, and given the scanned quantity.
                    pub.cROLine.AddPartToROLine(ref line, part, roList.cust, false);
                    line.ROReviseID = -1;
                    line.Qty = (float)Qty;

                    cROLine.ROLine lnQ = new cROLine.ROLine();
                    bool llQ = false;
                    int lnQLine = 0;

                    if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_Parts, ref lnQLine))
                    {
                        // The prompt shows Desc1 and Desc2 joined by ' / ' in upper case.
                        string lsPart = (line.Desc1 + " / " + line.Desc2).ToUpper();
                        string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                        string lsPrompt = rw.dll.Properties.Resources.msgItemOnROPart + lsPart.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                        + lsID + rw.dll.Properties.Resources.msgItemOnRO3;

                        // Yes merges into the existing estimate line, No appends a separate line
                        // and Cancel drops the scan.
                        switch (pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROPartCap, 
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                            pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                line = lnQ;
                                // For example, 3 on the estimate and a scan of 2 give 5.
                                line.Qty += Qty;
                                pub.cROLine.UpdateQuickEstROLine(line, ref pub.quickEstDet.roLine, 
                                    (int)pub.vbGlobalCls.LineType.TYPE_Parts);
                                llQ = true;
                                break;
                            case DialogResult.No:
                                break;
                            default:
                                return;
                        }
                    }

                    // llQ is false both when no match existed and when the user chose No.
                    if (!llQ)
                    {
                        if (pub.quickEstDet.roLine == null)
                            pub.quickEstDet.roLine = new cROLine.ROLine[1];
                        else
                            Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);

                        pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;
                    }

                    Update = true;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    // PARTKIT PART QTY
                    cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();

                    // The kit row to look for is described by the part, the kit's ID and the
                    // scanned quantity.
                    pkp.part = part;
                    pkp.pk.PartKitID = pk.PartKitID;
                    pkp.Qty = Qty;

                    if (pub.cPartKit.CheckOnPartKit(pk.pkp, ref pkp))
                    {
                        string msg = rw.dll.Properties.Resources.msgItemOnROPart + part.PartNo + " / " + part.Desc.ToUpper()
                                    + rw.dll.Properties.Resources.barcodeItemQtyOnPK;

                        // Yes adds to the kit row's stored quantity, No attaches the part again
                        // through AttachPartToPartKit and Cancel does nothing.
                        switch (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selPartPartOnKitCap, 
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                            pub.set.av.EnableSpeech))
                        {
                            // If SavePartKitPart fails, break carries on to AttachPartToPartKit,
                            // which adds the scanned quantity as a new row.
                            case DialogResult.Yes:
                                pkp.Qty += Qty;
                                if (pub.cPartKit.SavePartKitPart(pub.CID, ref pkp, pub.rwCnn.cnn, false, ref pub.err))
                                    return;
                                break;
                            case DialogResult.No:
                                break;
                            default:
                                return;
                        }
                    }

                    // Update is left unchanged on every kit path, so the kit lists refresh only
                    // because Update came in true.
                    if (pub.cPartKit.AttachPartToPartKit(pub.CID, pk, part, (float)Qty, pub.rwCnn.cnn, false, ref pub.err))
                        return;
                }
                else
                {
                    // RO CHARGE
                    int saveQty = Qty;
                    cROLine.ROLine line = new cROLine.ROLine();

                    // The line is built from the part and the customer for the duplicate check
                    // and, on Yes, for the charge.
                    pub.cROLine.AddPartToROLine(ref line, part, roList.cust, false);

                    // The RO duplicate check reads the global pub.roDet, not a passed detail.
                    cROLine.ROLine lnROL = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Parts, ROReviseID);

                    if (lnROL.ROLineID != 0)
                    {
                        // The prompt shows Desc1 and Desc2 joined by ' / ' in upper case.
                        string lsPart = (line.Desc1 + " / " + line.Desc2).ToUpper();
                        string lsRORev = null;

                        if (ROReviseID > 0)
                            lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                        else
                            lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + lsPart.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                            + lsRORev + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            // Yes keeps the freshly built line and the scanned Qty.
                            case DialogResult.Yes:
                                // LINE ON RO CHECK - PROCEED TO CHARGE NEW
                                break;
                            case DialogResult.No:
                                // RETAIN ORIGINAL LINE - ADD NEW QTY
                                line = lnROL;
                                // For example, 3 on the RO and 2 scanned make Qty 5, while saveQty
                                // stays 2. Both values go to ChargePart.
                                Qty += (int)line.Qty;
                                break;
                            default:
                                // Cancel clears Update, so nothing is refreshed.
                                Update = false;
                                return;
                        }
                    }

                    // Line and Line2 start at 0 and are filled by ChargePart by ref.
                    int Line = 0;
                    int Line2 = 0;
                    // An empty core record is passed in. ChargePart fills it when the setting
                    // IncludePartCore applies.
                    cPartCore.PartCore pc = new cPartCore.PartCore();

                    // NoNewOnZero is passed through to ChargePart, which decides from it how a
                    // zero-stock part is handled.
                    pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref Line, ref part, line, Qty, saveQty, Qty, 0, 0, ref roList, ROReviseID, 0, 0,
                        ref Line2, false, ref pc, pub.set.price.tax, pub.set.opt.NoNewOnZero, pub.set.opt.IncludePartCore, pub.arrEmpAll, new cMarket.Marketing(),
                        pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                    // Update is set after every RO charge attempt.
                    Update = true;
                }
            }
        }
        
        /// <summary>
        /// Sublets have no quantity. Every accepted scan adds one more line or kit row.
        /// </summary>
        private void TransferSubletBarcode(Form Owner, cSublet.Sublet sublet, int ROReviseID, cRO.ROList roList, int ScanType, cPartKit.PartKit pk, ref bool Update)
        {
            // Routing runs in this order: quick estimate, then part kit, then RO.
            if (ROReviseID == -1)
            {
                // QUICK ESTIMATE  
                cROLine.ROLine line = new cROLine.ROLine();

                // The line is filled from the sublet alone and flagged for the estimate.
                pub.cROLine.AddSubletToROLine(ref line, sublet);
                line.ROReviseID = -1;

                cROLine.ROLine lnQ = new cROLine.ROLine();
                int lnQLine = 0;

                // Yes appends a second sublet line alongside the first. There is no merge.
                if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_Sublet, ref lnQLine))
                {
                    string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                    // The sublet's name is read from the line's LaborTitle.
                    string lsPrompt = rw.dll.Properties.Resources.msgItemOnROSublet + line.LaborTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                 + lsID + rw.dll.Properties.Resources.msgItemOnROLineItem;

                    if (pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROSubletCap,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // No returns with Update unchanged, so the estimate still redraws.
                        return;
                    }
                }

                if (pub.quickEstDet.roLine == null)
                    pub.quickEstDet.roLine = new cROLine.ROLine[1];
                else
                    Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);

                // The new sublet line lands in the last slot.
                pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;

                Update = true;
            }
            else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
            {
                // SUBLET FOR PARTKIT
                cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();

                // The kit row to look for is described by the sublet and the kit's ID, with no
                // quantity.
                pkp.sublet = sublet;
                pkp.pk.PartKitID = pk.PartKitID;

                if (pub.cPartKit.CheckOnPartKit(pk.pkp, ref pkp))
                {
                    string msg = rw.dll.Properties.Resources.msgItemOnROSublet + sublet.Title.ToUpper()
                                + rw.dll.Properties.Resources.barcodeItemLineOnPK;
                    
                    // No returns, and Yes falls through to attach the sublet again.
                    if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.msgItemOnROSubletCap,
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                        return;
                }

                // When the sublet is already in the kit and the user answers Yes, it is attached
                // again as another row.
                if (pub.cPartKit.AttachSubletToPartKit(pub.CID, pk, sublet, pub.rwCnn.cnn, false, ref pub.err))
                    return;
            }
            else
            {
                // RO CHARGE
                cROLine.ROLine line = new cROLine.ROLine();

                pub.cROLine.AddSubletToROLine(ref line, sublet);

                // The check compares against pub.roDet's lines for this revision ID.
                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Sublet,
                                              ROReviseID).ROLineID != 0)
                {
                    string lsRORev = null;

                    if (ROReviseID > 0)
                        lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                    else
                        lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                    string msg = rw.dll.Properties.Resources.msgItemOnROSublet + line.LaborTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                            + lsRORev + rw.dll.Properties.Resources.msgItemOnROLineItem;

                    if (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.msgItemOnROSubletCap,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        // Declining clears Update, so no refresh follows.
                        Update = false;
                        return;
                    }
                }

                // Line starts at 0 and is filled by ChargeSublet by ref.
                int Line = 0;

                // ChargeSublet receives roList by value here, unlike ChargeLabor, which takes it
                // by ref.
                pub.cROLine.ChargeSublet(pub.CID, pub.co.CompanyID, 0,
                    roList, sublet, 0, 0, ref Line, ROReviseID, new cMarket.Marketing(),
                    pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                Update = true;
            }
        }
        
        /// <summary>
        /// Tires follow the same quantity, merge and kit rules as parts, with integer quantity and
        /// a three-way prompt.
        /// </summary>
        private void TransferTireBarcode(Form Owner, cTire.Tire tire, int ROReviseID, cRO.ROList roList, int ScanType, cPartKit.PartKit pk, ref bool Update)
        {
            // SHOW QTY SELECTION - INTEGER
            int Qty = (int)pub.cMain.ShowQty(Owner, tire, 1);

            // Qty is truncated to an integer the same way as for parts, so 0.9 adds nothing.
            if (Qty != 0)
            {
                if (ROReviseID == -1)
                {
                    // QUICK ESTIMATE
                    cROLine.ROLine line = new cROLine.ROLine();

                    pub.cROLine.AddTireToROLine(ref line, tire, roList.cust, false);
                    line.ROReviseID = -1;
                    // The integer Qty is stored in the line's Qty field.
                    line.Qty = Qty;
                    // Only the tire's quick estimate line gets a timestamp before it is stored.
                    line.Updated = DateTime.Now.ToString();

                    cROLine.ROLine lnQ = new cROLine.ROLine();
                    bool llQ = false;
                    int lnQLine = 0;

                    if (pub.cROLine.CheckItemOnQuickEstimate(pub.quickEstDet.roLine, line, ref lnQ, (int)pub.vbGlobalCls.LineType.TYPE_Tires, ref lnQLine))
                    {
                        // The prompt shows Desc1 / Desc2 followed by Desc3, in upper case.
                        string lsTire = (line.Desc1 + " / " + line.Desc2 + " " +  line.Desc3).ToUpper();
                        string lsID = rw.dll.Properties.Resources.msgItemOnROQuickEst;
                        string lsPrompt = rw.dll.Properties.Resources.msgItemOnROTire + lsTire.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                 + lsID + rw.dll.Properties.Resources.msgItemOnRO3;

                        switch (pub.sdr_forms.avMessageBox(Owner, lsPrompt, rw.dll.Properties.Resources.msgItemOnROTireCap, MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                line = lnQ;
                                // For example, 4 on the estimate and a scan of 2 give 6.
                                line.Qty += Qty;
                                pub.cROLine.UpdateQuickEstROLine(line, ref pub.quickEstDet.roLine, (int)pub.vbGlobalCls.LineType.TYPE_Tires);
                                llQ = true;
                                break;
                            // No appends a separate line below.
                            case DialogResult.No:
                                break;
                            default:
                                // Cancel returns with the estimate unchanged.
                                return;
                        }
                    }

                    if (!llQ)
                    {
                        if (pub.quickEstDet.roLine == null)
                            pub.quickEstDet.roLine = new cROLine.ROLine[1];
                        else
                            Array.Resize(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);

                        pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = line;
                    }

                    Update = true;
                }
                else if (ScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK)
                {
                    // TIRE FOR PARTKIT
                    cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();

                    // The kit row to look for is described by the tire, the kit's ID and the
                    // scanned quantity.
                    pkp.tire = tire;
                    pkp.pk.PartKitID = pk.PartKitID;
                    pkp.Qty = Qty;

                    if (pub.cPartKit.CheckOnPartKit(pk.pkp, ref pkp))
                    {
                        // The kit message is built from the tire record's ArtNo, Size and Type,
                        // not from the line descriptions.
                        string msg = rw.dll.Properties.Resources.msgItemOnROTire + tire.ArtNo + " / " + (tire.Size + " " + tire.Type).ToUpper()
                                    + rw.dll.Properties.Resources.barcodeItemQtyOnPK;
                        switch (pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.selPartTireOnKitCap,
                                                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                // Yes adds the scan to the stored quantity. A failed save falls
                                // through to AttachTireToPartKit.
                                pkp.Qty += Qty;
                                if (pub.cPartKit.SavePartKitPart(pub.CID, ref pkp, pub.rwCnn.cnn, false, ref pub.err))
                                    return;
                                break;
                            case DialogResult.No:
                                break;
                            default:
                                return;
                        }
                    }

                    // Update is not changed on the kit path.
                    if (pub.cPartKit.AttachTireToPartKit(pub.CID, pk, tire, (float)Qty, pub.rwCnn.cnn, false, ref pub.err))
                        return;
                }
                else
                {
                    // RO CHARGE
                    int saveQty = Qty;
                    cROLine.ROLine line = new cROLine.ROLine();

                    // The line is built from the tire and the customer for the duplicate check
                    // and, on Yes, for the charge.
                    pub.cROLine.AddTireToROLine(ref line, tire, roList.cust, false);

                    // The check compares against pub.roDet's lines for this revision ID.
                    cROLine.ROLine lnROL = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, line, (int)pub.vbGlobalCls.LineType.TYPE_Tires, ROReviseID);

                    if (lnROL.ROLineID != 0)
                    {
                        string lsTire = (line.Desc1 + " / " + line.Desc2 + " " + line.Desc3).ToUpper();
                        string lsRORev = null;

                        if (ROReviseID > 0)
                            lsRORev = rw.dll.Properties.Resources.msgItemOnRORev;
                        else
                            lsRORev = rw.dll.Properties.Resources.msgItemOnROWO;

                        // The tire RO prompt reuses the part wording and caption.
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + lsTire.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1
                                + lsRORev + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                // LINE ON RO CHECK - PROCEED TO CHARGE NEW
                                break;
                            case DialogResult.No:
                                // RETAIN ORIGINAL LINE - ADD NEW QTY
                                line = lnROL;
                                // For example, 4 on the RO and 2 scanned make Qty 6, while saveQty
                                // stays 2.
                                Qty += (int)line.Qty;
                                break;
                            default:
                                // Cancel clears Update, so nothing is refreshed.
                                Update = false;
                                return;
                        }
                    }

                    int Line = 0;

                    // An empty supplier is passed, so the charge is made without choosing a
                    // supplier.
                    pub.cROLine.ChargeTire(pub.CID, pub.co.CompanyID, 0, tire, line, Qty, saveQty, 0, ref roList, ROReviseID, 0, ref Line,
                        false, new cSupplier.Supplier(), pub.set.price.tax, pub.set.opt.NoNewOnZero, new cMarket.Marketing(),
                        pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

                    Update = true;
                }
            }
        }
        
        /// <summary>
        /// Refreshes only the screen that received the scan, reloading lines from the database
        /// where they were saved there, so totals include what was just written.
        /// </summary>
        private void UpdateForms(ref cRO.ROList roList, ref cRO.RODetail roDet, int ROReviseID, ref cPartKit.PartKit pkItem, ref cLaborKit.LaborKit lkItem, int ScanType)
        {
            // The quick estimate lives in memory, so recalculating and redrawing is enough;
            // nothing is reloaded.
            if (ROReviseID == -1)
            {
                // Totals are recalculated before the grid is redrawn.
                pub.fQuickEst.CalcDetails();
                pub.fQuickEst.PopGrid();
            }
            else if (ROReviseID > 0)
            {
                // lRODet starts from the revision form's detail, so every field except roLine
                // keeps the form's values.
                lRODet = pub.fRevise.roDet;
                
                // Revision lines are reloaded for this revision only before totals are
                // recalculated.
                lRODet.roLine = pub.cROLine.GetROLineArray(
                    pub.CID, roList.CompanyID, roList.ROListID, ROReviseID, -1,
                    false, false, null, pub.rwCnn.cnn, false, ref pub.err);
                // The caller's roDet is replaced with the revision detail, whatever was passed in.
                roDet = lRODet;
                
                // The revision form gets the same detail before it recalculates and redraws.
                pub.fRevise.roDet = roDet;
                pub.fRevise.CalcDetails();
                pub.fRevise.PopGrid();
            }
            else if (ScanType >= (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart)
            {
                switch (ScanType)
                {
                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart:
                        // Only the Start form's labor list is redrawn. The labor scan case writes
                        // the detail to the form before this runs.
                        pub.fStart.PopLaborList();
                        break;

                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched:
                        // The schedule edit form already holds the updated schedule, so only its
                        // list is redrawn.
                        pub.fSchedEdit.PopLaborList();
                        break;

                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket:
                        // The marketing edit form is handled the same way.
                        pub.fMarketEdit.PopLaborList();
                        break;

                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK:
                        // Part and labor rows are both reloaded, because a part kit scan may have
                        // added either.
                        cPartKit.PartKit lItem = pkItem;

                        // Part rows are loaded by kit ID alone. Labor rows also take the company
                        // ID, the margin setting and the ML flag.
                        lItem.pkp = pub.cPartKit.GetPartKitPartArray(pub.CID, pkItem.PartKitID, pub.rwCnn.cnn, false, ref pub.err);
                        lItem.pkl = pub.cPartKit.GetPartKitLaborArray(pub.CID, pub.co.CompanyID, pkItem.PartKitID,
                                                                      pub.set.price.UseMargins,
                                                                      pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                        // The form and the caller's pkItem both receive the reloaded kit before
                        // the two lists are redrawn.
                        pub.fPKEdit.pk = lItem;
                        pkItem = lItem;
                        pub.fPKEdit.PopPartList();
                        pub.fPKEdit.PopLaborList();
                        break;

                    case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK:
                        cLaborKit.LaborKit item = lkItem;
                        // Only the labor rows of the labor kit are reloaded.
                        item.lkl = pub.cLaborKit.GetLaborKitLaborArray(pub.CID, pub.co.CompanyID, lkItem.LaborKitID, 
                                                                       pub.set.price.UseMargins,
                                                                       pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
                        pub.fLKEdit.lk = item;
                        lkItem = item;

                        pub.fLKEdit.PopLaborList();
                        break;
                }
            }
            else
            {
                // RO CHARGES
                cRO.RODetail lItem = roDet;
                // Work order lines are reloaded for revision 0, with supplier data, then the RO
                // totals are recalculated before the fields are repopulated.
                lItem.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1,
                    false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                // This path also takes ROReviseID values below -1, which are neither -1 nor above
                // 0, whenever ScanType is below SCAN_ScanStart. The form and the caller's roDet
                // get the reloaded detail.
                pub.fRO.roDet = lItem;
                roDet = lItem;

                // The global pub.roDet is refreshed too, because the duplicate checks in the part,
                // tire, sublet and labor transfers read it.
                pub.roDet = roDet;
                // CalcRO takes roList by ref, so the recalculated totals reach the caller through
                // ScanBarcode's own ref roList.
                pub.cRO.CalcRO(ref roList, roDet, ROReviseID, false, false, pub.arrEmpAll, pub.set.price, pub.set.opt);

                // Header fields are repopulated after CalcRO, so they show the new totals.
                pub.fRO.PopFields();

                // Only the visible tab's list is repopulated; the other tabs are left unchanged.
                switch (pub.fRO.tcRO.SelectedIndex)
                {
                    // A tab index not listed here repopulates no list.
                    case (int)pub.vbGlobalCls.tpRORevList.LaborTabIndex:
                        pub.fRO.PopLaborList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.PartTabIndex:
                        pub.fRO.PopPartList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.SubletTabIndex:
                        pub.fRO.PopSubletList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.FluidTabIndex:
                        pub.fRO.PopFluidList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.MiscPartTabIndex:
                        pub.fRO.PopMiscPartList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.TireTabIndex:
                        pub.fRO.PopTireList();
                        break;
                    case (int)pub.vbGlobalCls.tpRORevList.ImportedTabIndex:
                        pub.fRO.PopDetailList();
                        break;
                }
            }
        }
        
        ////
        // INDIVIDUAL VALIDATIONS
        ////

        private bool CheckLaborOnMarket(cMarket.Marketing market, int LaborID)
        {
            // LaborID 0 would match the first empty slot, but the only caller passes IDs of labors
            // that were found, and those are never 0.
            if (market.labors.labor1.LaborID == LaborID)
                return true;
            else if (market.labors.labor2.LaborID == LaborID)
                return true;
            else if (market.labors.labor3.LaborID == LaborID)
                return true;
            else if (market.labors.labor4.LaborID == LaborID)
                return true;
            else if  (market.labors.labor5.LaborID == LaborID)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// Same five-slot check for a schedule, used before adding labor from a scan.
        /// </summary>
        private bool CheckLaborOnSchedule(cSchedule.Schedule sched, int LaborID)
        {
            // Slots are compared in order and the first match returns true. If all five differ,
            // the result is false.
            if (sched.labors.labor1.LaborID == LaborID)
                return true;
            else if (sched.labors.labor2.LaborID == LaborID)
                return true;
            else if (sched.labors.labor3.LaborID == LaborID)
                return true;
            else if (sched.labors.labor4.LaborID == LaborID)
                return true;
            else if  (sched.labors.labor5.LaborID == LaborID)
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// Same five-slot check for the Start screen's RO detail.
        /// </summary>
        private bool CheckLaborOnStart(cRO.RODetail roDet, int LaborID)
        {
            // This check reads roDet.labors, the same five slots that the Start case fills.
            if (roDet.labors.labor1.LaborID == LaborID)
                return true;
            else if (roDet.labors.labor2.LaborID == LaborID)
                return true;
            else if (roDet.labors.labor3.LaborID == LaborID)
                return true;
            else if (roDet.labors.labor4.LaborID == LaborID)
                return true;
            else if  (roDet.labors.labor5.LaborID == LaborID)
                return true;
            else
                return false;
        }
    }
}
