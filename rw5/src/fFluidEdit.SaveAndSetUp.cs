/*
 * Handles the fluid edit form's save path, its setup for new records, part-kit overrides and
 * permissions, and the focus, edit and arrow-key handlers of its text boxes. SetUpForm reads
 * access levels into fields, captures the original cost and retail for part-kit editing, and
 * disables or hides controls for Demo, Express, multi-location and other-company cases. Text box
 * TextChanged handlers write into fields of fluid or fluid.stat[0] through pub.rw.TextBoxChanged,
 * passing the shared skip flag, and several then call a matching CalcFrom method. SaveInfo checks,
 * optionally saves the part-kit part, clears stock fields, and hands fluid to
 * pub.cFluid.SaveFluid, publishing it to pub.fluid on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Data.SqlClient;
using rw.dll;
using C1.C1Zip;


namespace rw5
{
    public partial class fFluidEdit : Form
    {
        #region Methods

        /// <summary>
        /// Returns true only when a save succeeded. The order matters: expiry, CheckValidData,
        /// CheckSpelling, the all-locations prompt, the part-kit save, then field normalisation and
        /// SaveFluid; any earlier false return leaves fluid unsaved and unchanged.
        /// </summary>
        public bool SaveInfo()
        {
            // An expired state blocks saving before any validation runs; the user sees an error
            // box and nothing is written.
            if (pub.Expired == true)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired,
                    rw.dll.Properties.Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    pub.set.av.EnableSpeech);
                return false;
            }
            if (!CheckValidData())
            {
                return false;
            }

            if (!CheckSpelling())
            {
                return false;
            }

            // allLoc starts from the checkbox. For an existing fluid (FluidID not 0) with the ML
            // module and an admin login, the prompt decides: Yes forces true, No keeps the
            // checkbox value, Cancel abandons the save.
            var allLoc = chkAllLoc.Checked;
            if (fluid.FluidID != 0 && pub.set.modules.ML && pub.login.Admin)
            {
                var result = pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgAllLoc,
                    rw.dll.Properties.Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech);
                switch (result)
                {
                    case DialogResult.Yes: allLoc = true; break;
                    case DialogResult.No: break;
                    case DialogResult.Cancel: return false;
                }
            }

            // In part-kit mode SetPKPValues sets the override values and decides whether the
            // master fluid is also saved. When SaveOG stays false, only the part-kit part is
            // written and its result is returned, so the timestamps and SaveFluid below are
            // skipped.
            if (pkp.PartKitPartID != 0)
            {
                var SaveOG = false;
                SetPKPValues(ref SaveOG);
                bool pkpSaved = pub.cPartKit.SavePartKitPart(pub.CID, ref pkp, cnn, false, ref pub.err);
                if (!SaveOG)
                {
                    return pkpSaved;
                }
            }

            // Timestamps are stored as strings from DateTime.Now.ToString(), so their format
            // follows the current culture.
            fluid.Updated = DateTime.Now.ToString();

            // The ref local aliases the array element itself, so setting stat.Updated writes into
            // fluid.stat[0] rather than into a copy.
            ref cPart.PFTStat stat = ref fluid.stat[0];
            stat.Updated = DateTime.Now.ToString();

            // A fluid with PKHolder set carries no stock of its own: quantities, reorder and
            // stocking levels, inventory cost, last-sold and location are all cleared.
            if (fluid.PKHolder)
            {
                fluid.stat[0].QOH = 0;
                fluid.stat[0].ReorderPt = 0;
                fluid.stat[0].StockingLevel = 0;
                fluid.stat[0].QtyOnOrder = 0;
                fluid.stat[0].LastSold = null;
                fluid.stat[0].Location = null;
                fluid.stat[0].InvCost = 0;
            }

            // An unstocked fluid loses quantities and inventory cost but keeps LastSold and
            // Location. When both this and the PKHolder block apply, the zeros are the same.
            if (!fluid.stat[0].Stocked)
            {
                fluid.stat[0].QOH = 0;
                fluid.stat[0].ReorderPt = 0;
                fluid.stat[0].StockingLevel = 0;
                fluid.stat[0].QtyOnOrder = 0;
                fluid.stat[0].InvCost = 0;
            }

            // fluid is passed by ref, and the record as the call leaves it is what gets published
            // to pub.fluid below.
            if (pub.cFluid.SaveFluid(pub.CID, pub.co.CompanyID, ref fluid, allLoc, pub.arrCo,
                pub.set.price.UseMargins, cnn, false, ref pub.err))
            {
                // After a successful save the all-locations checkbox is hidden, and for ML admins
                // the multi-location grid is reloaded.
                chkAllLoc.Visible = false;
                if (pub.set.modules.ML && pub.login.Admin)
                {
                    PopMLData();
                }

                pub.fluid = fluid;
                // Save feedback is speech when speech is enabled; otherwise the configured save
                // sound is played.
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(rw.dll.Properties.Resources.fluidSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces fluid with a blank record holding one stat entry marked Stocked, and publishes
        /// it to pub.fluid. Navigation, delete, print and part-kit check controls are disabled
        /// because no saved record exists yet.
        /// </summary>
        private void SetFormNew()
        {
            fluid = new cFluid.Fluid();
            fluid.stat = new cPart.PFTStat[1];
            fluid.stat[0].Stocked = true;
            pub.fluid = fluid;
            Text = rw.dll.Properties.Resources.fluidNew;
            tbLastSold.Enabled = true;
            btSave.Enabled = true;
            btNew.Enabled = false;
            llDelete.Enabled = false;
            btNext.Enabled = false;
            btPrev.Enabled = false;
            llCheckPK.Enabled = false;
            llPrint.Enabled = false;
            llPrintBarcode.Enabled = false;
            // With the ML module, the all-locations checkbox is shown; for admins its default
            // comes from the "fluidAllLoc" security level.
            chkAllLoc.Visible = pub.set.modules.ML;
            if (pub.set.modules.ML)
            {
                if (pub.login.Admin)
                {
                    // skip is raised around the programmatic Checked change and lowered
                    // afterwards; handlers that pass skip along read it while it is set.
                    skip = true;
                    // The box starts checked only when the level required for "fluidAllLoc" is at
                    // or below the current access value.
                    if (pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidAllLoc") <= access)
                    {
                        chkAllLoc.Checked = true;
                    }
                    else
                    {
                        chkAllLoc.Checked = false;
                    }

                    skip = false;
                }
            }
        }

        /// <summary>
        /// Recolours the five markup boxes. Each call compares one price level against cost using
        /// the fluid GP goal and the stats bottom and top settings, the same inputs
        /// tbLevel1MU_Leave uses for its single box.
        /// </summary>
        private void SetGPColors()
        {
            pub.rw.SetGPColor(tbLevel1MU, fluid.stat[0].Cost, fluid.stat[0].Level1, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbLevel2MU, fluid.stat[0].Cost, fluid.stat[0].Level2, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbLevel3MU, fluid.stat[0].Cost, fluid.stat[0].Level3, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbRetailMU, fluid.stat[0].Cost, fluid.stat[0].Retail, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbListMU, fluid.stat[0].Cost, fluid.stat[0].List, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        /// <summary>
        /// For each multi-location row, fills the five supplier name columns by looking up the ID
        /// held in the matching SupplierIDn column in pub.arrSupp. A null ID cell converts to 0
        /// before the lookup.
        /// </summary>
        private void SetGridSuppliersML()
        {
            for (var row = 0; row <= dgvMLData.Rows.Count - 1; row++)
            {
                dgvMLData.Rows[row].Cells["Supplier1"].Value = pub.cSupp
                    .GetSupplierFromID(pub.arrSupp,
                        Convert.ToInt32(dgvMLData.Rows[row].Cells["SupplierID1"].Value)).CoName;
                dgvMLData.Rows[row].Cells["Supplier2"].Value = pub.cSupp
                    .GetSupplierFromID(pub.arrSupp,
                        Convert.ToInt32(dgvMLData.Rows[row].Cells["SupplierID2"].Value)).CoName;
                dgvMLData.Rows[row].Cells["Supplier3"].Value = pub.cSupp
                    .GetSupplierFromID(pub.arrSupp,
                        Convert.ToInt32(dgvMLData.Rows[row].Cells["SupplierID3"].Value)).CoName;
                dgvMLData.Rows[row].Cells["Supplier4"].Value = pub.cSupp
                    .GetSupplierFromID(pub.arrSupp,
                        Convert.ToInt32(dgvMLData.Rows[row].Cells["SupplierID4"].Value)).CoName;
                dgvMLData.Rows[row].Cells["Supplier5"].Value = pub.cSupp
                    .GetSupplierFromID(pub.arrSupp,
                        Convert.ToInt32(dgvMLData.Rows[row].Cells["SupplierID5"].Value)).CoName;
            }
        }

        /// <summary>
        /// Sets the override cost and retail stored on the part-kit part, where 0 means use the
        /// master fluid's own value. The prompt to update the original appears only when the cost
        /// or retail differs from the OGCost or OGRetail captured in SetUpForm. Example: OGCost
        /// 10.00, edited to 12.00, answer No: pkp.Cost becomes 12.00 and SaveInfo stops after the
        /// part-kit save. With the answer Yes, pkp.Cost becomes 0 and SaveInfo also saves the fluid
        /// at 12.00. If the cost is edited back to 10.00, pkp.Cost becomes 0.
        /// </summary>
        private void SetPKPValues(ref bool SaveOG)
        {
            // The && short-circuits, so the message box is shown only when a value actually
            // changed.
            if ((fluid.stat[0].Cost != OGCost || fluid.stat[0].Retail != OGRetail) && pub.sdr_forms.avMessageBox(this,
                rw.dll.Properties.Resources.fluidUpdateOGFluid, rw.dll.Properties.Resources.fluidUpdateOGFluidCap,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                SaveOG = true;
            }

            // Cost and retail are handled independently: each is cleared when the original is
            // being updated or the value matches the original, and otherwise is copied from the
            // edited field.
            if (SaveOG || fluid.stat[0].Cost == OGCost)
            {
                pkp.Cost = 0;
            }
            else if (pkp.Cost != fluid.stat[0].Cost)
            {
                pkp.Cost = fluid.stat[0].Cost;
            }

            if (SaveOG || fluid.stat[0].Retail == OGRetail)
            {
                pkp.Retail = 0;
            }
            else if (pkp.Retail != fluid.stat[0].Retail)
            {
                pkp.Retail = fluid.stat[0].Retail;
            }
        }

        /// <summary>
        /// Gives every supplier row the supplier colour. For saved fluids only, cells the user may
        /// not see get the secure colours: Cost and Best when the view or edit cost/markup level
        /// exceeds access, and Supplier, Date and Qty when the supplier level does. A new fluid
        /// (FluidID 0) never gets secure styling.
        /// </summary>
        private void SetSuppGridFormat()
        {
            for (var row = 0; row <= dgvSupp.Rows.Count - 1; row++)
            {
                dgvSupp.Rows[row].DefaultCellStyle.ForeColor = pub.set.av.colors.Supplier.color;
                // A higher required level than access means the user lacks that right, so either
                // the view or the edit cost/markup level being too high marks the cost cells.
                if (fluid.FluidID != 0 && (accessViewCostMU > access || accessEditCostMU > access))
                {
                    dgvSupp.Rows[row].Cells["Cost"].Style.BackColor = pub.colorSecureB;
                    dgvSupp.Rows[row].Cells["Cost"].Style.ForeColor = pub.colorSecureF;
                    dgvSupp.Rows[row].Cells["Best"].Style.BackColor = pub.colorSecureB;
                    dgvSupp.Rows[row].Cells["Best"].Style.ForeColor = pub.colorSecureF;
                }

                if (fluid.FluidID != 0 && accessSupp > access)
                {
                    dgvSupp.Rows[row].Cells["Supplier"].Style.BackColor = pub.colorSecureB;
                    dgvSupp.Rows[row].Cells["Supplier"].Style.ForeColor = pub.colorSecureF;
                    dgvSupp.Rows[row].Cells["Date"].Style.BackColor = pub.colorSecureB;
                    dgvSupp.Rows[row].Cells["Date"].Style.ForeColor = pub.colorSecureF;
                    dgvSupp.Rows[row].Cells["Qty"].Style.BackColor = pub.colorSecureB;
                    dgvSupp.Rows[row].Cells["Qty"].Style.ForeColor = pub.colorSecureF;
                }
            }
        }

        /// <summary>
        /// Works only when ShowToolTips is on. The shared pub.set.tt ToolTip is cleared first, so
        /// tips registered by earlier calls are dropped before this form's set is added.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(llCheckPK, rw.dll.Properties.ResourcesTT.ttCheckPK);
                pub.set.tt.SetToolTip(llManager, rw.dll.Properties.ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llZoom, rw.dll.Properties.ResourcesTT.ttZoom);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llSave, rw.dll.Properties.ResourcesTT.ttMLSave);
                pub.set.tt.SetToolTip(llAddRow, rw.dll.Properties.ResourcesTT.ttMLAdd);
                pub.set.tt.SetToolTip(cbAddRow, rw.dll.Properties.ResourcesTT.ttMLAddRow);
                pub.set.tt.SetToolTip(llDelRow, rw.dll.Properties.ResourcesTT.ttMLDel);
                pub.set.tt.SetToolTip(chkLocked, rw.dll.Properties.ResourcesTT.ttFluidLocked);
                pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttFluidAllLoc);
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttFluidSave);
                pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttFluidNew);
                pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttFluidDel);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttFluidPrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttFluidNext);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttFluidEditClose);
                pub.set.tt.SetToolTip(chkDealer, rw.dll.Properties.ResourcesTT.ttFluidDealer);
                pub.set.tt.SetToolTip(tbTitle, rw.dll.Properties.ResourcesTT.ttFluidTitle);
                pub.set.tt.SetToolTip(cbUnit, rw.dll.Properties.ResourcesTT.ttFluidUnit);
                pub.set.tt.SetToolTip(tbPartNo, rw.dll.Properties.ResourcesTT.ttFluidPartNo);
                pub.set.tt.SetToolTip(tbApp, rw.dll.Properties.ResourcesTT.ttFluidApp);
                pub.set.tt.SetToolTip(tbMan, rw.dll.Properties.ResourcesTT.ttFluidMan);
                pub.set.tt.SetToolTip(chkStocked, rw.dll.Properties.ResourcesTT.ttFluidStocked);
                pub.set.tt.SetToolTip(chkNoMiscPart, rw.dll.Properties.ResourcesTT.ttFluidNoMiscPart);
                pub.set.tt.SetToolTip(chkNoHazWaste, rw.dll.Properties.ResourcesTT.ttFluidNoHazWaste);
                pub.set.tt.SetToolTip(cbVar, rw.dll.Properties.ResourcesTT.ttFluidVar);
                pub.set.tt.SetToolTip(chkPKHolder, rw.dll.Properties.ResourcesTT.ttFluidPKHolder);
                pub.set.tt.SetToolTip(tbQOH, rw.dll.Properties.ResourcesTT.ttFluidQOH);
                pub.set.tt.SetToolTip(llOtherStores, rw.dll.Properties.ResourcesTT.ttFluidOtherStores);
                pub.set.tt.SetToolTip(tbReorderPt, rw.dll.Properties.ResourcesTT.ttFluidReorderPt);
                pub.set.tt.SetToolTip(tbStockingLevel, rw.dll.Properties.ResourcesTT.ttFluidStockingLevel);
                pub.set.tt.SetToolTip(tbQtyOnOrder, rw.dll.Properties.ResourcesTT.ttFluidQtyOnOrder);
                pub.set.tt.SetToolTip(tbLastSold, rw.dll.Properties.ResourcesTT.ttFluidLastSold);
                pub.set.tt.SetToolTip(tbLoc, rw.dll.Properties.ResourcesTT.ttFluidLoc);
                pub.set.tt.SetToolTip(tbBarcode, rw.dll.Properties.ResourcesTT.ttFluidBarcodeData);
                pub.set.tt.SetToolTip(cbItemCat, rw.dll.Properties.ResourcesTT.ttFluidItemCat);
                pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttFluidLabel);
                pub.set.tt.SetToolTip(llPrintBarcode, rw.dll.Properties.ResourcesTT.ttFluidBarcode);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttFluidCost);
                pub.set.tt.SetToolTip(tbRetail1, rw.dll.Properties.ResourcesTT.ttFluidRetail);
                pub.set.tt.SetToolTip(tbInvCost, rw.dll.Properties.ResourcesTT.ttFluidInvCost);
                pub.set.tt.SetToolTip(tbInvCostTotal, rw.dll.Properties.ResourcesTT.ttFluidInvCostTot);
                pub.set.tt.SetToolTip(btSuppHx, rw.dll.Properties.ResourcesTT.ttFluidSupp);
            }
        }

        /// <summary>
        /// Prepares the form before editing. It captures the part-kit originals, reads access
        /// levels, labels the price levels, restricts controls for Demo and Express, removes the ML
        /// tab when needed, adjusts the barcode layout, and shows part-kit overrides. It then locks
        /// the panels for another company's fluid and reads the access levels, access and admin
        /// values again.
        /// </summary>
        private void SetUpForm()
        {
            tbInfo.Location = new Point(10, 60);
            tbInfoQty.Location = new Point(270, 60);
            chkAllLoc.Left = Width - chkAllLoc.Width - 30;
            // OGCost and OGRetail must be captured before the part-kit overrides below are copied
            // into fluid.stat[0]; they keep the master fluid's values that SetPKPValues compares
            // against.
            if (pkp.PartKitPartID != 0)
            {
                OGCost = fluid.stat[0].Cost;
                OGRetail = fluid.stat[0].Retail;
            }

            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEdit");
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidSupp");
            // Each price-level label shows the configured level name followed by the currency sign
            // resource.
            lblLevel1.Text = pub.set.price.Level1 + " " + rw.dll.Properties.Resources.sDollarSign;
            lblLevel2.Text = pub.set.price.Level2 + " " + rw.dll.Properties.Resources.sDollarSign;
            lblLevel3.Text = pub.set.price.Level3 + " " + rw.dll.Properties.Resources.sDollarSign;
            // When margins are used, the markup column header is relabelled as profit margin.
            if (pub.set.price.UseMargins)
            {
                lblMarkup.Text = rw.dll.Properties.Resources.sProfitMargin;
            }

            if (pub.set.modules.Demo)
            {
                chkLocked.Enabled = false;
                chkAllLoc.Enabled = false;
            }

            if (pub.set.modules.Express)
            {
                chkLocked.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                tbPartNo.Enabled = false;
                tbApp.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                gbOther.Enabled = false;
                gbTier.Enabled = false;
                gbInvCost.Enabled = false;
                llPrint.Enabled = false;
                llPrintBarcode.Enabled = false;
                llCheckPK.Enabled = false;
                // Removing the sales and supplier history tabs shifts the tab indexes that
                // tcFluid_SelectedIndexChanged switches on.
                tcFluid.TabPages.Remove(tpSalesHx);
                tcFluid.TabPages.Remove(tpSuppHx);
            }

            // The ML tab stays only for admins with the multi-location module.
            if (!pub.set.modules.ML || !pub.login.Admin)
            {
                tcFluid.Controls.Remove(tpML);
            }

            // This assignment replaces the Demo setting above for admins, and the second Express
            // block below disables it again under Express.
            chkLocked.Enabled = pub.login.Admin;
            llOtherStores.Visible = pub.set.modules.ML;
            if (!pub.set.opt.UseBarcodes)
            {
                // Without barcodes, the barcode controls are hidden, the QOH panel moves down 10
                // pixels, and the check-PK link moves to x = 130.
                pnlQOH.Top += 10;
                lblBarcode.Visible = false;
                tbBarcode.Visible = false;
                llPrintBarcode.Visible = false;
                llCheckPK.Left = 130;
            }

            // Part-kit mode hides navigation, delete and the PK check, and moves Close up. For
            // cost and retail separately, a zero override is filled from the fluid. A nonzero
            // override replaces the fluid's shown value, the original appears in a label, the box
            // turns bold italic, and a PKPNonOG flag is set. Example: fluid cost 8.00 and pkp.Cost
            // 9.50 show 9.50 in tbCost, with the label holding 8.00 in currency format.
            if (pkp.PartKitPartID != 0)
            {
                Text = rw.dll.Properties.Resources.fluidEditFluidPK;
                btNew.Visible = false;
                btNext.Visible = false;
                btPrev.Visible = false;
                btClose.Top = 70;
                llCheckPK.Visible = false;
                llDelete.Visible = false;
                if (pkp.Cost == 0)
                {
                    pkp.Cost = fluid.stat[0].Cost;
                }
                else
                {
                    lblOrigCost.Visible = true;
                    lblOrigCost.Text = rw.dll.Properties.Resources.sOrigCS + fluid.stat[0].Cost.ToString("c");
                    fluid.stat[0].Cost = pkp.Cost;
                    tbCost.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGCost = true;
                }

                if (pkp.Retail == 0)
                {
                    pkp.Retail = fluid.stat[0].Retail;
                }
                else
                {
                    lblOrigRetail.Visible = true;
                    lblOrigRetail.Text = rw.dll.Properties.Resources.sOrigCS + fluid.stat[0].Retail.ToString("c");
                    fluid.stat[0].Retail = pkp.Retail;
                    tbRetail1.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGRetail = true;
                }
            }

            // Outside part-kit mode, if the selection grid's current row (pub.cFluid.Record, -1
            // when none) belongs to another company, the title, price and inventory panels are
            // disabled so that location's fluid is read-only here.
            if (pkp.PartKitPartID == 0)
            {
                if (pub.fFluidSel != null && pub.cFluid.Record != -1 &&
                    Convert.ToInt32(pub.fFluidSel.dgv.Rows[pub.cFluid.Record].Cells["CompanyID"].Value) !=
                    pub.co.CompanyID)
                {
                    pnlTitle.Enabled = false;
                    pnlPrice.Enabled = false;
                    pnlInv.Enabled = false;
                }
            }

            if (pub.set.modules.Express)
            {
                chkLocked.Enabled = false;
                tbApp.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                gbOther.Enabled = false;
                gbTier.Enabled = false;
                gbInvCost.Enabled = false;
                llPrint.Enabled = false;
                llPrintBarcode.Enabled = false;
                llCheckPK.Enabled = false;
            }

            // access comes from the employee's level. The manager link is hidden at level 5 or
            // above, or when the company does not use passwords.
            access = pub.login.emp.AccessLevelID;
            if (access >= 5 || !pub.co.UsePasswords)
            { llManager.Visible = false; }

            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEdit");
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidSupp");
            access = pub.login.emp.AccessLevelID;
            // admin caches the login's admin state for other handlers of this form.
            admin = pub.login.Admin;
            if (access >= 5 || !pub.co.UsePasswords)
            { llManager.Visible = false; }
        }

        /// <summary>
        /// Creates seven columns whose names are the keys SetSuppGridFormat uses for cell lookups,
        /// so a renamed column here would break that lookup.
        /// </summary>
        private void SetUpSuppColumns()
        {
            dgvSupp.ColumnCount = 7;
            dgvSupp.Columns[0].Name = "SupplierID";
            dgvSupp.Columns[1].Name = "CompanyID";
            dgvSupp.Columns[2].Name = "Supplier";
            dgvSupp.Columns[3].Name = "Date";
            dgvSupp.Columns[4].Name = "Cost";
            dgvSupp.Columns[5].Name = "Best";
            dgvSupp.Columns[6].Name = "Qty";
        }

        /// <summary>
        /// Refreshes the info strings, then acts on the new tab index. Tab 0 hides the info boxes,
        /// and tab 1 builds the chart and shows them. Tab 2 clears the supplier selection and
        /// disables the history button until a row is chosen, and tab 3 reloads the multi-location
        /// data. Focus then moves to Close.
        /// </summary>
        private void tcFluid_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetInfoStrings();
            switch (tcFluid.SelectedIndex)
            {
                case 0:
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;
                    break;
                case 1:
                    CreateChart();
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    break;
                case 2:
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    dgvSupp.ClearSelection();
                    btSuppHx.Enabled = false;
                    break;
                case 3:
                    PopMLData();
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;
                    dgvMLData.ClearSelection();
                    break;
            }

            btClose.Focus();
        }

        /// <summary>
        /// Each Enter handler highlights its box with the ControlFocus colour, and the matching
        /// Leave handler restores it.
        /// </summary>
        private void tbApp_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbApp, pub.set.av.colors.ControlFocus.color);
        }

        private void tbApp_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbApp);
        }

        /// <summary>
        /// Writes the text into fluid.App by ref and passes btSave so the helper can reflect the
        /// change on the Save button; skip is not passed for text fields.
        /// </summary>
        private void tbApp_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbApp, ref fluid.App, ref btSave);
        }

        private void tbBarcode_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbBarcode, pub.set.av.colors.ControlFocus.color);
        }

        private void tbBarcode_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbBarcode);
        }

        private void tbBarcode_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbBarcode, ref fluid.Barcode, ref btSave);
        }

        private void tbCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Up moves to tbList and Down to tbRetail1; arrow keys handled here never reach
        /// KeyDownTextBox, and all other keys do.
        /// </summary>
        private void tbCost_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbList.Focus();
                    break;
                case Keys.Down:
                    tbRetail1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbCost, e);
                    break;
            }
        }

        /// <summary>
        /// Numeric Leave handlers pass the stored field, a format ("f" for prices, "0.0" for
        /// markups) and the matching Plus2 option, so the box is redisplayed from the stored value.
        /// </summary>
        private void tbCost_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbCost, fluid.stat[0].Cost, "f", pub.set.opt.Plus2Currency);
        }

        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            // skip is passed so programmatic fills are not treated as user edits; CalcFromCost
            // still runs on every change, including those made while skip is set.
            pub.rw.TextBoxChanged(tbCost, ref fluid.stat[0].Cost, ref btSave, skip);
            CalcFromCost();
        }

        private void tbInvCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbInvCost, pub.set.av.colors.ControlFocus.color);
        }

        private void tbInvCost_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.EnterTextBox(tbInvCost, pub.set.av.colors.ControlFocus.color);
        }

        private void tbInvCost_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbInvCost, fluid.stat[0].InvCost, "f", pub.set.opt.Plus2Currency);
        }

        private void tbInvCost_TextChanged(object sender, EventArgs e)
        {
            // Stores the inventory cost the same way as the cost field, then runs CalcFromInvCost.
            pub.rw.TextBoxChanged(tbInvCost, ref fluid.stat[0].InvCost, ref btSave, skip);
            CalcFromInvCost();
        }

        private void tbLastSold_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLastSold, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLastSold_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLastSold);
        }

        private void tbLastSold_TextChanged(object sender, EventArgs e)
        {
            // LastSold is a text field, so no skip flag is passed; tbLastSold is enabled for new
            // fluids by SetFormNew.
            pub.rw.TextBoxChanged(tbLastSold, ref fluid.stat[0].LastSold, ref btSave);
        }

        private void tbLevel1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// In the price column, Up and Down move between neighbouring levels, and both Left and
        /// Right jump to the paired markup box.
        /// </summary>
        private void tbLevel1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbRetail1.Focus();
                    break;
                case Keys.Down:
                    tbLevel2.Focus();
                    break;
                case Keys.Left:
                    tbLevel1MU.Focus();
                    break;
                case Keys.Right:
                    tbLevel1MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel1, e);
                    break;
            }
        }

        private void tbLevel1_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel1, fluid.stat[0].Level1, "f", pub.set.opt.Plus2Currency);
        }

        private void tbLevel1_TextChanged(object sender, EventArgs e)
        {
            // Stores Level1 and then runs CalcFromLevel1; each price and markup box follows this
            // store-then-calculate pattern.
            pub.rw.TextBoxChanged(tbLevel1, ref fluid.stat[0].Level1, ref btSave, skip);
            CalcFromLevel1();
        }

        private void tbLevel1MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1MU, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// In the markup column, Up from Level1MU goes to ListMU, and Left or Right returns to
        /// tbLevel1.
        /// </summary>
        private void tbLevel1MU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbListMU.Focus();
                    break;
                case Keys.Down:
                    tbLevel2MU.Focus();
                    break;
                case Keys.Left:
                    tbLevel1.Focus();
                    break;
                case Keys.Right:
                    tbLevel1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel1MU, e);
                    break;
            }
        }

        private void tbLevel1MU_Leave(object sender, EventArgs e)
        {
            // After the markup is redisplayed, its colour is recomputed from the current cost and
            // Level1 with the same inputs SetGPColors uses.
            pub.rw.LeaveTextBox(tbLevel1MU, fluid.stat[0].Level1MU, "0.0", pub.set.opt.Plus2Numbers);
            pub.rw.SetGPColor(tbLevel1MU, fluid.stat[0].Cost, fluid.stat[0].Level1, pub.set.goals[0].GPFluids,
                pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbLevel1MU_TextChanged(object sender, EventArgs e)
        {
            // Stores the markup percentage into Level1MU, then runs CalcFromLevel1MU.
            pub.rw.TextBoxChanged(tbLevel1MU, ref fluid.stat[0].Level1MU, ref btSave, skip);
            CalcFromLevel1MU();
        }

        private void tbLevel2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Level2 sits between Level1 and Level3 vertically and pairs sideways with tbLevel2MU.
        /// </summary>
        private void tbLevel2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel1.Focus();
                    break;
                case Keys.Down:
                    tbLevel3.Focus();
                    break;
                case Keys.Left:
                    tbLevel2MU.Focus();
                    break;
                case Keys.Right:
                    tbLevel2MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel2, e);
                    break;
            }
        }

        private void tbLevel2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel2, fluid.stat[0].Level2, "f", pub.set.opt.Plus2Currency);
        }

        private void tbLevel2_TextChanged(object sender, EventArgs e)
        {
            // Stores Level2, honouring skip, then runs CalcFromLevel2.
            pub.rw.TextBoxChanged(tbLevel2, ref fluid.stat[0].Level2, ref btSave, skip);
            CalcFromLevel2();
        }

        private void tbLevel2MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2MU, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Level2MU sits between Level1MU and Level3MU, and Left or Right returns to tbLevel2.
        /// </summary>
        private void tbLevel2MU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel1MU.Focus();
                    break;
                case Keys.Down:
                    tbLevel3MU.Focus();
                    break;
                case Keys.Left:
                    tbLevel2.Focus();
                    break;
                case Keys.Right:
                    tbLevel2.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel2MU, e);
                    break;
            }
        }

        #endregion
    }
}
