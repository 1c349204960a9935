/*
 * Lists the labor kits of one group in a grid bound to a DataView, lets the user narrow it with an
 * incremental search or re-sort it by header, and then either opens the selected kit in the kit
 * editor or charges it through the barcode-scan path. In charge mode the constructors first pick
 * the scan type and the order detail the charge goes to, and only then does SetUp build the
 * controls, because SetUp reads ROReviseID. Load fills the grid, the first Activated formats it,
 * and any later activation after the editor has been shown reads the list again and finds the kit
 * again. SetRecord copies the chosen row into record, pub.cLaborKit.Record and pub.lk.LaborKitID,
 * and it enables or disables Open. The sort is saved in user settings and restored by each
 * PopGrid.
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
    /// The labor kits: searches the labor kits of a group (or all kits) and opens them in fLKEdit;
    /// opened from a repair order, a revision or the quick estimate it charges the chosen kit
    /// there.
    /// </summary>
    public partial class fLKSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_lk_sel.aspx";
        /// <summary>
        /// Used when no sort has been saved. It ends with the kit ID so that kits with equal titles
        /// keep a fixed order, and it matches the suffix that dgv_ColumnHeaderMouseClick appends.
        /// </summary>
        private const string DEF_SORT = "[Title],[LaborKitID]";

        /// <summary>
        /// MODE_LIB opens the chosen kit in fLKEdit; MODE_CHARGE charges it to an order, a revision
        /// or the quick estimate.
        /// </summary>
        private const int MODE_LIB = 0;
        private const int MODE_CHARGE = 1;

        /// <summary>
        /// SetUp replaces this with the connection from pub.cMain.SetCnn, which PopGrid and
        /// btOpen_Click query through.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private CurrencyManager cm = null;
        /// <summary>
        /// PopLaborKitDGV fills this, and llBarcodes_LinkClicked hands it to fBarcodeList together
        /// with the current filter.
        /// </summary>
        private string sql = null;

        private cGroup.Group grp = new cGroup.Group();
        private int mode = MODE_LIB;
        /// <summary>
        /// SetCharge sets this. It stays 0 in library mode, where ChargeItem is never reached.
        /// </summary>
        private int scanType = 0;
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        private ref cSchedule.Schedule sched => ref schedBox[0];
        private cMarket.Marketing market;
        /// <summary>
        /// 0 means the order itself, above 0 a revision, and -1 the quick estimate. It selects the
        /// scan type, the source of roDet, the form shown on close and the caption.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// The repair-order line the charge belongs to (0: none).
        /// </summary>
        private int ROLineID = 0;
        /// <summary>
        /// pk and lk are passed by reference to ScanBarcode. btOpen_Click and btNew_Click declare
        /// their own local lk, so they never touch this field.
        /// </summary>
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cLaborKit.LaborKit lk = new cLaborKit.LaborKit();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the kit …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// Set while code changes controls, so that handlers ignore those changes; Search also
        /// reads and writes it by reference.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Kept by TextBoxSearchKeyDown and read by Search, both by reference.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of Load so that only the first Activated formats the grid and focuses the
        /// search box.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set when the editor is shown, so the next activation reloads the list and selects the
        /// edited kit again.
        /// </summary>
        private bool fromEdit = false;
        private int iLen = 0;
        /// <summary>
        /// Index of the current grid row; -1 means no row.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        public fLKSel(cGroup.Group Grp)
        {
            // The library list needs no order, revision or line.
            SetUp(Grp, MODE_LIB);
        }

        /// <summary>
        /// Charges kits to RoList: ReviseID 0 the order itself, above 0 that revision, -1 the
        /// quick estimate.
        /// </summary>
        public fLKSel(cGroup.Group Grp, cRO.ROList RoList, int ReviseID, int RoLineID)
        {
            // Must run before SetUp, because SetUp reads ROReviseID to choose retForm and
            // SetUpForm reads it for the caption.
            SetCharge(RoList, ReviseID);
            ROLineID = RoLineID;
            SetUp(Grp, MODE_CHARGE);
        }

        public fLKSel(cGroup.Group Grp, cRO.ROList RoList) : this(Grp, RoList, 0, 0)
        {
        }

        public fLKSel(cGroup.Group Grp, cRO.ROList RoList, int ReviseID) : this(Grp, RoList, ReviseID, 0)
        {
        }

        private void SetCharge(cRO.ROList RoList, int ReviseID)
        {
            roList = RoList;
            ROReviseID = ReviseID;
            // For example, ReviseID -1 takes pub.quickEstDet, 3 takes the revision form's roDet,
            // and 0 takes pub.roDet.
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
            // Runs first because the next lines change properties of dgv.
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            grp = Grp;
            mode = Mode;
            // Publishes the group so that other forms can read it.
            pub.grpLK = grp;

            // The list that opened this one hid itself and is shown again on close.
            if (pub.fGroupSelLK != null && !pub.fGroupSelLK.Visible)
            {
                retForm = pub.fGroupSelLK;
            }
            else if (mode == MODE_CHARGE)
            {
                // Used only when no hidden group list is waiting; for example, ReviseID 2 returns
                // to pub.fRevise.
                retForm = ROReviseID == -1 ? (Form)pub.fQuickEst : ROReviseID > 0 ? (Form)pub.fRevise : pub.fRO;
            }
            // Runs last because it reads mode, grp and ROReviseID.
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fLKSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // skip stops CheckedChanged from saving the setting back while it is only being
            // restored.
            skip = true;
            chkShowGroups.Checked = rw5.Properties.Settings.Default.ShowLaborKitGroups;
            skip = false;
            PopGrid();
            fActivate = true;
        }

        private void fLKSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                // Cleared at once so the formatting below runs only on the first activation.
                fActivate = false;
                FormatGrid();
                // No row is preselected, and Open stays disabled until the user picks one.
                dgv.ClearSelection();
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the kit editor: the list is read again and the kit found again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                // Looks up pub.lk.LaborKitID; a new kit still left with ID 0 leaves nothing
                // selected.
                FindRecord();
            }

            // Tooltips are set again on every activation because SetToolTips first clears the
            // shared pub.set.tt.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fLKSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved before the form goes away so the next list opens with the same order.
            SaveSort();
            pub.fLKSel = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                // Shows the form that was hidden when this one opened, unless that form has
                // already been disposed.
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
                    // With no rows the key falls through and returns false, so default handling
                    // applies.
                    if (dv.Count != 0)
                    {
                        // The helper moves record by reference; SetRecord then mirrors the new
                        // index.
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "LaborKitID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Up needs a current row; with record -1 the key is left to default handling.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "LaborKitID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Return:
                    // Enter is always consumed, even when Open is disabled, so it never reaches
                    // the grid.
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
        /// Opens or charges the selected kit.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            // Nothing selected means nothing to open or charge.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Syncs record with the selected row before record is used as the index below.
            SetRecord(dgv.SelectedRows[0].Index);
            int LaborKitID = Convert.ToInt32(dgv.Rows[record].Cells["LaborKitID"].Value);
            // This local lk shadows the field of the same name.
            cLaborKit.LaborKit lk = pub.cLaborKit.GetLaborKit(pub.CID, pub.co.CompanyID, LaborKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    pub.lk = lk;
                    // The list hides itself while the editor is open; the next Activated reloads
                    // it because of fromEdit.
                    fromEdit = true;
                    Visible = false;
                    pub.fLKEdit = new fLKEdit(lk);
                    pub.fLKEdit.MdiParent = pub.app.Owner;
                    pub.fLKEdit.Show();
                    break;
                case MODE_CHARGE:
                    ChargeItem(LaborKitID);
                    break;
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Continues only if ShowPassword allows a new kit for the employee's access level.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "lkNoNew", Resources.lkSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // With no current row the editor has no position to step from, and the new kit
                // belongs to this list's group.
                record = -1;
                pub.cLaborKit.Record = -1;
                cLaborKit.LaborKit lk = new cLaborKit.LaborKit();
                lk.grp = grp;
                pub.lk = lk;
                fromEdit = true;
                Visible = false;
                pub.fLKEdit = new fLKEdit(lk);
                pub.fLKEdit.MdiParent = pub.app.Owner;
                pub.fLKEdit.Show();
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
            // Row index -1 is the header row, which is handled by dgv_ColumnHeaderMouseClick.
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
        /// A header click sorts by that column; the kit IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // For example, "[Title] DESC" becomes "[Title] DESC,[LaborKitID]"; the default sort
            // already ends that way and is left as it is.
            if (!dv.Sort.EndsWith(",[LaborKitID]"))
            {
                dv.Sort = dv.Sort + ",[LaborKitID]";
            }
            SaveSort();
            // Row colors are applied again after re-sorting, and the kit that was current is
            // selected again.
            SetGridFormat();
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears any skip that is still pending, so typed text is handled.
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Captured before Search, which may change skip by reference.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // When the text is empty or no row matches, there is no current row and Open is
                // disabled.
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

        private void chkShowGroups_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Saved only for the user's own clicks, not while Load restores the value.
                rw5.Properties.Settings.Default.ShowLaborKitGroups = chkShowGroups.Checked;
                rw5.Properties.Settings.Default.Save();
                pub.rw.CheckBoxChanged(chkShowGroups, skip);
            }
        }

        /// <summary>
        /// Barcode labels for the kits listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // Passes the list's query, whether a search filter is active, and the filter itself.
            fBarcodeList f = new fBarcodeList(8, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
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
        /// Charges the kit to the order, revision or quick estimate, the
        /// way a scanned barcode does (duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // The kit goes through the same path as a scanned code; for example, kit 42 becomes
            // "42LK".
            pub.cBarcode.ScanBarcode(this, ID + "LK", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            // Written back because ScanBarcode receives roList by reference.
            pub.roList = roList;
        }

        private void FindRecord()
        {
            // The loop is skipped entirely when the ID is 0, which leaves no row selected.
            dgv.ClearSelection();
            int LaborKitID = pub.lk.LaborKitID;
            for (int i = 0; i <= dgv.Rows.Count - 1 && LaborKitID != 0; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["LaborKitID"].Value) == LaborKitID)
                {
                    dgv.Rows[i].Selected = true;
                    // HighlightPosition picks the first visible row so that the found row scrolls
                    // into view.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetRecord(i);
                    return;
                }
            }
            SetRecord(-1);
        }

        private void FormatGrid()
        {
            // skip stays set while the grid is styled, so handlers ignore those changes.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            // Hidden, yet still read by FindRecord, SetRecord and btOpen_Click.
            dgv.Columns["LaborKitID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 600, 0, null);
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the kits of the group (all kits for group 0).
        /// </summary>
        public void PopGrid()
        {
            // The grid is unbound while ds and dv are replaced, and then bound again to the new
            // view.
            dgv.DataSource = null;
            pub.cLaborKit.PopLaborKitDGV(pub.CID, ref ds, ref dv, grp.GroupID, ref sql, cnn);
            string sort = rw5.Properties.Settings.Default.laborKitDV;
            // An empty saved sort falls back to DEF_SORT.
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            // Handed to the Up and Down key helpers in ProcessCmdKey.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cLaborKit.RecCount = dv.Count;
            // Counts every row in the table, not only the rows the search filter shows.
            lblTotal.Text = Resources.lkTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.laborKitDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            // AcceptButton is set only when enabling; disabling leaves it on btOpen, which then
            // cannot be clicked.
            if (Enable)
            {
                AcceptButton = btOpen;
            }
        }

        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // Every row gets the labor-kit color from the settings.
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.LaborKit.color;
            }
        }

        /// <summary>
        /// The current row; the kit editor steps through the list from pub.cLaborKit.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            // Kept in three places: record for this form, pub.cLaborKit.Record for the editor, and
            // pub.lk.LaborKitID for FindRecord.
            record = Record;
            pub.cLaborKit.Record = Record;
            // The grid's row count, which after a search is the filtered count.
            pub.cLaborKit.RecCount = dgv.Rows.Count;
            if (Record != -1)
            {
                // With -1 the last kit ID is kept, so FindRecord can still find it.
                pub.lk.LaborKitID = Convert.ToInt32(dgv.Rows[Record].Cells["LaborKitID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttLaborKit);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttLKNew);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(btOpen, mode == MODE_CHARGE ? ResourcesTT.ttLKCharge : ResourcesTT.ttLKEdit);
            }
        }

        /// <summary>
        /// The caption and the buttons follow what the list is for; only the library list adds,
        /// prints and lists barcodes.
        /// </summary>
        private void SetUpForm()
        {
            // For example, charge mode with ReviseID 5 takes Resources.grpLKToRev, and library
            // mode takes Resources.lkHPEdit.
            Text = mode == MODE_CHARGE ? (ROReviseID == -1 ? Resources.grpLKToQuickEst : ROReviseID > 0 ? Resources.grpLKToRev : Resources.lkHPCharge) : Resources.lkHPEdit;
            if (mode == MODE_CHARGE)
            {
                btOpen.Text = "&Charge";
            }
            // Group 0 lists all kits and adds no group title.
            if (grp.GroupID != 0 && grp.Title != null)
            {
                Text += " - " + grp.Title;
            }
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = false;
            // Barcodes are offered only in library mode and only when the barcode option is on.
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            chkShowGroups.Visible = lib || mode == MODE_CHARGE;
            if (pub.set.modules.Demo)
            {
                // In demo mode the link stays visible but cannot be clicked.
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
