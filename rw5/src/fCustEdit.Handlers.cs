/*
 * Edits one customer record and reacts to every control on the form. The constructors record who
 * opened the editor, SetUpForm and the Load handler fill it, and each field handler copies its
 * edit into cust and enables Save, whose enabled state counts as "unsaved changes" for SaveInfo,
 * CheckSave and CheckCustSaved. The shared skip flag silences the change handlers while code sets
 * controls itself. Before hiding itself for a vehicle editor or an order, the form sets fActivate
 * with fromVeh or fromHx, so its next activation reloads the vehicle grids or the history from
 * what that window handed back through pub. On closing it shows its caller again and stores the
 * history date range in the user settings.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
    /// <summary>
    /// The customer record: general tab (name, address, phones, pricing, notes, the customer's
    /// vehicles), history tab (statement, repair orders, payments) and vehicles tab. It is opened
    /// from the customer list (fCustSel), from a repair order and from the reprint screen, and
    /// shows its caller again when it closes.
    /// </summary>
    public partial class fCustEdit : Form {
        /// <summary>
        /// The colour of the caller's tab, which is also the caller's code: the window shown
        /// again when the customer closes (Blue, the repair order).
        /// </summary>
        public enum TabColor { None = 0, Blue = 19 }

        /// <summary>
        /// Help page for this form; the help link adds "#hx" on the history tab and "#veh" on the
        /// vehicles tab, and opens the page itself on General.
        /// </summary>
        private const string HELP_FILE = "cust_edit.aspx";
        /// <summary>
        /// File names for the printouts, written under pub.app.TmpPath before they are printed; the
        /// statement file is also the one attached when a statement is e-mailed.
        /// </summary>
        private readonly string PRINT_DOC_SALES_HX = "SalesHistory.pdf";
        private const string PRINT_DOC_STAT = "Statement.pdf";
        private const string PRINT_DOC_AR = "ARList.pdf";
        private const string PRINT_DOC_CUST_STATS = "CustomerStatistics.pdf";
        private const string PRINT_DOC_PAY = "Payment.pdf";
        private const string PRINT_DOC_LABEL = "Label.pdf";
        private const string PRINT_DOC_RO = "RO.pdf";
        private const string PRINT_DOC_MARKET = "CustMarketing.pdf";
        /// <summary>
        /// Value of pub.CustType that marks an opening from the reprint screen; the Hx constructor
        /// reads pub.CustType into custType and resets it to 0.
        /// </summary>
        private const int CUST_TYPE_REPRINT = 26;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The customer being edited. Field handlers write into it by ref, SaveInfo stores it, and
        /// loading, New, merging, changing location and the dialogs replace it.
        /// </summary>
        private cCust.Customer cust = new cCust.Customer();
        /// <summary>
        /// The repair order handed to the order constructor; the other constructor keeps this empty
        /// list.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        /// <summary>
        /// Main database connection, taken from pub.rwCnn in SetUpForm and used to read the
        /// customer again.
        /// </summary>
        private OleDbConnection cnn = null;
        /// <summary>
        /// Statement and vehicle data behind the grids; all four are set to null when the form
        /// closes.
        /// </summary>
        private DataSet dsStat = null;
        private DataView dvStat = null;
        private CurrencyManager cmStat = null;
        private DataSet dsVeh = null;
        private DataView dvVeh = null;
        private CurrencyManager cmVeh = null;
        /// <summary>
        /// The employee's access level, passed to every ShowPassword check; a manager's password
        /// can raise it for the life of the form.
        /// </summary>
        private int access = 0;
        /// <summary>
        /// Levels the security settings give for editing credit, price level and tax, read once in
        /// SetUpForm.
        /// </summary>
        private int accessEditCredit = 0;
        private int accessEditPrice = 0;
        private int accessEditTax = 0;
        private bool admin = false;
        /// <summary>
        /// True once the history grid holds the current customer's rows. It is cleared when the
        /// customer changes, so the history tab loads again on its next visit.
        /// </summary>
        private bool HxLoaded = false;
        /// <summary>
        /// Set while code changes controls, grid selections or column widths, so the change
        /// handlers neither mark the customer as edited nor reload grids.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Set before the form hides for another window; the next activation then does its
        /// once-only reload work and clears it.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// fromVeh asks the next activation to reload the vehicle grids; fromHx asks it to reload
        /// the history and select the row in Record again.
        /// </summary>
        private bool fromVeh = false;
        private bool fromHx = false;
        /// <summary>
        /// True when the accounting fields were edited by hand; without it SaveInfo clears the
        /// export status on every save.
        /// </summary>
        private bool ManualEditAcct = false;
        /// <summary>
        /// Search state for tbSearch, passed by ref to the search helpers on each key and text
        /// change.
        /// </summary>
        private bool Del = false;
        private bool SkipChange = false;
        private int iLen = 0;
        /// <summary>
        /// When true, Load opens the history tab, but only for a saved customer.
        /// </summary>
        private bool hx = false;
        /// <summary>
        /// Non-zero when opened from a repair order: the order window's tab colour, which the
        /// closing handler uses to show that window again.
        /// </summary>
        private int fromRO = 0;
        /// <summary>
        /// The pub.CustType value in force when the Hx constructor ran; CUST_TYPE_REPRINT here
        /// means closing shows the reprint screen.
        /// </summary>
        private int custType = 0;
        /// <summary>
        /// 0 = statement (repair orders and payments), 1 = repair orders, 2 = payments.
        /// </summary>
        private int type = 0;
        /// <summary>
        /// Index of the history row last clicked; FindRecordStat selects it again after an opened
        /// transaction closes.
        /// </summary>
        private int Record = 0;
        private int RecCount = 0;

        #region Constructors
        /// <summary>
        /// Opens the customer of a repair order; FromRO is the order window's tab colour, which
        /// the editor shows again on closing.
        /// </summary>
        public fCustEdit(cRO.ROList RoList, int FromRO) {
            // The customer comes from the order, and custType stays 0, so only fromRO decides
            // which window closing shows again.
            InitializeComponent();
            roList = RoList;
            cust = RoList.cust;
            fromRO = FromRO;
            SetUpForm();
        }

        /// <summary>
        /// Opens a customer; Hx opens the history tab first.
        /// </summary>
        public fCustEdit(cCust.Customer Cust, bool Hx) {
            InitializeComponent();
            cust = Cust;
            hx = Hx;
            // pub.CustType is read and reset at once, so it applies to this opening only; later
            // editors start from 0.
            custType = pub.CustType;
            pub.CustType = 0;
            SetUpForm();
        }
        #endregion

        /// <summary>
        /// F1 opens help for the current tab. PageUp and PageDown step through the customer list
        /// only while those buttons are shown and enabled, which an order or reprint opening
        /// prevents; returning true keeps the key from the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.F1:
                    llHelp_LinkClicked(null, null);
                    return true;
                case Keys.PageUp:
                    if (btPrev.Visible && btPrev.Enabled) { btPrev_Click(null, null); return true; }
                    break;
                case Keys.PageDown:
                    if (btNext.Visible && btNext.Enabled) { btNext_Click(null, null); return true; }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Methods
        /// <summary>
        /// One-time set-up called by both constructors after InitializeComponent: it hides what the
        /// caller or the modules do not allow, fills the combo lists and reads the access levels.
        /// </summary>
        private void SetUpForm() {
            cnn = pub.rwCnn.cnn;
            // Mono does not always raise Activated for an MDI child shown again (the vehicle editor or an order
            // closing): being shown runs the same handler, which fActivate keeps to once.
            VisibleChanged += (s, e) => { if (Visible) fCustEdit_Activated(s, e); };
            // The three grids share one header font and the row height set for the whole
            // application.
            dgvStat.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvStat.RowTemplate.Height = pub.RowHeight;
            dgvVeh1.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvVeh1.RowTemplate.Height = pub.RowHeight;
            dgvVeh2.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvVeh2.RowTemplate.Height = pub.RowHeight;

            // Opened from a repair order or the reprint screen there is no list to step through
            // and no new customer to start.
            if (fromRO != 0 || custType == CUST_TYPE_REPRINT || pub.fCustSel == null) {
                btPrev.Visible = false;
                btNext.Visible = false;
                btNew.Visible = false;
                btStart.Visible = false;
                btCashier.Visible = false;
                llMerge.Visible = false;
            }
            // Editing and zeroing the balance are offered only when the balance-edit option is on.
            llEdit.Visible = pub.set.opt.EnableBalanceEdit;
            llZero.Visible = pub.set.opt.EnableBalanceEdit;
            llGiftCard.Visible = pub.set.misc.ShowGiftCard;
            llChangeLoc.Visible = pub.set.modules.ML;
            chkAllLoc.Visible = pub.set.modules.ML;
            btMyCarFax.Visible = pub.set.misc.CarFax;
            // In demo mode nothing can be created, deleted, merged or copied to every location.
            if (pub.set.modules.Demo) {
                btNew.Enabled = false;
                llDelete.Enabled = false;
                llMerge.Enabled = false;
                chkAllLoc.Enabled = false;
            }
            if (!pub.set.modules.Accounting) {
                gbAcctCode.Visible = false;
                gbAcct.Visible = false;
            }
            if (pub.set.def.CityUp) {
                tbCity.CharacterCasing = CharacterCasing.Upper;
            }
            // The zip mask comes from the settings, so its shape follows the configured locale.
            mtbZip.Mask = pub.set.misc.mask.ZipCode;
            pub.cState.PopStateCombo(cbState, pub.set.state, true);
            pub.cCountry.PopCountryCombo(cbCountry, pub.set.country, 2);
            pub.cCust.PopPriceLevelCombo(cbPrice, pub.set.price);
            cbTax.Items.Clear();
            // The order matters: index 0 "No" is what the tax handler treats as exempt, and the
            // other indexes are the stored tax types.
            cbTax.Items.AddRange(new object[] { Resources.sNo, Resources.custRegular, Resources.custSpecial });
            cbContactType.Items.Clear();
            // Items are kept in this order because the selected index is stored as
            // cust.ContactType.
            cbContactType.Items.AddRange(new object[] { Resources.sNone, Resources.sEmail, Resources.sHome, Resources.sCell, Resources.sWork, Resources.custDontContact });

            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            accessEditCredit = pub.cSecurity.GetAccessLevel(pub.set.sec, "custEditCredit");
            accessEditPrice = pub.cSecurity.GetAccessLevel(pub.set.sec, "custEditPrice");
            accessEditTax = pub.cSecurity.GetAccessLevel(pub.set.sec, "custEditTax");
            // The manager link is hidden when the level is already 5 or more or passwords are not
            // used, since a password could not raise it further.
            if (access >= 5 || !pub.co.UsePasswords) {
                llManager.Visible = false;
            }
        }

        /// <summary>
        /// Resets the form for a new customer, prefilled from the list's search text.
        /// </summary>
        private void SetFormNew() {
            // A fresh customer replaces the current one and is published through pub.cust, so
            // windows opened from here see it.
            cust = new cCust.Customer();
            pub.cust = cust;
            Text = Resources.custNew;
            tcCust.SelectedIndex = 0;
            // Actions that need a saved record stay disabled until the first save. The balance box
            // is editable only now, because SaveInfo turns a new customer's balance into a history
            // entry.
            btSave.Enabled = true;
            btNew.Enabled = false;
            btPrev.Enabled = false;
            btNext.Enabled = false;
            llDelete.Enabled = false;
            llMerge.Enabled = false;
            llChangeLoc.Enabled = false;
            btStart.Enabled = false;
            btCashier.Enabled = false;
            tbBalance.ReadOnly = false;
            tbBalance.BackColor = SystemColors.Window;
            chkAllLoc.Visible = pub.set.modules.ML;
            HxLoaded = false;
            PopFields();
            // The list's search text is used for the new name only when the list has a sorted
            // column.
            if (pub.fCustSel != null && pub.fCustSel.dgv.SortedColumn != null) GetSelInfo();
        }

        /// <summary>
        /// Bold labels mark the required names as CheckValidData checks them: the company when
        /// chkUseCoName is on, otherwise the first or last name.
        /// </summary>
        private void SetUpFirstLastCo() {
            // With the company name used as the name, the first and last name are optional.
            if (chkUseCoName.Checked) {
                lblCompany.Font = pub.print.FONTMS_10_BOLD;
                lblFirst.Font = pub.print.FONTMS_10;
                lblLast.Font = pub.print.FONTMS_10;
            } else {
                lblCompany.Font = pub.print.FONTMS_10;
                lblFirst.Font = pub.print.FONTMS_10_BOLD;
                lblLast.Font = pub.print.FONTMS_10_BOLD;
            }
            // The title follows the name as typed, in first-last or last-first order per the
            // option, and reads "new customer" while it is blank.
            Text = pub.cCust.GetCustString(cust, pub.set.opt.FirstLast);
            if (Text == null || Text.Trim() == "") {
                Text = Resources.custNew;
            }
        }

        /// <summary>
        /// Buttons that need a selected vehicle. The MyCarFax button also needs a saved customer,
        /// whatever Enable says.
        /// </summary>
        private void SetVehButtons(bool Enable) {
            btEditVeh1.Enabled = Enable;
            btEditVeh2.Enabled = Enable;
            btVehHx1.Enabled = Enable;
            btVehHx2.Enabled = Enable;
            llDelVeh1.Enabled = Enable;
            llDelVeh2.Enabled = Enable;
            llUnSelect1.Visible = Enable;
            llUnSelect2.Visible = Enable;
            btMyCarFax.Enabled = Enable && cust.CustID != 0;
        }

        /// <summary>
        /// Selects the vehicle the form works with (pub.veh) in both grids; with none, nothing is
        /// selected.
        /// </summary>
        private void SelectVehicle() {
            // Both grids are cleared first, so with no vehicle or no match the form is left with
            // nothing selected and the vehicle buttons off.
            dgvVeh1.ClearSelection();
            dgvVeh2.ClearSelection();
            SetVehButtons(false);
            if (pub.veh.VehicleID == 0) return;
            for (int i = 0; i <= dgvVeh1.Rows.Count - 1; i++) {
                // The match needs both VehicleID and CompanyID, since IDs are counted per
                // location.
                if (Convert.ToInt32(dgvVeh1.Rows[i].Cells["VehicleID"].Value) == pub.veh.VehicleID && Convert.ToInt32(dgvVeh1.Rows[i].Cells["CompanyID"].Value) == pub.veh.CompanyID) {
                    // The grids show one view in the same row order, so row i is the same vehicle
                    // in both; skip keeps their selection handlers from reading the vehicle again.
                    skip = true;
                    dgvVeh1.Rows[i].Selected = true;
                    dgvVeh2.Rows[i].Selected = true;
                    skip = false;
                    // The row index is kept in pub.cVehicle.Record for the vehicle windows to use.
                    pub.cVehicle.Record = i;
                    SetVehButtons(true);
                    if (btMyCarFax.Visible) {
                        // The MyCarFax state is checked for the selected vehicle only, and only
                        // when that button is in use.
                        pub.veh.MyCarFax = pub.cMain.CheckMyCarFaxState(cust.Email, pub.veh, false, ref btMyCarFax);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Inactive vehicles are shown in grey.
        /// </summary>
        private void SetGridFormatVeh(DataGridView dgv) {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
                // A DBNull Active value reads as zero, so a vehicle with no flag shows grey too.
                if (!Convert.ToBoolean(pub.sr.DBNullToZero(dgv.Rows[i].Cells["Active"].Value))) {
                    dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Sets the history grid's columns for the current view type; skip is held so the selection
        /// changes this causes do not reach SetHxButtons.
        /// </summary>
        private void FormatGridStat() {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgvStat);
            // Each view shows only the columns formatted below: the ids and raw values its SQL returns are hidden.
            string[] shown = type == 0 ? new string[] { "TransDate", "Description", "Payment", "Charge", "Balance" }
                : type == 1 ? new string[] { "DatePosted", "ROID", "CTID", "Total" } : new string[] { "TransDate", "Amt", "PayMethodTitle" };
            foreach (DataGridViewColumn c in dgvStat.Columns) c.Visible = Array.IndexOf(shown, c.Name) != -1;
            // Statement view builds Payment, Charge and Balance from Amount in SetGridFormatStat;
            // the other views show stored values.
            switch (type) {
                case 0:
                    pub.sdr_forms.SetDGVColumn(dgvStat, "TransDate", Resources.sDate, true, false, false, 90, sdr_forms.ColAlign.Right, "MM/dd/yy");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Description", Resources.sDesc, true, false, false, 330, sdr_forms.ColAlign.Left, null);
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Payment", Resources.sPayCredD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Charge", Resources.sChargeD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Balance", Resources.sBalanceD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
                    break;
                case 1:
                    pub.sdr_forms.SetDGVColumn(dgvStat, "DatePosted", Resources.sDate, true, false, false, 90, sdr_forms.ColAlign.Right, "MM/dd/yy");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "ROID", Resources.sRONo, true, false, false, 80, sdr_forms.ColAlign.Right, null);
                    pub.sdr_forms.SetDGVColumn(dgvStat, "CTID", Resources.sCTNo, true, false, false, 80, sdr_forms.ColAlign.Right, null);
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Total", Resources.sTotalD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
                    break;
                case 2:
                    pub.sdr_forms.SetDGVColumn(dgvStat, "TransDate", Resources.sDate, true, false, false, 90, sdr_forms.ColAlign.Right, "MM/dd/yy");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "Amt", Resources.sAmountD, true, false, false, 110, sdr_forms.ColAlign.Right, "f");
                    pub.sdr_forms.SetDGVColumn(dgvStat, "PayMethodTitle", Resources.sPayMethod, true, false, false, 390, sdr_forms.ColAlign.Left, null);
                    break;
            }
            SetGridFormatStat();
            skip = false;
        }

        /// <summary>
        /// Fills the statement's running balance and the totals; payments and voided rows lower
        /// nothing twice: voided rows are struck through and left out of the totals.
        /// </summary>
        private void SetGridFormatStat() {
            // Walks the rows from cust.stat.BegBal. A row with a PaymentID lowers the balance, any
            // other row raises it: beginning 100.00, a charge of 50.00, then a payment of 30.00
            // give 150.00 and 120.00, totals 30.00 paid and 50.00 charged.
            decimal bal = cust.stat.BegBal;
            decimal totPay = 0;
            decimal totCharge = 0;
            for (int i = 0; i <= dgvStat.Rows.Count - 1; i++) {
                // A view without a Void column treats every row as live; a DBNull Void reads as
                // not void.
                bool isVoid = dgvStat.Columns.Contains("Void") && Convert.ToBoolean(pub.sr.DBNullToZero(dgvStat.Rows[i].Cells["Void"].Value));
                dgvStat.Rows[i].DefaultCellStyle.Font = isVoid ? pub.print.FONTMS_11_BOLD_STRIKE : pub.print.FONTMS_11_BOLD;
                // Only the statement view computes balances, and a voided row keeps its
                // struck-through font but changes no total.
                if (type != 0 || isVoid) continue;
                decimal amount = Convert.ToDecimal(pub.sr.DBNullToZero(dgvStat.Rows[i].Cells["Amount"].Value));
                if (Convert.ToInt32(pub.sr.DBNullToZero(dgvStat.Rows[i].Cells["PaymentID"].Value)) != 0) {
                    dgvStat.Rows[i].Cells["Payment"].Value = amount.ToString("f");
                    bal -= amount;
                    totPay += amount;
                } else {
                    dgvStat.Rows[i].Cells["Charge"].Value = amount.ToString("f");
                    bal += amount;
                    totCharge += amount;
                }
                // Each row shows the balance after it, so the last row holds the ending balance.
                dgvStat.Rows[i].Cells["Balance"].Value = bal.ToString("f");
            }
            // The statement's header shows the range chosen in every view (Print Statement reads it).
            cust.stat.Start = chkAll.Checked ? null : dtStart.Value.ToShortDateString();
            cust.stat.End = chkAll.Checked ? null : dtEnd.Value.ToShortDateString();
            if (type == 0) {
                // The ending balance goes into cust.stat for the statement, and the aging buckets
                // are worked out from that same range.
                cust.stat.EndBal = bal;
                tbBegBal.Text = cust.stat.BegBal.ToString("f");
                tbTotPay.Text = totPay.ToString("f");
                tbTotCharge.Text = totCharge.ToString("f");
                tbEndBal.Text = bal.ToString("f");
                pub.cHistoryList.GetStatementAging(ref cust.stat, chkAll.Checked, false, ref pub.err);
                tb0To30.Text = cust.stat.Age0To30.ToString("f");
                tb31To60.Text = cust.stat.Age31To60.ToString("f");
                tb61To90.Text = cust.stat.Age61To90.ToString("f");
                tbOver90.Text = cust.stat.AgeOver90.ToString("f");
            }
        }

        /// <summary>
        /// Selects the history row last worked with, else none.
        /// </summary>
        private void FindRecordStat() {
            // Nothing stays selected unless the form is returning from an opened transaction and
            // Record is still within the grid; the activation handler clears fromHx only after
            // this runs.
            dgvStat.ClearSelection();
            if (Record >= 0 && Record <= dgvStat.Rows.Count - 1 && fromHx) {
                dgvStat.Rows[Record].Selected = true;
                // HighlightPosition picks the first visible row so the selected one is scrolled
                // into view.
                dgvStat.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgvStat.Rows.Count, Record);
            }
            SetHxButtons();
        }

        /// <summary>
        /// GetItemType gives 0 for no selection, 1 for a repair order and 2 for a payment, so only
        /// payments can be voided.
        /// </summary>
        private void SetHxButtons() {
            int t = GetItemType();
            btOpen.Enabled = t != 0;
            btPrintTrans.Enabled = t != 0;
            btEdit.Enabled = t != 0;
            btVoid.Enabled = t == 2;
            llMove.Enabled = t != 0;
            // A statement can be printed with no rows in its range, since it still shows the
            // beginning balance and aging.
            llPrintStat.Enabled = dgvStat.Rows.Count != 0 || type == 0;
        }

        /// <summary>
        /// Checks the fields a customer needs before it is saved.
        /// </summary>
        private bool CheckValidData() {
            // Each failure shows its message, switches to the General tab and puts the cursor in
            // the missing field.
            if (chkUseCoName.Checked && tbCo.Text.Trim() == "") {
                pub.sdr_forms.avMessageBox(this, Resources.custReqCo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                tcCust.SelectedIndex = 0;
                tbCo.Focus();
                return false;
            }
            // Either the first or the last name is enough.
            if (!chkUseCoName.Checked && tbFirst.Text.Trim() == "" && tbLast.Text.Trim() == "") {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqLast, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                tcCust.SelectedIndex = 0;
                tbLast.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the customer; a new customer's opening balance becomes its first history entry.
        /// </summary>
        private bool SaveInfo() {
            // Returns true only when the customer was stored; on any refusal or failure Save stays
            // enabled, so the edits are still counted as unsaved.
            if (pub.Expired) {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
                return false;
            }
            if (!CheckValidData()) return false;
            // Each filled box ends with ExcludePromptAndLiterals, so its Text holds only the typed
            // characters; skip keeps the masked-box change handlers quiet during the switch.
            foreach (MaskedTextBox mtb in new MaskedTextBox[] { mtbZip, mtbHome, mtbWork, mtbCell, mtbAlt, mtbFax }) {
                if (mtb.Text != "") {
                    mtb.TextMaskFormat = MaskFormat.IncludeLiterals;
                    skip = true;
                    mtb.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    skip = false;
                }
            }
            // Unless the export fields were edited by hand, every save clears the export status,
            // so the changed customer goes out with the next accounting export.
            if (!ManualEditAcct) {
                cust.AcctExport = 0;
                cust.AcctExportDate = "";
            }
            // Both are read before SaveCust, which fills in the new ID through the ref customer.
            bool isNew = cust.CustID == 0;
            decimal begBal = cust.Balance;
            // A new customer is saved at the current location.
            int CompanyID = cust.CompanyID != 0 ? cust.CompanyID : pub.co.CompanyID;
            if (!pub.cCust.SaveCust(pub.CID, CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) return false;
            if (isNew) {
                // A non-zero opening balance is posted as an AR history entry dated today: a new
                // customer saved with 250.00 gets a 250.00 beginning-balance line in its
                // statement.
                if (begBal != 0) {
                    cHistoryList.HistoryList hxList = new cHistoryList.HistoryList();
                    hxList.CustID = cust.CustID;
                    hxList.CustCoID = cust.CompanyID;
                    hxList.OGCustID = cust.CustID;
                    hxList.OGCustCoID = cust.CompanyID;
                    hxList.Amount = begBal;
                    hxList.Desc = Resources.sBegBal;
                    hxList.Date = DateTime.Today.ToShortDateString();
                    hxList.AR = true;
                    pub.cHistoryList.SaveHistoryList(pub.CID, cust.CompanyID, ref hxList, pub.rwCnnHx.cnn, false, ref pub.err);
                }
                if (chkAllLoc.Checked && pub.arrCo != null) {
                    // "All locations": the new customer is also created at every other store.
                    foreach (cCompany.Company co in pub.arrCo) {
                        if (co.CompanyID == cust.CompanyID) continue;
                        cCust.Customer copy = cust;
                        copy.CustID = 0;
                        pub.cCust.SaveCust(pub.CID, co.CompanyID, ref copy, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    }
                }
                // After the first save, actions that need a stored customer open up, "all
                // locations" is hidden, and the balance becomes read-only because later changes go
                // through history.
                chkAllLoc.Visible = false;
                btNew.Enabled = pub.fCustSel != null && !pub.set.modules.Demo;
                llDelete.Enabled = !pub.set.modules.Demo;
                llMerge.Enabled = !pub.set.modules.Demo;
                llChangeLoc.Enabled = true;
                btStart.Enabled = true;
                btCashier.Enabled = true;
                gbRange.Enabled = true;
                tbBalance.ReadOnly = true;
                tbBalance.BackColor = SystemColors.ControlLight;
            }
            ManualEditAcct = false;
            pub.cust = cust;
            // The list is refilled so it shows the saved name and balance.
            if (pub.fCustSel != null) pub.fCustSel.PopGrid();
            if (pub.set.av.EnableSpeech) {
                pub.sdr_forms.Speak(Resources.custSSSavedSuccess);
            } else {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            // A disabled Save means no unsaved changes; CheckSave and CheckCustSaved read it that
            // way.
            btSave.Enabled = false;
            pub.rw.SetUpdated(lblUpdated, cust.Updated);
            SetUpFirstLastCo();
            return true;
        }

        /// <summary>
        /// Asks to save unsaved changes; false when the user cancels or the save fails.
        /// </summary>
        private bool CheckSave() {
            // Nothing to ask when nothing changed, or when the expired licence would refuse the
            // save anyway.
            if (!btSave.Enabled || pub.Expired) return true;
            switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
                case DialogResult.Yes:
                    return SaveInfo();
                case DialogResult.No:
                    // "No" drops the edits: Save is turned off and a stored customer is read
                    // again, so cust no longer holds the discarded values.
                    btSave.Enabled = false;
                    if (cust.CustID != 0) {
                        cust = pub.cCust.GetCust(pub.CID, cust.CompanyID, cust.CustID, cnn, false, ref pub.err);
                    }
                    return true;
            }
            // Cancel, or closing the message box, returns false so the caller stops.
            return false;
        }

        /// <summary>
        /// Saves a new customer first; a vehicle, a transaction or a start needs a saved customer.
        /// </summary>
        private bool CheckCustSaved() {
            // A stored customer with no pending edits passes at once; otherwise the pending edits
            // are saved too, not only a new record.
            if (cust.CustID != 0 && !btSave.Enabled) return true;
            return SaveInfo();
        }

        /// <summary>
        /// Hides this form and opens the vehicle editor on the given tab for pub.veh.
        /// </summary>
        private void OpenVehicle(int Tab) {
            // The vehicle editor gets a repair-order list holding this customer and pub.veh.
            // fActivate and fromVeh make the activation on return reload the vehicle grids; Tab 0
            // edits the vehicle, 2 opens its history.
            cRO.ROList rl = new cRO.ROList();
            rl.cust = cust;
            rl.veh = pub.veh;
            fActivate = true;
            fromVeh = true;
            Visible = false;
            pub.fVehEdit = new fVehEdit(Tab, rl, 0);
            pub.fVehEdit.MdiParent = pub.app.Owner;
            pub.fVehEdit.Show();
        }

        private void AddVehicle() {
            // The "vehNew" permission is checked before any save, so a refused user leaves a new
            // customer unsaved.
            if (!pub.cMain.ShowPassword(this, access, "vehNew", Resources.vehSecNoNew)) return;
            if (!CheckCustSaved()) return;
            // The new vehicle starts from the default settings and is tied to this customer.
            pub.veh = pub.cVehicle.GetVehicleDef(cust, pub.set.def);
            pub.veh.cust = cust;
            OpenVehicle(0);
        }

        private void EditVehicle(DataGridView dgv) {
            // GetVehicle fills pub.veh from the selected row of the given grid.
            if (dgv.SelectedRows.Count == 0) return;
            if (!CheckCustSaved()) return;
            GetVehicle(true, dgv);
            pub.veh.cust = cust;
            OpenVehicle(0);
        }

        private void DeleteVehicle(DataGridView dgv) {
            if (dgv.SelectedRows.Count == 0) return;
            GetVehicle(true, dgv);
            // A vehicle with repair orders in history cannot be deleted; the check runs before the
            // password is asked.
            if (pub.cVehicle.CheckVehicleRO(pub.CID, pub.veh.CompanyID, pub.veh.VehicleID, pub.rwCnnHx.cnn, false, ref pub.err)) {
                pub.sdr_forms.avMessageBox(this, Resources.custVehHxExist, Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (!pub.cMain.ShowPassword(this, access, "vehDel", Resources.vehSecDel)) return;
            // The question defaults to No.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + pub.cVehicle.GetVehicleString(pub.veh, true).ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                if (pub.cVehicle.DeleteVehicle(pub.CID, pub.veh.CompanyID, pub.veh.VehicleID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, pub.rwCnnImg.cnn, false, ref pub.err)) {
                    if (pub.set.av.EnableSpeech) {
                        pub.sdr_forms.Speak(Resources.custSSDeleteVehSuccess);
                    } else {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    }
                    // Afterwards no vehicle is current, the grids are refilled and nothing is
                    // selected.
                    pub.veh = new cVehicle.Vehicle();
                    PopGridVeh();
                    SelectVehicle();
                }
            }
        }

        /// <summary>
        /// Mirrors a selection into the other grid. skip stops the other grid's handler from
        /// echoing it back, and the index is checked because the grids can differ in row count.
        /// </summary>
        private void VehGridSelectionChanged(DataGridView dgv, DataGridView other) {
            if (skip) return;
            if (dgv.SelectedRows.Count != 0) {
                GetVehicleIDs(dgv.SelectedRows[0].Index, dgv);
                skip = true;
                other.ClearSelection();
                // A selection past the other grid's last row is not mirrored.
                if (dgv.SelectedRows[0].Index <= other.Rows.Count - 1) other.Rows[dgv.SelectedRows[0].Index].Selected = true;
                skip = false;
            } else {
                SetVehButtons(false);
            }
        }

        private void VehColumnHeaderClick() {
            // The grids share one view; the sort the user picks is kept for the next time.
            if (dvVeh != null) {
                Properties.Settings.Default.vehDV = dvVeh.Sort;
                Properties.Settings.Default.Save();
            }
            // The rows come back in a new order after sorting, so the grey marking and the
            // selected vehicle are applied again.
            SetGridFormatVeh(dgvVeh1);
            SetGridFormatVeh(dgvVeh2);
            SelectVehicle();
        }

        private void VehColumnWidthChanged(DataGridView dgv, bool First) {
            // Only widths the user drags are stored; widths set while skip is held are ignored.
            if (skip) return;
            Properties.Settings s = Properties.Settings.Default;
            DataGridViewColumnCollection c = dgv.Columns;
            // Each grid keeps its own widths; the first grid has the short column set.
            if (First) {
                s.veh1DGVYear = c["ModelYear"].Width;
                s.veh1DGVMake = c["Make"].Width;
                s.veh1DGVModel = c["Model"].Width;
                s.veh1DGVLicense = c["License"].Width;
                s.veh1DGVVIN = c["VIN"].Width;
            } else {
                s.veh2DGVYear = c["ModelYear"].Width;
                s.veh2DGVMake = c["Make"].Width;
                s.veh2DGVModel = c["Model"].Width;
                s.veh2DGVSubmodel = c["Submodel"].Width;
                s.veh2DGVBody = c["Body"].Width;
                s.veh2DGVEngine = c["Engine"].Width;
                s.veh2DGVSOC = c["SOC"].Width;
                s.veh2DGVLicense = c["License"].Width;
                s.veh2DGVVIN = c["VIN"].Width;
                s.veh2DGVMileage = c["Mileage"].Width;
                s.veh2DGVColor = c["Color"].Width;
            }
            s.Save();
        }

        /// <summary>
        /// Puts back the vehicle grids' column widths and sort as they come.
        /// </summary>
        private void ResetVehGrids() {
            Properties.Settings s = Properties.Settings.Default;
            // Each setting goes back to its default, converted from the stored text to the
            // setting's type; a setting with no text default keeps its value.
            foreach (string name in new string[] { "veh1DGVYear", "veh1DGVMake", "veh1DGVModel", "veh1DGVLicense", "veh1DGVVIN", "veh2DGVYear", "veh2DGVMake", "veh2DGVModel", "veh2DGVSubmodel", "veh2DGVBody", "veh2DGVEngine", "veh2DGVSOC", "veh2DGVLicense", "veh2DGVVIN", "veh2DGVMileage", "veh2DGVColor", "vehDV" }) {
                s[name] = s.Properties[name].DefaultValue is string d ? Convert.ChangeType(d, s.Properties[name].PropertyType) : s[name];
            }
            s.Save();
            // The grids are rebuilt so the restored widths and sort take effect, then the current
            // vehicle is selected again.
            PopGridVeh();
            SelectVehicle();
        }

        /// <summary>
        /// The tooltip component in pub.set.tt is shared, so it is cleared and filled again each
        /// time this form loads, becomes active or changes customer.
        /// </summary>
        private void SetToolTips() {
            if (!pub.set.opt.ShowToolTips) return;
            pub.set.tt.RemoveAll();
            pub.set.tt.SetToolTip(btSave, ResourcesTT.ttCustSave);
            pub.set.tt.SetToolTip(btNew, ResourcesTT.ttCustNew);
            pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttCustPrev);
            pub.set.tt.SetToolTip(btNext, ResourcesTT.ttCustNext);
            pub.set.tt.SetToolTip(btStart, ResourcesTT.ttCustStart);
            pub.set.tt.SetToolTip(btCashier, ResourcesTT.ttCustCashier);
            pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCustCloseEdit);
            pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
            pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttCustDelete);
            pub.set.tt.SetToolTip(llMerge, ResourcesTT.ttCustMerge);
            pub.set.tt.SetToolTip(llChangeLoc, ResourcesTT.ttCustChangeLoc);
            pub.set.tt.SetToolTip(llGiftCard, ResourcesTT.ttCustGiftCard);
            pub.set.tt.SetToolTip(llCreditApp, ResourcesTT.ttCustCreditApp);
            pub.set.tt.SetToolTip(llReports, ResourcesTT.ttCustReports);
            pub.set.tt.SetToolTip(llPrintAR, ResourcesTT.ttCustPrintAR);
            pub.set.tt.SetToolTip(llPrintAllStat, ResourcesTT.ttCustPrintAllStat);
            pub.set.tt.SetToolTip(llPrintStat, ResourcesTT.ttCustPrintStat);
            pub.set.tt.SetToolTip(chkActive, ResourcesTT.ttCustActive);
            pub.set.tt.SetToolTip(chkFleet, ResourcesTT.ttCustFleet);
            pub.set.tt.SetToolTip(llFleet, ResourcesTT.ttCustFleetLink);
            pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttCustAllLoc);
            pub.set.tt.SetToolTip(chkInactive, ResourcesTT.ttCustVehInactive);
            pub.set.tt.SetToolTip(chkUseCoName, ResourcesTT.ttCustUseCoName);
            pub.set.tt.SetToolTip(tbCo, ResourcesTT.ttCustCo);
            pub.set.tt.SetToolTip(cbSal, ResourcesTT.ttCustSal);
            pub.set.tt.SetToolTip(tbFirst, ResourcesTT.ttCustFirst);
            pub.set.tt.SetToolTip(tbMid, ResourcesTT.ttCustMid);
            pub.set.tt.SetToolTip(tbLast, ResourcesTT.ttCustLast);
            pub.set.tt.SetToolTip(llShip, ResourcesTT.ttCustShip);
            pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttCustPrintLabel);
            pub.set.tt.SetToolTip(llMarket, ResourcesTT.ttCustMarket);
            pub.set.tt.SetToolTip(tbAdd1, ResourcesTT.ttCustAdd1);
            pub.set.tt.SetToolTip(tbAdd2, ResourcesTT.ttCustAdd2);
            pub.set.tt.SetToolTip(tbCity, ResourcesTT.ttCustCity);
            pub.set.tt.SetToolTip(cbState, ResourcesTT.ttCustState);
            pub.set.tt.SetToolTip(mtbZip, ResourcesTT.ttCustZip);
            pub.set.tt.SetToolTip(cbCountry, ResourcesTT.ttCustCountry);
            pub.set.tt.SetToolTip(tbEmail, ResourcesTT.ttCustEmail);
            pub.set.tt.SetToolTip(llEmail, ResourcesTT.ttCustEmailLink);
            pub.set.tt.SetToolTip(mtbHome, ResourcesTT.ttCustHome);
            pub.set.tt.SetToolTip(mtbWork, ResourcesTT.ttCustWork);
            pub.set.tt.SetToolTip(tbExt, ResourcesTT.ttCustExt);
            pub.set.tt.SetToolTip(mtbCell, ResourcesTT.ttCustCell);
            pub.set.tt.SetToolTip(mtbAlt, ResourcesTT.ttCustAlt);
            pub.set.tt.SetToolTip(mtbFax, ResourcesTT.ttCustFax);
            pub.set.tt.SetToolTip(llSMS, ResourcesTT.ttCustSMS);
            pub.set.tt.SetToolTip(tbBalance, ResourcesTT.ttCustBalance);
            pub.set.tt.SetToolTip(tbCredit, ResourcesTT.ttCustCredit);
            pub.set.tt.SetToolTip(cbPrice, ResourcesTT.ttCustPrice);
            pub.set.tt.SetToolTip(cbTax, ResourcesTT.ttCustTax);
            pub.set.tt.SetToolTip(tbTaxNo, ResourcesTT.ttCustTaxNo);
            pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttCustNotes);
            pub.set.tt.SetToolTip(llIntComm, ResourcesTT.ttCustIntComm);
            pub.set.tt.SetToolTip(cbContactType, ResourcesTT.ttCustContactType);
            pub.set.tt.SetToolTip(tbAcctCode, ResourcesTT.ttCustAcctCode);
            pub.set.tt.SetToolTip(llAcctCode, ResourcesTT.ttCustAcctCodeLL);
            pub.set.tt.SetToolTip(llAcct, ResourcesTT.ttCustSendToAcct);
            pub.set.tt.SetToolTip(llAcctClose, ResourcesTT.ttCustAcctClose);
            pub.set.tt.SetToolTip(tbStat, ResourcesTT.ttCustStat);
            pub.set.tt.SetToolTip(tbVar1Cap, ResourcesTT.ttCustVar1Cap);
            pub.set.tt.SetToolTip(tbVar1, ResourcesTT.ttCustVar1);
            pub.set.tt.SetToolTip(tbVar2Cap, ResourcesTT.ttCustVar2Cap);
            pub.set.tt.SetToolTip(tbVar2, ResourcesTT.ttCustVar2);
            pub.set.tt.SetToolTip(btAddVeh1, ResourcesTT.ttCustAddVeh);
            pub.set.tt.SetToolTip(btAddVeh2, ResourcesTT.ttCustAddVeh);
            pub.set.tt.SetToolTip(btEditVeh1, ResourcesTT.ttCustEditVeh);
            pub.set.tt.SetToolTip(btEditVeh2, ResourcesTT.ttCustEditVeh);
            pub.set.tt.SetToolTip(btVehHx1, ResourcesTT.ttCustVehHx);
            pub.set.tt.SetToolTip(btVehHx2, ResourcesTT.ttCustVehHx);
            pub.set.tt.SetToolTip(llDelVeh1, ResourcesTT.ttCustDelVeh);
            pub.set.tt.SetToolTip(llDelVeh2, ResourcesTT.ttCustDelVeh);
            pub.set.tt.SetToolTip(llUnSelect1, ResourcesTT.ttCustUnselect);
            pub.set.tt.SetToolTip(llUnSelect2, ResourcesTT.ttCustUnselect);
            pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttCustVehSearch);
            pub.set.tt.SetToolTip(rbBoth, ResourcesTT.ttCustBoth);
            pub.set.tt.SetToolTip(rbChargeOnly, ResourcesTT.ttCustChargeOnly);
            pub.set.tt.SetToolTip(rbPayOnly, ResourcesTT.ttCustPayOnly);
            pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttCustAllDates);
            pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttCustEnd);
            pub.set.tt.SetToolTip(llRange, ResourcesTT.ttCustRange);
            pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttCustOpenHx);
            pub.set.tt.SetToolTip(btPrintTrans, ResourcesTT.ttCustPrintTrans);
            pub.set.tt.SetToolTip(btEdit, ResourcesTT.ttCustEdit);
            pub.set.tt.SetToolTip(btVoid, ResourcesTT.ttCustVoid);
            pub.set.tt.SetToolTip(tbBegBal, ResourcesTT.ttCustBegBal);
            pub.set.tt.SetToolTip(tbEndBal, ResourcesTT.ttCustEndBal);
            pub.set.tt.SetToolTip(tbTotPay, ResourcesTT.ttCustTotalPay);
            pub.set.tt.SetToolTip(tbTotCharge, ResourcesTT.ttCustTotalCharge);
            pub.set.tt.SetToolTip(llEdit, ResourcesTT.ttCustEditBal);
            pub.set.tt.SetToolTip(llZero, ResourcesTT.ttCustZero);
            pub.set.tt.SetToolTip(tb0To30, ResourcesTT.ttCust0To30);
            pub.set.tt.SetToolTip(tb31To60, ResourcesTT.ttCust31To60);
            pub.set.tt.SetToolTip(tb61To90, ResourcesTT.ttCust61To90);
            pub.set.tt.SetToolTip(tbOver90, ResourcesTT.ttCustOver90);
        }
        #endregion

        #region Form events
        /// <summary>
        /// The history dates are set up before the customer, whose history may depend on them.
        /// </summary>
        private void fCustEdit_Load(object sender, EventArgs e) {
            pub.cMain.SetFont(this);
            PopHistoryDates();
            // A customer with no ID is new; any other is read again by ID and company.
            if (cust.CustID == 0) {
                SetFormNew();
            } else {
                // The record is read again, so the editor shows what is stored.
                cust = pub.cCust.GetCust(pub.CID, cust.CompanyID, cust.CustID, cnn, false, ref pub.err);
                pub.cust = cust;
                PopFields();
                btStart.Enabled = true;
            }
            // The history tab is only opened for a stored customer, since a new one has no
            // history.
            if (hx && cust.CustID != 0) {
                tcCust.SelectedIndex = 1;
            }
            tcCust_SelectedIndexChanged(null, null);   // opened on General (0) the tabs raise no SelectedIndexChanged
            // The first activation after loading runs the once-only work, picking up a pending
            // pub.UpdateCustHx.
            fActivate = true;
            SetToolTips();
        }

        /// <summary>
        /// Runs on Activated and, through SetUpForm, whenever the form becomes visible; fActivate
        /// limits the reload work to once per return.
        /// </summary>
        private void fCustEdit_Activated(object sender, EventArgs e) {
            if (fActivate) {
                fActivate = false;
                if (fromVeh) {
                    // The vehicle editor hands its vehicle back through pub.veh.
                    fromVeh = false;
                    PopGridVeh();
                    SelectVehicle();
                }
                // pub.UpdateCustHx is a request from outside to refresh this history. The grid
                // reloads now only on the history tab; otherwise HxLoaded is cleared so the tab
                // reloads on its next visit.
                if (fromHx || pub.UpdateCustHx) {
                    pub.UpdateCustHx = false;
                    if (tcCust.SelectedIndex == 1) {
                        PopGridStat();
                        FindRecordStat();
                    } else {
                        HxLoaded = false;
                    }
                    fromHx = false;
                }
                SetToolTips();
            }
            // A new customer gets the cursor in the required name field on every activation.
            if (cust.CustID == 0) {
                if (chkUseCoName.Checked) tbCo.Focus(); else tbFirst.Focus();
            }
        }

        /// <summary>
        /// A cancelled or failed save prompt keeps the form open.
        /// </summary>
        private void fCustEdit_FormClosing(object sender, FormClosingEventArgs e) {
            if (!CheckSave()) {
                e.Cancel = true;
                return;
            }
            // The edited customer and vehicle go back through pub to the window shown again.
            pub.cust = cust;
            // With pub.SkipSelCust set, no caller is shown again. Otherwise the order window wins
            // over the reprint screen, which wins over the customer list; the list is also
            // refilled.
            if (!pub.SkipSelCust) {
                if (fromRO != 0) {
                    if (pub.fRO != null) pub.fRO.Visible = true;
                } else if (custType == CUST_TYPE_REPRINT) {
                    if (pub.fReprint != null) pub.fReprint.Visible = true;
                } else if (pub.fCustSel != null) {
                    pub.fCustSel.Visible = true;
                    pub.fCustSel.PopGrid();
                }
            }
            // The history range and the "All dates" choice are kept for the next editor.
            Properties.Settings.Default.custStart = dtStart.Text;
            Properties.Settings.Default.custEnd = dtEnd.Text;
            Properties.Settings.Default.custAll = chkAll.Checked;
            Properties.Settings.Default.Save();
            // pub.fCustEdit is cleared, so the next opening creates a new editor.
            pub.fCustEdit = null;
            dsStat = null;
            dvStat = null;
            dsVeh = null;
            dvVeh = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// The print links are only on History and the reports link only on Vehicles.
        /// </summary>
        private void tcCust_SelectedIndexChanged(object sender, EventArgs e) {
            chkInactive.Visible = tcCust.SelectedIndex != 1;   // the vehicle grids are on General (0) and Vehicles (2)
            llReports.Visible = tcCust.SelectedIndex == 2;
            llPrintStat.Visible = tcCust.SelectedIndex == 1;
            llPrintAllStat.Visible = tcCust.SelectedIndex == 1;
            llPrintAR.Visible = tcCust.SelectedIndex == 1;
            switch (tcCust.SelectedIndex) {
                case 1:
                    // History loads once per customer, on the first visit to its tab.
                    if (!HxLoaded && cust.CustID != 0) {
                        PopGridStat();
                        FindRecordStat();
                        HxLoaded = true;
                    }
                    break;
                case 2:
                    if (dvVeh != null) {
                        FormatGridVeh2();   // Mono binds a grid's columns anew when its tab first shows
                        // Shows the vehicle count, as "shown / total" while the filter is on.
                        lblUpdated.Text = Resources.vehTotalCS + dvVeh.Count.ToString() + (chkFilter.Checked ? " / " + dvVeh.Table.Rows.Count.ToString() : "");
                    }
                    tbSearch.Focus();
                    // The vehicles tab returns early, so lblUpdated keeps the count instead of the
                    // updated date.
                    return;
            }
            pub.rw.SetUpdated(lblUpdated, cust.Updated);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            switch (tcCust.SelectedIndex) {
                case 1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#hx");
                    break;
                case 2:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#veh");
                    break;
                default:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    break;
            }
        }

        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A manager's password raises this form's access for the rest of its life.
            int level = pub.cMain.ShowPassword(this);
            // A level lower than or equal to the current one changes nothing. A higher one
            // replaces access, hides the link and refills the fields under skip without marking
            // the customer changed.
            if (level > access) {
                access = level;
                llManager.Visible = false;
                skip = true;
                PopFields();
                skip = false;
            }
        }
        #endregion

        #region Buttons
        private void btSave_Click(object sender, EventArgs e) {
            SaveInfo();
        }

        private void btClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e) {
            // The "custNew" permission is asked before the save prompt; the vehicle is cleared so
            // the new customer does not inherit it.
            if (!pub.cMain.ShowPassword(this, access, "custNew", Resources.custSecNoNew)) return;
            if (!CheckSave()) return;
            pub.veh = new cVehicle.Vehicle();
            SetFormNew();
            SetToolTips();
        }

        private void btPrev_Click(object sender, EventArgs e) {
            // A refused save prompt keeps the current customer; the step moves pub.cCust.Record
            // within the list's row count.
            if (pub.fCustSel == null || pub.fCustSel.dgv.Rows.Count == 0 || !CheckSave()) return;
            pub.cCust.Record = pub.rw.GetPrevID(pub.cCust.Record, pub.fCustSel.dgv.Rows.Count);
            MoveToRecord();
        }

        private void btNext_Click(object sender, EventArgs e) {
            if (pub.fCustSel == null || pub.fCustSel.dgv.Rows.Count == 0 || !CheckSave()) return;
            pub.cCust.Record = pub.rw.GetNextID(pub.cCust.Record, pub.fCustSel.dgv.Rows.Count);
            MoveToRecord();
        }

        /// <summary>
        /// The list's row is selected to match, the vehicle is cleared, and the record under
        /// pub.cCust.Record is read into the form.
        /// </summary>
        private void MoveToRecord() {
            pub.fCustSel.dgv.ClearSelection();
            pub.fCustSel.dgv.Rows[pub.cCust.Record].Selected = true;
            pub.veh = new cVehicle.Vehicle();
            GetCustomer();
            PopFields();
            // On the history tab the selection is set again for the new customer.
            if (tcCust.SelectedIndex == 1) FindRecordStat();
            SetToolTips();
        }

        private void btStart_Click(object sender, EventArgs e) {
            // A new order needs a saved customer. The order list is built before the customer
            // windows close, so the customer and selected vehicle reach the start screen.
            if (!pub.cMain.ShowPassword(this, access, "startNoAccess", Resources.startSecNoAccess)) return;
            if (!CheckCustSaved()) return;
            cRO.ROList rl = new cRO.ROList();
            rl.cust = cust;
            rl.veh = pub.veh;
            pub.cMain.CloseCustForms(true);
            pub.fStart = new fStart(rl, fStart.NewRODetail(), 0, false);
            pub.fStart.MdiParent = pub.app.Owner;
            pub.fStart.Show();
        }

        private void btCashier_Click(object sender, EventArgs e) {
            // The cashier takes this customer's payment.
            if (!pub.cMain.ShowPassword(this, access, "cashierNoAccess", Resources.custSecCashier)) return;
            if (!CheckCustSaved()) return;
            // The customer is kept in a local before the customer windows close, and the cashier
            // gets it.
            cCust.Customer c = cust;
            pub.cMain.CloseCustForms(true);
            pub.fCashier = new fCashier(c);
            pub.fCashier.MdiParent = pub.app.Owner;
            pub.fCashier.Show();
        }

        /// <summary>
        /// Needs a selected vehicle. The pitch can change cust's e-mail by ref, so on acceptance
        /// the vehicle's state is reset and checked again, and the e-mail box is refilled under
        /// skip so it does not count as an edit.
        /// </summary>
        private void btMyCarFax_Click(object sender, EventArgs e) {
            if (pub.veh.VehicleID == 0) return;
            if (pub.cMain.CheckMyCarFaxPitch(this, ref cust, ref pub.veh)) {
                pub.veh.MyCarFax = 0;
                pub.veh.MyCarFax = pub.cMain.CheckMyCarFaxState(cust.Email, pub.veh, false, ref btMyCarFax);
            }
            skip = true;
            tbEmail.Text = cust.Email;
            skip = false;
        }

        private void btMsg_Click(object sender, EventArgs e) {
            // Sends only when messaging is set up and the cell number can take text messages.
            if (pub.rw.CheckValidMsgSetup(this, pub.set.misc) && pub.rw.CheckValidSMSPhone(this, cust.Cell)) {
                pub.rw.ShowMsg(this, cust.Cell, pub.cCust.GetCustString(cust, pub.set.opt.FirstLast), null, pub.co.TimeZone, pub.co.DaylightSavings, null, pub.set.misc);
            }
        }

        private void btAddVeh1_Click(object sender, EventArgs e) { AddVehicle(); }
        private void btAddVeh2_Click(object sender, EventArgs e) { AddVehicle(); }
        private void btEditVeh1_Click(object sender, EventArgs e) { EditVehicle(dgvVeh1); }
        private void btEditVeh2_Click(object sender, EventArgs e) { EditVehicle(dgvVeh2); }

        private void btVehHx_Click(object sender, EventArgs e) {
            // The sender decides which grid's selection is used; the vehicle editor opens on its
            // history tab.
            DataGridView dgv = sender == btVehHx2 ? dgvVeh2 : dgvVeh1;
            if (dgv.SelectedRows.Count == 0) return;
            GetVehicle(true, dgv);
            pub.veh.cust = cust;
            OpenVehicle(2);
        }

        /// <summary>
        /// fromHx and fActivate make the activation on return reload the statement and select the
        /// same row again.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e) {
            int t = GetItemType();
            if (t == 0) return;
            fromHx = true;
            fActivate = true;
            // A repair order opens in the order window in history mode, with this form hidden
            // until it closes.
            if (t == 1) {
                GetRO(true, false, true);
                Visible = false;
                pub.cMain.ShowRO(0, pub.roListHx, pub.roDetHx, true, true);
            } else {
                GetPayment(true);
                // A payment made on an order opens that order. A payment with no order has no
                // window of its own, so its receipt is printed instead.
                if (pub.pay.roList.ROListID != 0) {
                    pub.roListHx.CompanyID = pub.pay.roList.CompanyID;
                    pub.roListHx.ROListID = pub.pay.roList.ROListID;
                    GetRO(false, false, true);
                    Visible = false;
                    pub.cMain.ShowRO(0, pub.roListHx, pub.roDetHx, true, true);
                } else {
                    btPrintTrans_Click(sender, e);
                }
            }
        }

        private void btEdit_Click(object sender, EventArgs e) {
            // Opens the transaction for changes: a repair order in the history editor.
            int t = GetItemType();
            if (t == 0) return;
            // Editing history needs the "custEditHx" permission. A payment with no order opens
            // nothing.
            if (!pub.cMain.ShowPassword(this, access, "custEditHx", Resources.custEditHxHP)) return;
            fromHx = true;
            fActivate = true;
            if (t == 2) GetPayment(true);
            if (t == 1 || pub.pay.roList.ROListID != 0) {
                if (t == 1) {
                    GetRO(true, false, true);
                } else {
                    pub.roListHx.CompanyID = pub.pay.roList.CompanyID;
                    pub.roListHx.ROListID = pub.pay.roList.ROListID;
                    GetRO(false, false, true);
                }
                Visible = false;
                pub.cMain.ShowRO(0, pub.roListHx, pub.roDetHx, true, true);
            }
        }

        private void btPrintTrans_Click(object sender, EventArgs e) {
            int t = GetItemType();
            // An order prints as a work order with its payments on the invoice printer; a payment
            // prints as a receipt on the report printer.
            if (t == 1) {
                GetRO(true, true, true);
                pub.roDetHx.arrPay = pub.cPayment.GetPaymentArray(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn, false, ref pub.err);
                pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sWorkOrder, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_RO, pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
                cRO.ROReport rpt = pub.cRO.GetROReport(pub.roListHx, pub.roDetHx, pub.set.printSettings.ROCopies, true, false, false, false, pub.set.opt.FirstLast, pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
                pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
            } else if (t == 2) {
                GetPayment(true);
                cPayment.ReceiptReport rpt = pub.cPayment.GetReceiptRpt(pub.pay, 1, false, pub.set.opt.FirstLast, pub.set.misc.SigCapture, false);
                pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_PAY, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
                pub.pCust.PrintReceipt(rpt, ref pd, false, ref pub.err);
            }
        }

        private void btVoid_Click(object sender, EventArgs e) {
            // Only payments can be voided.
            if (GetItemType() != 2) return;
            if (!pub.cMain.ShowPassword(this, access, "custVoid", Resources.msgVoidTrans)) return;
            GetPayment(true);
            // Card payments accepted through processing are refused here.
            if (pub.pay.CCAccepted) {
                pub.sdr_forms.avMessageBox(this, Resources.custCantVoidCCTrans, Resources.custCantVoidCCTransCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, Resources.msgVoidTrans, Resources.msgVoidTransCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                // The Void flag is flipped, so the same action restores a voided payment. The
                // payment and its history entry are both saved, then the grid reloads and the same
                // row is selected.
                pub.pay.Void = !pub.pay.Void;
                pub.cPayment.SavePayment(pub.CID, pub.pay.CompanyID, ref pub.pay, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn, false, ref pub.err);
                pub.cHistoryList.SaveHistoryList(pub.CID, pub.pay.CompanyID, ref pub.pay, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                PopGridStat();
                FindRecordStat();
            }
        }
        #endregion

        #region Links
        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A customer with vehicles or with history cannot be deleted; both checks come before
            // the password.
            if (cust.CustID == 0) return;
            if (pub.cVehicle.CheckCustVehicleExist(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnn.cnn, false, ref pub.err)) {
                pub.sdr_forms.avMessageBox(this, Resources.custVehExist, Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.cCust.CheckCustHx(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn, false, ref pub.err)) {
                pub.sdr_forms.avMessageBox(this, Resources.custVehHxExist, Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (!pub.cMain.ShowPassword(this, access, "custDel", Resources.custSecDel)) return;
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + pub.cCust.GetCustString(cust, pub.set.opt.FirstLast).ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                if (pub.cCust.DeleteCust(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    // After deleting, the list has no current row and Save is off, so closing asks
                    // nothing and shows the caller.
                    cust = new cCust.Customer();
                    pub.cCust.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        private void llMerge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (pub.Expired) {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
                return;
            }
            // The merge needs the "custMerge" permission and a saved or discarded edit; the
            // customer list opens as a dialog and sets pub.mergeCust.
            if (!pub.cMain.ShowPassword(this, access, "custMerge", Resources.custSecMerge)) return;
            if (!CheckSave()) return;
            fCustSel form = new fCustSel(cust);
            if (form.ShowDialog(this) == DialogResult.OK) {
                // Merging a customer into itself is refused.
                if (pub.mergeCust.CustID == cust.CustID && pub.mergeCust.CompanyID == cust.CompanyID) {
                    pub.sdr_forms.avMessageBox(this, Resources.custCantMergeCust, Resources.custCantMergeCustCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                } else if (pub.sdr_forms.avMessageBox(this, Resources.custMerge1 + pub.cCust.GetCustString(cust, pub.set.opt.FirstLast).ToUpper() + Resources.custMerge2 + pub.cCust.GetCustString(pub.mergeCust, pub.set.opt.FirstLast).ToUpper() + "?", Resources.custMergeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                    if (pub.cCust.MergeCust(pub.CID, cust.CustID, cust.CompanyID, pub.mergeCust.CustID, pub.mergeCust.CompanyID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                        if (pub.set.av.EnableSpeech) {
                            pub.sdr_forms.Speak(Resources.custSSMergeSuccess);
                        } else {
                            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        }
                        // The editor then shows the chosen customer, read again; its history
                        // reloads at once on the history tab, else on the next visit.
                        cust = pub.cCust.GetCust(pub.CID, pub.mergeCust.CompanyID, pub.mergeCust.CustID, cnn, false, ref pub.err);
                        pub.cust = cust;
                        pub.veh = new cVehicle.Vehicle();
                        HxLoaded = false;
                        PopFields();
                        if (tcCust.SelectedIndex == 1) { PopGridStat(); HxLoaded = true; }
                        if (pub.fCustSel != null) pub.fCustSel.PopGrid();
                    }
                }
            }
            form.Dispose();
            SetToolTips();
        }

        private void llChangeLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (cust.CustID == 0 || !CheckSave()) return;
            // The dialog leaves the chosen location in pub.NewCustLocCoID; choosing the current
            // one only shows a message.
            fChangeLoc form = new fChangeLoc(cust);
            if (form.ShowDialog(this) == DialogResult.OK) {
                if (pub.NewCustLocCoID == cust.CompanyID) {
                    pub.sdr_forms.avMessageBox(this, Resources.custChangeLocSame, Resources.custChangeLocSameCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                } else if (pub.cCust.ChangeCustLocation(pub.CID, ref cust, pub.NewCustLocCoID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                    pub.cust = cust;
                    pub.veh = new cVehicle.Vehicle();
                    HxLoaded = false;
                    PopFields();
                    if (pub.fCustSel != null) pub.fCustSel.PopGrid();
                }
            }
            form.Dispose();
        }

        private void llFleet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The dialog works on pub.cust; on OK its result is taken back and counted as an
            // unsaved change.
            fFleet form = new fFleet(cust);
            if (form.ShowDialog(this) == DialogResult.OK) {
                cust = pub.cust;
                btSave.Enabled = true;
            }
            form.Dispose();
        }

        private void llShip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            fShip form = new fShip(cust);
            if (form.ShowDialog(this) == DialogResult.OK) {
                cust = pub.cust;
                btSave.Enabled = true;
            }
            form.Dispose();
        }

        private void llGiftCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            fGiftCard form = new fGiftCard();
            form.ShowDialog(this);
            form.Dispose();
        }

        private void llCreditApp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The credit application needs a saved customer and refills the fields on OK.
            if (!CheckCustSaved()) return;
            fMPCreditApp form = new fMPCreditApp(cust);
            if (form.ShowDialog(this) == DialogResult.OK) {
                cust = pub.cust;
                PopFields();
            }
            form.Dispose();
        }

        private void llIntComm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!pub.cMain.ShowPassword(this, access, "custIntComm", Resources.custSecInternalComments)) return;
            // The editor is published through pub.fCustEdit while the dialog runs. The customer is
            // taken back from pub.cust however the dialog closes.
            pub.fCustEdit = this;
            fIntComm form = new fIntComm(cust);
            form.ShowDialog(this);
            cust = pub.cust;
            form.Dispose();
            // The link is bold while internal comments exist.
            llIntComm.Font = (cust.IntComm != null && cust.IntComm != "") ? pub.print.FONTMS_8_BOLD : pub.print.FONTMS_8;
        }

        private void llMarket_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The customers this customer referred, and their orders.
            if (cust.CustID == 0) return;
            cMarket.MarketingReportDet[] arr = pub.cRO.GetCustReferralArray(pub.CID, cust.CompanyID, cust.CustID, pub.set.ROComplete, pub.rwCnnHx.cnn, false, ref pub.err);
            // A null array means no referrals, and only a message is shown.
            if (arr == null) {
                pub.sdr_forms.avMessageBox(this, Resources.custNoMarket, Resources.custNoMarketCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            cMarket.MarketingReport rpt = pub.cMarket.GetMarketingRpt(arr, 0, false, pub.set.opt.FirstLast, cust, pub.arrMarketAll);
            pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, pub.cCust.GetCustString(cust, pub.set.opt.FirstLast), pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_MARKET, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pMarket.PrintCustMarketList(rpt, ref pd, false, ref pub.err);
        }

        private void llEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // An empty address does nothing. Otherwise the default mail program opens through a
            // mailto link, and an error is trapped and recorded instead of thrown.
            if (tbEmail.Text.Trim() == "") return;
            try {
                System.Diagnostics.Process.Start("mailto:" + tbEmail.Text.Trim());
            } catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void llSMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            btMsg_Click(sender, e);
        }

        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The customer's mailing label.
            string[] label = pub.cCust.GetCustLabels(new cCust.Customer[] { cust });
            // A null label array prints nothing.
            if (label != null) pub.label.ShowLabelWizard(label, false, false, PRINT_DOC_LABEL, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        private void llReports_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Unsaved edits are settled first; the reports window opens beside this form.
            if (!CheckSave()) return;
            pub.fReports = new fReports(0);
            pub.fReports.MdiParent = pub.app.Owner;
            pub.fReports.Show();
        }

        private void llPrintStat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (cust.CustID == 0) return;
            // Printing before the history was loaded switches to statement view and fills the
            // grid, so cust.stat holds the beginning balance, range and aging the statement uses.
            if (!HxLoaded) { type = 0; PopGridStat(); HxLoaded = true; }
            cCust.StatementReport rpt = new cCust.StatementReport();
            rpt.cust = cust;
            // "All dates" asks for the whole date range the picker allows.
            rpt.arrHxList = pub.cHistoryList.GetHistoryListArrayStatements(pub.CID, cust.CompanyID, cust.CustID, (chkAll.Checked ? DateTimePicker.MinimumDateTime : dtStart.Value).ToShortDateString(), (chkAll.Checked ? DateTimePicker.MaximumDateTime : dtEnd.Value).ToShortDateString(), pub.rwCnnHx.cnn, false, ref pub.err);
            if (rpt.arrHxList == null) {
                pub.sdr_forms.avMessageBox(this, Resources.custNoStat, Resources.custNoStatCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            string label = chkAll.Checked ? Resources.sAllRecords : dtStart.Value.ToShortDateString() + Resources.sTo + dtEnd.Value.ToShortDateString();
            pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, label, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_STAT, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pCust.PrintStatement(rpt, ref pd, false, ref pub.err);
            // When the print settings choose e-mail, the same file is attached with the settings'
            // title and description.
            if (pd.Email) {
                pPrint.EmailSettings ems = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, pub.app.TmpPath + PRINT_DOC_STAT, ems, pd.title, pd.description);
            }
        }

        private void llPrintAllStat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Prints a statement for every customer of the current location over the same range;
            // the question defaults to No.
            if (pub.sdr_forms.avMessageBox(this, Resources.custPrintAllStat, Resources.custPrintAllStatCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
            string start = dtStart.Value.ToShortDateString();
            string end = dtEnd.Value.ToShortDateString();
            cCust.StatementReport[] rpt = pub.cCust.GetCustStatementArray(pub.CID, pub.co.CompanyID, chkAll.Checked ? DateTimePicker.MinimumDateTime.ToShortDateString() : start, chkAll.Checked ? DateTimePicker.MaximumDateTime.ToShortDateString() : end, chkAll.Checked, null, false, pub.rwCnnHx.cnn, false, ref pub.err);
            if (rpt == null) {
                pub.sdr_forms.avMessageBox(this, Resources.custNoStat, Resources.custNoStatCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            string label = chkAll.Checked ? Resources.sAllRecords : start + Resources.sTo + end;
            pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, label, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_STAT, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pCust.PrintAllStatements(pub.co, rpt, ref pd, false, ref pub.err);
        }

        private void llPrintAR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (cust.CustID == 0) return;
            // The AR list holds this customer's unpaid repair orders with a non-zero order number,
            // oldest posted first.
            string where = " WHERE CustCoID = " + cust.CompanyID + " AND CustID = " + cust.CustID + " AND Paid = 0 AND NOT ROID = 0";
            cRO.ROList[] arrRO = pub.cRO.GetROListArrayReport(pub.app.Owner, pub.CID, pub.co.CompanyID, where, " ORDER BY DatePosted", 0, true, pub.rwCnnHx.cnn, false, ref pub.err);
            if (arrRO == null) {
                pub.sdr_forms.avMessageBox(this, Resources.custNoARData, Resources.custNoARDataCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            cCust.ARReport rpt = pub.cCust.GetARRpt(arrRO, cust, pub.corp, false, true, pub.set.opt.FirstLast, true);
            pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_AR, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pCust.PrintARList(rpt, ref pd, false, ref pub.err);
        }

        private void llStats_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (cust.CustID == 0) return;
            cCust.CustomerStatisticsReport rpt = pub.cCust.GetCustStatistics(pub.CID, cust, pub.rwCnnHx.cnn, false, ref pub.err);
            // A report with no details shows a message instead of printing.
            if (rpt.details == null) {
                pub.sdr_forms.avMessageBox(this, Resources.sNoData, Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, pub.cCust.GetCustString(cust, pub.set.opt.FirstLast), pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_CUST_STATS, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pCust.PrintCustStatistics(rpt, ref pd, false, ref pub.err);
        }

        private void llDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The customer's sales history, item by item, over the range.
            PrintSalesHx();
        }

        private void llMove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            int t = GetItemType();
            if (t == 0) return;
            if (!pub.cMain.ShowPassword(this, access, "custMoveHx", Resources.custTransferHx)) return;
            int roListID = 0;
            int paymentID = 0;
            // The company and the order or payment ID are read from the selected row before the
            // dialog opens, so only one of the two IDs is non-zero.
            int coID = Convert.ToInt32(dgvStat.Rows[dgvStat.SelectedRows[0].Index].Cells["CompanyID"].Value);
            if (t == 1) roListID = Convert.ToInt32(dgvStat.Rows[dgvStat.SelectedRows[0].Index].Cells["ROListID"].Value);
            else paymentID = Convert.ToInt32(dgvStat.Rows[dgvStat.SelectedRows[0].Index].Cells["PaymentID"].Value);
            fCustSel form = new fCustSel(cust);
            // Choosing the same customer, or cancelling, moves nothing and asks nothing.
            if (form.ShowDialog(this) == DialogResult.OK && !(pub.mergeCust.CustID == cust.CustID && pub.mergeCust.CompanyID == cust.CompanyID)) {
                if (pub.sdr_forms.avMessageBox(this, Resources.custMoveHx + pub.cCust.GetCustString(pub.mergeCust, pub.set.opt.FirstLast).ToUpper() + "?", Resources.custTransferHx, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                    if (pub.cCust.MoveCustHx(pub.CID, coID, roListID, paymentID, pub.mergeCust.CustID, pub.mergeCust.CompanyID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        PopGridStat();
                        FindRecordStat();
                    }
                }
            }
            form.Dispose();
        }

        private void llRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string start = dtStart.Value.ToShortDateString();
            string end = dtEnd.Value.ToShortDateString();
            // The chosen range is set under skip, so "All dates" and the two pickers do not each
            // reload the grid; it reloads once afterwards.
            if (pub.cMain.ShowDateRange(this, ref start, ref end)) {
                skip = true;
                chkAll.Checked = false;
                dtStart.Enabled = true;
                dtEnd.Enabled = true;
                dtStart.Text = start;
                dtEnd.Text = end;
                skip = false;
                PopGridStat();
                FindRecordStat();
            }
        }

        private void llEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Balance edit: the beginning balance of the statement can be typed over.
            if (!pub.cMain.ShowPassword(this, access, "custBegBalance", Resources.custSecBegBalance)) return;
            // Typing over the beginning balance recomputes the running balances and totals through
            // its change handler; it does not enable Save.
            tbBegBal.ReadOnly = false;
            tbBegBal.BackColor = SystemColors.Window;
            tbBegBal.Focus();
        }

        private void llZero_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Posts an adjustment that brings the customer's balance to zero.
            if (cust.CustID == 0 || cust.Balance == 0) return;
            if (!pub.cMain.ShowPassword(this, access, "custBegBalance", Resources.custSecBegBalance)) return;
            cHistoryList.HistoryList hxList = new cHistoryList.HistoryList();
            hxList.CustID = cust.CustID;
            hxList.CustCoID = cust.CompanyID;
            hxList.OGCustID = cust.CustID;
            hxList.OGCustCoID = cust.CompanyID;
            // The entry is the negative of the balance: a balance of 120.00 gets a -120.00 entry
            // dated today, after which the balance shows 0.00.
            hxList.Amount = -cust.Balance;
            hxList.Desc = Resources.sBegBal;
            hxList.Date = DateTime.Today.ToShortDateString();
            hxList.AR = true;
            if (pub.cHistoryList.SaveHistoryList(pub.CID, cust.CompanyID, ref hxList, pub.rwCnnHx.cnn, false, ref pub.err)) {
                cust.Balance = 0;
                tbBalance.Text = "0.00";
                tbBalanceHx.Text = "0.00";
                PopGridStat();
                FindRecordStat();
            }
        }

        private void llAcctCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pnlAcct.Visible = true;
            pnlAcct.BringToFront();
        }

        private void llAcctClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pnlAcct.Visible = false;
        }

        private void llAcct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Marks the customer to go with the next accounting export.
            cust.AcctExport = 0;
            cust.AcctExportDate = "";
            ManualEditAcct = true;
            if (SaveInfo()) {
                // On success the status box reads 0 under skip, and the link stays off until the
                // status changes again.
                skip = true;
                tbStat.Text = "0";
                skip = false;
                llAcct.Enabled = false;
                if (pub.set.av.EnableSpeech) pub.sdr_forms.Speak(Resources.custSSSentToAcct);
            }
        }

        private void llClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The cleared ID and token reach cust through their change handlers, which also mark a
            // manual accounting edit.
            tbQBID.Text = "";
            tbQBEditToken.Text = "";
        }

        private void llDelVeh1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { DeleteVehicle(dgvVeh1); }
        private void llDelVeh2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { DeleteVehicle(dgvVeh2); }
        private void llReset1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { ResetVehGrids(); }
        private void llReset2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { ResetVehGrids(); }

        /// <summary>
        /// No vehicle is current afterwards, and both grids lose their selection.
        /// </summary>
        private void llUnSelect1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pub.veh = new cVehicle.Vehicle();
            SelectVehicle();
        }

        private void llUnSelect2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            llUnSelect1_LinkClicked(sender, e);
        }
        #endregion

        #region Check boxes and radio buttons
        /// <summary>
        /// Each box writes its ref field of cust and enables Save unless skip is held; chkAllLoc
        /// has no field and is read when a new customer is saved.
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkActive, ref cust.Active, btSave, skip); }
        private void chkAllLoc_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkAllLoc, skip); }

        private void chkFleet_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkFleet, ref cust.Fleet, btSave, skip);
            // The "&" of the caption would underline the link's letter, so the box shows a blank
            // while the Fleet link stands beside it.
            chkFleet.Text = chkFleet.Checked ? " " : Resources.custFleetAmp;
            llFleet.Visible = chkFleet.Checked;
        }

        private void chkUseCoName_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkUseCoName, ref cust.UseCoName, btSave, skip);
            SetUpFirstLastCo();
        }

        private void chkInactive_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkInactive, skip);
            // The grids reload only when the user changed the box.
            if (skip) return;
            PopGridVeh();
            SelectVehicle();
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkFilter, skip);
            if (dvVeh == null) return;
            // The old filter is dropped, then the search text is applied again as a filter or as a
            // find, by the new setting.
            dvVeh.RowFilter = "";
            tbSearch_TextChanged(sender, e);
            tbSearch.Focus();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkAll, skip);
            // The pickers are only usable when a range applies; the grid reloads for a stored
            // customer unless skip is held.
            dtStart.Enabled = !chkAll.Checked;
            dtEnd.Enabled = !chkAll.Checked;
            if (skip || cust.CustID == 0) return;
            PopGridStat();
            FindRecordStat();
        }

        private void SetHxType(RadioButton rb, int Type) {
            // Each radio button raises CheckedChanged when it loses its check too; only the newly
            // checked one acts.
            if (skip || !rb.Checked) return;
            type = Type;
            // Balances and aging belong to the statement view; the other views clear the four
            // total boxes.
            gbCurBalance.Enabled = type == 0;
            gbAging.Enabled = type == 0;
            if (type != 0) {
                tbBegBal.Text = "";
                tbTotCharge.Text = "";
                tbTotPay.Text = "";
                tbEndBal.Text = "";
            }
            PopGridStat();
            FindRecordStat();
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }

        private void rbBoth_CheckedChanged(object sender, EventArgs e) { SetHxType(rbBoth, 0); }
        private void rbChargeOnly_CheckedChanged(object sender, EventArgs e) { SetHxType(rbChargeOnly, 1); }
        private void rbPayOnly_CheckedChanged(object sender, EventArgs e) { SetHxType(rbPayOnly, 2); }
        #endregion

        #region Grids
        private void dgvStat_CellClick(object sender, DataGridViewCellEventArgs e) {
            // The clicked row is remembered for FindRecordStat.
            if (dgvStat.SelectedRows.Count != 0) Record = dgvStat.SelectedRows[0].Index;
        }

        private void dgvStat_DoubleClick(object sender, EventArgs e) {
            // A double-click opens the row only when Open is enabled for it.
            if (btOpen.Enabled) btOpen_Click(sender, e);
        }

        private void dgvStat_SelectionChanged(object sender, EventArgs e) {
            if (!skip) SetHxButtons();
        }

        private void dgvVeh1_CellClick(object sender, DataGridViewCellEventArgs e) { GetVehicleIDs(e.RowIndex, dgvVeh1); }
        private void dgvVeh2_CellClick(object sender, DataGridViewCellEventArgs e) { GetVehicleIDs(e.RowIndex, dgvVeh2); }
        private void dgvVeh1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { VehColumnHeaderClick(); }
        private void dgvVeh2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { VehColumnHeaderClick(); }
        private void dgvVeh1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) { VehColumnWidthChanged(dgvVeh1, true); }
        private void dgvVeh2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) { VehColumnWidthChanged(dgvVeh2, false); }
        private void dgvVeh1_DoubleClick(object sender, EventArgs e) { if (btEditVeh1.Enabled) EditVehicle(dgvVeh1); }
        private void dgvVeh2_DoubleClick(object sender, EventArgs e) { if (btEditVeh2.Enabled) EditVehicle(dgvVeh2); }
        private void dgvVeh1_SelectionChanged(object sender, EventArgs e) { VehGridSelectionChanged(dgvVeh1, dgvVeh2); }
        private void dgvVeh2_SelectionChanged(object sender, EventArgs e) { VehGridSelectionChanged(dgvVeh2, dgvVeh1); }
        /// <summary>
        /// While a vehicle grid has focus, Enter does not press Save.
        /// </summary>
        private void dgvVeh1_Enter(object sender, EventArgs e) { AcceptButton = null; }
        private void dgvVeh2_Enter(object sender, EventArgs e) { AcceptButton = null; }
        private void dgvVeh2_Leave(object sender, EventArgs e) { AcceptButton = btSave; }
        #endregion

        #region Dates
        private void dtStart_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtEnd_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtStart_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
        private void dtEnd_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }

        private void dtStart_ValueChanged(object sender, EventArgs e) {
            // Date changes reload only a history already loaded for a stored customer, and not
            // while skip is held.
            if (skip || cust.CustID == 0 || !HxLoaded) return;
            PopGridStat();
            FindRecordStat();
        }

        private void dtEnd_ValueChanged(object sender, EventArgs e) { dtStart_ValueChanged(sender, e); }
        #endregion

        #region Combo boxes
        private void cbSal_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbSal, pub.set.av.colors.ControlFocus.color); }
        private void cbSal_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbSal, e); }
        private void cbSal_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbSal, skip); }
        /// <summary>
        /// Picking an item stores it in cust and enables Save; typed text is stored as well through
        /// the text handler.
        /// </summary>
        private void cbSal_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbSal, ref cust.Sal, ref btSave, skip); }
        private void cbSal_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.ComboBoxTextChanged(cbSal, ref cust.Sal, ref btSave); }

        private void cbState_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbState, pub.set.av.colors.ControlFocus.color); }
        private void cbState_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbState, e); }
        private void cbState_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbState, skip); }
        private void cbState_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbState, ref cust.State, ref btSave, skip); }
        private void cbState_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.ComboBoxTextChanged(cbState, ref cust.State, ref btSave); }

        private void cbCountry_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbCountry, pub.set.av.colors.ControlFocus.color); }
        private void cbCountry_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbCountry, e); }
        private void cbCountry_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbCountry, skip); }
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbCountry, ref cust.Country, ref btSave, skip); }
        private void cbCountry_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.ComboBoxTextChanged(cbCountry, ref cust.Country, ref btSave); }

        private void cbPrice_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbPrice, pub.set.av.colors.ControlFocus.color); }
        private void cbPrice_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbPrice, skip); }
        /// <summary>
        /// Price level, tax and contact type store the chosen item in their cust fields and enable
        /// Save unless skip is held.
        /// </summary>
        private void cbPrice_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbPrice, ref cust.PriceLevelID, true, ref btSave, skip); }

        private void cbTax_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbTax, pub.set.av.colors.ControlFocus.color); }
        private void cbTax_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbTax, skip); }

        private void cbTax_SelectedIndexChanged(object sender, EventArgs e) {
            pub.rw.ComboBoxChanged(cbTax, ref cust.Taxable, false, ref btSave, skip);
            // A tax number is asked for only when the customer does not pay tax (Taxable 0).
            bool exempt = cbTax.SelectedIndex <= 0;
            tbTaxNo.ReadOnly = !exempt;
            tbTaxNo.TabStop = exempt;
            lblTaxNo.Enabled = exempt;
        }

        private void cbContactType_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbContactType, pub.set.av.colors.ControlFocus.color); }
        private void cbContactType_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbContactType, e); }
        private void cbContactType_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbContactType, skip); }
        private void cbContactType_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbContactType, ref cust.ContactType, false, ref btSave, skip); }
        #endregion

        #region Text boxes
        private void tbCo_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCo, pub.set.av.colors.ControlFocus.color); }
        private void tbCo_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCo); }
        /// <summary>
        /// The company, first and last name also retitle the form as they change.
        /// </summary>
        private void tbCo_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbCo, ref cust.Co, ref btSave); SetUpFirstLastCo(); } }

        private void tbFirst_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbFirst, pub.set.av.colors.ControlFocus.color); }
        private void tbFirst_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbFirst); }
        private void tbFirst_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbFirst, ref cust.First, ref btSave); SetUpFirstLastCo(); } }

        private void tbMid_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbMid, pub.set.av.colors.ControlFocus.color); }
        private void tbMid_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbMid); }
        private void tbMid_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbMid, ref cust.Mid, ref btSave); }

        private void tbLast_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbLast, pub.set.av.colors.ControlFocus.color); }
        private void tbLast_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbLast); }
        private void tbLast_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbLast, ref cust.Last, ref btSave); SetUpFirstLastCo(); } }

        private void tbAdd1_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAdd1, pub.set.av.colors.ControlFocus.color); }
        private void tbAdd1_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAdd1); }
        private void tbAdd1_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbAdd1, ref cust.Add1, ref btSave); }

        private void tbAdd2_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAdd2, pub.set.av.colors.ControlFocus.color); }

        private void tbAdd2_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbAdd2);
            // With TabToZip the zip code follows the address, and fills city and state.
            if (pub.set.opt.TabToZip) mtbZip.Focus();
        }

        private void tbAdd2_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbAdd2, ref cust.Add2, ref btSave); }

        private void tbCity_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCity, pub.set.av.colors.ControlFocus.color); }
        private void tbCity_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCity, e); }
        private void tbCity_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCity); }
        private void tbCity_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbCity, ref cust.City, ref btSave); }

        private void tbEmail_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color); }
        private void tbEmail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbEmail); }
        private void tbEmail_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbEmail, ref cust.Email, ref btSave); }

        private void tbExt_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbExt, pub.set.av.colors.ControlFocus.color); }
        private void tbExt_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbExt); }
        private void tbExt_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbExt, ref cust.Ext, ref btSave); }

        private void tbBalance_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbBalance, pub.set.av.colors.ControlFocus.color); }
        private void tbBalance_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbBalance, e); }
        /// <summary>
        /// On leaving, the box shows cust.Balance in currency form.
        /// </summary>
        private void tbBalance_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbBalance, cust.Balance, "f", pub.set.opt.Plus2Currency); }
        /// <summary>
        /// The balance stays in cust only while the box is editable, which is before the first
        /// save.
        /// </summary>
        private void tbBalance_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbBalance, ref cust.Balance, ref btSave, skip || tbBalance.ReadOnly); }

        private void tbCredit_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCredit, pub.set.av.colors.ControlFocus.color); }
        private void tbCredit_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCredit, e); }
        private void tbCredit_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCredit, cust.Credit, "f", pub.set.opt.Plus2Currency); }
        private void tbCredit_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCredit, ref cust.Credit, ref btSave, skip); }

        private void tbBegBal_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbBegBal, pub.set.av.colors.ControlFocus.color); }
        private void tbBegBal_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbBegBal, e); }
        /// <summary>
        /// On leaving, the box shows the beginning balance in currency form.
        /// </summary>
        private void tbBegBal_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbBegBal, cust.stat.BegBal, "f", pub.set.opt.Plus2Currency); }

        private void tbBegBal_TextChanged(object sender, EventArgs e) {
            // Only a typed-over beginning balance recomputes the running balances.
            if (skip || tbBegBal.ReadOnly || !pub.sr.IsNumeric(tbBegBal.Text)) return;
            // Non-numeric text is ignored until it is a number; SetGridFormatStat then reruns
            // under skip.
            cust.stat.BegBal = Convert.ToDecimal(tbBegBal.Text);
            skip = true;
            SetGridFormatStat();
            skip = false;
        }

        private void tbTaxNo_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTaxNo, pub.set.av.colors.ControlFocus.color); }
        private void tbTaxNo_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTaxNo); }
        private void tbTaxNo_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTaxNo, ref cust.TaxNo, ref btSave); }

        /// <summary>
        /// Enter starts a new line in the notes instead of pressing Save.
        /// </summary>
        private void tbNotes_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbNotes, pub.set.av.colors.ControlFocus.color); AcceptButton = null; }
        private void tbNotes_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbNotes); AcceptButton = btSave; }
        private void tbNotes_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbNotes, ref cust.Notes, ref btSave); }

        private void tbVar1_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbVar1, pub.set.av.colors.ControlFocus.color); }
        private void tbVar1_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbVar1); }
        private void tbVar1_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbVar1, ref cust.Var1, ref btSave); }
        private void tbVar1Cap_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbVar1Cap, ref cust.Var1Cap, ref btSave); }

        private void tbVar2_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbVar2, pub.set.av.colors.ControlFocus.color); }
        private void tbVar2_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbVar2); }
        private void tbVar2_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbVar2, ref cust.Var2, ref btSave); }
        private void tbVar2Cap_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbVar2Cap, ref cust.Var2Cap, ref btSave); }

        private void tbAcctCode_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbAcctCode, pub.set.av.colors.ControlFocus.color); }
        private void tbAcctCode_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbAcctCode); }

        private void tbAcctCode_TextChanged(object sender, EventArgs e) {
            if (skip) return;
            // Software 1 keeps the customer's own code; otherwise the box holds the QuickBooks ID.
            if (pub.set.acct.Software == 1) {
                pub.rw.TextBoxChanged(tbAcctCode, ref cust.AcctCode, ref btSave);
            } else {
                pub.rw.TextBoxChanged(tbAcctCode, ref cust.QBID, ref btSave);
            }
        }

        private void tbStat_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbStat, pub.set.av.colors.ControlFocus.color); }
        private void tbStat_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbStat, e); }
        private void tbStat_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbStat); }

        private void tbStat_TextChanged(object sender, EventArgs e) {
            if (skip) return;
            // A hand-typed status counts as a manual accounting edit, and "send to accounting" is
            // offered only while the status is 0.
            pub.rw.TextBoxChanged(tbStat, ref cust.AcctExport, ref btSave);
            ManualEditAcct = true;
            llAcct.Enabled = cust.AcctExport == 0;
        }

        private void tbQBID_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbQBID, pub.set.av.colors.ControlFocus.color); }
        private void tbQBID_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbQBID); }
        private void tbQBID_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbQBID, ref cust.QBID, ref btSave); ManualEditAcct = true; } }

        private void tbQBEditToken_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbQBEditToken, pub.set.av.colors.ControlFocus.color); }
        private void tbQBEditToken_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbQBEditToken); }
        private void tbQBEditToken_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbQBEditToken, ref cust.QBEditToken, ref btSave); ManualEditAcct = true; } }

        /// <summary>
        /// Enter in the search box opens the selected vehicle instead of pressing Save.
        /// </summary>
        private void tbSearch_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbSearch, pub.set.av.colors.ControlFocus.color); AcceptButton = null; }
        private void tbSearch_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbSearch); AcceptButton = btSave; }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e) {
            // The search helper records whether a delete key was pressed, which the text handler
            // uses next.
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
            if (e.KeyCode == Keys.Enter && dgvVeh2.SelectedRows.Count != 0) {
                EditVehicle(dgvVeh2);
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e) {
            // Filter keeps only the vehicles whose sorted column starts with the text; otherwise
            // the first such vehicle is found and selected.
            if (dvVeh == null || dvVeh.Table.Rows.Count == 0) return;
            if (chkFilter.Checked) {
                // The filter shows only rows of the sorted column starting with the text and
                // updates the count; the find selects the first such row in dgvVeh2.
                pub.sdr_forms.FilterSearch(dvVeh, dgvVeh2, 0, tbSearch, ref iLen, ref Del, ref SkipChange);
                lblUpdated.Text = Resources.vehTotalCS + dvVeh.Count.ToString() + " / " + dvVeh.Table.Rows.Count.ToString();
            } else {
                pub.sdr_forms.Search(dsVeh, dvVeh, dgvVeh2, tbSearch, ref iLen, ref Del, ref SkipChange);
            }
            // Both grids are greyed again, since the filter or find can rebuild rows.
            SetGridFormatVeh(dgvVeh1);
            SetGridFormatVeh(dgvVeh2);
        }
        #endregion

        #region Masked text boxes
        private void mtbZip_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbZip, null, pub.set.av.colors.ControlFocus.color); }

        private void mtbZip_Leave(object sender, EventArgs e) {
            // The lookup runs only when both city and state are empty; the country is filled only
            // when its box is empty too.
            pub.rw.LeaveMaskedTextBox(mtbZip, null);
            // A known zip code fills an empty city and state.
            if (mtbZip.Text.Trim() != "" && tbCity.Text == "" && cbState.Text == "") {
                string city = null, state = null, country = null;
                // Zip codes are looked up in the regional database; missing results leave the
                // boxes as they are.
                pub.cZip.DecodeZip(mtbZip.Text, ref city, ref state, ref country, pub.regCnn.cnn, false, ref pub.err);
                if (!string.IsNullOrEmpty(city)) tbCity.Text = city;
                if (!string.IsNullOrEmpty(state)) cbState.Text = state;
                if (!string.IsNullOrEmpty(country) && cbCountry.Text == "") cbCountry.Text = country;
            }
        }

        /// <summary>
        /// Masked boxes store their text in cust and enable Save unless skip is held.
        /// </summary>
        private void mtbZip_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbZip, ref cust.Zip, btSave, skip); }

        /// <summary>
        /// Phone boxes take the default area code on entry and leave, so a number typed without one
        /// gets it.
        /// </summary>
        private void mtbHome_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbHome, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbHome_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbHome, pub.set.def.AreaCode); }
        private void mtbHome_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbHome, ref cust.Home, btSave, skip); }

        private void mtbWork_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbWork, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbWork_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbWork, pub.set.def.AreaCode); }
        private void mtbWork_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbWork, ref cust.Work, btSave, skip); }

        private void mtbCell_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbCell, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbCell_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbCell, pub.set.def.AreaCode); }
        private void mtbCell_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbCell, ref cust.Cell, btSave, skip); }

        private void mtbAlt_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbAlt, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbAlt_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbAlt, pub.set.def.AreaCode); }
        private void mtbAlt_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbAlt, ref cust.Alt, btSave, skip); }

        private void mtbFax_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbFax, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbFax_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbFax, pub.set.def.AreaCode); }
        private void mtbFax_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbFax, ref cust.Fax, btSave, skip); }
        #endregion

        /// <summary>
        /// Releases the designer's components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
