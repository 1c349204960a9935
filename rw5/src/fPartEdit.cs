/*
 * Loads one part record into an edit form, checks the user's entries, and fills the form's
 * supporting grids and chart. GetPart reads the company and part IDs from the current row of the
 * selection form's grid and replaces the shared `part` field, and pub.part, with the full record.
 * PopFields pushes `part` into every control through shared helpers that weigh the lock flag,
 * admin flag and access levels, then fills the info strings, supplier and interchange grids, the
 * sales chart and, when enabled, the multi-location grid. For a new part (PartID 0), GetSelInfo
 * copies the selection form's search text into the field that matches that grid's sort column.
 * CheckValidData runs its checks in a fixed order and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;

using C1.C1Zip;

using sdr_msg;
using almevan;
using jalrivo;
using talvitia;
using sdr_sql;
using sdr;

using ATSSecurePostUILib;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Data;

using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.ServiceProcess;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Reflection.Emit;
using System.Web.UI.WebControls;

namespace rw5
{
    public partial class fPartEdit : Form
    {
        /// <summary>
        /// Each check that fails shows a warning, moves focus to a field and returns false at once,
        /// so later checks never run. The method returns true only when every check passes. The
        /// order is: part number not empty, no apostrophe in the part number, description not
        /// empty, no apostrophe in the manufacturer, no duplicate, and a parsable last-sold date.
        /// </summary>
        private bool CheckValidData()
        {
            if (tbPartNo.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgReqPartNo, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbPartNo.Focus();
                return false;
            }
            // IndexOf returns -1 only when no apostrophe is present, so the negation rejects a
            // quote at any position. For example, "AB'1" gives index 2 and is rejected.
            if (!(tbPartNo.Text.IndexOf("'") == -1))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgQuoteInPartNo, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbPartNo.Focus();
                return false;
            }
            if (tbDesc.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgReqDesc, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbDesc.Focus();
                return false;
            }
            // An empty manufacturer has no apostrophe, so it passes this check.
            if (!(tbMan.Text.IndexOf("'") == -1))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgQuoteInMan, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbPartNo.Focus();
                return false;
            }
            // The duplicate lookup takes its PartID, PartNo and Man from the `part` object, not
            // from the text boxes. Its result therefore reflects whatever was last written into
            // `part`. A new part has PartID 0 when it reaches this lookup.
            if (pub.cPart.CheckDupPart(pub.CID, part.PartID, part.PartNo, part.Man, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgDup, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbPartNo.Focus();
                return false;
            }
            // The date check runs only when the box has text, so an empty last-sold date is
            // accepted. Any non-empty text must satisfy pub.sr.IsDate.
            if (tbLastSold.Text.Length > 0 && !pub.sr.IsDate(tbLastSold.Text))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgQuoteInMan, rw.dll.Properties.Resources.msgInvalidLastSoldDate, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbLastSold.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the first stat entry's sales history is drawn. The chart control is passed by ref
        /// to the chart helper.
        /// </summary>
        private void CreateChart()
        {
            pub.cChart.CreateSalesHxGraph(ref chart, part.stat[0].salesHx);
        }

        /// <summary>
        /// The ID columns are hidden. For PartNo and Man, the fourth argument to SetDGVColumn is
        /// true only when the part is already saved (PartID not 0) and the "partInter" access level
        /// from GetAccessLevel exceeds `access`. For Cost, the same argument uses accessEditCostMU
        /// instead. Columns are looked up by name, so the grid must already hold those columns
        /// before this runs.
        /// </summary>
        private void FormatInterGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgvInter);
            dgvInter.Columns["CompanyID"].Visible = false;
            dgvInter.Columns["PartID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvInter, "PartNo", rw.dll.Properties.Resources.sPartNo, (part.PartID != 0 && (pub.cSecurity.GetAccessLevel(pub.set.sec, "partInter") > access)), false, false, 207, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvInter, "Man", rw.dll.Properties.Resources.sMfg, (part.PartID != 0 && (pub.cSecurity.GetAccessLevel(pub.set.sec, "partInter") > access)), false, false, 250, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvInter, "Cost", rw.dll.Properties.Resources.sCostD, (part.PartID != 0 && (accessEditCostMU > access)), false, false, 80, 2, "f");
            SetInterGridFormat();
        }

        /// <summary>
        /// The grid must already be bound when this runs. The name indexer on Columns returns null
        /// for a column that is absent, and setting Visible on it would then throw. PopMLData binds
        /// the grid and calls this method afterwards.
        /// </summary>
        private void FormatMLGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgvMLData);
            dgvMLData.Columns["CID"].Visible = false;
            dgvMLData.Columns["PartID"].Visible = false;
            dgvMLData.Columns["SupplierID1"].Visible = false;
            dgvMLData.Columns["SupplierID2"].Visible = false;
            dgvMLData.Columns["SupplierID3"].Visible = false;
            dgvMLData.Columns["SupplierID4"].Visible = false;
            dgvMLData.Columns["SupplierID5"].Visible = false;
            dgvMLData.Columns["Updated"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgvMLData, "SerialNo", rw.dll.Properties.Resources.sSerialNo, false, false, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            // The headers for the three price levels come from the price settings, not from
            // resources. They therefore follow whatever level names are configured.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level1", pub.set.price.Level1, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level2", pub.set.price.Level2, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level3", pub.set.price.Level3, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Retail", rw.dll.Properties.Resources.sRetailD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "List", rw.dll.Properties.Resources.sListD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QOH", rw.dll.Properties.Resources.sQOH, false, false, false, 100, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ReorderPt", rw.dll.Properties.Resources.sReorderPt, false, false, false, 100, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "StockingLevel", rw.dll.Properties.Resources.sStockingLevel, false, false, false, 100, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QtyOnOrder", rw.dll.Properties.Resources.sQtyOnOrder, false, false, false, 100, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Location", rw.dll.Properties.Resources.sLoc, false, false, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "LastSold", rw.dll.Properties.Resources.sLastSold, false, false, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Stocked", rw.dll.Properties.Resources.sStocked, false, false, false, 80, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoMiscPart", rw.dll.Properties.Resources.sNoShop, false, false, false, 80, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoHazWaste", rw.dll.Properties.Resources.sNoHaz, false, false, false, 80, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "InvCost", rw.dll.Properties.Resources.sInvCost, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "CommTech", rw.dll.Properties.Resources.sTech, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "CommSW", rw.dll.Properties.Resources.sServWri, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ThisMonth", rw.dll.Properties.Resources.sThisMo, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "January", rw.dll.Properties.Resources.sJan, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "February", rw.dll.Properties.Resources.sFeb, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "March", rw.dll.Properties.Resources.sMar, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "April", rw.dll.Properties.Resources.sApr, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "May", rw.dll.Properties.Resources.sMay, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "June", rw.dll.Properties.Resources.sJun, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "July", rw.dll.Properties.Resources.sJul, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "August", rw.dll.Properties.Resources.sAug, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "September", rw.dll.Properties.Resources.sSep, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "October", rw.dll.Properties.Resources.sOct, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "November", rw.dll.Properties.Resources.sNov, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "December", rw.dll.Properties.Resources.sDec, false, false, false, 60, 1, null);

            // Five supplier blocks follow the same pattern: a 150-wide supplier column whose
            // fourth argument is true, then date, cost and best columns. Each SupplierN pairs with
            // the SupplierIDN column hidden above.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier1", rw.dll.Properties.Resources.sSupplier1, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate1", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost1", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best1", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier2", rw.dll.Properties.Resources.sSupplier2, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate2", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost2", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best2", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier3", rw.dll.Properties.Resources.sSupplier3, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate3", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost3", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best3", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier4", rw.dll.Properties.Resources.sSupplier4, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate4", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost4", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best4", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier5", rw.dll.Properties.Resources.sSupplier5, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate5", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost5", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best5", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Updated", rw.dll.Properties.Resources.sUpdated, false, false, false, 160, 0, null);
        }

        /// <summary>
        /// The Supplier column's fourth argument is always true. For Date, Cost, Best and Qty it is
        /// true only for a saved part when accessEdit exceeds `access`. Date uses the "d" format,
        /// cost and best use "f", and Qty gets no format string.
        /// </summary>
        private void FormatSuppGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgvSupp);
            dgvSupp.Columns["SupplierID"].Visible = false;
            dgvSupp.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Supplier", rw.dll.Properties.Resources.sSupplier, true, false, false, 355, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Date", rw.dll.Properties.Resources.sDate, (part.PartID != 0 && accessEdit > access), false, false, 100, 1, "d");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Cost", rw.dll.Properties.Resources.sCostD, (part.PartID != 0 && accessEdit > access), false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Best", rw.dll.Properties.Resources.sBestD, (part.PartID != 0 && accessEdit > access), false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Qty", rw.dll.Properties.Resources.sQty, (part.PartID != 0 && accessEdit > access), false, false, 80, 2, null);
            SetSuppGridFormat();
        }

        /// <summary>
        /// Cost figures go into the info string only when accessViewCostMU exceeds `access`. Tab 1
        /// passes true as the third argument and any later tab passes false. On tab 0, tbInfo keeps
        /// its previous text. The quantity string is refreshed whatever tab is selected.
        /// </summary>
        private void GetInfoStrings()
        {
            bool showCost = false;
            if (accessViewCostMU > access) { showCost = true; }
            if (tcPart.SelectedIndex == 1)
            {
                tbInfo.Text = pub.cPart.GetPartInfoString(part, showCost, true);
            }
            else if (tcPart.SelectedIndex > 1)
            {
                tbInfo.Text = pub.cPart.GetPartInfoString(part, showCost, false);
            }

            tbInfoQty.Text = pub.cPart.GetPartQtyInfoString(part);
        }

        /// <summary>
        /// pub.cPart.Record must be a valid row index in the selection grid, or the Rows indexer
        /// throws. The two IDs written into the current `part` serve only as arguments, because
        /// GetPart's result then replaces `part` entirely. Converting a DBNull cell value throws an
        /// InvalidCastException.
        /// </summary>
        private void GetPart()
        {
            part.stat[0].CompanyID = System.Convert.ToInt32(pub.fPartSel.dgv.Rows[pub.cPart.Record].Cells["CompanyID"].Value);
            part.PartID = System.Convert.ToInt32(pub.fPartSel.dgv.Rows[pub.cPart.Record].Cells["PartID"].Value);
            part = pub.cPart.GetPart(pub.CID, part.stat[0].CompanyID, part.PartID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // pub.part and the form's `part` field point at the same object after this, so changes
            // made through either one are seen by both.
            pub.part = part;
        }

        /// <summary>
        /// This only acts for a new part. It reads the Name of the selection grid's SortedColumn
        /// directly, so the grid is expected to be sorted by some column.
        /// </summary>
        private void GetSelInfo()
        {
            if (part.PartID == 0)
            {
                switch (pub.fPartSel.dgv.SortedColumn.Name)
                {
                    // When the grid is sorted by quantity, numeric search text becomes the QOH,
                    // and focus goes to the part number. For example, "12" fills tbQOH with 12.
                    // Non-numeric text such as "ABC" is treated as a part number, and focus moves
                    // on to the description.
                    case "QOH":
                        if (pub.sr.IsNumeric(pub.fPartSel.tbSearch.Text))
                        {
                            tbQOH.Text = pub.fPartSel.tbSearch.Text;
                            tbPartNo.Focus();
                        }
                        else
                        {
                            if (pub.fPartSel.tbSearch.Text.Length == 0)
                            {
                                tbPartNo.Focus();
                            }
                            else
                            {
                                tbPartNo.Text = pub.fPartSel.tbSearch.Text;
                                tbDesc.Focus();
                            }
                        }
                        break;
                    // Empty search text leaves focus on the part number. Otherwise the text
                    // becomes the part number and focus moves to the description.
                    case "PartNo":
                        if (pub.fPartSel.tbSearch.Text.Length == 0)
                        {
                            tbPartNo.Focus();
                        }
                        else
                        {
                            tbPartNo.Text = pub.fPartSel.tbSearch.Text;
                            tbDesc.Focus();
                        }
                        break;
                    // This mirrors the part number case: an empty search focuses the description.
                    // Otherwise the text fills the description and focus goes back to the part
                    // number.
                    case "Description":
                        if (pub.fPartSel.tbSearch.Text.Length == 0)
                        {
                            tbDesc.Focus();
                        }
                        else
                        {
                            tbDesc.Text = pub.fPartSel.tbSearch.Text;
                            tbPartNo.Focus();
                        }
                        break;
                    // For Application, Man and Location, the search text is copied even when it is
                    // empty. Focus then always goes to the part number.
                    case "Application":
                        tbApp.Text = pub.fPartSel.tbSearch.Text;
                        tbPartNo.Focus();
                        break;
                    case "Man":
                        tbMan.Text = pub.fPartSel.tbSearch.Text;
                        tbPartNo.Focus();
                        break;
                    case "Location":
                        tbLoc.Text = pub.fPartSel.tbSearch.Text;
                        tbPartNo.Focus();
                        break;
                    // Any other sort column copies nothing and just focuses the part number.
                    default:
                        tbPartNo.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Every helper call below receives part.Locked, admin, accessEdit (or the cost and retail
        /// access levels) and `access`. The helpers decide each control's state from those values,
        /// so this method passes values rather than setting Enabled itself.
        /// </summary>
        private void PopFields()
        {
            // `skip` stays true for every control write below and is cleared only by the last
            // statement. An exception part-way through would leave it true.
            skip = true;

            // The debug title shows the CID, CompanyID and PartID only for a saved part. A new
            // part keeps its normal title.
            if (pub.debug)
            {
                if (part.PartID != 0)
                {
                    this.Text = rw.dll.Properties.Resources.partEdit + " (CID=" + pub.CID + " - CompanyID=" + part.stat[0].CompanyID.ToString() + " - PartID=" + part.PartID.ToString() + ")";
                }
            }

            pub.rw.SetCheckBoxLocked(chkLocked, part.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkDealer, part.Dealer, part.Locked, false, false, 0, admin, accessEdit, access);
            pub.cGroup.SetGroupCombo(cbGroup, part.grp, pub.arrGroup, part.PartID, part.Locked, admin, accessEdit, access);
            pub.rw.SetTextBox(tbPartNo, part.PartNo, true, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbDesc, part.Desc, true, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbSerialNo, part.stat[0].SerialNo, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbBarcode, part.Barcode, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, part.ItemCatID, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbApp, part.App, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbMan, part.Man, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetCheckBox(chkPKHolder, part.PKHolder, part.Locked, false, false, 0, admin, accessEdit, access);
            // gbOther.Enabled is assigned twice in this sequence. The later assignment from
            // Stocked is the one that remains, so the group box follows the stocked flag.
            gbOther.Enabled = pub.sr.Opposite(part.PKHolder);
            pub.rw.SetCheckBox(chkStocked, part.stat[0].Stocked, part.Locked, false, false, 0, admin, accessEdit, access);
            chkStocked.Enabled = pub.sr.Opposite(part.PKHolder);
            gbOther.Enabled = part.stat[0].Stocked;
            pub.rw.SetCheckBox(chkDealer, part.Dealer, part.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoMiscPart, part.stat[0].NoMiscPart, part.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoHazWaste, part.stat[0].NoHazWaste, part.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetComboBox(cbVar, part.Variable, true, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLoc, part.stat[0].Location, false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLastSold, pub.sr.FormatDate(part.stat[0].LastSold), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbQOH, part.stat[0].QOH.ToString(), true, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbReorderPt, part.stat[0].ReorderPt.ToString(), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbStockingLevel, part.stat[0].StockingLevel.ToString(), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbQtyOnOrder, part.stat[0].QtyOnOrder.ToString(), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEdit, access);
            // For a non-stocked part, the quantity and location boxes are first filled and then
            // blanked. The user therefore sees empty boxes rather than zeros.
            if (!part.stat[0].Stocked)
            {
                tbQOH.Text = "";
                tbReorderPt.Text = "";
                tbStockingLevel.Text = "";
                tbQtyOnOrder.Text = "";
                tbLoc.Text = "";
            }
            // The cost boxes pass both accessViewCostMU and accessEditCostMU, while the price
            // level boxes pass 0 and accessEditRetail. The cost and retail-1 boxes also take one
            // extra trailing argument.
            pub.rw.SetTextBox(tbCost, part.stat[0].Cost.ToString("f"), true, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access, PKPNonOGCost);
            pub.rw.SetTextBox(tbInvCost, part.stat[0].InvCost.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            // The total comes from CalcInventoryCost using InvCost, Cost, QOH and the
            // weighted-cost option. It is shown with the "c" currency format of the current
            // culture, while the other amounts use the "f" fixed-point format.
            decimal invCostTotal = pub.rw.CalcInventoryCost(part.stat[0].InvCost, part.stat[0].Cost, part.stat[0].QOH, pub.set.opt.UseWeightedInvCost);
            pub.rw.SetTextBox(tbInvCostTotal, invCostTotal.ToString("c"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            pub.rw.SetTextBox(tbCore, part.stat[0].Core.ToString("f"), true, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            pub.rw.SetTextBox(tbLevel1, part.stat[0].Level1.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel2, part.stat[0].Level2.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel3, part.stat[0].Level3.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbRetail1, part.stat[0].Retail.ToString("f"), true, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access, PKPNonOGRetail);
            pub.rw.SetTextBox(tbRetail2, part.stat[0].Retail.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbList, part.stat[0].List.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            
            // Each markup is computed from the cost and one price field, with the UseMargins
            // setting. It is displayed with one decimal, so a result of 33.333 shows as "33.3".
            float Level1MU = pub.rw.CalcMarkup(part.stat[0].Cost, part.stat[0].Level1, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel1MU, Level1MU.ToString("0.0"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            float Level2MU = pub.rw.CalcMarkup(part.stat[0].Cost, part.stat[0].Level2, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel2MU, Level2MU.ToString("0.0"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            float Level3MU = pub.rw.CalcMarkup(part.stat[0].Cost, part.stat[0].Level3, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel3MU, Level3MU.ToString("0.0"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            float RetailMU = pub.rw.CalcMarkup(part.stat[0].Cost, part.stat[0].Retail, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbRetailMU, RetailMU.ToString("0.0"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            float ListMU = pub.rw.CalcMarkup(part.stat[0].Cost, part.stat[0].List, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbListMU, ListMU.ToString("0.0"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // SetGPColors is called only after all five markup boxes have their text.
            SetGPColors();
            pub.rw.SetTextBox(tbServWriComm, part.stat[0].CommSW.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            pub.rw.SetTextBox(tbTechComm, part.stat[0].CommTech.ToString("f"), false, part.PartID, part.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            // A part with PKHolder set has both the chart and the supplier group box disabled. Any
            // other part has both enabled.
            if (part.PKHolder)
            {
                chart.Enabled = false;
                gbSupp.Enabled = false;
            }
            else
            {
                chart.Enabled = true;
                gbSupp.Enabled = true;
            }

            // ********************
            // ** FILL ML TABLE ***
            // ********************
            if (pub.set.modules.ML && pub.login.Admin)
            {
                PopMLData();
                pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
                dgvMLData.ClearSelection();
            }
            // The info strings, supplier grid, interchange grid and chart all read `part`, so they
            // run after the control values above are set.
            GetInfoStrings();
            PopSupplierGrid();
            PopInterchangeGrid();
            CreateChart();
            pub.rw.SetUpdated(lblUpdated, part.Updated);

            // For a new part, the five markups are seeded from the default markup settings. The
            // retail markup box is always overwritten with its default. The other four boxes are
            // written only when accessViewCostMU does not exceed `access`, which is the case
            // GetInfoStrings treats as hiding cost. Last-sold stays editable only for a new part.
            if (part.PartID == 0)
            {
                llOtherStores.Visible = false;
                part.stat[0].Level1MU = pub.set.price.markup.PartLevel1;
                part.stat[0].Level2MU = pub.set.price.markup.PartLevel2;
                part.stat[0].Level3MU = pub.set.price.markup.PartLevel3;
                part.stat[0].RetailMU = pub.set.price.markup.PartRetail;
                tbRetailMU.Text = part.stat[0].RetailMU.ToString("0.0");
                part.stat[0].ListMU = pub.set.price.markup.PartList;
                if (!(accessViewCostMU > access))
                {
                    tbLevel1MU.Text = part.stat[0].Level1MU.ToString("0.0");
                    tbLevel2MU.Text = part.stat[0].Level2MU.ToString("0.0");
                    tbLevel3MU.Text = part.stat[0].Level3MU.ToString("0.0");
                    tbListMU.Text = part.stat[0].ListMU.ToString("0.0");
                }
                tbLastSold.Enabled = true;
            }
            else
            {
                llOtherStores.Visible = pub.set.modules.ML;
                chkAllLoc.Visible = false;
                tbLastSold.Enabled = false;
                btSave.Enabled = false;
            }
            skip = false;
        }

        /// <summary>
        /// A fresh DataSet and DataView are filled by ref on every call. The view is then bound
        /// before the supplier names and formatting are applied, because FormatMLGrid looks up
        /// columns that exist only after binding. llSave starts disabled after each reload.
        /// </summary>
        public void PopMLData()
        {
            DataView dv = new DataView();
            DataSet ds = new DataSet();
            pub.cPart.GetPartStatDGV(pub.CID, ref ds, ref dv, part.PartID, cnn);
            dgvMLData.DataSource = dv;
            SetGridSuppliersML();
            FormatMLGrid();

            llSave.Enabled = false;
        }

        /// <summary>
        /// SetPartInterArray prepares part.inter by ref. The loop then reads indexes 0 to 4, so the
        /// array must hold at least five entries. Exactly five rows are added, including rows for
        /// empty slots.
        /// </summary>
        private void PopInterchangeGrid()
        {
            pub.cPart.SetPartInterArray(ref part.inter);
            // `rows` refers to the grid's own row collection, so the Clear and Add calls below act
            // on the same rows.
            DataGridViewRowCollection rows = dgvInter.Rows;
            dgvInter.Rows.Clear();

            for (int x = 0; x <= 4; x++)
            {
                // Each row array has five cells. Index 0 is left null, then come PartID, PartNo,
                // Man and Cost. Rows.Add accepts the string array as an object array, so each
                // element lands in one cell.
                string[] values = new string[5];
                values[1] = part.inter[x].interPart.PartID.ToString();
                values[2] = part.inter[x].interPart.PartNo;
                values[3] = part.inter[x].interPart.Man;
                // Cost is filled only for a slot with a part number. It also requires the edited
                // part to be new, or the "partViewCostMU" level not to exceed `access`. Otherwise
                // the cost cell stays null.
                if (part.inter[x].interPart.PartNo != "" && part.inter[x].interPart.PartNo != null)
                {
                    if (part.PartID == 0 || !(pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU") > access))
                    {
                        values[4] = part.inter[x].interPart.stat[0].Cost.ToString("f");
                    }
                }
                rows.Add(values);
            }

            // Formatting runs after the rows exist, so the named columns can be found.
            // ClearSelection then leaves no row highlighted.
            FormatInterGrid();
            dgvInter.ClearSelection();
        }
    }
}
