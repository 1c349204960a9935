/*
 * Backs the customer edit form: it loads a customer and fills the edit controls, binds the
 * customer's vehicles to two grids and a history, repair-order or payment list to a third grid,
 * and prints a sales history report. Customer, vehicle, payment and repair-order records are
 * loaded through shared objects on pub, with keys read from the selected grid row. Vehicle and
 * customer data come from pub.rwCnn or the form's cnn, while history, payments and repair orders
 * mostly come from pub.rwCnnHx. The skip flag is raised while controls and grids are filled in
 * code and lowered afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using rw;
using rw.dll;

namespace rw5 {
    public partial class fCustEdit : Form {
        /// <summary>
        /// Lays out the compact vehicle grid: it hides the key and detail columns and shows only
        /// year, make, model, license and VIN. Each shown column gets a caption from the resources
        /// and a value from its own veh1DGV user setting. Column lookups by name need the grid to
        /// be bound first, which PopGridVeh does before calling this.
        /// </summary>
        private void FormatGridVeh1() {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvVeh1);
            dgvVeh1.Columns["CustID"].Visible = false;
            dgvVeh1.Columns["VehicleID"].Visible = false;
            dgvVeh1.Columns["CompanyID"].Visible = false;
            dgvVeh1.Columns["Submodel"].Visible = false;
            dgvVeh1.Columns["Body"].Visible = false;
            dgvVeh1.Columns["Engine"].Visible = false;
            dgvVeh1.Columns["Mileage"].Visible = false;
            dgvVeh1.Columns["SOC"].Visible = false;
            dgvVeh1.Columns["Color"].Visible = false;
            dgvVeh1.Columns["Var1Cap"].Visible = false;
            dgvVeh1.Columns["Var1"].Visible = false;
            dgvVeh1.Columns["Var2Cap"].Visible = false;
            dgvVeh1.Columns["Var2"].Visible = false;
            dgvVeh1.Columns["ProdDate"].Visible = false;
            dgvVeh1.Columns["LSD"].Visible = false;
            dgvVeh1.Columns["LSM"].Visible = false;
            dgvVeh1.Columns["NSD"].Visible = false;
            dgvVeh1.Columns["NSM"].Visible = false;
            dgvVeh1.Columns["Active"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvVeh1, "ModelYear", rw.dll.Properties.Resources.sYear, true, true, true, Properties.Settings.Default.veh1DGVYear);
            pub.sdr_forms.SetDGVColumn(dgvVeh1, "Make", rw.dll.Properties.Resources.sMake, true, true, true, Properties.Settings.Default.veh1DGVMake);
            pub.sdr_forms.SetDGVColumn(dgvVeh1, "Model", rw.dll.Properties.Resources.sModel, true, true, true, Properties.Settings.Default.veh1DGVModel);
            pub.sdr_forms.SetDGVColumn(dgvVeh1, "License", rw.dll.Properties.Resources.sLicense, true, true, true, Properties.Settings.Default.veh1DGVLicense);
            pub.sdr_forms.SetDGVColumn(dgvVeh1, "VIN", rw.dll.Properties.Resources.sVIN, true, true, true, Properties.Settings.Default.veh1DGVVIN);
            SetGridFormatVeh(dgvVeh1);
            skip = false;
        }
        /// <summary>
        /// Lays out the detailed vehicle grid over the same DataView as dgvVeh1. Only the key
        /// columns are hidden, and eleven vehicle fields get captions and their own veh2DGV
        /// settings.
        /// </summary>
        private void FormatGridVeh2() {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvVeh2);
            dgvVeh2.Columns["VehicleID"].Visible = false;
            dgvVeh2.Columns["CompanyID"].Visible = false;
            dgvVeh2.Columns["CustID"].Visible = false;
            dgvVeh2.Columns["VehicleID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "ModelYear", rw.dll.Properties.Resources.sYear, true, true, true, Properties.Settings.Default.veh2DGVYear);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Make", rw.dll.Properties.Resources.sMake, true, true, true, Properties.Settings.Default.veh2DGVMake);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Model", rw.dll.Properties.Resources.sModel, true, true, true, Properties.Settings.Default.veh2DGVModel);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Submodel", rw.dll.Properties.Resources.sSubmodel, true, true, true, Properties.Settings.Default.veh2DGVSubmodel);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Body", rw.dll.Properties.Resources.sBody, true, true, true, Properties.Settings.Default.veh2DGVBody);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Engine", rw.dll.Properties.Resources.sEngine, true, true, true, Properties.Settings.Default.veh2DGVEngine);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "SOC", rw.dll.Properties.Resources.sSOC, true, true, true, Properties.Settings.Default.veh2DGVSOC);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "License", rw.dll.Properties.Resources.sLicense, true, true, true, Properties.Settings.Default.veh2DGVLicense);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "VIN", rw.dll.Properties.Resources.sVIN, true, true, true, Properties.Settings.Default.veh2DGVVIN);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Mileage", rw.dll.Properties.Resources.sMileage, true, true, true, Properties.Settings.Default.veh2DGVMileage);
            pub.sdr_forms.SetDGVColumn(dgvVeh2, "Color", rw.dll.Properties.Resources.sColor, true, true, true, Properties.Settings.Default.veh2DGVColor);
            SetGridFormatVeh(dgvVeh2);
            skip = false;
        }
        /// <summary>
        /// Reads CompanyID and CustID from the customer selection grid at row pub.cCust.Record,
        /// then replaces cust with the full record from GetCust. Both keys are needed before that
        /// call because GetCust takes them as arguments.
        /// </summary>
        private void GetCustomer() {
            cust.CompanyID = Convert.ToInt32(pub.fCustSel.dgv.Rows[pub.cCust.Record].Cells["CompanyID"].Value);
            cust.CustID = Convert.ToInt32(pub.fCustSel.dgv.Rows[pub.cCust.Record].Cells["CustID"].Value);
            cust = pub.cCust.GetCust(pub.CID, cust.CompanyID, cust.CustID, cnn, false, ref pub.err);
            // History is marked stale for the new customer. If the history tab (index 1) is open,
            // it is reloaded at once and marked loaded; otherwise it is left for later.
            HxLoaded = false;
            if(tcCust.SelectedIndex == 1) {
                PopGridStat();
                FindRecordStat();
                HxLoaded = true;
            }
            pub.cust = cust; // need to update pub.cust for ?_Save functions to work correctly (i.e., to save FK on save from List Tab so that tbWO can find the newly added record [via GetSelectedInfo from CompanyID, CustID, VehicleID]
        }
        /// <summary>
        /// Loads the history list entry for the first selected row of dgvStat into pub.hxList.
        /// SelectedRows[0] throws when nothing is selected, so callers need a selection. The row
        /// index is also kept in Record.
        /// </summary>
        private void GetHxList() {
            Record = dgvStat.SelectedRows[0].Index;
            pub.hxList.CompanyID = Convert.ToInt32(dgvStat.Rows[Record].Cells["CompanyID"].Value);
            pub.hxList.HistoryListID = Convert.ToInt32(dgvStat.Rows[Record].Cells["HistoryListID"].Value);
            pub.hxList = pub.cHistoryList.GetHistoryList(pub.CID, pub.hxList.CompanyID, pub.hxList.HistoryListID, 2, pub.rwCnnHx.cnn, false, ref pub.err);
        }
        // 0 = Payment or RO; 1 = RO; 2 = Payment
        private int GetItemType() {
            // Without a selected row the result stays 0. It also stays 0 for any type other than
            // 0, 1 or 2.
            int t = 0;
            if(dgvStat.SelectedRows.Count > 0) {
                switch(type) {
                    case 0:
                        // In the mixed list (type 0) a row is either a payment or an RO. A nonzero
                        // PaymentID takes precedence. For example, PaymentID 0 and ROListID 57
                        // gives 1, and PaymentID 12 gives 2 whatever ROListID holds. A row with
                        // both IDs zero gives 0.
                        if(Convert.ToInt32(dgvStat.Rows[dgvStat.SelectedRows[0].Index].Cells["PaymentID"].Value) != 0) {
                            t = 2;
                        }else if(Convert.ToInt32(dgvStat.Rows[dgvStat.SelectedRows[0].Index].Cells["ROListID"].Value) != 0) {
                            t = 1;
                        }
                        break;
                    case 1:
                        t = 1;
                        break;
                    case 2:
                        t = 2;
                        break;
                }
            }
            return t;
        }
        /// <summary>
        /// Loads a payment into pub.pay from the history connection. With IDs true the keys come
        /// from the selected dgvStat row; with false the CompanyID and PaymentID already in pub.pay
        /// are reused, so they must be set beforehand. The full payment-method list is passed along
        /// with the keys.
        /// </summary>
        private void GetPayment(bool IDs) {
            if(IDs) {
                Record = dgvStat.SelectedRows[0].Index;
                pub.pay.CompanyID = Convert.ToInt32(dgvStat.Rows[Record].Cells["CompanyID"].Value);
                pub.pay.PaymentID = Convert.ToInt32(dgvStat.Rows[Record].Cells["PaymentID"].Value);
            }
            pub.pay = pub.cPayment.GetPayment(pub.CID, pub.pay.CompanyID, pub.pay.PaymentID, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn, false, ref pub.err);
        }
        /// <summary>
        /// Loads an RO header and its details into pub.roListHx and pub.roDetHx by reference. IDs
        /// works as in GetPayment. hx picks the source: true reads pub.rwCnnHx, false reads
        /// pub.rwCnn, and the other arguments are the same in both branches.
        /// </summary>
        private void GetRO(bool IDs, bool Print, bool hx) {
            if(IDs) {
                Record = dgvStat.SelectedRows[0].Index;
                pub.roListHx.CompanyID = Convert.ToInt32(dgvStat.Rows[Record].Cells["CompanyID"].Value);
                pub.roListHx.ROListID = Convert.ToInt32(dgvStat.Rows[Record].Cells["ROListID"].Value);
            }
            if(hx) {
                pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, Print, false, null, pub.rwCnnHx.cnn, false, ref pub.err);
            }else {
                pub.cRO.GetRO(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, ref pub.roListHx, ref pub.roDetHx, Print, false, null, pub.rwCnn.cnn, false, ref pub.err);
            }
        }
        /// <summary>
        /// Like GetRO but loads only the RO list record, always from the history connection, and
        /// replaces pub.roListHx with the returned object.
        /// </summary>
        private void GetROList(bool IDs) {
            if(IDs) {
                Record = dgvStat.SelectedRows[0].Index;
                pub.roListHx.CompanyID = Convert.ToInt32(dgvStat.Rows[Record].Cells["CompanyID"].Value);
                pub.roListHx.ROListID = Convert.ToInt32(dgvStat.Rows[Record].Cells["ROListID"].Value);
            }
            pub.roListHx = pub.cRO.GetROList(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, false, pub.rwCnnHx.cnn, false, ref pub.err);
        }
        /// <summary>
        /// Only for a new customer (CustID 0) opened from the selection form. The text typed into
        /// that form's search box is copied to whichever field matches the column the selection
        /// grid is sorted by, and focus moves to the next field to fill. Column names not listed
        /// below leave the form unchanged.
        /// </summary>
        private void GetSelInfo() {
            if(cust.CustID == 0 && pub.fCustSel != null) {
                switch(pub.fCustSel.dgv.SortedColumn.Name) { // pub.fCustSel.dgv is public, so, it's a pointer that holds correct DGV, even with "Show Inactive" is checked
                    case "Cust":
                        // A name search fills either the company box or, through FixName, the
                        // first and last name boxes, following the UseCoName default. Focus then
                        // skips past the field that was just filled.
                        if(pub.fCustSel.tbSearch.Text != "") {
                            if(pub.set.def.UseCoName) {
                                tbCo.Text = pub.fCustSel.tbSearch.Text;
                                tbFirst.Focus();
                            } else {
                                pub.cCust.FixName(pub.fCustSel.tbSearch.Text, tbFirst, tbLast, pub.set.opt.FirstLast);
                                tbAdd1.Focus();
                            }
                        } else {
                            if(pub.set.def.UseCoName) {
                                tbCo.Focus();
                            } else {
                                tbFirst.Focus();
                            }
                        }
                        break;
                    case "Home":
                        if(pub.fCustSel.tbSearch.Text != "" ) {
                            mtbHome.Text = pub.fCustSel.tbSearch.Text;
                        }
                        if(pub.set.def.UseCoName) {
                            tbCo.Focus();
                        } else {
                            tbFirst.Focus();
                        }
                        break;
                    case "WorkPhoneExt":
                        // The search text is split at the first "/" into work phone and extension.
                        // For example, "555-0100 / 12" gives work "555-0100" and extension "12".
                        // Text without "/" goes wholly into the work phone.
                        int i = pub.fCustSel.tbSearch.Text.IndexOf("/");
                        if(i != -1) {
                            tbExt.Text = pub.fCustSel.tbSearch.Text.Substring(i + 1, pub.fCustSel.tbSearch.Text.Length - (i + 1)).Trim();
                            mtbWork.Text = pub.fCustSel.tbSearch.Text.Substring(0,i).Trim();
                        } else {
                            if(pub.fCustSel.tbSearch.Text != "") {
                                mtbWork.Text = pub.fCustSel.tbSearch.Text;
                            }
                        }
                        if(pub.set.def.UseCoName) {
                            tbCo.Focus();
                        } else {
                            tbFirst.Focus();
                        }
                        break;
                    case "Cell":
                        if(pub.fCustSel.tbSearch.Text != "") {
                            mtbCell.Text = pub.fCustSel.tbSearch.Text;
                        }
                        if(pub.set.def.UseCoName) {
                            tbCo.Focus();
                        } else {
                            tbFirst.Focus();
                        }
                        break;
                    case "Balance":
                        // Numeric text becomes the starting balance with two decimals, so "12.5"
                        // shows as "12.50", and focus is not moved. Non-numeric text is handled
                        // like a name search, and empty text only sets focus.
                        if(pub.sr.IsNumeric(pub.fCustSel.tbSearch.Text)) {
                            Single s = (Single)Convert.ToDecimal(pub.fCustSel.tbSearch.Text);
                            tbBalance.Text = s.ToString("f");
                        } else {
                            if(pub.fCustSel.tbSearch.Text == "") {
                                if(pub.set.def.UseCoName) {
                                    tbCo.Focus();
                                } else {
                                    tbFirst.Focus();
                                }
                            } else {
                                if(pub.set.def.UseCoName) {
                                    tbCo.Text = pub.fCustSel.tbSearch.Text;
                                    tbFirst.Focus();
                                } else {
                                    pub.cCust.FixName(pub.fCustSel.tbSearch.Text, tbFirst, tbLast, pub.set.opt.FirstLast);
                                    tbAdd1.Focus();
                                }
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Loads the vehicle into pub.veh from pub.rwCnn. With IDs true, the selected row of the
        /// given grid supplies the keys and its index is stored in pub.cVehicle.Record. With false,
        /// the keys already in pub.veh are used.
        /// </summary>
        private void GetVehicle(bool IDs, DataGridView dgv) {
            if(IDs) {
                pub.cVehicle.Record = dgv.SelectedRows[0].Index;
                pub.veh.CompanyID = Convert.ToInt32(dgv.Rows[pub.cVehicle.Record].Cells["CompanyID"].Value);
                pub.veh.VehicleID = Convert.ToInt32(dgv.Rows[pub.cVehicle.Record].Cells["VehicleID"].Value);
            }
            pub.veh = pub.cVehicle.GetVehicle(pub.CID, pub.veh.CompanyID, pub.veh.VehicleID, true, pub.rwCnn.cnn, false, ref pub.err);
        }
        /// <summary>
        /// Records the keys of the row at RowIndex without loading the vehicle, then enables the
        /// vehicle buttons. RowIndex -1, which grid events use for the header row, is ignored and
        /// leaves the current keys and buttons as they are.
        /// </summary>
        private void GetVehicleIDs(int RowIndex, DataGridView dgv) {
            if(RowIndex != -1) {
                pub.cVehicle.Record = RowIndex;
                pub.veh.CompanyID = Convert.ToInt32(dgv.Rows[pub.cVehicle.Record].Cells["CompanyID"].Value);
                pub.veh.VehicleID = Convert.ToInt32(dgv.Rows[pub.cVehicle.Record].Cells["VehicleID"].Value);
                SetVehButtons(true);
            }
        }
        /// <summary>
        /// Copies cust into every edit control, then fills the vehicle grids. skip is raised first
        /// so the control changes count as programmatic.
        /// </summary>
        private void PopFields() {
            skip = true;
            // A new customer is filled from the default settings before any control is set. The
            // all-locations box stays visible only in that case.
            if(cust.CustID == 0) { // default
                pub.cCust.GetCustDefatuls(ref cust, pub.set.def);
            } else {
                // this is existing customer so Apply Setting to All Locations box is not needed
                chkAllLoc.Visible = false;
            }
            pub.rw.SetCheckBox(chkActive, cust.Active, false);
            pub.rw.SetCheckBox(chkFleet, cust.Fleet, false);
            // A fleet customer gets a blank checkbox caption and a visible fleet link; otherwise
            // the caption comes from the resource string and the link is hidden.
            if(chkFleet.Checked) {
                chkFleet.Text = " "; // to accomadate for the "&" issue in where the A is underscored
                llFleet.Visible = true;
            } else {
                chkFleet.Text = rw.dll.Properties.Resources.custFleetAmp;
                llFleet.Visible = false;
            }
            pub.rw.SetCheckBox(chkUseCoName, cust.UseCoName, false);
            pub.rw.SetTextBox(tbCo, cust.Co, false, cust.CustID);
            pub.rw.SetComboBox(cbSal, cust.Sal, cust.CustID);
            pub.rw.SetTextBox(tbFirst, cust.First, true, cust.CustID);
            pub.rw.SetTextBox(tbMid, cust.Mid, false, cust.CustID);
            pub.rw.SetTextBox(tbLast, cust.Last, true, cust.CustID);
            SetUpFirstLastCo();
            pub.rw.SetTextBox(tbAdd1, cust.Add1, false, cust.CustID);
            pub.rw.SetTextBox(tbAdd2, cust.Add2, false, cust.CustID);
            pub.rw.SetTextBox(tbCity, cust.City, false, cust.CustID);
            pub.rw.SetComboBox(cbState, cust.State, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbZip, cust.Zip, pub.set.misc.mask.ZipCode, false, cust.CustID);
            pub.rw.SetComboBox(cbCountry, cust.Country, cust.CustID);
            pub.rw.SetTextBox(tbEmail, cust.Email, true, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbHome, cust.Home, pub.set.misc.mask.PhoneNo, false, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbWork, cust.Work, pub.set.misc.mask.PhoneNo, false, cust.CustID);
            pub.rw.SetTextBox(tbExt, cust.Ext, false, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbCell, cust.Cell, pub.set.misc.mask.PhoneNo, false, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbAlt, cust.Alt, pub.set.misc.mask.PhoneNo, false, cust.CustID);
            pub.rw.SetMaskedTextBox(mtbFax, cust.Fax, pub.set.misc.mask.PhoneNo, false, cust.CustID);
            // The balance is read again from history totals rather than taken from the stored
            // customer. It is shown in both balance boxes, so a new customer (CustID 0) normally
            // shows 0.00.
            cust.Balance = pub.cHistoryList.GetCustBalance(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn, false, ref pub.err);
            tbBalanceHx.Text = cust.Balance.ToString("f");
            pub.rw.SetTextBox(tbBalance, cust.Balance.ToString("f"), false, cust.CustID);
            // Credit, price level, tax and tax number get admin and access flags in addition to
            // the value, which is what separates these controls from the plain fields above.
            pub.rw.SetTextBox(tbCredit, cust.Credit.ToString("f"), false, cust.CustID, false, false, false, 0, admin, 0, accessEditCredit, access);
            pub.rw.SetComboBox(cbPrice, cust.PriceLevelID, true, cust.CustID, false, false, false, 0, admin, 0, accessEditPrice, access);
            pub.rw.SetComboBox(cbTax, cust.Taxable, false, cust.CustID, false, false, false, 0, admin, 0, accessEditTax, access);
            pub.rw.SetTextBox(tbTaxNo, cust.TaxNo, false, cust.CustID, false, false, false, 0, admin, 0, accessEditTax, access);
            // The tax number box is editable only when Taxable is 0. Its ReadOnly, TabStop and
            // label settings are switched together on this value.
            if(cust.Taxable == 0) {
                tbTaxNo.ReadOnly = false;
                tbTaxNo.TabStop = false;
                lblTaxNo.Enabled = true;
            } else {
                tbTaxNo.ReadOnly = true;
                tbTaxNo.TabStop = true;
                lblTaxNo.Enabled = false;
            }
            pub.rw.SetTextBox(tbVar1Cap, cust.Var1Cap, false, cust.CustID);
            pub.rw.SetTextBox(tbVar1, cust.Var1, false, cust.CustID);
            pub.rw.SetTextBox(tbVar2Cap, cust.Var2Cap, false, cust.CustID);
            pub.rw.SetTextBox(tbVar2, cust.Var2, false, cust.CustID);
            pub.rw.SetTextBox(tbNotes, cust.Notes, false, cust.CustID);
            pub.rw.SetComboBox(cbContactType, cust.ContactType, false, cust.CustID);
            // The account code box shows AcctCode when the accounting setting is 1, and the
            // QuickBooks ID otherwise.
            if(pub.set.acct.Software == 1) {
                pub.rw.SetTextBox(tbAcctCode, cust.AcctCode, false, cust.CustID);
            } else { // use quickbooks
                pub.rw.SetTextBox(tbAcctCode, cust.QBID, false, cust.CustID);
            }
            pub.rw.SetTextBox(tbStat, cust.AcctExport.ToString(), false, cust.CustID);
            // The accounting link is enabled only while AcctExport is 0.
            if(cust.AcctExport == 0) {
                llAcct.Enabled = true;
            } else {
                llAcct.Enabled = false;
            }
            tbQBID.Text = cust.QBID;
            tbQBEditToken.Text = cust.QBEditToken;
            // A bold link signals that internal comments exist; null and empty count as none.
            if(cust.IntComm != null && cust.IntComm != "") {
                llIntComm.Font = pub.print.FONTMS_8_BOLD;
            } else {
                llIntComm.Font = pub.print.FONTMS_8;
            }
            // The vehicle grids must be bound before SelectVehicle runs, which is why this comes
            // after the customer fields.
            PopGridVeh();
            SelectVehicle();
            // On the vehicles tab (index 2) the status label shows vehicle totals; on any other
            // tab it shows the customer's last-updated stamp.
            if(tcCust.SelectedIndex == 2) {
                if(chkFilter.Checked) {
                    lblUpdated.Text = rw.dll.Properties.Resources.vehTotalCS + pub.cVehicle.RecCount.ToString() + " / " + dvVeh.Table.Rows.Count.ToString();
                }else {
                    lblUpdated.Text = rw.dll.Properties.Resources.vehTotalCS + pub.cVehicle.RecCount.ToString();
                }
            } else {
                pub.rw.SetUpdated(lblUpdated, cust.Updated);
            }
            // Only existing customers get a locked balance, a shaded balance box and a disabled
            // Save button after loading. A new customer keeps the balance editable so an opening
            // amount can be entered.
            if(cust.CustID != 0) { // for existing customers only, for default customers balance is needed even if it's "0"
                tbBalance.ReadOnly = true;
                tbBalance.BackColor = SystemColors.ControlLight;
                btSave.Enabled = false;
            }
            skip = false;
        }
        /// <summary>
        /// Rebuilds dgvStat for the current type: 0 is the combined history with running balances,
        /// 1 is repair orders and 2 is payments. The date range applies unless chkAll is checked.
        /// Columns are cleared first so columns from a previous type do not stay in the grid.
        /// </summary>
        public void PopGridStat() {
            dgvStat.Columns.Clear();
            switch(type) {
                case 0:
                    // The balance rows are read first. The last entry's balance becomes the
                    // current balance and refreshes both balance boxes. When the query returns
                    // null, the balances shown are left as they were.
                    cust.stat.hxListBalance = pub.cHistoryList.GetHistoryListBalances(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn, false, ref pub.err); // for BEGIN BALANCE
                    if(cust.stat.hxListBalance != null) {
                        cust.Balance = cust.stat.hxListBalance[cust.stat.hxListBalance.Length - 1].balance;
                        tbBalance.Text = cust.Balance.ToString("f");
                        tbBalanceHx.Text = cust.Balance.ToString("f");
                    }
                    // The beginning balance is worked out only for a date-limited view, from the
                    // balance rows as of dtStart. With chkAll checked no beginning balance is
                    // computed.
                    if(!chkAll.Checked) {
                        cust.stat.BegBal = pub.cHistoryList.GetBegBal(cust.stat.hxListBalance, dtStart.Value);
                    }
                    pub.cHistoryList.PopHistoryListDGV(pub.CID, cust.CompanyID, cust.CustID, ref dsStat, ref dvStat, pub.set.misc.ROComplete, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.rwCnnHx.cnn);
                    // Sorting by date, then PaymentID, then ROListID keeps the combined list in
                    // time order, with same-day items in a fixed order.
                    dvStat.Sort = "[TransDate],[PaymentID],[ROListID]";
                    break;
                case 1:
                    pub.cRO.PopROHxDGV(pub.CID, cust.CompanyID, cust.CustID, ref dsStat, ref dvStat, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.rwCnnHx.cnn);
                    dvStat.Sort = "[DatePosted] DESC, CompanyID, ROID DESC, CTID DESC";
                    break;
                case 2:
                    pub.cPayment.PopPaymentDGV(pub.CID, cust.CompanyID, cust.CustID, ref dsStat, ref dvStat, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.rwCnnHx.cnn);
                    dvStat.Sort = "[TransDate] DESC, CompanyID, PaymentID DESC";
                    break;
            }
            // The CurrencyManager is taken from the form's binding context for the same DataView
            // that becomes the grid's data source, so cmStat follows the grid's current row.
            cmStat = (CurrencyManager)dgvStat.BindingContext[dvStat];
            dgvStat.DataSource = dvStat;
            RecCount = dvStat.Table.Rows.Count;
            switch(type) {
                case 0: // Payment or RO
                    // Type 0 gets three extra unbound text columns added after binding. They come
                    // from no field of dvStat.
                    DataGridViewTextBoxColumn tb = new DataGridViewTextBoxColumn();
                    tb.Name = "Payment";
                    this.dgvStat.Columns.Add(tb);
                    tb = new DataGridViewTextBoxColumn();
                    tb.Name = "Charge";
                    this.dgvStat.Columns.Add(tb);
                    tb = new DataGridViewTextBoxColumn();
                    tb.Name = "Balance";
                    this.dgvStat.Columns.Add(tb);
                    break;
                case 1: // RO
                    // For types 1 and 2 the row count is also stored on the shared RO or payment
                    // object.
                    pub.cRO.RecCount = dvStat.Table.Rows.Count;
                    break;
                case 2: // Payment
                    pub.cPayment.RecCount = dvStat.Table.Rows.Count;
                    break;
            }
            // An empty result disables the grid and shows the "no history" panel instead.
            if(dvStat.Table.Rows.Count != 0) {
                dgvStat.Enabled = true;
                pnlNoHx.Visible = false;
            } else {
                dgvStat.Enabled = false;
                pnlNoHx.Visible = true;
            }
            FormatGridStat();
        }
        /// <summary>
        /// Loads the customer's vehicles, including inactive ones when chkInactive is checked, into
        /// one DataView that both vehicle grids share. The view's sort comes from the vehDV user
        /// setting.
        /// </summary>
        private void PopGridVeh() {
            pub.cVehicle.PopVehicleDGV(pub.CID, cust.CompanyID, cust.CustID, false, chkInactive.Checked, null, ref dsVeh, ref dvVeh, cnn);
            dvVeh.Sort = Properties.Settings.Default.vehDV;
            cmVeh = (CurrencyManager)this.dgvVeh2.BindingContext[dvVeh];
            pub.cVehicle.RecCount = dvVeh.Table.Rows.Count;
            // With the filter checked the label shows two counts separated by " / ", otherwise
            // one. Both counts come from the DataView's table here.
            if(chkFilter.Checked) {
                lblUpdated.Text = rw.dll.Properties.Resources.vehTotalCS + pub.cVehicle.RecCount.ToString() + " / " + dvVeh.Table.Rows.Count.ToString();
            }else {
                lblUpdated.Text = rw.dll.Properties.Resources.vehTotalCS + pub.cVehicle.RecCount.ToString();
            }
            skip = true;
            // Columns are cleared before each grid is rebound so its columns are rebuilt for the
            // fresh view. The Format methods that follow depend on those column names.
            dgvVeh1.Columns.Clear();
            dgvVeh1.DataSource = dvVeh;
            dgvVeh2.Columns.Clear();
            dgvVeh2.DataSource = dvVeh;
            skip = false;
            // An empty vehicle list disables both grids and shows their "no data" panels.
            if(dvVeh.Table.Rows.Count != 0) {
                dgvVeh1.Enabled = true;
                dgvVeh2.Enabled = true;
                pnlNoData1.Visible = false;
                pnlNoData2.Visible = false;
            } else {
                dgvVeh1.Enabled = false;
                dgvVeh2.Enabled = false;
                pnlNoData1.Visible = true;
                pnlNoData2.Visible = true;
            }
            FormatGridVeh1();
            FormatGridVeh2();
        }
        /// <summary>
        /// Restores the saved history date range and the "all dates" box, with skip raised while
        /// the controls are set. Checking "all dates" disables both date pickers; an unchecked box
        /// leaves them as they are.
        /// </summary>
        private void PopHistoryDates() {
            skip = true;
            dtEnd.Text = Properties.Settings.Default.custEnd;
            dtStart.Text = Properties.Settings.Default.custStart;
            chkAll.Checked = Properties.Settings.Default.custAll;
            skip = false;
            if(chkAll.Checked) {
                dtEnd.Enabled = false;
                dtStart.Enabled = false;
            }
        }
        /// <summary>
        /// Prints the sales history report for this customer's ROs and returns false only when
        /// there is nothing to print. The report label is "all records" or the start and end dates
        /// joined by the sTo text. Those dates stay null when chkAll is checked.
        /// </summary>
        private bool PrintSalesHx() {
            int ItemTypeID = 0;
            int ROCostGP = 0;
            string WC = null;
            string OB = null;
            string ParamString = null;
            string ParamLabel = null;
            bool PrintCostGP = false;
            string dtStart1 = null;
            string dtEnd1 = null;
            if(chkAll.Checked) {
                ParamLabel = rw.dll.Properties.Resources.sAllRecords;
            } else {
                dtStart1 = dtStart.Value.ToShortDateString();
                dtEnd1 = dtEnd.Value.ToShortDateString();
                ParamLabel = dtStart1 + rw.dll.Properties.Resources.sTo + dtEnd1;
            }
            // The report's filter and sort strings come back in WC and OB and are passed to the
            // query that builds the RO array, filtered by the customer's CompanyID and CustID.
            pub.cRO.GetROHistoryReportSQL(pub.CID, pub.co.CompanyID, ref WC, ref OB, ref ParamLabel, 0, false, true, 0, false, dtStart1, dtEnd1, ItemTypeID, ROCostGP, pub.set.ROComplete, chkAll.Checked, true, pub.AllLocCoIDs, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn);
            rw.dll.cRO.ROList[] arrROList = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, WC, OB, 0, false, pub.rwCnnHx.cnn, false, ref pub.err);
            if(arrROList == null) {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoData, rw.dll.Properties.Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                return false;
            } else {
                // Cost and gross profit are printed only when the user answers Yes. The second
                // button, No, is the default.
                if(pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.reportPrintCostGP, rw.dll.Properties.Resources.reportPrintCostGPCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                    PrintCostGP = true;
                }
                // Pending window messages are processed before the PDF is built so the form
                // repaints after the question closes.
                Application.DoEvents();
                // The report is written as a PDF in the temporary folder. The same path is passed
                // to the print settings and, when requested, to the email step.
                string strSourcePDF = pub.app.TmpPath + this.PRINT_DOC_SALES_HX;
                pPrint.PrintDocSettings PD = pub.pPrint.GetPDocSettings(pub.co, ParamString, ParamLabel, pub.ReportCoString, true, true, strSourcePDF, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
                cRO.SalesHistoryReport printDoc = pub.cRO.GetSalesHxReport(arrROList, ItemTypeID, PrintCostGP, pub.set.opt.FirstLast, true, null, false, false, false, pub.set.var, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.misc.ROComplete);
                pub.pRO.PrintSalesHx(printDoc, ref PD, false, ref pub.err);
                // PD is passed by reference to the print call, and its Email flag is read only
                // afterwards to decide whether the PDF is emailed. The subject is the product name
                // joined to the report title.
                if(PD.Email) {
                    pPrint.EmailSettings EMS = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                    pub.cMain.EmailPDF(this, strSourcePDF, EMS, rw.dll.Properties.Resources.sRepairWriter + " - " + PD.title, PD.description);
                }
                SetToolTips();
                return true;
            }
        }
    }
}
