/*
 * Shows the sublets in a grid that can be searched and sorted, and acts on the chosen row in one
 * of three modes that the constructor picks. In library mode the row opens in the sublet editor.
 * In charge mode it is booked on a repair order, a revision or the quick estimate, and in part-kit
 * mode it is added to a kit. Load reads the rows and the first Activated formats the grid. Each
 * return from the editor reloads the list and selects the sublet again by pub.sublet.SubletID.
 * Every row choice passes through SetRecord, and closing saves the sort and shows the form that
 * opened this one.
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
    /// The sublet labor library: searches the sublets and opens them in fSubletEdit; opened from
    /// a repair order, a revision or the quick estimate it charges the chosen sublet there, and
    /// from a part kit it adds the sublet to the kit.
    /// </summary>
    public partial class fSubletSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_sublet_sel.aspx";
        private const string PRINT_DOC_SUBLET = "SubletList.pdf";
        /// <summary>
        /// The default order: by title, with company and sublet ID breaking ties.
        /// dgv_ColumnHeaderMouseClick checks for this same tail so that it is not added twice.
        /// </summary>
        private const string DEF_SORT = "[Title],[CompanyID],[SubletID]";

        /// <summary>
        /// Values of mode. These decide the Open button's caption, what Open does, which buttons
        /// show, the tooltips and which form is shown again on close.
        /// </summary>
        private const int MODE_LIB = 0;
        private const int MODE_CHARGE = 1;
        private const int MODE_PK = 2;

        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private CurrencyManager cm = null;
        private string sql = null;

        private int mode = MODE_LIB;
        /// <summary>
        /// Passed to ScanBarcode to say what the scan targets. It stays 0 in library mode, where
        /// nothing is ever scanned.
        /// </summary>
        private int scanType = 0;
        private cRO.ROList roList = new cRO.ROList();
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a reference to the array slot, so assigning roDet or passing it by ref writes
        /// roDetBox[0] itself.
        /// </summary>
        private ref cRO.RODetail roDet => ref roDetBox[0];
        // ScanBarcode's targets, fields rather than locals: Mono's interpreter limits a method's locals to 64 KB
        private cSchedule.Schedule[] schedBox = new cSchedule.Schedule[1];
        private ref cSchedule.Schedule sched => ref schedBox[0];
        private cMarket.Marketing market;
        /// <summary>
        /// 0 for the order, above 0 for a revision, -1 for the quick estimate. SetUp reads it to
        /// choose retForm, so it must be set before SetUp runs.
        /// </summary>
        private int ROReviseID = 0;
        private cPartKit.PartKit pk = new cPartKit.PartKit();
        private cLaborKit.LaborKit lk = new cLaborKit.LaborKit();
        /// <summary>
        /// The form shown again when this list closes (the group list, the order, the sublet …).
        /// </summary>
        private Form retForm = null;

        /// <summary>
        /// While true, check changes and selection syncing after a search are ignored. FormatGrid
        /// raises it for its duration, Search may change it by ref, and entering the search box
        /// clears it.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// State shared by ref with the search helpers across key presses and text changes.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set by Load so that only the first Activated formats the grid and focuses the search
        /// box.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set whenever this list hides itself for the editor, so the next Activated reloads the
        /// list and finds the sublet again.
        /// </summary>
        private bool fromEdit = false;
        private int iLen = 0;
        /// <summary>
        /// Index of the current grid row, or -1 when none is chosen.
        /// </summary>
        private int record = -1;

        #endregion

        #region Constructors

        public fSubletSel()
        {
            // Library mode leaves scanType, roList and roDet at their defaults because only Open
            // and New are used.
            SetUp(MODE_LIB);
        }

        /// <summary>
        /// Charges sublets to RoList (its sublet lines in RoLine): ReviseID 0 the order itself,
        /// above 0 that revision, -1 the quick estimate.
        /// </summary>
        public fSubletSel(cRO.ROList RoList, cROLine.ROLine[] RoLine, int ReviseID)
        {
            // SetCharge must run first: SetUp reads ROReviseID to pick retForm. For example,
            // ReviseID -1 makes pub.fQuickEst the form shown again on close.
            SetCharge(RoList, ReviseID);
            SetUp(MODE_CHARGE);
        }

        public fSubletSel(cRO.ROList RoList, cROLine.ROLine[] RoLine) : this(RoList, RoLine, 0)
        {
        }

        /// <summary>
        /// Adds sublets to the part kit PK (fSubletEdit).
        /// </summary>
        public fSubletSel(cPartKit.PartKit PK)
        {
            pk = PK;
            // roDet stays unset here, and ScanBarcode gets the kit through pk instead.
            scanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;
            SetUp(MODE_PK);
        }

        private void SetCharge(cRO.ROList RoList, int ReviseID)
        {
            roList = RoList;
            ROReviseID = ReviseID;
            // Picks the scan target and the detail to update. -1 uses the quick estimate's detail,
            // 5 (any positive value) uses the open revision's detail, and 0 uses the order's own
            // detail.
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

        private void SetUp(int Mode)
        {
            // The controls exist only after this call, so every setting of controls follows it.
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            // One connection kept for the form's life, used by each read and by the fetch in Open.
            cnn = pub.cMain.SetCnn(false);
            mode = Mode;

            // The form that opened this one hid itself and is shown again on close.
            if (mode == MODE_PK)
            {
                retForm = pub.fSubletEdit;
            }
            else if (mode == MODE_CHARGE)
            {
                // Library mode leaves retForm null, so closing the library shows no other form.
                retForm = ROReviseID == -1 ? (Form)pub.fQuickEst : ROReviseID > 0 ? (Form)pub.fRevise : pub.fRO;
            }
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fSubletSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Rows are read on Load, but columns are formatted on the first Activated, and the
            // fActivate flag hands over between the two.
            PopGrid();
            fActivate = true;
        }

        private void fSubletSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                dgv.ClearSelection();
                SetButtons(false);
                tbSearch.Focus();
            }

            // Back from the sublet editor: the list is read again and the sublet found again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                // FindRecord looks for the sublet whose ID the editor left in pub.sublet. If it is
                // not found, no row is selected and Open is disabled.
                FindRecord();
            }

            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fSubletSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the current sort in the user settings so the next PopGrid starts with it.
            SaveSort();
            pub.fSubletSel = null;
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
                    // When the list is empty, Down falls through to the default key handling.
                    // Otherwise the helper moves the row and SetRecord publishes it.
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref record, dv.Count, "SubletID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Up also needs a current row, so with nothing selected the key is not
                    // consumed.
                    if (dv.Count != 0 && record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref record, dv.Count, "SubletID");
                        SetRecord(record);
                        return true;
                    }
                    break;
                // Enter is always consumed, even when Open is disabled, so it never reaches the
                // grid or the search box.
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
        /// Opens or charges the selected sublet.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Syncs record with the grid's selection before reading the row's cells, because a
            // selection made by the search may not have called SetRecord.
            SetRecord(dgv.SelectedRows[0].Index);
            int SubletID = Convert.ToInt32(dgv.Rows[record].Cells["SubletID"].Value);
            int CompanyID = Convert.ToInt32(dgv.Rows[record].Cells["CompanyID"].Value);
            // The full sublet is read again from the database by the row's company and ID rather
            // than taken from the grid columns.
            cSublet.Sublet sublet = pub.cSublet.GetSublet(pub.CID, CompanyID, SubletID, pub.set.price.UseMargins, cnn, false, ref pub.err);

            switch (mode)
            {
                case MODE_LIB:
                    pub.sublet = sublet;
                    // Set before hiding, so that when this form is shown and activated again it
                    // reloads and reselects the edited sublet.
                    fromEdit = true;
                    Visible = false;
                    pub.fSubletEdit = new fSubletEdit(sublet);
                    pub.fSubletEdit.MdiParent = pub.app.Owner;
                    pub.fSubletEdit.Show();
                    break;
                case MODE_CHARGE:
                case MODE_PK:
                    // Charging and adding need only the sublet ID. The company of the selected row
                    // is not passed on.
                    ChargeItem(SubletID);
                    break;
            }
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // The password check uses the employee's access level, and New does nothing unless the
            // check passes.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "subletNoAccess", Resources.subletSecNoAccess))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Both the local and the shared record are reset to -1, so the editor treats this
                // as a new sublet and not a step through the list.
                record = -1;
                pub.cSublet.Record = -1;
                cSublet.Sublet sublet = new cSublet.Sublet();
                // The new sublet gets one stat element. FindRecord then compares against
                // stat[0].CompanyID instead of skipping the company check.
                sublet.stat = new cSublet.SubletStat[1];
                pub.sublet = sublet;
                fromEdit = true;
                Visible = false;
                pub.fSubletEdit = new fSubletEdit(sublet);
                pub.fSubletEdit.MdiParent = pub.app.Owner;
                pub.fSubletEdit.Show();
            }
        }

        /// <summary>
        /// Prints the sublet list.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            string printDoc = pub.app.TmpPath + PRINT_DOC_SUBLET;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // Prints every sublet read fresh from the database, not only the rows the search is
            // showing.
            cSublet.Sublet[] arr = pub.cSublet.GetSubletArray(pub.CID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // Cost and markup are printed when the level that partViewCostMU requires is at most
            // the employee's level. For example, with 3 required and level 5, cost is true, and
            // with 7 required it is false.
            bool cost = !(pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU") > pub.login.emp.AccessLevelID);
            pub.pSublet.PrintSubletList(pub.cSublet.GetSubletReport(arr, cost, true, pub.set.price.UseMargins), ref pds, false, ref pub.err);
            // The PDF is emailed only when the print settings came back with Email chosen.
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads so the list switches between this company's sublets and those of all
            // locations. FormatGrid then shows or hides the location column to match the box.
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                // Reloading ends with Open disabled, and FindRecord restores the selection if the
                // current sublet is still listed.
                PopGrid();
                FormatGrid();
                FindRecord();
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
            // A header click has row index -1 and leaves the current record unchanged.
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
        /// A header click sorts by that column; the sublet IDs break ties, and the sort is kept.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The bound grid has already set dv.Sort to the clicked column, so company and sublet
            // IDs are added as tie-breakers. Equal titles or prices then keep a stable order, and
            // a sort that already ends with them is left alone.
            if (!dv.Sort.EndsWith(",[CompanyID],[SubletID]"))
            {
                dv.Sort = dv.Sort + ",[CompanyID],[SubletID]";
            }
            SaveSort();
            // Sorting rebuilds the rows, so the colour is applied again and the current sublet is
            // found again.
            SetGridFormat();
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Clears any skip left over from formatting, so text typed here updates the selection
            // again.
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Captured before Search because Search may change skip by ref. The selection is
            // synced only if this change was not itself skipped.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                // An empty search box or no match clears the current row. Otherwise the row the
                // search selected becomes current, and Open is enabled.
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
        /// Barcode labels for the sublets listed (as filtered by the search).
        /// </summary>
        private void llBarcodes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Visible = false;
            // Passes the query PopGrid last ran, and the search filter only when one is set. With
            // an empty RowFilter the labels cover the whole list.
            fBarcodeList f = new fBarcodeList(pub.ORD_SUBL, sql, dv.RowFilter != null && dv.RowFilter != "", dv.RowFilter);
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
        /// Charges the sublet to the order, revision or quick estimate, the
        /// way a scanned barcode does (duplicates confirmed, the form refreshed).
        /// </summary>
        private void ChargeItem(int ID)
        {
            // Charges as a scan of ID followed by SU, so sublet 42 is scanned as 42SU. The order,
            // detail, schedule and kit are updated in place through the ref arguments.
            pub.cBarcode.ScanBarcode(this, ID + "SU", scanType, ref roList, ref roDet, ROReviseID, ref sched, ref market, ref pk, ref lk, roList.veh);
            // Publishes the order as ScanBarcode left it.
            pub.roList = roList;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            // ID 0 means no sublet is current, and then the loop never runs.
            int SubletID = pub.sublet.SubletID;
            for (int i = 0; i <= dgv.Rows.Count - 1 && SubletID != 0; i++)
            {
                // When the sublet has no stat, only the ID must match. Otherwise the company must
                // also match, which tells apart the same ID listed under several locations.
                if (Convert.ToInt32(dgv.Rows[i].Cells["SubletID"].Value) == SubletID &&
                    (pub.sublet.stat == null || Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == pub.sublet.stat[0].CompanyID))
                {
                    dgv.Rows[i].Selected = true;
                    // Scrolls so the found row is brought into view at the position the helper
                    // computes.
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
            dgv.Columns["SubletID"].Visible = false;
            // The location column appears only when all locations are listed, because otherwise
            // every row has the same company.
            dgv.Columns["CompanyID"].Visible = chkAllLoc.Checked;
            pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sLoc, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 380, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, false, 180, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", Resources.sRetailD, true, true, false, 80, 2, "f");
            SetGridFormat();
            skip = false;
        }

        /// <summary>
        /// Reads the sublets of the group (all sublets for group 0).
        /// </summary>
        public void PopGrid()
        {
            // Unbinds first so the grid does not show the old view while the data set and view are
            // refilled.
            dgv.DataSource = null;
            pub.cSublet.PopSubletDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAllLoc.Checked, ref sql, cnn);
            string sort = rw5.Properties.Settings.Default.subletDV;
            // An empty or missing saved sort falls back to DEF_SORT.
            dv.Sort = sort == null || sort == "" ? DEF_SORT : sort;
            // The currency manager of this view is what the arrow-key helpers move through, so it
            // is fetched again for each new view.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cSublet.RecCount = dv.Count;
            // The total counts every row of the table, while dv.Count counts only the rows after
            // any filter. With 50 sublets and a search showing 3, the label still reads 50.
            lblTotal.Text = Resources.subletTotalCS + dv.Table.Rows.Count.ToString();
            dgv.Enabled = dv.Count != 0;
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SaveSort()
        {
            // An empty sort is never saved, so a saved sort is not cleared by it.
            if (dv.Sort != null && dv.Sort != "")
            {
                rw5.Properties.Settings.Default.subletDV = dv.Sort;
                rw5.Properties.Settings.Default.Save();
            }
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            // Once Open has been enabled, it stays the form's accept button even after it is
            // disabled again.
            if (Enable)
            {
                AcceptButton = btOpen;
            }
        }

        private void SetGridFormat()
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // Every row gets the sublet colour from the settings, so this runs again after
                // each reload or sort.
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color;
            }
        }

        /// <summary>
        /// The current row; the sublet editor steps through the list from pub.cSublet.Record.
        /// </summary>
        private void SetRecord(int Record)
        {
            record = Record;
            // Mirrors the row and the row count into the shared sublet state that the editor
            // reads.
            pub.cSublet.Record = Record;
            pub.cSublet.RecCount = dgv.Rows.Count;
            if (Record != -1)
            {
                // Writing the ID into pub.sublet is what lets FindRecord reselect this row after a
                // reload or a return from the editor.
                pub.sublet.SubletID = Convert.ToInt32(dgv.Rows[Record].Cells["SubletID"].Value);
            }
            SetButtons(Record != -1);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttSublet);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSubletSelNew);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSubletSelPrint);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttSubletSelAllLoc);
                // The Close and Open tooltips follow the mode, in the same order as the captions
                // SetUpForm gives.
                pub.set.tt.SetToolTip(btClose, mode == MODE_CHARGE ? ResourcesTT.ttSubletSelCloseCharge : mode == MODE_PK ? ResourcesTT.ttSubletSelClosePK : ResourcesTT.ttSubletSelClose);
                pub.set.tt.SetToolTip(llBarcodes, ResourcesTT.ttCreateBarcodes);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(btOpen, mode == MODE_CHARGE ? ResourcesTT.ttSubletSelCharge : mode == MODE_PK ? ResourcesTT.ttSubletSelAttach : ResourcesTT.ttSubletSelOpen);
            }
        }

        /// <summary>
        /// The caption and the buttons follow what the list is for; only the library list adds,
        /// prints and lists barcodes.
        /// </summary>
        private void SetUpForm()
        {
            // The part-kit list takes the kit caption, and the other modes take the sublet
            // caption.
            Text = mode == MODE_PK ? Resources.grpPKParts : Resources.sSublet;
            if (mode == MODE_CHARGE)
            {
                btOpen.Text = "&Charge";
            }
            else if (mode == MODE_PK)
            {
                btOpen.Text = "&Add";
            }
            // The all-locations box shows only when the ML module is on, so otherwise PopGrid
            // always lists one company.
            chkAllLoc.Visible = pub.set.modules.ML;
            bool lib = mode == MODE_LIB;
            btNew.Visible = lib;
            btPrint.Visible = lib;
            llBarcodes.Visible = lib && pub.set.opt.UseBarcodes;
            // In demo mode the barcode link is still shown but cannot be clicked.
            if (pub.set.modules.Demo)
            {
                llBarcodes.Enabled = false;
            }
        }

        #endregion
    }
}
