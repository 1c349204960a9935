/*
 * Lets the user add or edit a single tire record held in the form's tire object, whose first stat
 * entry carries the per-store quantities, prices and sales history. GetTire loads the selected row
 * of pub.fTireSel into tire. PopFields then fills every control from tire and the access levels,
 * and in turn builds the multi-location grid, the info strings, the supplier grid and the sales
 * chart. For a new tire, GetSelInfo copies the selection form's search text into the field
 * matching that grid's sort column. CheckValidData runs the save-time rules one at a time and
 * stops at the first failure.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace rw5
{
    public partial class fTireEdit : Form
    {
        /// <summary>
        /// Returns true only when every rule passes. Rules are tested in order, and the first
        /// failing one shows its warning, moves focus and ends the check, so the user sees one
        /// message per attempt.
        /// </summary>
        bool CheckValidData()
        {
            // Starts as false, and only the final else branch sets it to true.
            var rtn = default(bool);
            if (tbArtNo.Text.Length == 0)
            {
                // The last argument passes the speech setting through, so the warning can also be
                // spoken when pub.set.av.EnableSpeech is on.
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgReqArtNo, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbArtNo.Focus();
                rtn = false;
            }
            else if (!(tbArtNo.Text.IndexOf("'") == -1))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgQuoteInArtNo, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbArtNo.Focus();
                rtn = false;
            }
            else if (tbSize.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgReqSize, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbSize.Focus();
                rtn = false;
            }
            else if (!(tbMan.Text.IndexOf("'") == -1))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgQuoteInMan, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbArtNo.Focus();
                rtn = false;
            }
            else if (pub.cTire.CheckDupTire(pub.CID, tire.TireID, tire.ArtNo, tire.Man, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.tireMsgDup, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbArtNo.Focus();
                rtn = false;
            }
            else if (tbLastSold.Text.Length > 0 && !pub.sr.IsDate(tbLastSold.Text))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgQuoteInMan, rw.dll.Properties.Resources.msgInvalidLastSoldDate, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbLastSold.Focus();
                rtn = false;
            }
            else
                rtn = true;
            return rtn;
        }

        void CreateChart()
        {
            // Hands the chart control by ref together with the sales history of the first stat
            // entry, so the graph always shows stat[0].
            pub.cChart.CreateSalesHxGraph(ref chart, tire.stat[0].salesHx);
        }

        /// <summary>
        /// Must run after the grid has a data source, because it indexes columns by name. PopMLData
        /// calls it right after binding.
        /// </summary>
        void FormatMLGrid()
        {
            // Applies the shared grid style first, so the per-column settings below are layered on
            // top of it.
            pub.sdr_forms.GetDataGridViewStyle(dgvMLData);

            // hide unused columns
            dgvMLData.Columns["CID"].Visible = false;
            dgvMLData.Columns["TireID"].Visible = false;
            dgvMLData.Columns["SupplierID1"].Visible = false;
            dgvMLData.Columns["SupplierID2"].Visible = false;
            dgvMLData.Columns["SupplierID3"].Visible = false;
            dgvMLData.Columns["SupplierID4"].Visible = false;
            dgvMLData.Columns["SupplierID5"].Visible = false;
            dgvMLData.Columns["Updated"].Visible = false;

            // Money columns use the "f" format, which shows two fixed decimals (12.5 shows as
            // 12.50). Quantity columns below use "0.000", so 12 shows as 12.000.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            // The three price-level headers come from the price settings rather than from
            // resources, so the column titles follow the shop's own level names.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level1", pub.set.price.Level1, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level2", pub.set.price.Level2, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level3", pub.set.price.Level3, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Retail", rw.dll.Properties.Resources.sRetailD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "List", rw.dll.Properties.Resources.sListD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QOH", rw.dll.Properties.Resources.sQOH, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ReorderPt", rw.dll.Properties.Resources.sReorderPt, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "StockingLevel", rw.dll.Properties.Resources.sStockingLevel, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QtyOnOrder", rw.dll.Properties.Resources.sQtyOnOrder, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Location", rw.dll.Properties.Resources.sLoc, false, false, false, 100);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "LastSold", rw.dll.Properties.Resources.sLastSold, false, false, false, 100);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Stocked", rw.dll.Properties.Resources.sStocked, false, false, false, 80, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoMiscPart", rw.dll.Properties.Resources.sNoShop, false, false, false, 80, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoHazWaste", rw.dll.Properties.Resources.sNoHaz, false, false, false, 80, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "InvCost", rw.dll.Properties.Resources.sInvCost, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "CommTech", rw.dll.Properties.Resources.sTech, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "CommSW", rw.dll.Properties.Resources.sServWri, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ThisMonth", rw.dll.Properties.Resources.sThisMo, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "January", rw.dll.Properties.Resources.sJan, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "February", rw.dll.Properties.Resources.sFeb, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "March", rw.dll.Properties.Resources.sMar, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "April", rw.dll.Properties.Resources.sApr, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "May", rw.dll.Properties.Resources.sMay, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "June", rw.dll.Properties.Resources.sJun, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "July", rw.dll.Properties.Resources.sJul, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "August", rw.dll.Properties.Resources.sAug, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "September", rw.dll.Properties.Resources.sSep, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "October", rw.dll.Properties.Resources.sOct, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "November", rw.dll.Properties.Resources.sNov, false, false, false, 60, 1);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "December", rw.dll.Properties.Resources.sDec, false, false, false, 60, 1);
            // Each of the five supplier blocks repeats the same four columns: supplier name at
            // width 150, then date, cost and best at width 80.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier1", rw.dll.Properties.Resources.sSupplier1, true, false, false, 150);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate1", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost1", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best1", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier2", rw.dll.Properties.Resources.sSupplier2, true, false, false, 150);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate2", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost2", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best2", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier3", rw.dll.Properties.Resources.sSupplier3, true, false, false, 150);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate3", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost3", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best3", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier4", rw.dll.Properties.Resources.sSupplier4, true, false, false, 150);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate4", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost4", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best4", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier5", rw.dll.Properties.Resources.sSupplier5, true, false, false, 150);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate5", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost5", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best5", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Updated", rw.dll.Properties.Resources.sUpdated, false, false, false, 160);
        }

        void FormatSuppGrid()
        {
            // Same pattern as the multi-location grid: shared style first, then the id columns are
            // hidden, then each column is set by name, so it too needs bound data.
            pub.sdr_forms.GetDataGridViewStyle(dgvSupp);

            // hide unused columns
            dgvSupp.Columns["SupplierID"].Visible = false;
            dgvSupp.Columns["CompanyID"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgvSupp, "Supplier", rw.dll.Properties.Resources.sSupplier, true, false, false, 355);
            // For Date, Cost, Best and Qty the fourth argument is true only when the tire already
            // exists (TireID is not 0) and accessEdit exceeds access; Supplier always gets true.
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Date", rw.dll.Properties.Resources.sDate, tire.TireID != 0 && accessEdit > access, false, false, 100, 1, "d");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Cost", rw.dll.Properties.Resources.sCostD, tire.TireID != 0 && accessEdit > access, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Best", rw.dll.Properties.Resources.sBestD, tire.TireID != 0 && accessEdit > access, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Qty", rw.dll.Properties.Resources.sQty, tire.TireID != 0 && accessEdit > access, false, false, 80, 2, "0.000");
            // Called last so its formatting is applied after all the column setup above.
            SetSuppGridFormat();
        }

        void GetInfoStrings()
        {
            // Cost details are included only when accessViewCostMU exceeds access, and otherwise
            // the flag stays false.
            var tireCost = default(bool);
            if (accessViewCostMU > access)
            {
                tireCost = true;
            }

            // Tab 0 leaves tbInfo as it is. Tab 1 asks for the info string with the last argument
            // true, and every later tab asks with false.
            if (tcTire.SelectedIndex == 1)
            {
                // information tab
                tbInfo.Text = pub.cTire.GetTireInfoString(tire, tireCost, true);
            }
            else if (tcTire.SelectedIndex > 1)
            {
                // supplier, dealership, ml and other tabs
                tbInfo.Text = pub.cTire.GetTireInfoString(tire, tireCost, false);
            }
            // Refreshed on every call, whatever tab is selected.
            tbInfoQty.Text = pub.cTire.GetTireQtyInfoString(tire);
        }

        /// <summary>
        /// Pre-fills a new tire from what the user typed in the selection form, using that form's
        /// sorted column to decide which field the text belongs in.
        /// </summary>
        void GetSelInfo()
        {

            // For an existing tire (TireID not 0) nothing is copied, so loaded values are never
            // overwritten.
            if (tire.TireID == 0) // don't search for data if in edit mode
            {
                switch (pub.fTireSel.dgv.SortedColumn.Name)
                {
                    case "QOH":
                        // The QOH and ArtNo cases read the search box of pub.fTireSel, like the
                        // other cases.
                        if (pub.sr.IsNumeric(pub.fTireSel.tbSearch.Text))
                        {
                            // Numeric text is taken as a quantity. Non-numeric text falls through
                            // and becomes the article number, with focus moved to the size box.
                            tbQOH.Text = pub.fTireSel.tbSearch.Text;
                            tbArtNo.Focus();
                        }
                        else if (pub.fTireSel.tbSearch.Text.Length != 0)
                        {
                            tbArtNo.Text = pub.fTireSel.tbSearch.Text;
                            tbSize.Focus();
                        }
                        else
                            tbArtNo.Focus();
                        break;
                    case "ArtNo":
                        // Empty search text leaves the field blank and puts focus in that same
                        // field, ready for typing.
                        if (pub.fTireSel.tbSearch.Text.Length != 0)
                        {
                            tbArtNo.Text = pub.fTireSel.tbSearch.Text;
                            tbSize.Focus();
                        }
                        else
                            tbArtNo.Focus();
                        break;
                    case "TireSize":
                        if (pub.fTireSel.tbSearch.Text.Length != 0)
                        {
                            // For example, sorting by TireSize and searching "205/55R16" puts that
                            // text into tbSize and moves focus to tbArtNo.
                            tbSize.Text = pub.fTireSel.tbSearch.Text;
                            tbArtNo.Focus();
                        }
                        else
                            tbSize.Focus();
                        break;
                    case "Type":
                        if (pub.fTireSel.tbSearch.Text.Length != 0)
                        {
                            tbType.Text = pub.fTireSel.tbSearch.Text;
                            tbArtNo.Focus();
                        }
                        else
                            tbType.Focus();
                        break;
                    case "DealerNo":
                        // From here on the cases copy the text even when it is empty, and always
                        // move focus to the article number.
                        tbDealerNo.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    case "Man":
                        tbMan.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    case "Speed":
                        tbSpeed.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    case "Load":
                        tbLoad.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    case "Warranty":
                        tbWarranty.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    case "Location":
                        tbLoc.Text = pub.fTireSel.tbSearch.Text;
                        tbArtNo.Focus();
                        break;
                    // Any other sort column copies nothing and just focuses the article number.
                    default:
                        tbArtNo.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads CompanyID and TireID from row pub.cTire.Record of the selection grid, and then
        /// replaces tire with the full record fetched by those ids.
        /// </summary>
        void GetTire()
        {
            // The ids are stored on the current object first because the GetTire call just below
            // reads them back from tire.
            tire.stat[0].CompanyID = Convert.ToInt32(pub.fTireSel.dgv.Rows[pub.cTire.Record].Cells["CompanyID"].Value);
            tire.TireID = Convert.ToInt32(pub.fTireSel.dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
            // Pricing is loaded according to the UseMargins setting, and the returned object
            // replaces the old one entirely.
            tire = pub.cTire.GetTire(pub.CID, tire.stat[0].CompanyID, tire.TireID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // Publishes the loaded tire so pub.tire and this form refer to the same object.
            pub.tire = tire;
        }

        /// <summary>
        /// Fills every control from tire and applies access rights. It has to run after tire is
        /// loaded, since it reads stat[0] and TireID throughout.
        /// </summary>
        void PopFields()
        {
            // show company ID and product ID (tire ID) in debug mode
            skip = true;
            // skip stays true while all the controls are filled and is set back to false only at
            // the very end, so any code that checks it sees the form as still loading during these
            // assignments.
            if (pub.debug && tire.TireID != 0)
            {
                // The window title gets the ids appended only in debug mode and only for a tire
                // that has already been saved.
                Text = rw.dll.Properties.Resources.tireEdit + " (CID=" + pub.CID + " - CompanyID=" + tire.stat[0].CompanyID + " - TireID=" + tire.TireID + ")";
            }
            pub.rw.SetCheckBoxLocked(chkLocked, tire.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkDealer, tire.Dealer, tire.Locked, false, false, 0, admin, accessEdit, access);
            pub.cGroup.SetGroupCombo(cbGroup, tire.grp, pub.arrGroup, tire.TireID, tire.Locked, admin, accessEdit, access);
            // Among the text boxes, the third argument is true only for tbArtNo, tbSize, tbQOH,
            // tbCost, tbFET and tbRetail1.
            pub.rw.SetTextBox(tbArtNo, tire.ArtNo, true, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbSize, tire.Size, true, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbType, tire.Type, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbBarcode, tire.Barcode, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, tire.ItemCatID, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbMan, tire.Man, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbWarranty, tire.stat[0].Warranty, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbProdCode, tire.Code, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbDealerNo, tire.DealerNo, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbSpeed, tire.Speed, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLoad, tire.Load, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbPerform, tire.Performance, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbAdj, tire.Adj, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetCheckBox(chkPKHolder, tire.PKHolder, tire.Locked, false, false, 0, admin, accessEdit, access);
            // gbOther is set twice: here from PKHolder, and again a few lines down from Stocked,
            // so the later assignment is the one that remains.
            gbOther.Enabled = pub.sr.Opposite(tire.PKHolder);
            pub.rw.SetCheckBox(chkStocked, tire.stat[0].Stocked, tire.Locked, false, false, 0, admin, accessEdit, access);
            chkStocked.Enabled = pub.sr.Opposite(tire.PKHolder);
            gbOther.Enabled = tire.stat[0].Stocked;
            pub.rw.SetCheckBox(chkDealer, tire.Dealer, tire.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoMiscPart, tire.stat[0].NoMiscPart, tire.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoHazWaste, tire.stat[0].NoHazWaste, tire.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetComboBox(cbVar, tire.Variable, true, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLoc, tire.stat[0].Location, false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLastSold, pub.sr.FormatDate(tire.stat[0].LastSold), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            // The quantity fields take the numbers' default ToString text, unlike the money fields
            // below, which use a fixed format.
            pub.rw.SetTextBox(tbQOH, tire.stat[0].QOH.ToString(), true, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbReorderPt, tire.stat[0].ReorderPt.ToString(), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbStockingLevel, tire.stat[0].StockingLevel.ToString(), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbQtyOnOrder, tire.stat[0].QtyOnOrder.ToString(), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEdit, access);
            // For a non-stocked tire the quantity and location boxes are blanked after being
            // filled, so they show empty instead of the stored values.
            if (tire.stat[0].Stocked == false)
            {
                tbQOH.Text = "";
                tbReorderPt.Text = "";
                tbStockingLevel.Text = "";
                tbQtyOnOrder.Text = "";
                tbLoc.Text = "";
            }

            // prices 
            pub.rw.SetTextBox(tbCost, tire.stat[0].Cost.ToString("f"), true, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access, PKPNonOGCost);
            pub.rw.SetTextBox(tbInvCost, tire.stat[0].InvCost.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // Total inventory value comes from InvCost, Cost and QOH, with the weighted-cost
            // option choosing the method. The "c" format shows it as currency in the current
            // culture.
            var iCost = pub.rw.CalcInventoryCost(tire.stat[0].InvCost, tire.stat[0].Cost, tire.stat[0].QOH, pub.set.opt.UseWeightedInvCost);
            pub.rw.SetTextBox(tbInvCostTotal, iCost.ToString("c"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            pub.rw.SetTextBox(tbFET, tire.stat[0].Core.ToString("f"), true, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // Price levels pass 0 where the cost fields pass accessViewCostMU, so their visibility
            // does not depend on cost rights. Editing is governed by accessEditRetail.
            pub.rw.SetTextBox(tbLevel1, tire.stat[0].Level1.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel2, tire.stat[0].Level2.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel3, tire.stat[0].Level3.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access);

            pub.rw.SetTextBox(tbRetail1, tire.stat[0].Retail.ToString("f"), true, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access, PKPNonOGRetail);
            // The same retail value is shown in two boxes, tbRetail1 and tbRetail2.
            pub.rw.SetTextBox(tbRetail2, tire.stat[0].Retail.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbList, tire.stat[0].List.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, 0, accessEditRetail, access);

            //mu
            var level1mu = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level1, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel1MU, level1mu.ToString("0.0"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            var level2mu = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level2, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel2MU, level2mu.ToString("0.0"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            var level3mu = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level3, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel3MU, level3mu.ToString("0.0"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            var retailmu = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Retail, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbRetailMU, retailmu.ToString("0.0"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            var listmu = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].List, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbListMU, listmu.ToString("0.0"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // Runs after all the markup boxes are filled, so it sees their current values.
            SetGPColors();

            //comm
            pub.rw.SetTextBox(tbServWriComm, tire.stat[0].CommSW.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            pub.rw.SetTextBox(tbTechComm, tire.stat[0].CommTech.ToString("f"), false, tire.TireID, tire.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // Placeholder tires (PKHolder set) get the sales chart and supplier group disabled,
            // and all other tires have both enabled.
            if (tire.PKHolder)
            {
                chart.Enabled = false;
                gbSupp.Enabled = false;
            }
            else
            {
                chart.Enabled = true;
                gbSupp.Enabled = true;
            }

            //load multi-locations data
            if (pub.set.modules.ML && pub.login.Admin)
            {
                PopMLData();

                // store combo box
                pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);

                // this forces the selection to be cleared so we don't edit the first row accidentally
                dgvMLData.ClearSelection();
            }

            // Called after the price fields are set, since the info strings are built from the
            // same tire values.
            GetInfoStrings();

            // supplier info tab
            PopSupplierGrid();

            // chart
            CreateChart();

            pub.rw.SetUpdated(lblUpdated, tire.Updated);

            // product doesn't exist yet
            if (tire.TireID == 0)
            {
                llOtherStores.Visible = false;
                tire.stat[0].Level1MU = pub.set.price.markup.TireLevel1;
                tire.stat[0].Level2MU = pub.set.price.markup.TireLevel2;
                tire.stat[0].Level3MU = pub.set.price.markup.TireLevel3;
                tire.stat[0].RetailMU = pub.set.price.markup.TireRetail;
                // The retail markup box is always filled with the default. The other four markup
                // boxes are filled only when accessViewCostMU does not exceed access.
                tbRetailMU.Text = tire.stat[0].RetailMU.ToString("0.0");
                tire.stat[0].ListMU = pub.set.price.markup.TireList;
                if (!(accessViewCostMU > access))
                {
                    tbLevel1MU.Text = tire.stat[0].Level1MU.ToString("0.0");
                    tbLevel2MU.Text = tire.stat[0].Level2MU.ToString("0.0");
                    tbLevel3MU.Text = tire.stat[0].Level3MU.ToString("0.0");
                    tbListMU.Text = tire.stat[0].ListMU.ToString("0.0");
                }
                // The last-sold date can only be typed in for a new tire, and it is disabled for
                // an existing one below.
                tbLastSold.Enabled = true;
            }
            // product already exists
            else
            {
                // For an existing tire, the other-stores link depends only on the ML module, and
                // Save starts disabled.
                llOtherStores.Visible = pub.set.modules.ML;
                chkAllLoc.Visible = false;
                tbLastSold.Enabled = false;
                btSave.Enabled = false;
            }

            // Cleared only after every control, grid and chart is filled.
            skip = false;
        }

        /// <summary>
        /// Reloads the multi-location rows for tire.TireID into a new DataSet and DataView each
        /// call and binds the view. The binding has to come first because both grid setup calls
        /// work on the bound columns.
        /// </summary>
        public void PopMLData()
        {
            var dv = new DataView();
            var ds = new DataSet();
            pub.cTire.GetTireStatDGV(pub.CID, ref ds, ref dv, tire.TireID, cnn);
            dgvMLData.DataSource = dv;
            // Supplier setup runs before FormatMLGrid, so the column formatting is applied last.
            SetGridSuppliersML();
            FormatMLGrid();
            // Save for this grid starts disabled right after a reload, so it is not available
            // until something enables it again.
            llSave.Enabled = false;
        }
    }
}
