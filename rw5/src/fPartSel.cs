/*
 * Lists parts in a grid and acts on the chosen part in one of six modes, which the constructor
 * fixes. Each constructor stores its target (order detail, kit, credit memo, purchase order or
 * part) and then calls SetUp. SetUp builds the controls, picks the form to show again on close,
 * and sets the caption and buttons. Load fills the grid once. Activated formats it, and when
 * fromEdit was set by a hidden trip to an editor, it reads the list again and reselects pub.part.
 * The current row lives in record and is mirrored into pub.cPart.Record and pub.part.PartID, which
 * other forms read.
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
    /// The part list: searches the parts of a group (or all parts) and opens them in fPartEdit.
    /// Opened from a repair order, a revision or the quick estimate it charges the chosen part
    /// there, from a part kit it adds the part to the kit, with a credit memo it returns the part
    /// to its supplier, with a purchase order it orders the part, and from fPartEdit it picks an
    /// interchange part (pub.fSelInterPart).
    /// </summary>
    public partial class fPartSel : Form
    {
        #region Data

        /// <summary>
        /// Help page opened both by F1 in ProcessCmdKey and by the Help link.
        /// </summary>
        private const string HELP_FILE = "lib_part_sel.aspx";
        /// <summary>
        /// Sort used when the saved partDV setting is empty; rows with the same PartNo are ordered
        /// by store and then part ID, so each row keeps a fixed place.
        /// </summary>
        private const string DEF_SORT = "[PartNo],[CompanyID],[PartID]";

        /// <summary>
        /// Mode values; mode is set once in SetUp and decides what btOpen does, the caption, the
        /// tool tips and which controls are shown.
        /// </summary>
        private const int MODE_LIB = 0;
        private const int MODE_CHARGE = 1;
        private const int MODE_PK = 2;
        private const int MODE_RET = 3;
        private const int MODE_ORDER = 4;
        private const int MODE_INTER = 5;

        /// <summary>
        /// Replaced in SetUp by pub.cMain.SetCnn(false); it both loads the list and reads the
        /// chosen part in btOpen_Click.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        /// <summary>
        /// The sorted and filtered view of ds that the grid is bound to, so grid row indexes follow
        /// the view's order.
        /// </summary>
        private DataView dv = new DataView();
        /// <summary>
        /// Taken from the grid's BindingContext for dv in PopGrid and handed to the arrow-key
        /// helpers along with record.
        /// </summary>
        private CurrencyManager cm = null;
        /// <summary>
        /// Filled in by PopPartDGV and handed to fBarcodeList, so the labels come from the same
        /// query as the list.
        /// </summary>
        private string sql = null;

        private cGroup.Group grp = new cGroup.Group();
        private int mode = MODE_LIB;
        /// <summary>
        /// Scan kind passed to ScanBarcode; SetCharge or the kit constructor sets it, and other
        /// modes never call ChargeItem.
        /// </summary>
        private int scanType = 0;
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a reference to the array's single slot, so assignments through roDet and ref
        /// roDet arguments read and write roDetBox[0].
        /// </summary>
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        /// <summary>
        /// Same ref access as roDet; sched is only passed by ref to ScanBarcode.
        /// </summary>
        private ref cSchedule.Schedule sched => ref schedBox[0];
        /// <summary>
        /// Never set here: market and lk are only passed by ref to ScanBarcode.
        /// </summary>
        private cMarket.Marketing market;
        private cLaborKit.LaborKit lk;
        /// <summary>
        /// 0 charges the order, above 0 a revision, -1 the quick estimate; SetUp also reads it to
        /// pick retForm.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// The repair-order line the charge belongs to (0: none).
        /// </summary>
        private int ROLineID = 0;
        /// <summary>
        /// pk, credit and po keep these blank defaults unless their own constructor replaces them.
        /// </summary>
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cCredit.CreditMemo credit = new cCredit.CreditMemo();
        private cPO.PurchaseOrder po = new cPO.PurchaseOrder();
        /// <summary>
        /// The part an interchange part is picked for; it is left out of the list.
        /// </summary>
        private cPart.Part interFor = new cPart.Part();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the kit …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// Raised while code changes controls, so the CheckedChanged and search handlers do not act
        /// as if the user had changed them; Search also receives it by ref.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Shared by ref between TextBoxSearchKeyDown, which sets it, and Search, which reads it.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of Load so the first activation runs the one-time grid formatting after
        /// the data is bound.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set whenever this list hides itself to open an editor; the next activation reloads and
        /// reselects.
        /// </summary>
        private bool fromEdit = false;
        /// <summary>
        /// Kept between keystrokes for Search, by ref.
        /// </summary>
        private int iLen = 0;
        /// <summary>
        /// Index of the selected grid row, -1 for none; Open is enabled exactly when it is not -1.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        public fPartSel(cGroup.Group Grp)
        {
            // Library mode: Open edits the part.
            SetUp(Grp, MODE_LIB);
        }

        /// <summary>
        /// Returns parts from stock to their supplier (credit memo CM).
        /// </summary>
        public fPartSel(cGroup.Group Grp, cCredit.CreditMemo CM)
        {
            // The memo is set before SetUp; btOpen_Click later swaps it for the one fReturn hands
            // back.
            credit = CM;
            SetUp(Grp, MODE_RET);
        }

        /// <summary>
        /// Charges parts to RoList: ReviseID 0 the order itself, above 0 that revision, -1 the
        /// quick estimate.
        /// </summary>
        public fPartSel(cGroup.Group Grp, cRO.ROList RoList, int ReviseID, int RoLineID)
        {
            // Must come before SetUp, because SetUp reads ROReviseID to choose which form to show
            // again.
            SetCharge(RoList, ReviseID);
            ROLineID = RoLineID;
            SetUp(Grp, MODE_CHARGE);
        }

        /// <summary>
        /// Charges to the order itself, with no line.
        /// </summary>
        public fPartSel(cGroup.Group Grp, cRO.ROList RoList) : this(Grp, RoList, 0, 0)
        {
        }

        /// <summary>
        /// Adds parts to the part kit PK (fPKEdit).
        /// </summary>
        public fPartSel(cGroup.Group Grp, cPartKit.PartKit PK)
        {
            pk = PK;
            // Adding to a kit goes through the same ScanBarcode path as charging, with the kit
            // scan kind.
            scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;
            SetUp(Grp, MODE_PK);
        }

        /// <summary>
        /// Orders parts from the supplier of purchase order PO.
        /// </summary>
        public fPartSel(cGroup.Group Grp, cPO.PurchaseOrder PO)
        {
            po = PO;
            SetUp(Grp, MODE_ORDER);
        }

        /// <summary>
        /// Picks an interchange part for Part (fPartEdit); the pick goes back through
        /// pub.interPart.
        /// </summary>
        public fPartSel(cGroup.Group Grp, cPart.Part Part)
        {
            interFor = Part;
            SetUp(Grp, MODE_INTER);
            // Set after SetUp, so it overrides any form SetUp picked, including a hidden group
            // list.
            retForm = pub.fPartEdit;
        }

        /// <summary>
        /// Points the charge at the scan kind and the detail belonging to the form that opened the
        /// list.
        /// </summary>
        private void SetCharge(cRO.ROList RoList, int ReviseID)
        {
            roList = RoList;
            ROReviseID = ReviseID;
            // For example, -1 gives SCAN_QuickEst with pub.quickEstDet, 3 gives SCAN_Revise with
            // pub.fRevise.roDet, and 0 gives SCAN_RO with pub.roDet.
            if (ReviseID == -1)
            {
                scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_QuickEst;
                roDet = pub.quickEstDet;
            }
            else if (ReviseID > 0)
            {
                scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_Revise;
                roDet = pub.fRevise.roDet;
            }
            else
            {
                scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_RO;
                roDet = pub.roDet;
            }
        }

        private void SetUp(cGroup.Group Grp, int Mode)
        {
            // Every constructor comes here, so the controls exist before the grid style is set.
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            grp = Grp;
            mode = Mode;
            // The interchange list opened from the part editor leaves pub.grpP alone, so the main
            // list's group is kept.
            if (mode != MODE_INTER)
            {
                pub.grpP = grp;
            }

            // The list that opened this one hid itself and is shown again on close.
            if (pub.fGroupSelP != null && !pub.fGroupSelP.Visible)
            {
                retForm = pub.fGroupSelP;
            }
            else if (mode == MODE_PK)
            {
                // These mode-based choices are reached only when no hidden group list was found.
                retForm = pub.fPKEdit;
            }
            else if (mode == MODE_ORDER)
            {
                retForm = pub.fSuppSel;
            }
            else if (mode == MODE_CHARGE)
            {
                // For example, ReviseID -1 returns to fQuickEst, 2 returns to fRevise, and 0
                // returns to fRO.
                retForm = ROReviseID == -1 ? (Form)pub.fQuickEst : ROReviseID > 0 ? (Form)pub.fRevise : pub.fRO;
            }
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fPartSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The checkbox is set under skip, so its handler neither saves the setting back nor
            // calls CheckBoxChanged.
            skip = true;
            chkShowGroups.Checked = rw5.Properties.Settings.Default.ShowPartGroups;
            skip = false;
            // The list is read before fActivate is raised, so the first Activated formats columns
            // that already exist.
            PopGrid();
            fActivate = true;
        }

        private void fPartSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                // No row starts selected, so Open stays disabled until the user picks a part.
                dgv.ClearSelection();
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the part editor: the list is read again and the part found again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                // FindRecord searches for pub.part's ID (and store), so the part just edited or
                // ordered is selected again, or none if it is gone.
                FindRecord();
            }

            // Tool tips are redone on every activation because pub.set.tt is shared and
            // SetToolTips first removes all of them.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fPartSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The sort is saved on every close, whichever mode the list was in.
            SaveSort();
            // Each kind of list is held in its own pub slot; only that slot is cleared.
            if (mode == MODE_INTER)
            {
                pub.fSelInterPart = null;
            }
            else
            {
                pub.fPartSel = null;
            }
            // Shows again the form that hid itself for this list, unless that form is already
            // disposed.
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
                    // DGVKeyDown moves record and the selection; returning true keeps the grid
                    // from moving the row a second time.
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "PartID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // With no row selected (record -1), Up is left to the default handling.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "PartID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                // Enter is always consumed; it acts only when a row is chosen and Open is enabled.
                case Keys.Return:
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
        /// Opens, charges, adds, returns, orders or picks the selected part, as the list was opened
        /// for.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The row is taken from the selection, since typing or keys may have moved it without
            // a click.
            SetRecord(dgv.SelectedRows[0].Index);
            int CompanyID = Convert.ToInt32(dgv.Rows[record].Cells["CompanyID"].Value);
            int PartID = Convert.ToInt32(dgv.Rows[record].Cells["PartID"].Value);
            // The row only holds the store and part IDs from hidden columns; GetPart loads the
            // full part, priced with or without margins according to the settings.
            cPart.Part part = pub.cPart.GetPart(pub.CID, CompanyID, PartID, pub.set.price.UseMargins, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    // Library: the editor gets the part with a blank kit part; this list hides and
                    // reloads on return.
                    pub.part = part;
                    fromEdit = true;
                    Visible = false;
                    pub.fPartEdit = new fPartEdit(part, new cPartKit.PartKitPart());
                    pub.fPartEdit.MdiParent = pub.app.Owner;
                    pub.fPartEdit.Show();
                    break;
                case MODE_CHARGE:
                // Charging and adding to a kit share ChargeItem, which differs only by scanType.
                case MODE_PK:
                    ChargeItem(PartID);
                    break;
                case MODE_RET:
                    // Retail order defaults for the part on a blank purchase order.
                    cOrder.Order order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, new cPO.PurchaseOrder(), part, (int)cVariables.PriceCode.Retail);
                    // to the supplier the part was last bought from
                    order.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, part.stat[0].suppHx1.supp.SupplierID);
                    // One unit by default; fReturn is modal, so the code below runs after it
                    // closes.
                    order.QtyRet = 1;
                    order.RetToSupp = true;
                    // stock is received: the return is kept with the history, where the pending returns are read
                    order.Received = true;
                    // pub.credit carries the memo into fReturn and back out of it.
                    pub.credit = credit;
                    pub.fReturn = new fReturn(order, false, false);
                    pub.fReturn.ShowDialog(this);
                    // the memo its returns went on (fReturn) takes this list's next returns to that supplier
                    credit = pub.credit;
                    pub.fReturn.Dispose();
                    pub.fReturn = null;
                    // Stock changed, so the list is read again and the part reselected.
                    PopGrid();
                    FormatGrid();
                    FindRecord();
                    break;
                case MODE_ORDER:
                    // The order is built on this list's purchase order and handed to fOrderEdit
                    // through pub.roLine.order.
                    pub.roLine.order = pub.cOrder.GetOrderDefaults(pub.CID, pub.co.CompanyID, po, part, (int)cVariables.PriceCode.Retail);
                    fromEdit = true;
                    Visible = false;
                    pub.fOrderEdit = new fOrderEdit(pub.roLine.order, false, false);
                    pub.fOrderEdit.MdiParent = pub.app.Owner;
                    pub.fOrderEdit.Show();
                    break;
                case MODE_INTER:
                    // The part editor reads pub.interPart; Close shows it again through retForm.
                    pub.interPart = part;
                    Close();
                    break;
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Only when the password check for partNoNew passes.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "partNoNew", Resources.partSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // -1 in both record and pub.cPart.Record marks a part that has no row in the list.
                record = -1;
                pub.cPart.Record = -1;
                cPart.Part part = new cPart.Part();
                // Gives stat one element; FindRecord reads stat[0] whenever stat is set.
                part.stat = new cPart.PFTStat[1];
                pub.part = part;
                fromEdit = true;
                Visible = false;
                pub.fPartEdit = new fPartEdit(part, new cPartKit.PartKitPart());
                pub.fPartEdit.MdiParent = pub.app.Owner;
                pub.fPartEdit.Show();
            }
        }

        /// <summary>
        /// The part reports, with this list shown again when they close.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // fromEdit is not set, so the list is not reloaded when the reports close.
            Visible = false;
            pub.fReports = new fReports(10);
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
            // Header clicks (row -1) do not change the current row.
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
        /// A header click sorts by that column; the part IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid has already sorted dv by the clicked column; for example "[Description]
            // DESC" becomes "[Description] DESC,[CompanyID],[PartID]", and the check keeps the
            // suffix from being added twice.
            if (!dv.Sort.EndsWith(",[CompanyID],[PartID]"))
            {
                dv.Sort = dv.Sort + ",[CompanyID],[PartID]";
            }
            SaveSort();
            // Row colours are applied again after the sort, and the selection follows pub.part.
            SetGridFormat();
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears skip, so typed text updates the selection.
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Taken before Search, which may change skip by ref.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // Empty text or no match clears the row and disables Open; otherwise the row
                // Search selected becomes current.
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
                // Switching between one store and all stores reads the list again and shows or
                // hides the store column.
                PopGrid();
                FormatGrid();
                FindRecord();
            }
        }

        private void chkShowGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The setting is saved at once, outside the grid's sort.
                rw5.Properties.Settings.Default.ShowPartGroups = chkShowGroups.Checked;
                rw5.Properties.Settings.Default.Save();
                pub.rw.CheckBoxChanged(chkShowGroups, skip);
            }
        }

        /// <summary>
        /// All parts, parts at or below their reorder point, or parts below it.
        /// </summary>
        private void rbNorm_CheckedChanged(object sender, EventArgs e)
        {
            // The button being unchecked also raises the event; only the newly checked one
            // reloads, so each change runs once.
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
        /// Barcode labels for the parts listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // The filter flag is true only when the search has set a RowFilter, so labels follow
            // the filtered list.
            fBarcodeList f = new fBarcodeList(pub.ORD_PART, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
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
        /// Charges the part to the order, revision or quick estimate, or adds it to the kit, the
        /// way a scanned barcode does (quantity asked, duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // The part is passed as a scan code made of its ID followed by "PA", for example 57
            // gives "57PA", so it takes the scanned-barcode path.
            pub.cBarcode.ScanBarcode(this, ID + "PA", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            // ScanBarcode may update roList by ref; the result is written back to the shared
            // pub.roList.
            pub.roList = roList;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            // PartID 0 means there is no part to find: the loop does not run and no row is
            // selected.
            int PartID = pub.part.PartID;
            for (int i = 0; i <= dgv.Rows.Count - 1 && PartID != 0; i++)
            {
                // When stat is set, the store must match as well, since with all stores shown the
                // same part ID can appear once per store.
                if (Convert.ToInt32(dgv.Rows[i].Cells["PartID"].Value) == PartID &&
                    (pub.part.stat == null || Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == pub.part.stat[0].CompanyID))
                {
                    dgv.Rows[i].Selected = true;
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetRecord(i);
                    return;
                }
            }
            SetRecord(-1);
        }

        private void FormatGrid()
        {
            // Column changes below are made under skip so the events they raise are ignored.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["PartID"].Visible = false;
            // The store column appears only with all stores listed; the reorder columns only in
            // the two reorder views.
            dgv.Columns["CompanyID"].Visible = chkAllLoc.Checked;
            dgv.Columns["Stocked"].Visible = false;
            dgv.Columns["QtyNeeded"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["NeedDollar"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["StockingLevel"].Visible = rbReorder.Checked || rbBelow.Checked;
            dgv.Columns["ReorderPt"].Visible = rbReorder.Checked || rbBelow.Checked;
            // Cost is shown when the user's level is not below the level required by
            // partViewCostMU; for example, with 3 required, level 3 sees cost and level 2 does
            // not.
            bool cost = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU") > pub.login.emp.AccessLevelID);
            dgv.Columns["Cost"].Visible = cost;

            pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sLoc, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "QOH", Resources.sQOH, true, true, false, 50, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "PartNo", Resources.sPartNo, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, true, false, 220, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Application", Resources.sApp, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Man", Resources.sMfg, true, true, false, 80, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Location", Resources.sLoc, true, true, false, 70, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, true, false, 65, 2, "f");
            // The three price-level headers come from the price settings rather than from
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
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the parts of the group (all parts for group 0), of this store or of every store.
        /// </summary>
        public void PopGrid()
        {
            // The grid is unbound first, while ds and dv are filled again.
            dgv.DataSource = null;
            pub.cPart.PopPartDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, rbReorder.Checked || rbBelow.Checked, rbBelow.Checked, grp.GroupID, chkAllLoc.Checked, ref sql, cnn);
            string sort = rw5.Properties.Settings.Default.partDV;
            // The saved sort is used, or DEF_SORT when nothing has been saved.
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            if (mode == MODE_INTER)
            {
                // The part being matched is left out; for example, PartID 12 gives the filter
                // "PartID <> 12".
                dv.RowFilter = "PartID <> " + interFor.PartID;
            }
            // A new view needs its own CurrencyManager, so cm is fetched again on every load.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            if (mode != MODE_INTER)
            {
                // The interchange list leaves the editor's record count alone.
                pub.cPart.RecCount = dv.Count;
            }
            // The total counts the table's rows, not the filtered view.
            lblTotal.Text = Resources.partTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            // An empty sort is not saved, so the last saved one stays.
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.partDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            // AcceptButton is set only when enabling and is never cleared here.
            btOpen.Enabled = Enable;
            if (Enable)
            {
                AcceptButton = btOpen;
            }
        }

        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
                // Parts not stocked have their quantity on hand greyed.
                if (!Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value))
                {
                    dgv.Rows[i].Cells["QOH"].Style.ForeColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// The current row; the part editor steps through the list from pub.cPart.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            record = Record;
            if (mode != MODE_INTER)
            {
                // The part editor steps through the list from these, so the interchange list must
                // not overwrite them.
                pub.cPart.Record = Record;
                pub.cPart.RecCount = dgv.Rows.Count;
            }
            if (Record != -1)
            {
                // Keeps pub.part's ID on the chosen row, which FindRecord uses to reselect it
                // after a reload.
                pub.part.PartID = Convert.ToInt32(dgv.Rows[Record].Cells["PartID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            // When tool tips are off, nothing here is changed.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttPartSel);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPartSelNewPart);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSelPartReportsPart);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPartSelAllLocPart);
                pub.set.tt.SetToolTip(chkShowGroups, ResourcesTT.ttPartSelShowPart);
                pub.set.tt.SetToolTip(rbNorm, ResourcesTT.ttPartSelNorm);
                pub.set.tt.SetToolTip(rbReorder, ResourcesTT.ttPartSelReorder);
                pub.set.tt.SetToolTip(rbBelow, ResourcesTT.ttPartSelBelow);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                // Open and Close tips describe the action that mode performs.
                switch (mode)
                {
                    case MODE_CHARGE:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelCharge);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseCharge);
                        break;
                    case MODE_PK:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelPKPart);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelClosePKPart);
                        break;
                    case MODE_RET:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelRetPart);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseRetPart);
                        break;
                    case MODE_ORDER:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOrderPart);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseOrderPart);
                        break;
                    case MODE_INTER:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelInter);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelCloseInter);
                        break;
                    default:
                        pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartSelOpenPart);
                        pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPartSelClosePart);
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
            // Mono does not always raise Activated for an MDI child shown again (the part editor closing): being shown
            // runs the same handler, which fActivate and fromEdit keep to once.
            VisibleChanged += (s, e) => { if (Visible) fPartSel_Activated(s, e); };
            // The caption and Open's label follow the mode; library mode keeps the designer's
            // label.
            switch (mode)
            {
                case MODE_CHARGE:
                    Text = Resources.partSelChargeHP;
                    btOpen.Text = "&Charge";
                    break;
                case MODE_PK:
                    Text = Resources.partSelPKHP;
                    btOpen.Text = "&Add";
                    break;
                case MODE_RET:
                    Text = Resources.partSelCreditHP;
                    btOpen.Text = "&Return";
                    break;
                case MODE_ORDER:
                    Text = Resources.partSelOrderHP;
                    btOpen.Text = "&Order";
                    break;
                case MODE_INTER:
                    Text = Resources.partSelInterHP;
                    btOpen.Text = "&Select";
                    break;
                default:
                    Text = Resources.partSelHP;
                    break;
            }
            // Group 0 lists all parts and adds no group title.
            if (grp.GroupID != 0 && grp.Title != null)
            {
                Text += " - " + grp.Title;
            }
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = lib;
            // Barcode labels are offered only in library mode with barcodes turned on, and the
            // link is disabled in demo mode.
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            // The all-stores option appears only when pub.set.modules.ML is on.
            chkAllLoc.Visible = pub.set.modules.ML;
            // Groups can be shown only in the library and charge lists.
            chkShowGroups.Visible = lib || mode == MODE_CHARGE;
            if (pub.set.modules.Demo)
            {
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
