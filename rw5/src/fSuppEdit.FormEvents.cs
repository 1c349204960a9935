/*
 * Runs the supplier edit window: every edit handler copies a control's value into the shared supp
 * record (its own fields or stat[0]) and enables btSave, and the Save button, Prev/Next, close and
 * the history actions all call CheckSave first so pending edits are saved or dropped before
 * anything else happens. The skip flag is raised whenever the code itself writes control text, so
 * those writes neither mark the record changed nor reload the history grid. The history grid is
 * loaded only when needed, and the Record, fromHx and fActivate fields carry the selected row
 * across a trip to the invoice or credit memo editors, which hide this form until it is activated
 * again. Prev/Next share the row index pub.cSupp.Record with the supplier list form pub.fSuppSel.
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
    /// The supplier record: information tab (address, phones, terms, electronic ordering,
    /// accounting), history tab (invoices, payments, credit memos) and, for administrators of
    /// several stores, the per-location data. Opened from the supplier list (FormType 0) or as
    /// "supplier info" from an order line (FormType 1).
    /// </summary>
    public partial class fSuppEdit : Form {
        /// <summary>
        /// Help page opened by F1 and the help link; llHelp_LinkClicked adds the "#hx" or "#ml"
        /// anchor for the history and per-location tabs.
        /// </summary>
        private const string HELP_FILE = "supp_edit.aspx";
        /// <summary>
        /// Output file names for printing; the invoice and credit memo names are prefixed with
        /// pub.app.TmpPath in btPrint_Click, and the label name goes to the label wizard as given.
        /// </summary>
        private const string PRINT_DOC_LABEL = "SuppLabel.pdf";
        private const string PRINT_DOC_INV = "SuppInvoice.pdf";
        private const string PRINT_DOC_CREDIT = "CreditMemo.pdf";
        /// <summary>
        /// The record under edit, written through ref by the change handlers; it is replaced as a
        /// whole on load, on Prev/Next, after a merge and when CheckSave discards edits.
        /// </summary>
        private cSupplier.Supplier supp = new cSupplier.Supplier();
        /// <summary>
        /// Set once in the constructor from SetCnn(true) and used for all supplier and history
        /// reads and saves that do not name pub.rwCnn or pub.rwCnnHx.
        /// </summary>
        private OleDbConnection cnn = null;
        /// <summary>
        /// Set to null when the form closes, before a forced collection, so the loaded history data
        /// can be released.
        /// </summary>
        private DataSet ds = null;
        private DataView dv = null;
        private CurrencyManager cm = null;
        /// <summary>
        /// Access level used in every ShowPassword check on this form; llManager_LinkClicked can
        /// only raise it, never lower it.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        private int accessView = 0;
        private bool admin = false;
        /// <summary>
        /// 0 when opened from the supplier list; any other value hides Prev/Next and keeps the
        /// closing handler from re-showing the list.
        /// </summary>
        private int formType = 0;
        private bool fromSuppInfo = false;
        /// <summary>
        /// True once the history grid holds the current supplier's rows; until then the date
        /// pickers do not reload it, and moving, merging or a new payment clears it.
        /// </summary>
        private bool HxLoaded = false;
        /// <summary>
        /// Set whenever the accounting export status is changed by hand, either in tbStat or by
        /// llAcct, before the record is saved.
        /// </summary>
        private bool ManualEditAcct = false;
        /// <summary>
        /// Raised around code-driven writes to controls so their change handlers return early and
        /// do not mark the record changed or reload grids.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// One-shot flag: set before this form hides for another editor, and consumed by the next
        /// Activated event.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set when leaving for a history item or a new credit memo; makes the Activated handler
        /// reload the grid and makes FindRecord reselect the remembered row.
        /// </summary>
        private bool fromHx = false;
        /// <summary>
        /// 0 = history (all), 1 = invoices, 2 = payments, 3 = credit memos.
        /// </summary>
        private int type = 0;
        /// <summary>
        /// Index of the history row last clicked in dgv, kept so FindRecord can select it again
        /// after the grid is reloaded.
        /// </summary>
        private int Record = 0;
        private int RecCount = 0;

        /// <summary>
        /// Opens Supp (a new supplier when its SupplierID is 0). FormType 1 opens it as the
        /// supplier info of an order line: no list to step through, no new, delete or merge.
        /// </summary>
        public fSuppEdit(cSupplier.Supplier Supp, int FormType) {
            // Controls must exist before the fields below are set, and SetUpForm runs only after
            // supp and formType hold the caller's values.
            InitializeComponent();
            supp = Supp;
            formType = FormType;
            // The history (invoices, payments, credit memos) is in the history database; the
            // supplier itself is kept alike in both.
            cnn = pub.cMain.SetCnn(true);
            SetUpForm();
        }

        /// <summary>
        /// F1 anywhere on the form opens help for the current tab; returning true marks the key as
        /// handled so it is not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.F1) {
                llHelp_LinkClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Methods
        /// <summary>
        /// A supplier needs a company name that no other supplier has.
        /// </summary>
        private bool CheckValidData() {
            // A blank or spaces-only name fails; the info tab (index 0) is brought forward so the
            // focused name box is visible.
            if (tbCoName.Text.Trim() == "") {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                tcSupp.SelectedIndex = 0;
                tbCoName.Focus();
                return false;
            }
            // The check is given the supplier's own SupplierID along with the trimmed name; a hit
            // shows the duplicate message and returns to the name box.
            if (pub.cSupp.CheckDupSupplier(pub.CID, supp.SupplierID, tbCoName.Text.Trim(), cnn, false, ref pub.err)) {
                pub.sdr_forms.avMessageBox(this, Resources.custDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                tcSupp.SelectedIndex = 0;
                tbCoName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Selects the history row last worked with, else none.
        /// </summary>
        private void FindRecord() {
            // The selection is always cleared first; a row is selected again only on return from a
            // history item and only if Record is still inside the grid, so with Record 7 and five
            // rows nothing is selected. HighlightPosition picks the first displayed row so the
            // selected row can be seen, and the buttons follow whether a row ended up selected.
            dgv.ClearSelection();
            if (fromHx && Record >= 0 && Record <= dgv.Rows.Count - 1) {
                dgv.Rows[Record].Selected = true;
                dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, Record);
            }
            SetButtons(dgv.SelectedRows.Count != 0);
        }

        /// <summary>
        /// Returns true when there is nothing to save (btSave disabled) or pub.Expired is set. Yes
        /// returns whatever SaveInfo returns. No drops the edits by reloading a saved supplier from
        /// the database; a new supplier (ID 0) has nothing to reload. Cancel returns false, and
        /// every caller then stops what it was doing.
        /// </summary>
        private bool CheckSave() {
            if (!btSave.Enabled || pub.Expired) return true;
            switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
                case DialogResult.Yes:
                    return SaveInfo();
                case DialogResult.No:
                    btSave.Enabled = false;
                    if (supp.SupplierID != 0) supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, supp.SupplierID, cnn, false, ref pub.err);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Expects pub.cSupp.Record to be a valid row index in the list form's grid; that row is
        /// selected there, the supplier is loaded and the fields are refilled. History is reloaded
        /// only when the history tab (index 1) is showing; otherwise HxLoaded stays false.
        /// </summary>
        private void MoveToRecord() {
            pub.fSuppSel.dgv.ClearSelection();
            pub.fSuppSel.dgv.Rows[pub.cSupp.Record].Selected = true;
            GetSupplier();
            HxLoaded = false;
            PopFields();
            SetUpEOrder();
            if (tcSupp.SelectedIndex == 1) {
                PopGrid();
                FindRecord();
                HxLoaded = true;
            }
        }

        /// <summary>
        /// GetItemType gives 1 for an invoice, 2 for a payment and 3 for a credit memo. Invoices
        /// and credit memos open as non-modal MDI children while this form hides, so fromHx and
        /// fActivate leave the grid reload to the Activated handler. The payment dialog is modal,
        /// so its grid reload happens right here.
        /// </summary>
        private void OpenHxItem(bool Edit) {
            fromHx = true;
            fActivate = true;
            switch (GetItemType()) {
                case 1:
                    GetInvoice(true);
                    Visible = false;
                    // Edit is passed inverted as the invoice editor's third argument.
                    pub.fInvoiceEdit = new fInvoiceEdit(pub.inv, false, !Edit, false);
                    pub.fInvoiceEdit.MdiParent = pub.app.Owner;
                    pub.fInvoiceEdit.Show();
                    break;
                case 2:
                    GetSuppPayment();
                    // The dialog is disposed after it closes; the grid is then reloaded and the
                    // remembered row reselected.
                    fSuppPay form = new fSuppPay(supp, pub.suppPay);
                    form.ShowDialog(this);
                    form.Dispose();
                    PopGrid();
                    FindRecord();
                    break;
                case 3:
                    GetCreditMemo(true);
                    Visible = false;
                    pub.fCreditMemoEdit = new fCreditMemoEdit(pub.credit, true, false);
                    pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
                    pub.fCreditMemoEdit.Show();
                    break;
            }
        }

        /// <summary>
        /// Each row of the per-location grid becomes a SupplierStat and is saved under that row's
        /// own CompanyID with the current time. The supplier array is then refreshed, and llSave
        /// stays disabled until the next cell edit.
        /// </summary>
        private void SaveMLData() {
            for (int i = 0; i <= dgvMLData.Rows.Count - 1; i++) {
                cSupplier.SupplierStat stat = pub.cSupp.SetMLDataStat(dgvMLData, i);
                stat.Updated = DateTime.Now.ToString();
                pub.cSupp.SaveSupplierStat(pub.CID, stat.CompanyID, ref stat, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            }
            pub.arrSupp = pub.cSupp.GetSupplierArray(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            llSave.Enabled = false;
        }
        #endregion

        #region Form events
        /// <summary>
        /// The state, country and electronic-order combos are filled before PopFields so the
        /// record's values can be shown in them.
        /// </summary>
        private void fSuppEdit_Load(object sender, EventArgs e) {
            pub.cMain.SetFont(this);
            pub.cState.PopStateCombo(cbState, pub.set.state, true);
            pub.cCountry.PopCountryCombo(cbCountry, pub.set.country, 2);
            cbEOrder.Items.Clear();
            cbEOrder.Items.AddRange(new object[] { Resources.suppEPart, Resources.suppIAP, Resources.suppNAPA, Resources.suppWorldPac, Resources.suppCarQuest, Resources.suppNexPart, Resources.suppSSF, Resources.suppDST });
            PopHistoryDates();
            // A new supplier (ID 0) gets empty defaults; an existing one is read fresh from the
            // database and also published as pub.supp.
            if (supp.SupplierID == 0) {
                SetFormNew();
                PopFields();
                // GetSelInfo runs only when the list form exists and its grid has been sorted by a
                // column.
                if (pub.fSuppSel != null && pub.fSuppSel.dgv.SortedColumn != null) GetSelInfo();
            } else {
                supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, supp.SupplierID, cnn, false, ref pub.err);
                pub.supp = supp;
                PopFields();
            }
            chkDealer.Checked = supp.Dealer;
            SetUpEOrder();
            // Prev/Next step through the list form's rows, so they are hidden when there is no
            // list or when the form was opened from an order line.
            if (pub.fSuppSel == null || formType != 0) {
                btPrev.Visible = false;
                btNext.Visible = false;
            }
            SetToolTips();
        }

        /// <summary>
        /// Activated fires on every activation, but the grid reload runs only once after a trip to
        /// another editor; a new supplier focuses the name box every time.
        /// </summary>
        private void fSuppEdit_Activated(object sender, EventArgs e) {
            if (fActivate) {
                fActivate = false;
                if (fromHx) {
                    PopGrid();
                    FindRecord();
                    fromHx = false;
                }
                SetToolTips();
            }
            if (supp.SupplierID == 0) tbCoName.Focus();
        }

        /// <summary>
        /// A false from CheckSave cancels the close and keeps the form open with its edits.
        /// </summary>
        private void fSuppEdit_FormClosing(object sender, FormClosingEventArgs e) {
            if (!CheckSave()) {
                e.Cancel = true;
                return;
            }
            // The list form was hidden while this form was open from it, so it is shown again and
            // refreshed to reflect any saves.
            if (pub.fSuppSel != null && formType == 0) {
                pub.fSuppSel.Visible = true;
                pub.fSuppSel.PopGrid();
            }
            // The date range and the "all" choice are stored in user settings so the history tab
            // opens with them next time.
            Properties.Settings.Default.suppStart = dtStart.Text;
            Properties.Settings.Default.suppEnd = dtEnd.Text;
            Properties.Settings.Default.suppAll = chkAll.Checked;
            Properties.Settings.Default.Save();
            // The global reference to this form is cleared and the history data released before a
            // forced collection.
            pub.fSuppEdit = null;
            ds = null;
            dv = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Tab index 1 (history) opens the "#hx" anchor, tab 2 (per-location data) opens "#ml",
            // and any other tab opens the top of the page.
            switch (tcSupp.SelectedIndex) {
                case 1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#hx");
                    break;
                case 2:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#ml");
                    break;
                default:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    break;
            }
        }

        /// <summary>
        /// ShowPassword returns the level of the password entered; only a higher level replaces
        /// access, after which the link is hidden and the fields are filled again at that level.
        /// </summary>
        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            int level = pub.cMain.ShowPassword(this);
            if (level > access) {
                access = level;
                llManager.Visible = false;
                PopFields();
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// After a successful save, which for a new supplier is its first, the controls that need a
        /// stored supplier are enabled: payments, credits, the history range and filters. New stays
        /// off without a list form or in Demo mode, and the balance box becomes read-only again.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e) {
            if (SaveInfo()) {
                btSave.Enabled = false;
                btNew.Enabled = pub.fSuppSel != null && !pub.set.modules.Demo;
                llDelete.Enabled = !pub.set.modules.Demo;
                llMerge.Enabled = !pub.set.modules.Demo;
                btPay.Enabled = true;
                btCredit.Enabled = true;
                gbRange.Enabled = true;
                rbAll.Enabled = true;
                rbInvoice.Enabled = true;
                rbCreditMemo.Enabled = true;
                rbPayments.Enabled = true;
                chkAllLocHx.Enabled = true;
                Text = supp.CoName;
                lblInfo.Text = supp.CoName;
                pub.rw.SetUpdated(lblUpdated, supp.Updated);
                tbBalance.ReadOnly = true;
                tbBalance.BackColor = SystemColors.ControlLight;
            }
        }

        private void btClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e) {
            // The permission check comes before CheckSave, so a user without the right is never
            // asked about pending edits.
            if (!pub.cMain.ShowPassword(this, access, "suppNew", Resources.suppNew)) return;
            if (!CheckSave()) return;
            SetFormNew();
            PopFields();
            SetUpEOrder();
            tbCoName.Focus();
        }

        private void btPrev_Click(object sender, EventArgs e) {
            // Returns without moving when there is no list, the list is empty or the pending edits
            // are not resolved.
            if (pub.fSuppSel == null || pub.fSuppSel.dgv.Rows.Count == 0 || !CheckSave()) return;
            pub.cSupp.Record = pub.rw.GetPrevID(pub.cSupp.Record, pub.fSuppSel.dgv.Rows.Count);
            MoveToRecord();
        }

        private void btNext_Click(object sender, EventArgs e) {
            if (pub.fSuppSel == null || pub.fSuppSel.dgv.Rows.Count == 0 || !CheckSave()) return;
            pub.cSupp.Record = pub.rw.GetNextID(pub.cSupp.Record, pub.fSuppSel.dgv.Rows.Count);
            MoveToRecord();
        }

        private void btOpen_Click(object sender, EventArgs e) {
            OpenHxItem(false);
        }

        private void btEdit_Click(object sender, EventArgs e) {
            // Opening a history item needs no password; editing one needs the "suppEditHx" right.
            if (!pub.cMain.ShowPassword(this, access, "suppEditHx", Resources.suppSecNoAccess)) return;
            OpenHxItem(true);
        }

        private void btPrint_Click(object sender, EventArgs e) {
            // Only invoices (1) and credit memos (3) print; a payment or no selection does
            // nothing.
            switch (GetItemType()) {
                case 1: {
                    GetInvoice(true);
                    // The title is the invoice-number caption followed by the number, and the file
                    // is written to the temporary path.
                    rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sInvoiceNo + pub.inv.InvNo, supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_INV, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
                    new pPO().PrintSuppInvoice(pub.cInvoice.GetInvoiceReport(pub.CID, pub.inv.CompanyID, pub.inv, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, cnn, false, ref pub.err), ref pds, false, ref pub.err);
                    break;
                }
                case 3: {
                    GetCreditMemo(true);
                    // Built the same way as for an invoice, with the credit-number caption and the
                    // credit memo file name.
                    rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sCreditNo + pub.credit.CreditNo, supp.CoName, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_CREDIT, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
                    new pPO().PrintCreditMemo(pub.cCredit.GetCreditMemoReport(pub.CID, pub.credit.CompanyID, pub.credit, pub.set.opt.IndividualPO, pub.set.opt.FirstLast, true, cnn, false, ref pub.err), ref pds, false, ref pub.err);
                    break;
                }
            }
        }

        private void btVoid_Click(object sender, EventArgs e) {
            // Voids (or restores) the selected invoice, payment or credit memo.
            int t = GetItemType();
            if (t == 0) return;
            if (!pub.cMain.ShowPassword(this, access, "suppVoid", Resources.msgVoidTrans)) return;
            // The confirmation defaults to No, so pressing Enter does not void.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgVoidTrans, Resources.msgVoidTransCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
            switch (t) {
                case 1:
                    GetInvoice(false);
                    // The Void flag is toggled, so the same button voids an active item and
                    // restores a voided one.
                    pub.inv.Void = !pub.inv.Void;
                    pub.cInvoice.SaveInvoice(pub.CID, pub.inv.CompanyID, ref pub.inv, cnn, false, ref pub.err);
                    break;
                case 2:
                    GetSuppPayment();
                    pub.suppPay.Void = !pub.suppPay.Void;
                    pub.cSuppPay.SaveSuppPay(pub.CID, pub.suppPay.CompanyID, ref pub.suppPay, cnn, false, ref pub.err);
                    break;
                case 3:
                    GetCreditMemo(false);
                    pub.credit.Void = !pub.credit.Void;
                    pub.cCredit.SaveCreditMemo(pub.CID, pub.credit.CompanyID, ref pub.credit, cnn, false, ref pub.err);
                    break;
            }
            // Whatever the type, the grid is reloaded afterwards and the remembered row selected
            // again so the new void state shows.
            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            PopGrid();
            FindRecord();
        }

        private void btPay_Click(object sender, EventArgs e) {
            // A payment needs a saved supplier, so pending edits are resolved first; the dialog
            // starts from an empty SupplierPayment.
            if (!CheckSave()) return;
            fSuppPay form = new fSuppPay(supp, new cSuppPay.SupplierPayment());
            if (form.ShowDialog(this) == DialogResult.OK) {
                // After an OK, the history is reloaded only if its tab is showing; otherwise it is
                // marked unloaded so it loads on next view.
                HxLoaded = false;
                if (tcSupp.SelectedIndex == 1) {
                    PopGrid();
                    FindRecord();
                    HxLoaded = true;
                }
                // The balance is worked out again from BegBal and the stored history, then written
                // to both balance boxes under skip so the writes do not mark the record changed.
                supp.stat[0].Balance = pub.cSuppHxList.GetSupplierBalance(pub.CID, pub.co.CompanyID, supp.SupplierID, supp.stat[0].BegBal, cnn, false, ref pub.err);
                skip = true;
                tbBalance.Text = supp.stat[0].Balance.ToString("f");
                tbBalanceHx.Text = tbBalance.Text;
                skip = false;
            }
            form.Dispose();
        }

        private void btCredit_Click(object sender, EventArgs e) {
            if (!CheckSave()) return;
            // The new credit memo starts from the supplier's defaults, dated today for both
            // Created and CreditDate.
            cCredit.CreditMemo credit = pub.cCredit.GetCreditMemoDefaults(supp);
            credit.Created = DateTime.Now.ToShortDateString();
            credit.CreditDate = DateTime.Now.ToShortDateString();
            // This form hides while the credit memo editor is open; on return the Activated
            // handler reloads the grid.
            fromHx = true;
            fActivate = true;
            Visible = false;
            pub.fCreditMemoEdit = new fCreditMemoEdit(credit, false, true);
            pub.fCreditMemoEdit.MdiParent = pub.app.Owner;
            pub.fCreditMemoEdit.Show();
        }
        #endregion

        #region Links
        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A supplier not yet saved has nothing to delete.
            if (supp.SupplierID == 0) return;
            // Deletion is refused when the supplier has any history (checked in the history
            // database) or appears on a purchase order (checked in the main database).
            if (pub.cSuppHxList.CheckSupplierHxExist(pub.CID, pub.co.CompanyID, supp.SupplierID, pub.rwCnnHx.cnn, false, ref pub.err) || pub.cPO.CheckSuppOnPO(pub.CID, pub.co.CompanyID, supp.SupplierID, pub.rwCnn.cnn, false, ref pub.err)) {
                pub.sdr_forms.avMessageBox(this, Resources.msgCantDelete, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (!pub.cMain.ShowPassword(this, access, "suppDel", Resources.msgSecDel)) return;
            // The confirmation names the supplier in upper case and defaults to No.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + supp.CoName.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                if (pub.cSupp.DeleteSupplier(pub.CID, supp.SupplierID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    pub.arrSupp = pub.cSupp.GetSupplierArray(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
                    // Record is set to -1 and btSave disabled so the CheckSave run by Close
                    // returns true without asking.
                    pub.cSupp.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        private void llMerge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // An expired copy cannot merge; the stop message is shown and nothing else happens.
            if (pub.Expired) {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
                return;
            }
            if (!CheckSave()) return;
            // The picker sets pub.mergeSupp; choosing the supplier already open does nothing.
            fSuppSel form = new fSuppSel(supp);
            if (form.ShowDialog(this) == DialogResult.OK && pub.mergeSupp.SupplierID != supp.SupplierID) {
                if (pub.sdr_forms.avMessageBox(this, Resources.custMerge1 + supp.CoName.ToUpper() + Resources.custMerge2 + pub.mergeSupp.CoName.ToUpper() + "?", Resources.custMergeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                    // The open supplier's ID is passed first and the chosen one second; on success
                    // the form reloads and shows the chosen supplier, with its history marked
                    // unloaded.
                    if (pub.cSupp.MergeSupplier(pub.CID, pub.co.CompanyID, supp.SupplierID, pub.mergeSupp.SupplierID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                        pub.arrSupp = pub.cSupp.GetSupplierArray(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
                        supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, pub.mergeSupp.SupplierID, cnn, false, ref pub.err);
                        pub.supp = supp;
                        HxLoaded = false;
                        PopFields();
                        SetUpEOrder();
                        // The list form, when present, is refreshed so its rows reflect the merge.
                        if (pub.fSuppSel != null) pub.fSuppSel.PopGrid();
                    }
                }
            }
            form.Dispose();
        }

        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The supplier's mailing label.
            string[] label = pub.cSupp.GetSupplierLabels(new cSupplier.Supplier[] { supp });
            // A null label array shows nothing.
            if (label != null) pub.label.ShowLabelWizard(label, false, false, PRINT_DOC_LABEL, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        private void llEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A blank address does nothing; otherwise the trimmed address is opened as a mailto
            // link.
            if (tbEmail.Text.Trim() == "") return;
            try {
                System.Diagnostics.Process.Start("mailto:" + tbEmail.Text.Trim());
            } catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void llWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string url = tbWebsite.Text.Trim();
            if (url == "") return;
            if (url.IndexOf("://") == -1) url = "http://" + url;
            try {
                System.Diagnostics.Process.Start(url);
            } catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void llZip_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The city and state of the zip code.
            string city = null, state = null, country = null;
            // Only non-empty results overwrite the city, state and country boxes, so a failed
            // lookup leaves typed values alone.
            pub.cZip.DecodeZip(mtbZip.Text, ref city, ref state, ref country, pub.regCnn.cnn, false, ref pub.err);
            if (!string.IsNullOrEmpty(city)) tbCity.Text = city;
            if (!string.IsNullOrEmpty(state)) cbState.Text = state;
            if (!string.IsNullOrEmpty(country)) cbCountry.Text = country;
        }

        private void llColor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The colour the supplier's electronic orders are shown in.
            ColorDialog cd = new ColorDialog();
            // The dialog starts on the current colour; Cancel leaves both the record and the panel
            // unchanged.
            cd.Color = pnlColor.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK) {
                supp.stat[0].EOrderColor.color = cd.Color;
                pnlColor.BackColor = cd.Color;
                btSave.Enabled = true;
            }
            cd.Dispose();
        }

        private void llRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The range dialog starts from the pickers' current dates.
            string start = dtStart.Value.ToShortDateString();
            string end = dtEnd.Value.ToShortDateString();
            if (pub.cMain.ShowDateRange(this, ref start, ref end)) {
                // Under skip, unchecking chkAll and setting the dates trigger no reloads, so the
                // grid is loaded just once below.
                skip = true;
                chkAll.Checked = false;
                dtStart.Enabled = true;
                dtEnd.Enabled = true;
                dtStart.Text = start;
                dtEnd.Text = end;
                skip = false;
                PopGrid();
                FindRecord();
            }
        }

        private void llEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Balance edit: the beginning balance can be typed over.
            if (!pub.cMain.ShowPassword(this, access, "suppBegBalance", Resources.suppSecNoAccess)) return;
            // Unlocking the box is what lets tbBegBal_TextChanged act, since it ignores a
            // read-only box.
            tbBegBal.ReadOnly = false;
            tbBegBal.BackColor = SystemColors.Window;
            tbBegBal.Focus();
        }

        private void llZero_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The opening balance takes up the difference, so the balance comes to zero.
            if (supp.SupplierID == 0 || supp.stat[0].Balance == 0) return;
            if (!pub.cMain.ShowPassword(this, access, "suppBegBalance", Resources.suppSecNoAccess)) return;
            // Example: BegBal 100 with history adding 250 gives Balance 350; BegBal becomes -250,
            // and the balance is then 0.
            supp.stat[0].BegBal -= supp.stat[0].Balance;
            if (pub.cSupp.SaveSupplierStat(pub.CID, pub.co.CompanyID, ref supp.stat[0], false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err)) {
                // The in-memory balance and both boxes are set to zero only after the stat is
                // saved.
                supp.stat[0].Balance = 0;
                skip = true;
                tbBalance.Text = "0.00";
                tbBalanceHx.Text = "0.00";
                skip = false;
                PopGrid();
                FindRecord();
            }
        }

        private void llAcct_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The export status is reset to 0 with no export date, and the record is saved at
            // once.
            supp.stat[0].AcctExport = 0;
            supp.stat[0].AcctExportDate = "";
            ManualEditAcct = true;
            if (SaveInfo()) {
                // On success tbStat shows 0 under skip so its change handler does not run, and
                // Save and this link are disabled.
                skip = true;
                tbStat.Text = "0";
                skip = false;
                btSave.Enabled = false;
                llAcct.Enabled = false;
            }
        }

        private void llQBCodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The accounting codes panel is shown over the other controls until llAcctClose hides
            // it.
            pnlAcct.Visible = true;
            pnlAcct.BringToFront();
        }

        private void llAcctClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pnlAcct.Visible = false;
        }

        private void llClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Both the boxes and the stored IDs are emptied, and the record is marked changed so
            // the clearing is saved.
            tbQBID.Text = "";
            tbQBEditToken.Text = "";
            supp.stat[0].QBID = "";
            supp.stat[0].QBEditToken = "";
            btSave.Enabled = true;
        }

        private void llSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SaveMLData();
        }

        private void llAddRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The supplier is added to the chosen store (or to all the stores it is missing in).
            if (cbAddRow.SelectedIndex == -1) return;
            foreach (cCompany.Company co in pub.arrCo) {
                // A store is skipped unless it is the one chosen or "All" was chosen.
                if (cbAddRow.Text != Resources.sAll && cbAddRow.Text != co.CompanyID.ToString()) continue;
                bool exists = false;
                // A store that already has a row in the per-location grid is skipped.
                foreach (DataGridViewRow r in dgvMLData.Rows) {
                    if (Convert.ToInt32(r.Cells["CompanyID"].Value) == co.CompanyID) exists = true;
                }
                if (exists) continue;
                // The saved values are those in stat[0], with CompanyID, SupplierID and Updated
                // set for the target store.
                cSupplier.SupplierStat stat = supp.stat[0];
                stat.CompanyID = co.CompanyID;
                stat.SupplierID = supp.SupplierID;
                stat.Updated = DateTime.Now.ToString();
                pub.cSupp.SaveSupplierStat(pub.CID, co.CompanyID, ref stat, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            }
            // The grid and the add-row combo are filled again so the new rows show, and the link
            // stays off until another store is chosen.
            PopMLData();
            pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
            llAddRow.Enabled = false;
        }

        private void llDelRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Only the first selected row is used.
            if (dgvMLData.SelectedRows.Count == 0) return;
            int coID = Convert.ToInt32(dgvMLData.SelectedRows[0].Cells["CompanyID"].Value);
            // The current store's record stays; the supplier is edited there.
            if (coID == pub.co.CompanyID) return;
            // The removal is confirmed with No as the default, and the grid and add-row combo are
            // refilled afterwards.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDeleteMLData, Resources.msgDeleteMLDataCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
                pub.cSupp.DeleteSupplierStat(pub.CID, coID, supp.SupplierID, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                PopMLData();
                pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
            }
        }
        #endregion

        #region Check boxes and radio buttons
        /// <summary>
        /// Each check box writes its state into the matching field and enables btSave, unless skip
        /// is raised; chkAllLoc has no field to write.
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkActive, ref supp.stat[0].Active, btSave, skip); }
        private void chkDropDown_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkDropDown, ref supp.stat[0].DropDown, btSave, skip); }
        private void chkLocked_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkLocked, ref supp.Locked, btSave, skip); }
        private void chkDealer_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkDealer, ref supp.Dealer, btSave, skip); }
        private void chkAllLoc_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkAllLoc, skip); }
        private void chkCompare_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkCompare, ref supp.stat[0].Compare, btSave, skip); }
        private void chkSearch_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkSearch, ref supp.stat[0].EOrderSearch, btSave, skip); }

        /// <summary>
        /// The date pickers are enabled only when the full history is not chosen.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkAll, skip);
            dtStart.Enabled = !chkAll.Checked;
            dtEnd.Enabled = !chkAll.Checked;
            // A code-driven change or an unsaved supplier stops before the grid reload.
            if (skip || supp.SupplierID == 0) return;
            PopGrid();
            FindRecord();
        }

        private void chkAllLocHx_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkAllLocHx, skip);
            // A new supplier has no history, so the grid is not reloaded for it.
            if (skip || supp.SupplierID == 0) return;
            PopGrid();
            FindRecord();
        }
        #endregion

        #region Grids
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            // The clicked row is remembered so it can be selected again after the grid reloads.
            if (dgv.SelectedRows.Count != 0) Record = dgv.SelectedRows[0].Index;
        }

        private void dgv_DoubleClick(object sender, EventArgs e) {
            // Double-click opens the row only when Open is enabled, which follows the selection.
            if (btOpen.Enabled) btOpen_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e) {
            // Under skip, code-driven selection changes do not update the buttons.
            if (!skip) SetButtons(dgv.SelectedRows.Count != 0);
        }

        private void dgvMLData_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Any user edit to a per-location cell enables the separate save link for that grid.
            if (!skip) llSave.Enabled = true;
        }

        private void dgvMLData_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // A value of the wrong kind is refused and the cell keeps its old value.
            pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            e.Cancel = true;
        }

        private void dgvMLData_SelectionChanged(object sender, EventArgs e) {
            // Delete is allowed only while a per-location row is selected.
            llDelRow.Enabled = dgvMLData.SelectedRows.Count != 0;
        }
        #endregion

        #region Dates
        /// <summary>
        /// Both pickers share the same close-up and key helpers.
        /// </summary>
        private void dtStart_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtEnd_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtStart_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
        private void dtEnd_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }

        private void dtStart_ValueChanged(object sender, EventArgs e) {
            // Reloads only for a saved supplier whose history is already loaded and when the
            // change was not made by code.
            if (skip || supp.SupplierID == 0 || !HxLoaded) return;
            PopGrid();
            FindRecord();
        }

        /// <summary>
        /// The end date follows the same rule as the start date.
        /// </summary>
        private void dtEnd_ValueChanged(object sender, EventArgs e) { dtStart_ValueChanged(sender, e); }
        #endregion

        #region Combo boxes
        private void cbState_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbState, pub.set.av.colors.ControlFocus.color); }
        private void cbState_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbState, e); }
        private void cbState_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbState, skip); }
        /// <summary>
        /// Both a pick from the list and typed text write the State field, so either counts as an
        /// edit.
        /// </summary>
        private void cbState_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbState, ref supp.stat[0].State, ref btSave, skip); }
        private void cbState_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.ComboBoxTextChanged(cbState, ref supp.stat[0].State, ref btSave); }

        private void cbCountry_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbCountry, pub.set.av.colors.ControlFocus.color); }
        private void cbCountry_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbCountry, e); }
        private void cbCountry_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbCountry, skip); }
        /// <summary>
        /// Same pairing as the state combo, for Country.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e) { pub.rw.ComboBoxChanged(cbCountry, ref supp.stat[0].Country, ref btSave, skip); }
        private void cbCountry_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.ComboBoxTextChanged(cbCountry, ref supp.stat[0].Country, ref btSave); }

        private void cbEOrder_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbEOrder, pub.set.av.colors.ControlFocus.color); }
        private void cbEOrder_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbEOrder, e); }
        private void cbEOrder_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbEOrder, skip); }

        private void cbEOrder_SelectedIndexChanged(object sender, EventArgs e) {
            // The electronic-order method is written with the extra true flag, and the related
            // controls are set up again for the new choice unless the change came from code.
            pub.rw.ComboBoxChanged(cbEOrder, ref supp.stat[0].EOrderMethod, true, ref btSave, skip);
            if (!skip) SetUpEOrder();
        }

        private void cbAddRow_Enter(object sender, EventArgs e) { pub.rw.EnterCombo(cbAddRow, pub.set.av.colors.ControlFocus.color); }
        private void cbAddRow_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownCombo(cbAddRow, e); }
        private void cbAddRow_Leave(object sender, EventArgs e) { pub.rw.LeaveCombo(cbAddRow, skip); }
        /// <summary>
        /// The add link is enabled only while a store is chosen.
        /// </summary>
        private void cbAddRow_SelectedIndexChanged(object sender, EventArgs e) { llAddRow.Enabled = cbAddRow.SelectedIndex != -1; }
        #endregion

        #region Text boxes
        private void tbCoName_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCoName, pub.set.av.colors.ControlFocus.color); }
        private void tbCoName_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCoName); }
        /// <summary>
        /// The heading label follows the name as it is typed.
        /// </summary>
        private void tbCoName_TextChanged(object sender, EventArgs e) { if (!skip) { pub.rw.TextBoxChanged(tbCoName, ref supp.CoName, ref btSave); lblInfo.Text = supp.CoName; } }

        private void tbContact_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbContact, pub.set.av.colors.ControlFocus.color); }
        private void tbContact_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbContact); }
        private void tbContact_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbContact, ref supp.stat[0].Contact, ref btSave); }

        private void tbCity_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCity, pub.set.av.colors.ControlFocus.color); }
        private void tbCity_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCity, e); }
        private void tbCity_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCity); }
        private void tbCity_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbCity, ref supp.stat[0].City, ref btSave); }

        private void tbEmail_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color); }
        private void tbEmail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbEmail); }
        private void tbEmail_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbEmail, ref supp.stat[0].Email, ref btSave); }

        private void tbWebsite_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbWebsite, pub.set.av.colors.ControlFocus.color); }
        private void tbWebsite_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbWebsite); }
        private void tbWebsite_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbWebsite, ref supp.stat[0].URL, ref btSave); }

        private void tbExt_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbExt, pub.set.av.colors.ControlFocus.color); }
        private void tbExt_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbExt); }
        private void tbExt_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbExt, ref supp.stat[0].Ext, ref btSave); }

        /// <summary>
        /// AcceptButton is removed while the notes box has focus so Enter is not taken as a click
        /// of btSave, and it is restored on leaving.
        /// </summary>
        private void tbNotes_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbNotes, pub.set.av.colors.ControlFocus.color); AcceptButton = null; }
        private void tbNotes_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbNotes); AcceptButton = btSave; }
        private void tbNotes_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbNotes, ref supp.stat[0].Notes, ref btSave); }

        private void tbStat_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbStat, pub.set.av.colors.ControlFocus.color); }
        private void tbStat_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbStat, e); }
        private void tbStat_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbStat); }

        private void tbStat_TextChanged(object sender, EventArgs e) {
            if (skip) return;
            // The export status typed here counts as a manual accounting edit, and llAcct is
            // enabled only while the status is 0.
            pub.rw.TextBoxChanged(tbStat, ref supp.stat[0].AcctExport, ref btSave);
            ManualEditAcct = true;
            llAcct.Enabled = supp.stat[0].AcctExport == 0;
        }

        private void tbBegBal_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbBegBal, pub.set.av.colors.ControlFocus.color); }
        private void tbBegBal_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbBegBal, e); }
        /// <summary>
        /// On leaving, the box is formatted from BegBal with "f" and the Plus2Currency option.
        /// </summary>
        private void tbBegBal_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbBegBal, supp.stat[0].stat.BegBal, "f", pub.set.opt.Plus2Currency); }

        private void tbBegBal_TextChanged(object sender, EventArgs e) {
            // Only a typed-over beginning balance recomputes the running balances.
            if (skip || tbBegBal.ReadOnly || !pub.sr.IsNumeric(tbBegBal.Text)) return;
            supp.stat[0].stat.BegBal = Convert.ToDecimal(tbBegBal.Text);
            skip = true;
            // The grid is formatted again with the new beginning balance, under skip so its
            // changes do not trigger the handlers.
            SetGridFormat();
            skip = false;
        }

        private void tbData1_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbData1, pub.set.av.colors.ControlFocus.color); }
        private void tbData1_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbData1); }
        /// <summary>
        /// The five data boxes each write their own EData field in stat[0].
        /// </summary>
        private void tbData1_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbData1, ref supp.stat[0].EData1, ref btSave); }
        private void tbData2_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbData2, pub.set.av.colors.ControlFocus.color); }
        private void tbData2_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbData2); }
        private void tbData2_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbData2, ref supp.stat[0].EData2, ref btSave); }
        private void tbData3_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbData3, pub.set.av.colors.ControlFocus.color); }
        private void tbData3_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbData3); }
        private void tbData3_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbData3, ref supp.stat[0].EData3, ref btSave); }
        private void tbData4_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbData4, pub.set.av.colors.ControlFocus.color); }
        private void tbData4_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbData4); }
        private void tbData4_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbData4, ref supp.stat[0].EData4, ref btSave); }
        private void tbData5_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbData5, pub.set.av.colors.ControlFocus.color); }
        private void tbData5_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbData5); }
        private void tbData5_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbData5, ref supp.stat[0].EData5, ref btSave); }

        /// <summary>
        /// These handlers are named for the external supplier ID but act on the tbExtSuppID box.
        /// </summary>
        private void tbExternalSuppID_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbExtSuppID, pub.set.av.colors.ControlFocus.color); }
        private void tbExternalSuppID_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbExtSuppID); }
        private void tbExternalSuppID_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbExtSuppID, ref supp.stat[0].ExternalSuppID, ref btSave); }
        #endregion

        #region Masked text boxes and terms
        private void mtbZip_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbZip, null, pub.set.av.colors.ControlFocus.color); }
        private void mtbZip_Leave(object sender, EventArgs e) {
            pub.rw.LeaveMaskedTextBox(mtbZip, null);
            // On leaving, the zip lookup runs only when a zip was entered and both city and state
            // are empty, so it never overwrites typed values.
            if (mtbZip.Text.Trim() != "" && tbCity.Text == "" && cbState.Text == "") llZip_LinkClicked(sender, null);
        }
        /// <summary>
        /// The masked boxes pass skip into the shared helper instead of checking it before the
        /// call.
        /// </summary>
        private void mtbZip_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbZip, ref supp.stat[0].Zip, btSave, skip); }

        /// <summary>
        /// The phone boxes pass the default area code to the enter and leave helpers.
        /// </summary>
        private void mtbMain_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbMain, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbMain_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbMain, pub.set.def.AreaCode); }
        private void mtbMain_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbMain, ref supp.stat[0].Phone, btSave, skip); }

        private void mtbAlt_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbAlt, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbAlt_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbAlt, pub.set.def.AreaCode); }
        private void mtbAlt_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbAlt, ref supp.stat[0].Alt, btSave, skip); }

        private void mtbFax_Enter(object sender, EventArgs e) { pub.rw.EnterMaskedTextBox(mtbFax, pub.set.def.AreaCode, pub.set.av.colors.ControlFocus.color); }
        private void mtbFax_Leave(object sender, EventArgs e) { pub.rw.LeaveMaskedTextBox(mtbFax, pub.set.def.AreaCode); }
        private void mtbFax_TextChanged(object sender, EventArgs e) { pub.rw.MaskedTextBoxChanged(mtbFax, ref supp.stat[0].Fax, btSave, skip); }

        private void nudTerms_Enter(object sender, EventArgs e) { pub.rw.NumberUpDownEnter(nudTerms, pub.set.av.colors.ControlFocus.color); }
        private void nudTerms_Leave(object sender, EventArgs e) { pub.rw.NumberUpDownLeave(nudTerms); }
        /// <summary>
        /// The terms value goes to the Terms field, with skip passed to the helper as for the
        /// masked boxes.
        /// </summary>
        private void nudTerms_ValueChanged(object sender, EventArgs e) { pub.rw.NumberUpDownValueChanged(nudTerms, ref supp.stat[0].Terms, btSave, skip); }
        #endregion
    }
}
