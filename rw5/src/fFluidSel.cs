/*
 * Lists fluids in a grid, with a text search, an all-stores switch and reorder filters, and acts
 * on the chosen row in the way its constructor set up. Each constructor stores its target (the
 * purchase order, the credit memo or the kit) and calls SetUp, which builds the controls, opens
 * the connection and picks the form to show again on close. PopGrid reads the rows into ds and dv
 * and binds them, FormatGrid lays out the columns, and SetRecord keeps the chosen row in record,
 * pub.cFluid and pub.fluid. FindRecord uses pub.fluid to select the fluid again after a reload.
 * Opening the editor or an order hides this form and sets fromEdit, so the next Activated or
 * VisibleChanged reads the list again.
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
    /// The fluid list: searches the fluids and opens them in fFluidEdit.
    /// Opened from a part kit it adds the chosen fluid to the kit, with a credit memo it returns
    /// the fluid to its supplier, and with a purchase order it orders the fluid.
    /// </summary>
    public partial class fFluidSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_fluid_sel.aspx";
        /// <summary>
        /// The default sort ends with the same fluid-ID suffix that a header click appends, so that
        /// check leaves it unchanged.
        /// </summary>
        private const string DEF_SORT = "[Title],[CompanyID],[FluidID]";

        private const int MODE_LIB = 0;
        private const int MODE_PK = 2;
        private const int MODE_RET = 3;
        private const int MODE_ORDER = 4;

        /// <summary>
        /// Replaced in SetUp by the shared connection from SetCnn; every read here, and GetFluid,
        /// uses it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Taken from the grid's BindingContext for the current dv in PopGrid, and handed to the
        /// arrow-key helpers.
        /// </summary>
        private CurrencyManager cm = null;
        /// <summary>
        /// Filled by PopFluidDGV with the query it ran, and passed to the barcode list so it can
        /// read the same fluids.
        /// </summary>
        private string sql = null;

        private int mode = MODE_LIB;
        private int scanType = 0;
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a reference into the array, so a ref argument written by ScanBarcode lands in
        /// roDetBox[0].
        /// </summary>
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        private ref cSchedule.Schedule sched => ref schedBox[0];
        /// <summary>
        /// Null until ScanBarcode assigns it through the ref argument; the same holds for lk.
        /// </summary>
        private cMarket.Marketing market;
        private cLaborKit.LaborKit lk;
        private int ROReviseID = 0;
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cCredit.CreditMemo credit = new cCredit.CreditMemo();
        private cPO.PurchaseOrder po = new cPO.PurchaseOrder();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the kit …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// While true, the option handlers ignore their events; FormatGrid raises it while it
        /// works, and the search helper can set it through its ref argument.
        /// </summary>
        private bool skip = false;
        private bool Del = false;
        /// <summary>
        /// Set once in Load, so the first Activated formats the grid, clears the selection and
        /// focuses the search box only once.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set before this form hides for the editor, an order or a new fluid; the next activation
        /// then reads the list again and finds the fluid.
        /// </summary>
        private bool fromEdit = false;
        /// <summary>
        /// iLen and Del carry the search helper's state from one keystroke to the next.
        /// </summary>
        private int iLen = 0;
        /// <summary>
        /// Grid row index of the chosen fluid; -1 means none is chosen and btOpen is disabled.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        /// <summary>
        /// Order: fluids are ordered on the purchase order in pub.po (the supplier list's order).
        /// </summary>
        public fFluidSel(bool Order)
        {
            // Only the ordering list takes pub.po; the library list keeps its own empty order.
            if (Order)
            {
                po = pub.po;
            }
            SetUp(Order ? MODE_ORDER : MODE_LIB);
        }

        /// <summary>
        /// Returns fluids from stock to their supplier (credit memo CM).
        /// </summary>
        public fFluidSel(cCredit.CreditMemo CM)
        {
            credit = CM;
            SetUp(MODE_RET);
        }

        /// <summary>
        /// Adds fluids to the part kit PK (fPKEdit).
        /// </summary>
        public fFluidSel(cPartKit.PartKit PK)
        {
            pk = PK;
            // The scan type must be set before SetUp, because ChargeItem passes it to ScanBarcode
            // for every fluid added.
            scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;
            SetUp(MODE_PK);
        }

        private void SetUp(int Mode)
        {
            // All three constructors reach InitializeComponent only through here, so the controls
            // exist before any style, font or mode setting below.
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            mode = Mode;

            // The list that opened this one hid itself and is shown again on close.
            if (mode == MODE_PK)
            {
                // Library and return lists leave retForm null, so closing them shows no other
                // form.
                retForm = pub.fPKEdit;
            }
            else if (mode == MODE_ORDER)
            {
                retForm = pub.fSuppSel;
            }
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fFluidSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopGrid();
            fActivate = true;
        }

        private void fFluidSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                // Columns can only be styled once the grid is bound and shown, so this runs on the
                // first activation rather than in Load.
                FormatGrid();
                dgv.ClearSelection();
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the fluid editor: the list is read again and the fluid found again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                FindRecord();
            }

            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fFluidSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current sort is stored on every close, so the next list opens sorted the same
            // way.
            SaveSort();
            pub.fFluidSel = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Down:
                    // With no rows the key is not consumed and falls to the normal handling.
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "FluidID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Up needs a chosen row; with record at -1 the key goes to the grid unchanged.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "FluidID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Return:
                    if (btOpen.Enabled)
                    {
                        btOpen_Click(null, null);
                    }
                    // Enter is always consumed, even with btOpen disabled, so it never reaches the
                    // search box or the grid.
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
        /// Opens, adds, returns or orders the selected fluid, as the list was opened
        /// for.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The selected row is made the current record first, so record is a valid index for
            // the two cell reads below.
            SetRecord(dgv.SelectedRows[0].Index);
            int CompanyID = Convert.ToInt32(dgv.Rows[record].Cells["CompanyID"].Value);
            int FluidID = Convert.ToInt32(dgv.Rows[record].Cells["FluidID"].Value);
            // The fluid is read again from the database by store and ID, so every mode works on
            // current data rather than the grid's copy.
            cFluid.Fluid fluid = pub.cFluid.GetFluid(pub.CID, CompanyID, FluidID, pub.set.price.UseMargins, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    pub.fluid = fluid;
                    fromEdit = true;
                    Visible = false;
                    // A new PartKitPart goes with the fluid because the editor's constructor takes
                    // one; no kit is involved in the library list.
                    pub.fFluidEdit = new fFluidEdit(fluid, new cPartKit.PartKitPart());
                    pub.fFluidEdit.MdiParent = pub.app.Owner;
                    pub.fFluidEdit.Show();
                    break;
                case MODE_PK:
                    ChargeItem(FluidID);
                    break;
                case MODE_RET:
                    // A new empty PurchaseOrder is passed, because a return is not placed on any
                    // of this list's orders.
                    cOrder.Order order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, new cPO.PurchaseOrder(), fluid, (int)cVariables.PriceCode.Retail);
                    // to the supplier the fluid was last bought from
                    order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx1.supp.SupplierID);
                    // Each press returns one unit; fReturn is shown modally, so the code below
                    // runs only after it closes.
                    order.QtyRet = 1;
                    order.RetToSupp = true;
                    // stock is received: the return is kept with the history, where the pending returns are read
                    order.Received = true;
                    pub.credit = credit;
                    pub.fReturn = new fReturn(order, false, false);
                    pub.fReturn.ShowDialog(this);
                    // the memo its returns went on (fReturn) takes this list's next returns to that supplier
                    credit = pub.credit;
                    pub.fReturn.Dispose();
                    pub.fReturn = null;
                    // The return changes stock, so the list is read again and the same fluid
                    // selected.
                    PopGrid();
                    FormatGrid();
                    FindRecord();
                    break;
                case MODE_ORDER:
                    // The order goes through pub.roLine.order, which fOrderEdit receives; po is
                    // the supplier list's order set in the constructor.
                    pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, fluid, (int)cVariables.PriceCode.Retail);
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
            // Nothing happens unless ShowPassword returns true for the employee's access level
            // against the fluidNoNew setting.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "fluidNoNew", Resources.fluidSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // No row stays chosen, so the editor starts from a blank record rather than
                // stepping from the last one.
                record = -1;
                pub.cFluid.Record = -1;
                cFluid.Fluid fluid = new cFluid.Fluid();
                // One status entry is created because the list and the editor read stat[0], as
                // FindRecord does after the editor closes.
                fluid.stat = new cPart.PFTStat[1];
                pub.fluid = fluid;
                fromEdit = true;
                Visible = false;
                pub.fFluidEdit = new fFluidEdit(fluid, new cPartKit.PartKitPart());
                pub.fFluidEdit.MdiParent = pub.app.Owner;
                pub.fFluidEdit.Show();
            }
        }

        /// <summary>
        /// The fluid reports, with this list shown again when they close.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // fromEdit is not set, so when this list is shown again it is not read again.
            Visible = false;
            pub.fReports = new fReports(11);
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
            // A click on the header row gives RowIndex -1 and is ignored here; sorting goes
            // through the header handler.
            if (e.RowIndex != -1)
            {
                SetRecord(e.RowIndex);
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (btOpen.Enabled && dgv.SelectedRows.Count != 0)
            {
                btOpen_Click(sender, e);
            }
        }

        /// <summary>
        /// A header click sorts by that column; the fluid IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid has already set dv.Sort for the clicked column; for example, a sort on QOH
            // gets ",[CompanyID],[FluidID]" appended, and the EndsWith check stops a second
            // append.
            if (!dv.Sort.EndsWith(",[CompanyID],[FluidID]"))
            {
                dv.Sort = dv.Sort + ",[CompanyID],[FluidID]";
            }
            SaveSort();
            // Row colours are applied again after the grid sorts.
            SetGridFormat();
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
            // The helper can change skip through its ref argument, so its value before the call
            // decides whether the chosen row is updated.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // An empty search or no match clears the choice; otherwise the row the search
                // selected becomes the record.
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
                // The sound depends on the new state: the Select file when checked, the Unselect
                // file when cleared.
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                PopGrid();
                FormatGrid();
                FindRecord();
            }
        }

        /// <summary>
        /// All fluids, fluids at or below their reorder point, or fluids below it.
        /// </summary>
        private void rbNorm_CheckedChanged(object sender, EventArgs e)
        {
            // Switching options raises this twice, once for the button cleared and once for the
            // one checked; only the checked one reloads, so All to Reorder reads the list once.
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
            rbNorm_CheckedChanged(sender, e);
        }

        private void rbBelow_CheckedChanged(object sender, EventArgs e)
        {
            rbNorm_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Barcode labels for the fluids listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // The third argument tells the barcode list whether a search filter is active, and the
            // fourth passes the filter itself.
            fBarcodeList f = new fBarcodeList(pub.ORD_FLUID, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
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
        /// Adds the fluid to the kit, the way a scanned barcode does (quantity asked, duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // The fluid goes in as scanned text made from its ID and "FL", for example 42 becomes
            // "42FL", so it follows the same path as a scan.
            pub.cBarcode.ScanBarcode(this, ID + "FL", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            // ScanBarcode may have replaced roList through its ref argument, so the result is
            // copied to pub.roList.
            pub.roList = roList;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            // A FluidID of 0 skips the loop and leaves no row chosen.
            int FluidID = pub.fluid.FluidID;
            for (int i = 0; i <= dgv.Rows.Count - 1 && FluidID != 0; i++)
            {
                // With stat null only the ID must match; otherwise the row's store must also equal
                // stat[0].CompanyID, which matters when all stores are listed and one fluid
                // appears once per store.
                if (Convert.ToInt32(dgv.Rows[i].Cells["FluidID"].Value) == FluidID &&
                    (pub.fluid.stat == null || Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == pub.fluid.stat[0].CompanyID))
                {
                    dgv.Rows[i].Selected = true;
                    // The helper picks the first visible row so the found row is in view.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetRecord(i);
                    return;
                }
            }
            SetRecord(-1);
        }

        private void FormatGrid()
        {
            // Raised for the whole layout so option handlers reached while the columns are set up
            // do nothing.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["FluidID"].Visible = false;
            dgv.Columns["CompanyID"].Visible = chkAllLoc.Checked;
            dgv.Columns["Stocked"].Visible = false;
            // The stocking, reorder and need columns appear only under Reorder or Below.
            dgv.Columns["QtyNeeded"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["NeedDollar"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["StockingLevel"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["ReorderPt"].Visible = rbReorder.Checked || rbBelow.Checked;
            // Cost is hidden only when the level required for fluidViewCostMU is above the
            // employee's; for example, a required 3 hides it from level 2 and shows it to level 3.
            bool cost = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "fluidViewCostMU") > pub.login.emp.AccessLevelID);
            dgv.Columns["Cost"].Visible = cost;

            pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sLoc, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "QOH", Resources.sQOH, true, true, false, 50, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 200, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Application", Resources.sApp, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Man", Resources.sMfg, true, true, false, 80, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Location", Resources.sLoc, true, true, false, 70, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, true, false, 65, 2, "f");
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
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the fluids of the group (all fluids for group 0), of this store or of every store.
        /// </summary>
        public void PopGrid()
        {
            // Unbinding first keeps the grid from reading the old view while PopFluidDGV replaces
            // ds and dv through its ref arguments.
            dgv.DataSource = null;
            // The first flag asks for reorder filtering under either Reorder or Below, and the
            // second narrows it to Below.
            pub.cFluid.PopFluidDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, rbReorder.Checked || rbBelow.Checked, rbBelow.Checked, chkAllLoc.Checked, ref sql, cnn);
            string sort = rw5.Properties.Settings.Default.fluidDV;
            // An empty stored sort falls back to DEF_SORT.
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            // Taken after dv is replaced and before binding, so cm follows the view now shown.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cFluid.RecCount = dv.Count;
            // The total counts the table's rows, so it does not change when the search narrows the
            // view.
            lblTotal.Text = Resources.fluidTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            // An empty sort is never written, so the stored sort stays the last non-empty one.
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.fluidDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            if (Enable)
            {
                // btOpen becomes the AcceptButton only when enabled; disabling it leaves the
                // AcceptButton as it was.
                AcceptButton = btOpen;
            }
        }

        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
                // Fluids not stocked keep the fluid colour but show their quantity on hand in
                // silver.
                if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value))
                {
                    dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// The current row; the fluid editor steps through the list from pub.cFluid.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            record = Record;
            pub.cFluid.Record = Record;
            // RecCount is taken from the grid rows, which follow the search filter, while PopGrid
            // first sets it from the view.
            pub.cFluid.RecCount = dgv.Rows.Count;
            if (Record != -1)
            {
                // Storing the ID lets FindRecord select this fluid again after a reload.
                pub.fluid.FluidID = Convert.ToInt32(dgv.Rows[Record].Cells["FluidID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip component is shared through pub.set, so all tips are removed and
                // this form's set again on each activation.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttPartSel);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPartSelNewFluid);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSelPartReportsFluid);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPartSelAllLocFluid);
                pub.set.tt.SetToolTip(rbNorm, ResourcesTT.ttPartSelNorm);
                pub.set.tt.SetToolTip(rbReorder, ResourcesTT.ttPartSelReorder);
                pub.set.tt.SetToolTip(rbBelow, ResourcesTT.ttPartSelBelow);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                // Only btOpen and btClose take mode-specific tips, matching the captions SetUpForm
                // gives them.
                switch (mode)
                {
                    case MODE_PK:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelPKHolderFluid);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelClosePKHolderFluid);
                        break;
                    case MODE_RET:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelRetFluid);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseRetFluid);
                        break;
                    case MODE_ORDER:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOrderFluid);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseOrderFluid);
                        break;
                    default:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOpenFluid);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseFluid);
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
            // Mono does not always raise Activated for an MDI child shown again (the fluid editor closing): being shown
            // runs the same handler, which fActivate and fromEdit keep to once.
            VisibleChanged += (s, e) => { if (Visible) fFluidSel_Activated(s, e); };
            // The return list takes the library caption and differs only in its button text.
            switch (mode)
            {
                case MODE_PK:
                    Text = Resources.fluidSelPKHolderHP;
                    btOpen.Text = "&Add";
                    break;
                case MODE_RET:
                    Text = Resources.fluidSelHP;
                    btOpen.Text = "&Return";
                    break;
                case MODE_ORDER:
                    Text = Resources.fluidSelOrderHP;
                    btOpen.Text = "&Order";
                    break;
                default:
                    Text = Resources.fluidSelHP;
                    break;
            }
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = lib;
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            // The all-stores switch is shown only with the ML module, whatever the mode.
            chkAllLoc.Visible = pub.set.modules.ML;
            if (pub.set.modules.Demo)
            {
                // In demo mode the barcode link may be shown but cannot be clicked.
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
