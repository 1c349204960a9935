/*
 * Loads a part's five supplier-history slots into the supplier grid and saves the edited part, or
 * the part-kit-part the form was opened on. It also resets the form for a new part and applies
 * profit colors, restricted-cell styling and tooltips. These methods share the form's part and pkp
 * objects, the user's access level, and required levels such as accessViewCostMU, accessEditCostMU
 * and accessSupp. Every method reads only part.stat[0]. SaveInfo runs its gates in a fixed order:
 * expiry, validation, spelling, the all-locations prompt, the part-kit-part branch, then the part
 * save itself.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using rw.dll;
using System.Collections.Generic;

namespace rw5 {
   public partial class fPartEdit : Form {
      #region Supplier Methods
      /// <summary>
      /// Clears the grid, then adds one row per slot suppHx1 to suppHx5 in that order, so row index
      /// 0 to 4 always matches slot 1 to 5. Columns 0 to 2 (supplier ID, company ID and company
      /// name) are always filled. Columns 3 to 6 are filled only for slots with a nonzero supplier
      /// ID.
      /// </summary>
      private void PopSupplierGrid() {
         // dgvRows is the same collection as dgvSupp.Rows, so the Clear below also empties it, and
         // the fixed indexes 0 to 4 used afterwards are valid.
         DataGridViewRowCollection dgvRows = dgvSupp.Rows;
         dgvSupp.Rows.Clear();

         // The name lookup runs even when the slot's supplier ID is 0; such a row keeps only these
         // first three cells.
         dgvRows.Add(
            part.stat[0].suppHx1.supp.SupplierID.ToString(),
            part.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx1.supp.SupplierID).CoName);
         if (part.stat[0].suppHx1.supp.SupplierID != 0) {
            // A stored date that is empty or null is shown as today's short date rather than left
            // blank; any other stored value goes through FormatDate.
            if (part.stat[0].suppHx1.Date=="" || part.stat[0].suppHx1.Date==null) {
               dgvRows[0].Cells[3].Value = DateTime.Now.ToShortDateString();
            } else {
               dgvRows[0].Cells[3].Value = pub.sr.FormatDate(part.stat[0].suppHx1.Date);
            }
            // Cost figures are shown for an unsaved part (PartID 0) regardless of rights;
            // otherwise only when the required level is no higher than the user's. For example,
            // with access 3 and accessViewCostMU 5, an existing part's cost, best and quantity
            // cells stay empty.
            if (part.PartID==0 || accessViewCostMU<=access) {
               // The "f" format is fixed-point with the culture's default decimal count, so a cost
               // of 12.5 shows as 12.50 under en-US.
               dgvRows[0].Cells[4].Value = part.stat[0].suppHx1.Cost.ToString("f");
               dgvRows[0].Cells[5].Value = part.stat[0].suppHx1.Best.ToString("f");
               dgvRows[0].Cells[6].Value = part.stat[0].suppHx1.Qty.ToString();
            }
         }

         // Second slot, same rules as above, written into row index 1.
         dgvRows.Add(
            part.stat[0].suppHx2.supp.SupplierID.ToString(),
            part.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx2.supp.SupplierID).CoName);
         if (part.stat[0].suppHx2.supp.SupplierID != 0) {
            if (part.stat[0].suppHx2.Date == "" || part.stat[0].suppHx2.Date == null) {
               dgvRows[1].Cells[3].Value = DateTime.Now.ToShortDateString();
            } else {
               dgvRows[1].Cells[3].Value = pub.sr.FormatDate(part.stat[0].suppHx2.Date);
            }
            if (part.PartID==0 || accessViewCostMU<=access) { 
               dgvRows[1].Cells[4].Value = part.stat[0].suppHx2.Cost.ToString("f");
               dgvRows[1].Cells[5].Value = part.stat[0].suppHx2.Best.ToString("f");
               dgvRows[1].Cells[6].Value = part.stat[0].suppHx2.Qty.ToString();
            }
         }

         dgvRows.Add(
            part.stat[0].suppHx3.supp.SupplierID.ToString(),
            part.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx3.supp.SupplierID).CoName);
         if (part.stat[0].suppHx3.supp.SupplierID != 0) {
            if (part.stat[0].suppHx3.Date == "" || part.stat[0].suppHx3.Date == null) {
               dgvRows[2].Cells[3].Value = DateTime.Now.ToShortDateString();
            } else {
               dgvRows[2].Cells[3].Value = pub.sr.FormatDate(part.stat[0].suppHx3.Date);
            }
            if (part.PartID==0 || accessViewCostMU<=access) { 
               dgvRows[2].Cells[4].Value = part.stat[0].suppHx3.Cost.ToString("f");
               dgvRows[2].Cells[5].Value = part.stat[0].suppHx3.Best.ToString("f");
               dgvRows[2].Cells[6].Value = part.stat[0].suppHx3.Qty.ToString();
            }
         }

         dgvRows.Add(
            part.stat[0].suppHx4.supp.SupplierID.ToString(),
            part.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx4.supp.SupplierID).CoName);
         if (part.stat[0].suppHx4.supp.SupplierID != 0) {
            if (part.stat[0].suppHx4.Date == "" || part.stat[0].suppHx4.Date == null) {
               dgvRows[3].Cells[3].Value = DateTime.Now.ToShortDateString();
            } else {
               dgvRows[3].Cells[3].Value = pub.sr.FormatDate(part.stat[0].suppHx4.Date);
            }
            if (part.PartID==0 || accessViewCostMU<=access) { 
               dgvRows[3].Cells[4].Value = part.stat[0].suppHx4.Cost.ToString("f");
               dgvRows[3].Cells[5].Value = part.stat[0].suppHx4.Best.ToString("f");
               dgvRows[3].Cells[6].Value = part.stat[0].suppHx4.Qty.ToString();
            }
         }
         // Fifth and last slot, written into row index 4; the grid never gets a sixth row from
         // this method.
         dgvRows.Add(
            part.stat[0].suppHx5.supp.SupplierID.ToString(),
            part.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx5.supp.SupplierID).CoName);
         if (part.stat[0].suppHx5.supp.SupplierID != 0) {
            if (part.stat[0].suppHx5.Date == "" || part.stat[0].suppHx5.Date == null) {
               dgvRows[4].Cells[3].Value = DateTime.Now.ToShortDateString();
            } else {
               dgvRows[4].Cells[3].Value = pub.sr.FormatDate(part.stat[0].suppHx5.Date);
            }
            if (part.PartID==0 || accessViewCostMU<=access) { 
               dgvRows[4].Cells[4].Value = part.stat[0].suppHx5.Cost.ToString("f");
               dgvRows[4].Cells[5].Value = part.stat[0].suppHx5.Best.ToString("f");
               dgvRows[4].Cells[6].Value = part.stat[0].suppHx5.Qty.ToString();
            }
         }
         // Formatting runs only after all five rows exist, so it sees the complete grid.
         FormatSuppGrid();
         // Clears selection so the refilled grid shows no highlighted row.
         dgvSupp.ClearSelection();
      }
      #endregion

      #region Common Methods (Cannot be collapsed)
      /// <summary>
      /// Returns true only when a save succeeded. In the kit branch the result is that of
      /// SavePartKitPart; otherwise it is the result of SavePart, with the error reported through
      /// pub.err. Each early gate returns false before anything is written.
      /// </summary>
      public bool SaveInfo() {
         // Saving is refused outright while pub.Expired is set; the user sees an error box and
         // nothing is validated or written.
         if (pub.Expired) { 
            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
            return false;
         }
         // Validation runs before the spell check, so the spelling prompt is never shown for data
         // that would be rejected anyway.
         if (!CheckValidData()) { return false; }
         if (!CheckSpelling()) { return false; }

         // Starts from the checkbox. For an existing part, with the multi-location module on and
         // an admin logged in, the prompt decides: Yes forces all locations, No keeps the checkbox
         // value as it is, and Cancel aborts. The default button is No.
         bool AllLocationsChange = chkAllLoc.Checked;
         if (part.PartID != 0 && pub.set.modules.ML && pub.login.Admin) {
            DialogResult res = pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgAllLoc, rw.dll.Properties.Resources.sAllLoc,
               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech);
            switch (res) {
               case DialogResult.Yes: //Update All Locations
                  AllLocationsChange = true;
                  break;
               case DialogResult.No: //Update only this location
                  break;
               case DialogResult.Cancel: //Cancel Save
                  return false;
            }
         }

         #region Save the PartKitPart
         // A nonzero PartKitPartID means the form is editing a part-kit-part. The part-kit-part is
         // always saved first. The underlying part is saved too only when SetPKPValues set
         // SaveOGPart; in that case the part-kit-part result is dropped and SaveInfo returns the
         // part save's result.
         if (pkp.PartKitPartID != 0) {
            bool SaveOGPart = false;
            SetPKPValues(ref SaveOGPart);
            //Save the PKP
            bool pkpSaved = pub.cPartKit.SavePartKitPart(pub.CID, ref pkp, cnn, false, ref pub.err);

            if (!SaveOGPart) {
               //Datasource is a kit, don't save changes to the part at this time. Let the kit manager do it.
               return pkpSaved;
            }
         }
         #endregion

         #region Part Changes
         // Both timestamps are stamped before SavePart runs, so they stay changed on the in-memory
         // part even if the save fails.
         part.Updated =  DateTime.Now.ToString();
         part.stat[0].Updated =  DateTime.Now.ToString();
         // A part-kit holder carries no stock, location, last-sold or commission values, so these
         // are zeroed or nulled before saving whatever the user typed.
         if (part.PKHolder) {  //if its a parent we don't need these values
            part.stat[0].QOH = 0; 
            part.stat[0].ReorderPt = 0; 
            part.stat[0].StockingLevel = 0; 
            part.stat[0].QtyOnOrder = 0;
            part.stat[0].LastSold = null;
            part.stat[0].Location = null;
            part.stat[0].InvCost = 0; 
            part.stat[0].CommSW = 0; 
            part.stat[0].CommTech = 0;
         }
         // Non-stocked parts lose their quantity and inventory-cost fields; location, last sold
         // and commissions are kept here, unlike the holder case above.
         if (!part.stat[0].Stocked) {  //non-stocked parts do not have QOH, StockLevel, etc.
            part.stat[0].QOH =  0; 
            part.stat[0].ReorderPt =  0; 
            part.stat[0].StockingLevel =  0; 
            part.stat[0].QtyOnOrder =  0;
            part.stat[0].InvCost =  0;  
         }

         // AllLocationsChange from the prompt above is passed through, together with the
         // margin-versus-markup pricing setting. On success the all-locations checkbox is hidden,
         // multi-location data is reloaded for admins, and pub.part is pointed at the saved part.
         if (pub.cPart.SavePart(pub.CID, pub.co.CompanyID, ref part, AllLocationsChange, pub.arrCo, pub.set.price.UseMargins,cnn,false, ref pub.err)) {
            chkAllLoc.Visible = false;

            if (pub.set.modules.ML && pub.login.Admin) { PopMLData(); }

            pub.part = part;
            // Gives the success cue by speech when speech is enabled, and by the configured save
            // sound otherwise.
            if (pub.set.av.EnableSpeech) {
               pub.sdr_forms.Speak(rw.dll.Properties.Resources.partSSSavedSuccess);
            } else {
               pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            return true;
         }
         #endregion

         // Reached only when SavePart fails; the error text is left in pub.err.
         return false;
      }
      /// <summary>
      /// Replaces part with a blank one that has a single status record, marked stocked by default,
      /// in the group of pub.grpP. Buttons that need a saved part (delete, next, previous, print,
      /// kit check, new) are disabled and Save is enabled.
      /// </summary>
      private void SetFormNew() {
         part = new rw.dll.cPart.Part();
         // One status record is enough because every method in this file reads only stat[0].
         part.stat = new rw.dll.cPart.PFTStat[1];
         part.stat[0].Stocked = true;
         part.grp = pub.cGroup.GetGroupFromGroupID(pub.arrGroup,pub.grpP.GroupID);
         pub.part=part;
         this.Text = rw.dll.Properties.Resources.partNew;
         tbLastSold.Enabled = true;
         btSave.Enabled = true;
         btNew.Enabled = false;
         llDelete.Enabled = false;
         btNext.Enabled = false;
         btPrev.Enabled = false;
         llCheckPK.Enabled = false;
         llPrint.Enabled = false;
         llPrintBarcode.Enabled = false;
         // The all-locations checkbox is shown only under the multi-location module. It is preset
         // only for admins: checked when their access meets the "partAllLoc" level, unchecked
         // otherwise.
         chkAllLoc.Visible = pub.set.modules.ML;
         if (pub.set.modules.ML) {
            if (pub.login.Admin) {
               // skip is raised only while Checked is changed by code, and lowered right after.
               skip = true;
               if (pub.cSecurity.GetAccessLevel(pub.set.sec, "partAllLoc") <= access) {
                  chkAllLoc.Checked = true;
               } else {
                  chkAllLoc.Checked = false;
               }
               skip = false;
            }
         }
      }
      /// <summary>
      /// Colors each of the five markup boxes by comparing the one part cost with that box's price
      /// (levels 1 to 3, retail, list). The parts profit goal and the configured bottom and top
      /// bounds are passed to each call.
      /// </summary>
      private void SetGPColors() {
         pub.rw.SetGPColor(tbLevel1MU, part.stat[0].Cost, part.stat[0].Level1, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
         pub.rw.SetGPColor(tbLevel2MU, part.stat[0].Cost, part.stat[0].Level2, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
         pub.rw.SetGPColor(tbLevel3MU, part.stat[0].Cost, part.stat[0].Level3, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
         pub.rw.SetGPColor(tbRetailMU, part.stat[0].Cost, part.stat[0].Retail, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
         pub.rw.SetGPColor(tbListMU, part.stat[0].Cost, part.stat[0].List, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
      }
      /// <summary>
      /// For every multi-location row, fills Supplier1 to Supplier5 with the company name for the
      /// ID in the matching SupplierID1 to SupplierID5 cell. A null cell converts to 0 before the
      /// lookup.
      /// </summary>
      private void SetGridSuppliersML() {
         for (int i = 0; i <= dgvMLData.Rows.Count - 1; i++) {
            dgvMLData.Rows[i].Cells["Supplier1"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(dgvMLData.Rows[i].Cells["SupplierID1"].Value)).CoName;
            dgvMLData.Rows[i].Cells["Supplier2"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(dgvMLData.Rows[i].Cells["SupplierID2"].Value)).CoName;
            dgvMLData.Rows[i].Cells["Supplier3"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(dgvMLData.Rows[i].Cells["SupplierID3"].Value)).CoName;
            dgvMLData.Rows[i].Cells["Supplier4"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(dgvMLData.Rows[i].Cells["SupplierID4"].Value)).CoName;
            dgvMLData.Rows[i].Cells["Supplier5"].Value = pub.cSupp.GetSupplierFromID(pub.arrSupp, Convert.ToInt32(dgvMLData.Rows[i].Cells["SupplierID5"].Value)).CoName;
         }
      }
      /// <summary>
      /// Every row gets the part text color. Restricted styling applies only to saved parts: part
      /// number and manufacturer when the "partInter" level exceeds the user's access, and cost
      /// when the user lacks either the view or the edit cost level.
      /// </summary>
      private void SetInterGridFormat() {
         for(int i = 0; i<=dgvInter.Rows.Count - 1; i++) {
            dgvInter.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
            if (part.PartID != 0 && pub.cSecurity.GetAccessLevel(pub.set.sec, "partInter") > access) {
               dgvInter.Rows[i].Cells["PartNo"].Style.BackColor = pub.colorSecureB;
               dgvInter.Rows[i].Cells["PartNo"].Style.ForeColor = pub.colorSecureF;
               dgvInter.Rows[i].Cells["Man"].Style.BackColor = pub.colorSecureB;
               dgvInter.Rows[i].Cells["Man"].Style.ForeColor = pub.colorSecureF;
            }
            if (part.PartID != 0 && (accessViewCostMU > access ||accessEditCostMU>access)) {
               dgvInter.Rows[i].Cells["Cost"].Style.BackColor = pub.colorSecureB;
               dgvInter.Rows[i].Cells["Cost"].Style.ForeColor = pub.colorSecureF;
            }
         }
      }
      /// <summary>
      /// The prompt appears only if cost or retail differs from OGCost or OGRetail, because
      /// &amp;&amp; skips the message box otherwise. A Yes answer sets SaveOG to true; nothing here
      /// ever sets it back to false.
      /// </summary>
      private void SetPKPValues(ref bool SaveOG) {
         if ((part.stat[0].Cost != OGCost || part.stat[0].Retail != OGRetail) && pub.sdr_forms.avMessageBox(this,
            rw.dll.Properties.Resources.partUpdateOGPart, rw.dll.Properties.Resources.partUpdateOGPartCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)
            == DialogResult.Yes) {
            SaveOG = true;
         }

         //Set pkp Cost
         if ((SaveOG == true) || (part.stat[0].Cost == OGCost)) {
            pkp.Cost = 0;
         } else if (pkp.Cost != part.stat[0].Cost) {
            //Assume change was from OG Part Ref in the PKmgr
            pkp.Cost = part.stat[0].Cost;
         }
         //Set pkp retail
         if ((SaveOG == true) || (part.stat[0].Retail == OGRetail)) {
            pkp.Retail = 0;
         } else if (pkp.Retail != part.stat[0].Retail) {
            //Assume change was from OG Part Ref in the PKmgr
            pkp.Retail = part.stat[0].Retail;
         }
      }
      /// <summary>
      /// For saved parts only, Cost and Best are shown as restricted when either the view or the
      /// edit cost level exceeds the user's access. Supplier, Date and Qty are restricted when
      /// accessSupp exceeds it.
      /// </summary>
      private void SetSuppGridFormat() {
         for (int i = 0; i<=dgvSupp.Rows.Count - 1; i++) {
            dgvSupp.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Supplier.color;
            if (part.PartID != 0 && (accessViewCostMU > access || accessEditCostMU>access)) {
               dgvSupp.Rows[i].Cells["Cost"].Style.BackColor = pub.colorSecureB;
               dgvSupp.Rows[i].Cells["Cost"].Style.ForeColor = pub.colorSecureF;
               dgvSupp.Rows[i].Cells["Best"].Style.BackColor = pub.colorSecureB;
               dgvSupp.Rows[i].Cells["Best"].Style.ForeColor = pub.colorSecureF;
            }
            if (part.PartID != 0 && accessSupp > access) {
               dgvSupp.Rows[i].Cells["Supplier"].Style.BackColor = pub.colorSecureB;
               dgvSupp.Rows[i].Cells["Supplier"].Style.ForeColor = pub.colorSecureF;
               dgvSupp.Rows[i].Cells["Date"].Style.BackColor = pub.colorSecureB;
               dgvSupp.Rows[i].Cells["Date"].Style.ForeColor = pub.colorSecureF;
               dgvSupp.Rows[i].Cells["Qty"].Style.BackColor = pub.colorSecureB;
               dgvSupp.Rows[i].Cells["Qty"].Style.ForeColor = pub.colorSecureF;
            }
         }
      }
      /// <summary>
      /// Does nothing when tooltips are turned off in the options.
      /// </summary>
      private void SetToolTips() {
         if (!pub.set.opt.ShowToolTips){ return; }
         // The tooltip object lives in shared settings, so earlier tips are removed before this
         // form's tips are assigned.
         pub.set.tt.RemoveAll();
         pub.set.tt.SetToolTip(llCheckPK, rw.dll.Properties.ResourcesTT.ttCheckPK);
         pub.set.tt.SetToolTip(llManager, rw.dll.Properties.ResourcesTT.ttManager);
         pub.set.tt.SetToolTip(btSearchInv, rw.dll.Properties.ResourcesTT.ttPartSearch);
         pub.set.tt.SetToolTip(btSelectPart, rw.dll.Properties.ResourcesTT.ttPartSel);
         pub.set.tt.SetToolTip(llZoom, rw.dll.Properties.ResourcesTT.ttZoom);
         pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
         pub.set.tt.SetToolTip(llSave, rw.dll.Properties.ResourcesTT.ttMLSave);
         pub.set.tt.SetToolTip(llAddRow, rw.dll.Properties.ResourcesTT.ttMLAdd);
         pub.set.tt.SetToolTip(cbAddRow, rw.dll.Properties.ResourcesTT.ttMLAddRow);
         pub.set.tt.SetToolTip(llDelRow, rw.dll.Properties.ResourcesTT.ttMLDel);
         pub.set.tt.SetToolTip(chkLocked, rw.dll.Properties.ResourcesTT.ttPartLocked);
         pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttPartAllLoc);
         pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttPartSave);
         pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttPartNew);
         pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttPartDel);
         pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttPartPrev);
         pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttPartNext);
         pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttPartEditClose);
         pub.set.tt.SetToolTip(chkDealer, rw.dll.Properties.ResourcesTT.ttPartDealer);
         pub.set.tt.SetToolTip(cbGroup, rw.dll.Properties.ResourcesTT.ttPartGroup);
         pub.set.tt.SetToolTip(tbPartNo, rw.dll.Properties.ResourcesTT.ttPartPartNo);
         pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttPartDesc);
         pub.set.tt.SetToolTip(tbApp, rw.dll.Properties.ResourcesTT.ttPartApp);
         pub.set.tt.SetToolTip(tbMan, rw.dll.Properties.ResourcesTT.ttPartMan);
         pub.set.tt.SetToolTip(tbSerialNo, rw.dll.Properties.ResourcesTT.ttPartSerialNo);
         pub.set.tt.SetToolTip(chkStocked, rw.dll.Properties.ResourcesTT.ttPartStocked);
         pub.set.tt.SetToolTip(chkNoMiscPart, rw.dll.Properties.ResourcesTT.ttPartNoMiscPart);
         pub.set.tt.SetToolTip(chkNoHazWaste, rw.dll.Properties.ResourcesTT.ttPartNoHazWaste);
         pub.set.tt.SetToolTip(cbVar, rw.dll.Properties.ResourcesTT.ttPartVar);
         pub.set.tt.SetToolTip(chkPKHolder, rw.dll.Properties.ResourcesTT.ttPartPKHolder);
         pub.set.tt.SetToolTip(tbQOH, rw.dll.Properties.ResourcesTT.ttPartQOH);
         pub.set.tt.SetToolTip(llOtherStores, rw.dll.Properties.ResourcesTT.ttPartOtherStores);
         pub.set.tt.SetToolTip(tbReorderPt, rw.dll.Properties.ResourcesTT.ttPartReorderPt);
         pub.set.tt.SetToolTip(tbStockingLevel, rw.dll.Properties.ResourcesTT.ttPartStockingLevel);
         pub.set.tt.SetToolTip(tbQtyOnOrder, rw.dll.Properties.ResourcesTT.ttPartQtyOnOrder);
         pub.set.tt.SetToolTip(tbLastSold, rw.dll.Properties.ResourcesTT.ttPartLastSold);
         pub.set.tt.SetToolTip(tbLoc, rw.dll.Properties.ResourcesTT.ttPartLoc);
         pub.set.tt.SetToolTip(tbBarcode, rw.dll.Properties.ResourcesTT.ttPartBarcodeData);
         pub.set.tt.SetToolTip(cbItemCat, rw.dll.Properties.ResourcesTT.ttPartItemCat);
         pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttPartLabel);
         pub.set.tt.SetToolTip(llPrintBarcode, rw.dll.Properties.ResourcesTT.ttPartBarcode);
         pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttPartCost);
         pub.set.tt.SetToolTip(tbRetail1, rw.dll.Properties.ResourcesTT.ttPartRetailMain);
         pub.set.tt.SetToolTip(tbCore, rw.dll.Properties.ResourcesTT.ttPartCore);
         // Level tooltips append the configured level name and a period to the shared price text.
         pub.set.tt.SetToolTip(tbLevel1, rw.dll.Properties.ResourcesTT.ttPartPrice + pub.set.price.Level1 + ".");
         pub.set.tt.SetToolTip(tbLevel2, rw.dll.Properties.ResourcesTT.ttPartPrice + pub.set.price.Level2 + ".");
         pub.set.tt.SetToolTip(tbLevel3, rw.dll.Properties.ResourcesTT.ttPartPrice + pub.set.price.Level3 + ".");
         pub.set.tt.SetToolTip(tbRetail2, rw.dll.Properties.ResourcesTT.ttPartRetail);
         pub.set.tt.SetToolTip(tbList, rw.dll.Properties.ResourcesTT.ttPartList);
         // The markup boxes get margin wording or markup wording to match the pricing mode that is
         // also passed to SavePart.
         if (pub.set.price.UseMargins) {
            pub.set.tt.SetToolTip(tbLevel1MU, rw.dll.Properties.ResourcesTT.ttPartMargin + pub.set.price.Level1 + ".");
            pub.set.tt.SetToolTip(tbLevel2MU, rw.dll.Properties.ResourcesTT.ttPartMargin + pub.set.price.Level2 + ".");
            pub.set.tt.SetToolTip(tbLevel3MU, rw.dll.Properties.ResourcesTT.ttPartMargin + pub.set.price.Level3 + ".");
            pub.set.tt.SetToolTip(tbRetailMU, rw.dll.Properties.ResourcesTT.ttPartRetailMargin);
            pub.set.tt.SetToolTip(tbListMU, rw.dll.Properties.ResourcesTT.ttPartListMargin);
         } else {
            pub.set.tt.SetToolTip(tbLevel1MU, rw.dll.Properties.ResourcesTT.ttPartMU + pub.set.price.Level1 + ".");
            pub.set.tt.SetToolTip(tbLevel2MU, rw.dll.Properties.ResourcesTT.ttPartMU + pub.set.price.Level2 + ".");
            pub.set.tt.SetToolTip(tbLevel3MU, rw.dll.Properties.ResourcesTT.ttPartMU + pub.set.price.Level3 + ".");
            pub.set.tt.SetToolTip(tbRetailMU, rw.dll.Properties.ResourcesTT.ttPartRetailMU);
            pub.set.tt.SetToolTip(tbListMU, rw.dll.Properties.ResourcesTT.ttPartListMU);
         }

         pub.set.tt.SetToolTip(tbInvCost, rw.dll.Properties.ResourcesTT.ttPartInvCost);
         pub.set.tt.SetToolTip(tbInvCostTotal, rw.dll.Properties.ResourcesTT.ttPartInvCostTot);
         pub.set.tt.SetToolTip(tbServWriComm, rw.dll.Properties.ResourcesTT.ttPartServWriComm);
         pub.set.tt.SetToolTip(tbTechComm, rw.dll.Properties.ResourcesTT.ttPartTechComm);
         pub.set.tt.SetToolTip(btSuppHx, rw.dll.Properties.ResourcesTT.ttPartSupp);
      }
      #endregion
   }
}
