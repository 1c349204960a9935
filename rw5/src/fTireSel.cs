/*
 * Lists the tires of one group, or of every group when the group ID is 0, and acts on the chosen
 * row in one of four modes fixed by the constructor: edit it, add it to a part kit, return it on a
 * credit memo, or order it on a purchase order. PopGrid loads the rows into dv and binds them,
 * FormatGrid shapes the columns, and FindRecord selects the tire held in pub.tire again. SetRecord
 * keeps record, pub.cTire.Record and pub.tire.TireID in step. The flags skip, fActivate and
 * fromEdit decide when handlers run and when the list is reloaded.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The tire list: searches the tires of a group (or all tires) and opens them in fTireEdit.
    /// Opened from a part kit it adds the chosen tire to the kit, with a credit memo it returns
    /// the tire to its supplier, and with a purchase order it orders the tire.
    /// </summary>
    public partial class fTireSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_tire_sel.aspx";
        /// <summary>
        /// Used when the settings hold no saved sort. It already ends with the CompanyID and TireID
        /// tie-breakers that column clicks append, so the header click leaves it as it is.
        /// </summary>
        private const string DEF_SORT = "[TireSize],[CompanyID],[TireID]";

        /// <summary>
        /// The values of mode, set once through SetUp and read by btOpen_Click, SetToolTips and
        /// SetUpForm.
        /// </summary>
        private const int MODE_LIB = 0;
        private const int MODE_PK = 2;
        private const int MODE_RET = 3;
        private const int MODE_ORDER = 4;

        /// <summary>
        /// Replaced in SetUp by the connection from pub.cMain.SetCnn, which GetTire and PopTireDGV
        /// both use.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// PopTireDGV refills these by ref. dv is the grid's source and carries both the sort and
        /// the search RowFilter.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Taken from the grid's BindingContext for dv in PopGrid and handed to the arrow-key
        /// helpers, so it stays null until the first PopGrid.
        /// </summary>
        private CurrencyManager cm = null;
        /// <summary>
        /// PopTireDGV hands back the query text it ran, and llBarcodes passes it to fBarcodeList so
        /// the labels cover the same tires.
        /// </summary>
        private string sql = null;

        private cGroup.Group grp = new cGroup.Group();
        private int mode = MODE_LIB;
        /// <summary>
        /// Stays 0 unless the part-kit constructor sets it. It tells ScanBarcode what kind of scan
        /// ChargeItem is making.
        /// </summary>
        private int scanType = 0;
        /// <summary>
        /// Passed by ref to ScanBarcode and copied to pub.roList after each scan.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a reference to the array slot, so passing roDet by ref to ScanBarcode writes
        /// straight into roDetBox[0].
        /// </summary>
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        /// <summary>
        /// Same ref pattern as roDet: writes made through sched land in schedBox[0].
        /// </summary>
        private ref cSchedule.Schedule sched => ref schedBox[0];
        /// <summary>
        /// Starts as null, as does lk. Both are passed by ref to ScanBarcode, which may fill them.
        /// </summary>
        private cMarket.Marketing market;
        private cLaborKit.LaborKit lk;
        private int ROReviseID = 0;
        /// <summary>
        /// pk, credit and po start as empty objects and are replaced by the constructor argument
        /// for their own mode.
        /// </summary>
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cCredit.CreditMemo credit = new cCredit.CreditMemo();
        private cPO.PurchaseOrder po = new cPO.PurchaseOrder();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the kit …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// While true, the option handlers do nothing. FormatGrid and Load set it around their own
        /// control changes, and entering the search box clears it.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Passed by ref from TextBoxSearchKeyDown to the next Search call, carrying the key state
        /// from KeyDown to the TextChanged that follows.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of Load so that only the first activation formats the grid and moves
        /// focus to the search box.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set just before this list hides for a child form, so the next activation reloads the
        /// list and finds the tire again.
        /// </summary>
        private bool fromEdit = false;
        /// <summary>
        /// Search state passed by ref on every text change and kept between calls.
        /// </summary>
        private int iLen = 0;
        /// <summary>
        /// Index of the current grid row, or -1 when no row is chosen.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        public fTireSel(cGroup.Group Grp)
        {
            // The plain library list: Open edits the tire and the New, Print and barcode controls
            // are shown.
            SetUp(Grp, MODE_LIB);
        }

        /// <summary>
        /// Returns tires from stock to their supplier (credit memo CM).
        /// </summary>
        public fTireSel(cGroup.Group Grp, cCredit.CreditMemo CM)
        {
            // Must be assigned before SetUp, because SetUpForm and btOpen_Click read the fields
            // that the mode depends on.
            credit = CM;
            SetUp(Grp, MODE_RET);
        }

        /// <summary>
        /// Adds tires to the part kit PK (fPKEdit).
        /// </summary>
        public fTireSel(cGroup.Group Grp, cPartKit.PartKit PK)
        {
            pk = PK;
            // Only the part-kit list sets a scan type, so ChargeItem adds the tire the way a
            // part-kit barcode scan would.
            scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;
            SetUp(Grp, MODE_PK);
        }

        /// <summary>
        /// Orders tires from the supplier of purchase order PO.
        /// </summary>
        public fTireSel(cGroup.Group Grp, cPO.PurchaseOrder PO)
        {
            po = PO;
            SetUp(Grp, MODE_ORDER);
        }

        /// <summary>
        /// Shared by all constructors. InitializeComponent has to run first because the grid
        /// styling below and SetUpForm use designer controls.
        /// </summary>
        private void SetUp(cGroup.Group Grp, int Mode)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            grp = Grp;
            mode = Mode;
            // Publishes the group through pub as well as keeping it in grp.
            pub.grpT = grp;

            // The list that opened this one hid itself and is shown again on close.
            if (pub.fGroupSelT != null && !pub.fGroupSelT.Visible)
            {
                retForm = pub.fGroupSelT;
            }
            else if (pub.fGroupSelP != null && !pub.fGroupSelP.Visible)
            {
                retForm = pub.fGroupSelP;
            }
            else if (mode == MODE_PK)
            {
                retForm = pub.fPKEdit;
            }
            else if (mode == MODE_ORDER)
            {
                retForm = pub.fSuppSel;
            }
            // Runs after mode and grp are set, since the caption and the visible buttons depend on
            // both.
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fTireSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Stops chkShowGroups_CheckedChanged from saving the setting straight back while it is
            // being restored.
            skip = true;
            chkShowGroups.Checked = rw5.Properties.Settings.Default.ShowTireGroups;
            skip = false;
            PopGrid();
            // Set after PopGrid, so the activation that follows formats a grid that is already
            // bound.
            fActivate = true;
        }

        private void fTireSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                dgv.ClearSelection();
                // No row is selected after ClearSelection, so Open starts disabled.
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the tire editor: the list is read again and the tire found again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                // pub.tire may point at another tire after the editor closes, for example a new
                // tire that was just saved, so the row is looked up by ID.
                FindRecord();
            }

            // Runs on every activation because SetToolTips clears the shared tooltip object and
            // other forms may have set their own tips on it meanwhile.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fTireSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the sort the user left the grid in, read again by the next PopGrid.
            SaveSort();
            pub.fTireSel = null;
            // The opener may have been closed while this list was open, so a disposed form is not
            // shown again.
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Handles keys before the focused control, so the arrow keys move the grid row while the
        /// caret stays in the search box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Down:
                    // With an empty view the key is not handled and passes on to the control.
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "TireID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Up needs a current row to move from; with record at -1 the key passes on.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "TireID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Return:
                    // Return is always consumed, even while Open is disabled, so Enter never falls
                    // through to the grid or the accept button.
                    if (btOpen.Enabled)
                    {
                        btOpen_Click(null, null);
                    }
                    return true;
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Opens, adds, returns or orders the selected tire, as the list was opened
        /// for.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Takes the row from the grid's selection, so record matches the highlighted row even
            // if the selection changed without passing through SetRecord.
            SetRecord(dgv.SelectedRows[0].Index);
            // CompanyID is read with TireID because the all-locations view can list the same
            // TireID once per store; together they name one row.
            int CompanyID = Convert.ToInt32(dgv.Rows[record].Cells["CompanyID"].Value);
            int TireID = Convert.ToInt32(dgv.Rows[record].Cells["TireID"].Value);
            // Loads the full tire with prices worked out according to the UseMargins setting.
            cTire.Tire tire = pub.cTire.GetTire(pub.CID, CompanyID, TireID, pub.set.price.UseMargins, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    // Kept in pub.tire so FindRecord can select this tire again when the list is
                    // shown.
                    pub.tire = tire;
                    fromEdit = true;
                    // Hiding the list and showing it again later runs the activation handler
                    // through VisibleChanged, and fromEdit then makes it reload.
                    Visible = false;
                    pub.fTireEdit = new fTireEdit(tire, new cPartKit.PartKitPart());
                    pub.fTireEdit.MdiParent = pub.app.Owner;
                    pub.fTireEdit.Show();
                    break;
                case MODE_PK:
                    ChargeItem(TireID);
                    break;
                case MODE_RET:
                    // The order defaults are built from an empty purchase order at the retail
                    // price code.
                    cOrder.Order order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, new cPO.PurchaseOrder(), tire, (int)cVariables.PriceCode.Retail);
                    // to the supplier the tire was last bought from
                    order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, tire.stat[0].suppHx1.supp.SupplierID);
                    order.QtyRet = 1;
                    order.RetToSupp = true;
                    // stock is received: the return is kept with the history, where the pending returns are read
                    order.Received = true;
                    // The memo is handed to fReturn through pub.credit before the dialog and read
                    // back after it.
                    pub.credit = credit;
                    pub.fReturn = new fReturn(order, false, false);
                    // Modal, so the reload below waits until the return is finished.
                    pub.fReturn.ShowDialog(this);
                    // the memo its returns went on (fReturn) takes this list's next returns to that supplier
                    credit = pub.credit;
                    // Disposed here, because a form shown with ShowDialog is not disposed when it
                    // closes.
                    pub.fReturn.Dispose();
                    pub.fReturn = null;
                    // Reloads so the quantities reflect the tire just returned, then selects it
                    // again.
                    PopGrid();
                    FormatGrid();
                    FindRecord();
                    break;
                case MODE_ORDER:
                    // The order is built on this list's purchase order and stored in
                    // pub.roLine.order, the same object fOrderEdit receives.
                    pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, tire, (int)cVariables.PriceCode.Retail);
                    fromEdit = true;
                    Visible = false;
                    pub.fOrderEdit = new fOrderEdit(pub.roLine.order, false, false);
                    pub.fOrderEdit.MdiParent = pub.app.Owner;
                    pub.fOrderEdit.Show();
                    break;
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Nothing happens unless ShowPassword allows the employee's access level for the
            // tiresNoNew check.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "tiresNoNew", Resources.tireSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // No row is current while a new tire is edited, so the editor does not start from
                // a list position.
                record = -1;
                pub.cTire.Record = -1;
                cTire.Tire tire = new cTire.Tire();
                // Gives the new tire a single stat entry, the slot that FindRecord and the return
                // path read as stat[0].
                tire.stat = new cPart.PFTStat[1];
                pub.tire = tire;
                fromEdit = true;
                Visible = false;
                pub.fTireEdit = new fTireEdit(tire, new cPartKit.PartKitPart());
                pub.fTireEdit.MdiParent = pub.app.Owner;
                pub.fTireEdit.Show();
            }
        }

        /// <summary>
        /// The tire reports, with this list shown again when they close.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            Visible = false;
            pub.fReports = new fReports(12);
            pub.fReports.MdiParent = pub.app.Owner;
            pub.fReports.Show();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Grid and search

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and does not change the current row.
            if (e.RowIndex != -1)
            {
                SetRecord(e.RowIndex);
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Needs both an enabled Open button and a selected row, so double-clicking a header or
            // an empty grid does nothing.
            if (btOpen.Enabled && dgv.SelectedRows.Count != 0)
            {
                btOpen_Click(sender, e);
            }
        }

        /// <summary>
        /// A header click sorts by that column; the tire IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid has already sorted dv by the clicked column. If the sort is [Speed], it
            // becomes [Speed],[CompanyID],[TireID]. The EndsWith check stops the suffix being
            // added twice, for example to DEF_SORT.
            if (!dv.Sort.EndsWith(",[CompanyID],[TireID]"))
            {
                dv.Sort = dv.Sort + ",[CompanyID],[TireID]";
            }
            SaveSort();
            // Row styles are set row by row, so they are applied again once the order changes.
            SetGridFormat();
            // Selects the current tire again at its new position.
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // The value is captured first because Search takes skip by ref and may change it.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // Clearing the search text drops the current row even if Search left one selected.
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    SetRecord(-1);
                    dgv.ClearSelection();
                }
                else
                {
                    SetRecord(dgv.SelectedRows[0].Index);
                }
            }
        }

        #endregion

        #region Options

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                // Reloads because the all-locations rows come from every store, and FormatGrid
                // shows the location column only then.
                PopGrid();
                FormatGrid();
                FindRecord();
            }
        }

        private void chkShowGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Saved at once, so the next Load restores the choice.
                rw5.Properties.Settings.Default.ShowTireGroups = chkShowGroups.Checked;
                rw5.Properties.Settings.Default.Save();
                pub.rw.CheckBoxChanged(chkShowGroups, skip);
            }
        }

        /// <summary>
        /// All tires, tires at or below their reorder point, or tires below it.
        /// </summary>
        private void rbNorm_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being checked.
            // Testing Checked makes the reload run once per switch.
            if (!skip && ((RadioButton)sender).Checked)
            {
                pub.rw.RadioButtonCheckChanged((RadioButton)sender, skip);
                PopGrid();
                FormatGrid();
                dgv.ClearSelection();
            }
        }

        private void rbReorder_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same handler as rbNorm; PopGrid reads which button is checked.
            rbNorm_CheckedChanged(sender, e);
        }

        private void rbBelow_CheckedChanged(object sender, EventArgs e)
        {
            rbNorm_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Barcode labels for the tires listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // Passes the query together with whether a search filter is active and the filter
            // itself, so the labels match the rows shown.
            fBarcodeList f = new fBarcodeList(pub.ORD_TIRE, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Adds the tire to the kit, the way a scanned barcode does (quantity asked, duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // The tire goes in as a barcode string: tire 57 becomes "57TI". roDet and sched pass
            // their array slots by ref.
            pub.cBarcode.ScanBarcode(this, ID + "TI", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            pub.roList = roList;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            // A TireID of 0 stops the loop before it starts, so no row is selected and
            // SetRecord(-1) follows.
            int TireID = pub.tire.TireID;
            for (int i = 0; i <= dgv.Rows.Count - 1 && TireID != 0; i++)
            {
                // When the tire has stat data, the store must match as well, so the all-locations
                // view selects this store's row and not another store's.
                if (Convert.ToInt32(dgv.Rows[i].Cells["TireID"].Value) == TireID &&
                    (pub.tire.stat == null || Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == pub.tire.stat[0].CompanyID))
                {
                    dgv.Rows[i].Selected = true;
                    // Scrolls the grid so the found row is shown at the position HighlightPosition
                    // gives.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetRecord(i);
                    return;
                }
            }
            SetRecord(-1);
        }

        private void FormatGrid()
        {
            // Mutes the search and option handlers while columns and styles change.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["TireID"].Visible = false;
            // The location column is shown only when every store is listed.
            dgv.Columns["CompanyID"].Visible = chkAllLoc.Checked;
            dgv.Columns["Stocked"].Visible = false;
            // These four columns are shown only in the reorder and below-reorder views.
            dgv.Columns["QtyNeeded"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["NeedDollar"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["StockingLevel"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["ReorderPt"].Visible = rbReorder.Checked || rbBelow.Checked;
            // Cost is shown when the level required for tireViewCostMU is not above the employee's
            // level. A requirement of 3 with an employee at 5 shows it; 5 against 3 hides it.
            bool cost = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "tireViewCostMU") > pub.login.emp.AccessLevelID);
            dgv.Columns["Cost"].Visible = cost;

            pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sLoc, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "QOH", Resources.sQOH, true, true, false, 50, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ArtNo", Resources.sArtNo, true, true, false, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "TireSize", Resources.sSize, true, true, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Type", Resources.sType, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Warranty", Resources.sWarranty, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Speed", Resources.sSpeed, true, true, false, 50, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "TireLoad", Resources.sLoad, true, true, false, 50, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Man", Resources.sMfg, true, true, false, 80, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Location", Resources.sLoc, true, true, false, 70, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, true, false, 65, 2, "f");
            // The headers for the three price levels come from the price settings, not from
            // resources.
            pub.sdr_forms.SetDGVColumn(dgv, "Level1", pub.set.price.Level1, true, true, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Level2", pub.set.price.Level2, true, true, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Level3", pub.set.price.Level3, true, true, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", Resources.sRetailD, true, true, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "List", Resources.sListD, true, true, false, 65, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "StockingLevel", Resources.sStockingLevel, true, true, false, 65, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ReorderPt", Resources.sReorderPt, true, true, false, 65, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "QtyNeeded", Resources.sQty, true, true, false, 65, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "QtyOnOrder", Resources.sQtyOnOrder, true, true, false, 65, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "NeedDollar", Resources.sCostD, true, true, false, 70, 2, "f");
            // Runs after the columns are set, since it colours the QOH and row cells.
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the tires of the group (all tires for group 0), of this store or of every store.
        /// </summary>
        public void PopGrid()
        {
            // Unbinds first so the grid does not follow the view while PopTireDGV rebuilds it.
            dgv.DataSource = null;
            // The first flag asks for reorder data in both the reorder and the below views; the
            // second asks only for the below view.
            pub.cTire.PopTireDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, rbReorder.Checked || rbBelow.Checked, rbBelow.Checked, grp.GroupID, chkAllLoc.Checked, ref sql, cnn);
            string sort = rw5.Properties.Settings.Default.tireDV;
            // Uses the saved sort, or DEF_SORT when nothing has been saved.
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cTire.RecCount = dv.Count;
            // Counts the table's rows, so the total ignores the search filter that dv applies.
            lblTotal.Text = Resources.tireTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            // An empty result disables the grid and shows the no-data panel in its place.
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            // An empty sort is never saved, so the next load falls back to DEF_SORT.
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.tireDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            // Only enabling sets AcceptButton; disabling leaves it as it was.
            if (Enable)
            {
                AcceptButton = btOpen;
            }
        }

        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color;
                // The hidden Stocked column decides which rows get a silver quantity on hand.
                if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value))
                {
                    dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// The current row; the tire editor steps through the list from pub.cTire.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            record = Record;
            pub.cTire.Record = Record;
            // The editor reads Record and RecCount to step through the list, so both are kept
            // current with the grid.
            pub.cTire.RecCount = dgv.Rows.Count;
            if (Record != -1)
            {
                // Writes the row's TireID into pub.tire, which FindRecord later uses to select
                // that row again.
                pub.tire.TireID = Convert.ToInt32(dgv.Rows[Record].Cells["TireID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared, so old tips are removed before this form's tips
                // are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttPartSel);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPartSelNewTire);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSelPartReportsTire);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPartSelAllLocTire);
                pub.set.tt.SetToolTip(chkShowGroups, ResourcesTT.ttPartSelShowTire);
                pub.set.tt.SetToolTip(rbNorm, ResourcesTT.ttPartSelNorm);
                pub.set.tt.SetToolTip(rbReorder, ResourcesTT.ttPartSelReorder);
                pub.set.tt.SetToolTip(rbBelow, ResourcesTT.ttPartSelBelow);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                // Open and Close get tips that describe what they do in the current mode.
                switch (mode)
                {
                    case MODE_PK:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelPKTire);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelClosePKTire);
                        break;
                    case MODE_RET:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelRetTire);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseRetTire);
                        break;
                    case MODE_ORDER:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOrderTire);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseOrderTire);
                        break;
                    default:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOpenTire);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseTire);
                        break;
                }
            }
        }

        /// <summary>
        /// The caption and the buttons follow what the list is for; only the library list adds,
        /// prints and lists barcodes.
        /// </summary>
        private void SetUpForm()
        {
            // Mono does not always raise Activated for an MDI child shown again (the tire editor closing): being shown
            // runs the same handler, which fActivate and fromEdit keep to once.
            VisibleChanged += (s, e) => { if (Visible) fTireSel_Activated(s, e); };
            // The Open button's text follows the mode; the library mode keeps the designer's text.
            switch (mode)
            {
                case MODE_PK:
                    Text = Resources.tireSelPKHP;
                    btOpen.Text = "&Add";
                    break;
                case MODE_RET:
                    Text = Resources.tireSelCreditHP;
                    btOpen.Text = "&Return";
                    break;
                case MODE_ORDER:
                    Text = Resources.tireSelOrderHP;
                    btOpen.Text = "&Order";
                    break;
                default:
                    Text = Resources.tireSelHP;
                    break;
            }
            // Group 0 and groups without a title add nothing to the caption.
            if (grp.GroupID != 0 && grp.Title != null)
            {
                Text += " - " + grp.Title;
            }
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = lib;
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            // Shown whenever the ML module is on, whatever the mode.
            chkAllLoc.Visible = pub.set.modules.ML;
            chkShowGroups.Visible = lib;
            if (pub.set.modules.Demo)
            {
                // The barcode link stays visible but disabled in demo mode.
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
