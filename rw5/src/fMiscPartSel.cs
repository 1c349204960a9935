/*
 * Lists the shop supplies in a grid bound to a sorted, searchable DataView, and acts on the chosen
 * one. In library mode it opens the supply in fMiscPartEdit; in kit mode it passes the supply's
 * ID, tagged "MP", to the barcode scanner routine, which adds it to the part kit. PopGrid reads ds
 * and dv and binds the grid, and FormatGrid must follow it; Activated runs both on the first
 * activation and again after the editor closes. SetRecord is the one place that sets the current
 * row, mirrors it into pub.cMiscPart and pub.mp.MiscPartID, and turns Open on or off. The column
 * sort is kept in user settings by SaveSort.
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
    /// The shop supplies (misc parts): searches them and opens them in fMiscPartEdit; opened from
    /// a part kit it adds the chosen supply to the kit.
    /// </summary>
    public partial class fMiscPartSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_mp_sel.aspx";
        private const string PRINT_DOC_MP = "ShopSupplyList.pdf";
        /// <summary>
        /// The default grid order when no sort has been saved; the ID as second key keeps rows with
        /// equal titles in a fixed order.
        /// </summary>
        private const string DEF_SORT = "[Title],[MiscPartID]";

        /// <summary>
        /// These are the values of mode: the constructor picks one, and SetUpForm, SetToolTips and
        /// btOpen_Click branch on it.
        /// </summary>
        private const int MODE_LIB = 0;
        private const int MODE_PK = 2;

        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private CurrencyManager cm = null;
        /// <summary>
        /// PopMiscPartDGV fills this with its query text, which llBarcodes_LinkClicked hands
        /// unchanged to fBarcodeList.
        /// </summary>
        private string sql = null;

        private int mode = MODE_LIB;
        /// <summary>
        /// Stays 0 in library mode; the kit constructor sets the part-kit scan type that ChargeItem
        /// passes to ScanBarcode.
        /// </summary>
        private int scanType = 0;
        /// <summary>
        /// roList, roDet, sched, market, ROReviseID, pk and lk fill ScanBarcode's arguments in
        /// ChargeItem; roList is copied to pub.roList afterwards.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Reads and writes go straight to the array slot, so passing roDet by ref lets ScanBarcode
        /// replace the element itself.
        /// </summary>
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        private ref cSchedule.Schedule sched => ref schedBox[0];
        private cMarket.Marketing market;
        private int ROReviseID = 0;
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cLaborKit.LaborKit lk = new cLaborKit.LaborKit();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the supply …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// Set while FormatGrid restyles the grid so tbSearch_TextChanged leaves the current record
        /// alone; Search also takes it by ref.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Del and iLen are state the shared search helpers keep between keystrokes; both are
        /// passed by ref.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of Load so that only the first Activated formats the grid and clears the
        /// selection.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set before this form hides itself to show the editor; the next Activated rereads the
        /// list and finds the supply again.
        /// </summary>
        private bool fromEdit = false;
        private int iLen = 0;
        /// <summary>
        /// Grid row index of the current supply, or -1 for none.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        public fMiscPartSel()
        {
            // Library mode: supplies open for editing, and New, Print and Barcodes are offered.
            SetUp(MODE_LIB);
        }

        /// <summary>
        /// Adds shop supplies to the part kit PK (fMiscPartEdit).
        /// </summary>
        public fMiscPartSel(cPartKit.PartKit PK)
        {
            // The kit is kept and passed by ref to ScanBarcode, which adds the supply to it.
            pk = PK;
            scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;
            SetUp(MODE_PK);
        }

        private void SetUp(int Mode)
        {
            // InitializeComponent must run first, because the grid styling and SetUpForm use the
            // controls it creates.
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            // This connection is kept for every later read, print and charge on the form.
            cnn = pub.cMain.SetCnn(false);
            mode = Mode;

            // The form that opened this one hid itself and is shown again on close.
            if (mode == MODE_PK)
            {
                retForm = pub.fMiscPartEdit;
            }
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fMiscPartSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The grid is filled before the form is first shown; column formatting waits for the
            // first Activated.
            PopGrid();
            fActivate = true;
        }

        private void fMiscPartSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                // FormatGrid needs the columns that PopGrid bound; clearing the selection leaves
                // Open disabled until a row is picked.
                FormatGrid();
                dgv.ClearSelection();
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the supply editor: the list is read again and the supply found again.
            if (fromEdit)
            {
                fromEdit = false;
                // PopGrid unbinds and rebinds the grid, so the columns are formatted again and the
                // row is found from pub.mp.MiscPartID.
                PopGrid();
                FormatGrid();
                FindRecord();
            }

            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fMiscPartSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSort();
            // Clears the global reference, then shows the opener again unless it has been disposed
            // meanwhile.
            pub.fMiscPartSel = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Keys are caught here before the focused control sees them, so the arrows move the grid
        /// selection even while typing in tbSearch; returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Down:
                    // With an empty list, Down falls through to normal handling.
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "MiscPartID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Up needs a current row; with record at -1 the key is left to the control.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "MiscPartID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                // Return is always consumed, even when Open is disabled.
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
        /// Opens or charges the selected supply.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            // Double-click and Return also route here, so an empty selection just returns.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Syncs record with the highlighted row before its ID is read.
            SetRecord(dgv.SelectedRows[0].Index);
            int MiscPartID = Convert.ToInt32(dgv.Rows[record].Cells["MiscPartID"].Value);
            cMiscPart.MiscPart mp = pub.cMiscPart.GetMiscPart(pub.CID, MiscPartID, pub.set.price.UseMargins, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    // pub.mp is the supply the editor works on and the one FindRecord looks for
                    // later; fromEdit makes the next activation refresh the list.
                    pub.mp = mp;
                    fromEdit = true;
                    Visible = false;
                    pub.fMiscPartEdit = new fMiscPartEdit(mp);
                    pub.fMiscPartEdit.MdiParent = pub.app.Owner;
                    pub.fMiscPartEdit.Show();
                    break;
                case MODE_PK:
                    // Kit mode adds without leaving the list, so several supplies can be added in
                    // turn.
                    ChargeItem(MiscPartID);
                    break;
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Goes on only when ShowPassword returns true for the "mpNoNew" right.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "mpNoNew", Resources.mpSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 and an empty supply are handed to the editor; while pub.mp's ID stays
                // 0, FindRecord selects no row on return.
                record = -1;
                pub.cMiscPart.Record = -1;
                cMiscPart.MiscPart mp = new cMiscPart.MiscPart();
                pub.mp = mp;
                fromEdit = true;
                Visible = false;
                pub.fMiscPartEdit = new fMiscPartEdit(mp);
                pub.fMiscPartEdit.MdiParent = pub.app.Owner;
                pub.fMiscPartEdit.Show();
            }
        }

        /// <summary>
        /// Prints the supply list.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // The PDF is written to the temp path, from which it is emailed when the print
            // settings ask for it.
            string printDoc = pub.app.TmpPath + PRINT_DOC_MP;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The report covers every supply read fresh from the database, not just the rows the
            // search shows.
            cMiscPart.MiscPart[] arr = pub.cMiscPart.GetMiscPartArray(pub.CID, cnn, false, ref pub.err);
            // Costs are printed unless the level required for "partViewCostMU" is above the
            // employee's; e.g. required 3 and employee 2 prints no costs.
            bool cost = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU") > pub.login.emp.AccessLevelID);
            pub.pMiscPart.PrintMiscPartList(pub.cMiscPart.GetMiscPartReport(arr, cost, pub.set.price.UseMargins), ref pds, false, ref pub.err);
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Grid and search

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry RowIndex -1 and leave the record alone.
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
        /// A header click sorts by that column; the supply IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The ID is appended only once, so a sort of "[Retail] DESC" becomes "[Retail]
            // DESC,[MiscPartID]" and stays so on later clicks.
            if (!dv.Sort.EndsWith(",[MiscPartID]"))
            {
                dv.Sort = dv.Sort + ",[MiscPartID]";
            }
            SaveSort();
            // Sorting rebuilds the rows, so their colour is set again and the current supply is
            // selected again.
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
            // skip is read before Search, which may change it; the record is synced only when the
            // text change was not made by the form itself.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // An empty search or no match clears the current row and disables Open.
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

        /// <summary>
        /// Barcode labels for the shop supplies listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // The label list gets the query, whether a search filter is in effect, and the filter
            // itself.
            fBarcodeList f = new fBarcodeList(pub.ORD_MISC, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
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
        /// Adds the supply to the part kit, the
        /// way a scanned barcode does (duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // e.g. ID 42 is passed as "42MP", the text that ScanBarcode reads as a shop supply.
            pub.cBarcode.ScanBarcode(this, ID + "MP", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            // ScanBarcode may replace roList, so the global copy is refreshed afterwards.
            pub.roList = roList;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            int MiscPartID = pub.mp.MiscPartID;
            // A linear scan of the sorted grid for pub.mp's ID; an ID of 0 skips the loop and
            // leaves no row chosen.
            for (int i = 0; i <= dgv.Rows.Count - 1 && MiscPartID != 0; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["MiscPartID"].Value) == MiscPartID)
                {
                    dgv.Rows[i].Selected = true;
                    // HighlightPosition gives the first row to show so that the match comes into
                    // view.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetRecord(i);
                    return;
                }
            }
            SetRecord(-1);
        }

        private void FormatGrid()
        {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["MiscPartID"].Visible = false;
            // The title column is 500 wide; the retail column is 80 wide with two decimals, using
            // format "f".
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 500, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", Resources.sRetailD, true, true, false, 80, 2, "f");
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the shop supplies of the group (all shop supplies for group 0).
        /// </summary>
        public void PopGrid()
        {
            // Unbinding first keeps the grid from reacting while PopMiscPartDGV replaces ds and
            // dv.
            dgv.DataSource = null;
            pub.cMiscPart.PopMiscPartDGV(pub.CID, ref ds, ref dv, ref sql, cnn);
            // A saved sort wins; a null or empty setting falls back to DEF_SORT.
            string sort = rw5.Properties.Settings.Default.mpDV;
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            // cm is taken for the new dv, because the arrow-key helpers move its position.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cMiscPart.RecCount = dv.Count;
            // The total counts every row of the table, while dv.Count can be lower under a search
            // filter.
            lblTotal.Text = Resources.mpTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            // An empty sort is never saved, so a saved sort is never overwritten with nothing.
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.mpDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            // Disabling leaves AcceptButton unchanged.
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
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color;
            }
        }

        /// <summary>
        /// The current row; the supply editor steps through the list from pub.cMiscPart.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            record = Record;
            pub.cMiscPart.Record = Record;
            // RecCount is taken from the grid rows so that it matches the filtered list.
            pub.cMiscPart.RecCount = dgv.Rows.Count;
            if (Record != -1)
            {
                pub.mp.MiscPartID = Convert.ToInt32(dgv.Rows[Record].Cells["MiscPartID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The ToolTip is shared through pub.set; RemoveAll clears tips set elsewhere
                // before this form's are added on every activation.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btNew, ResourcesTT.mpTTNew);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.mpTTPrint);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.mpTTSelClose);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(btOpen, mode == MODE_PK ? Resources.mpAttach : ResourcesTT.mpTTOpen);
            }
        }

        /// <summary>
        /// The caption and the buttons follow what the list is for; only the library list adds,
        /// prints and lists barcodes.
        /// </summary>
        private void SetUpForm()
        {
            Text = mode == MODE_PK ? Resources.mpAttach : Resources.mpHPSelMiscPart;
            if (mode == MODE_PK)
            {
                btOpen.Text = "&Add";
            }
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = lib;
            // The barcode link shows only in library mode with barcodes turned on.
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            if (pub.set.modules.Demo)
            {
                // Demo mode still shows the barcode link but disables it.
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
