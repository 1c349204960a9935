/*
 * Shows the item groups in a grid and, by the type given to the constructor, either edits them or
 * passes the chosen group to the matching item list. Each constructor records where the list was
 * opened from: a repair order with its revision and line, a credit memo, or neither. It then calls
 * SetUp, which builds the controls, opens the connection and sets the title and visible buttons
 * from those fields. Load fills the grid through PopGrid, and the first Activated formats it.
 * After an item list has been opened, the next Activated refills the grid and reselects grp. The
 * selected row index lives in the shared pub.cGroup.Record, which the click, search and arrow-key
 * code all update, and grp holds the group that the buttons and links act on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The item groups. Type 0 edits the groups (title and lock in fGroupEdit, the kinds of item
    /// each group holds in the grid); types 1 labor, 2 parts, 6 tires, 7 part kits and 8 labor kits
    /// list the groups of that kind and open the item list of the chosen group, for a repair order,
    /// a revision, the quick estimate or a credit memo when opened for one.
    /// </summary>
    public partial class fGroupSel : Form
    {
        #region Data

        /// <summary>
        /// Replaced in SetUp by pub.cMain.SetCnn; every group read and change in this form goes
        /// through it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Both are refilled by GetGroupDGV in PopGrid; dv, sorted by title, is the grid's data
        /// source and the view that tbSearch searches.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Set in PopGrid from the grid's binding context and handed to the arrow-key helpers; it
        /// stays null until the grid is first filled.
        /// </summary>
        private CurrencyManager cm = null;

        /// <summary>
        /// Drives the title, the visible buttons, the grid's read-only state, the kind columns and
        /// which item list OpenItems opens.
        /// </summary>
        private int type = 0;
        private bool fromRO = false;
        /// <summary>
        /// Read only when fromRO is set; passed on to the item lists in OpenItems.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        private int ROReviseID = 0;
        private int ROLineID = 0;
        private bool fromCredit = false;
        /// <summary>
        /// Read only when fromCredit is set, and only by part and tire lists.
        /// </summary>
        private cCredit.CreditMemo credit = new cCredit.CreditMemo();
        /// <summary>
        /// GetGroup loads it from the selected row, llAdd replaces it with a new group, and
        /// EditGroup takes it back from pub.grp after a save so FindRecord can reselect that row.
        /// </summary>
        private cGroup.Group grp = new cGroup.Group();

        /// <summary>
        /// True while FormatGrid restyles the grid, so dgv_CellValueChanged writes nothing; the
        /// search helper also receives it by reference, and tbSearch_Enter clears it.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Kept between keystrokes for the search helpers: TextBoxSearchKeyDown sets it and Search
        /// reads it, as it does iLen.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of Load so that the first Activated formats the grid, clears the
        /// selection and disables the buttons.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set by OpenItems so that the next Activated, when this hidden list is shown again,
        /// refills the grid and reselects grp.
        /// </summary>
        private bool fromEdit = false;
        private int iLen = 0;

        #endregion

        #region Constructors

        public fGroupSel(int Type)
        {
            type = Type;
            SetUp();
        }

        public fGroupSel(cCredit.CreditMemo CM, int Type)
        {
            credit = CM;
            fromCredit = true;
            type = Type;
            SetUp();
        }

        /// <summary>
        /// For repair order RoList: ReviseID 0 the order, above 0 a revision, -1 the quick estimate;
        /// RoLineID the order line the chosen items belong to.
        /// </summary>
        public fGroupSel(cRO.ROList RoList, int ReviseID, int Type, int RoLineID)
        {
            roList = RoList;
            ROReviseID = ReviseID;
            ROLineID = RoLineID;
            fromRO = true;
            type = Type;
            SetUp();
        }

        /// <summary>
        /// Chains with RoLineID 0 for callers that have no order line.
        /// </summary>
        public fGroupSel(cRO.ROList RoList, int ReviseID, int Type) : this(RoList, ReviseID, Type, 0)
        {
        }

        /// <summary>
        /// Runs after each constructor has stored type and the origin fields, because SetUpForm
        /// reads them to choose the title and buttons.
        /// </summary>
        private void SetUp()
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);
            SetUpForm();
        }

        #endregion

        #region Form events

        private void fGroupSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopGrid();
            fActivate = true;
        }

        private void fGroupSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                dgv.ClearSelection();
                SetButtons(false);
            }
            // Back from an item list opened by OpenItems: the grid is refilled and formatted, and
            // the group that was opened is selected again.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                FindRecord();
            }
            // pub.set.tt is shared and SetToolTips clears it first, so the tips are set again each
            // time this form becomes active.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fGroupSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each shared reference is cleared only if it points at this instance, so another open
            // group list keeps its own reference.
            if (pub.fGroupSel == this) pub.fGroupSel = null;
            if (pub.fGroupSelL == this) pub.fGroupSelL = null;
            if (pub.fGroupSelP == this) pub.fGroupSelP = null;
            if (pub.fGroupSelT == this) pub.fGroupSelT = null;
            if (pub.fGroupSelPK == this) pub.fGroupSelPK = null;
            if (pub.fGroupSelLK == this) pub.fGroupSelLK = null;

            // Opened from a repair order, the order (revision, quick estimate) is shown again.
            if (fromRO)
            {
                // ReviseID -1 shows pub.fQuickEst again, 3 shows pub.fRevise, and 0 shows pub.fRO.
                Form ret = ROReviseID == -1 ? (Form)pub.fQuickEst : ROReviseID > 0 ? (Form)pub.fRevise : pub.fRO;
                if (ret != null && !ret.IsDisposed)
                {
                    ret.Visible = true;
                }
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // The arrow keys move the selection through shared helpers that take
                // pub.cGroup.Record by reference and use cm; returning true keeps the grid from
                // also handling the key.
                case Keys.Down:
                    if (dv.Count != 0)
                    {
                        pub.sdr_forms.DGVKeyDown(dgv, cm, ref pub.cGroup.Record, dv.Count, "GroupID");
                        SetButtons(true);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // With no row selected (Record -1), Up is left to the default handling.
                    if (dv.Count != 0 && pub.cGroup.Record != -1)
                    {
                        pub.sdr_forms.DGVKeyUp(dgv, cm, ref pub.cGroup.Record, dv.Count, "GroupID");
                        SetButtons(true);
                        return true;
                    }
                    break;
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_GROUP_SEL, null);
                    return true;
            }
            return false;
        }

        #endregion

        #region Buttons and links

        /// <summary>
        /// Type 0 edits the selected group; the other types open the items of the group.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            GetGroup();
            if (type == 0)
            {
                EditGroup();
            }
            else
            {
                OpenItems(grp);
            }
        }

        /// <summary>
        /// The items of every group.
        /// </summary>
        private void btShowAll_Click(object sender, EventArgs e)
        {
            // An empty, unsaved group stands for every group.
            OpenItems(new cGroup.Group());
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // The link handler never reads its event args, so null is passed.
            llAdd_LinkClicked(sender, null);
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            // The report is written to this temp file, which is also the PDF that is emailed when
            // the print settings ask for it.
            string printDoc = pub.app.TmpPath + rw.dll.cRW.PRINT_DOC_GROUPS;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The report lists the groups as read again from the database, not the rows left in
            // the grid by a search.
            cGroup.Group[] arr = pub.cGroup.GetGroupArray(pub.CID, -1, cnn, false, ref pub.err);
            pub.pGroup.PrintGroupList(pub.cGroup.GetGroupReport(arr, pub.set.modules.TireProgram, type == 0), ref pds, false, ref pub.err);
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

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Continues only when ShowPassword returns true for the user's access level under the
            // groupNoNew key.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "groupNoNew", Resources.groupSecNoNew))
            {
                grp = new cGroup.Group();
                // The new group starts with the kind this list shows already ticked; type 2, for
                // example, sets only Part, and type 0 leaves every kind off.
                switch (type)
                {
                    case 1: grp.Labor = true; break;
                    case 2: grp.Part = true; break;
                    case 6: grp.Tire = true; break;
                    case 7: grp.PartKit = true; break;
                    case 8: grp.LaborKit = true; break;
                }
                EditGroup();
            }
        }

        private void llEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count != 0)
            {
                GetGroup();
                EditGroup();
            }
        }

        /// <summary>
        /// Deletes the selected group; its items keep no group.
        /// </summary>
        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            GetGroup();
            // The no-group row (-2) and any ID of 0 or below are never deleted.
            if (grp.GroupID <= 0)
            {
                return;
            }
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "groupDel", Resources.groupSecDel))
            {
                return;
            }
            // Only an admin may delete a locked group.
            if (grp.Locked && !pub.login.Admin)
            {
                pub.sdr_forms.avMessageBox(this, Resources.groupLocked, Resources.groupLockedCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            // Button2 (No) is the default, so pressing Enter does not delete.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + grp.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                pub.cGroup.DeleteGroup(pub.CID, grp.GroupID, cnn, false, ref pub.err);
                // pub.arrGroup is reloaded after each change made here, as also done in
                // dgv_CellValueChanged and EditGroup.
                pub.arrGroup = pub.cGroup.GetGroupArray(pub.CID, -1, cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                PopGrid();
                FormatGrid();
                dgv.ClearSelection();
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_GROUP_SEL, null);
        }

        #endregion

        #region Grid and search

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and leave the selection as it is.
            if (e.RowIndex != -1)
            {
                pub.cGroup.Record = e.RowIndex;
                SetButtons(true);
            }
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell raises CellValueChanged only after its edit is committed;
            // committing on every dirty change makes a tick take effect at once instead of when
            // the cell loses focus.
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Type 0: a ticked kind column says which items the group may hold.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Other types have a read-only grid, and skip is true while FormatGrid is changing
            // cells.
            if (skip || type != 0 || e.RowIndex < 0)
            {
                return;
            }
            // The kind numbers passed to ChangeGroup differ from the type numbers: ticking Part on
            // group 12 calls ChangeGroup(CID, 12, 4, 1), while a part list has type 2.
            int kind = 0;
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case "Labor": kind = 1; break;
                case "PartKit": kind = 2; break;
                case "LaborKit": kind = 3; break;
                case "Part": kind = 4; break;
                case "Tire": kind = 5; break;
            }
            int GroupID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["GroupID"].Value);
            // Columns outside the five kinds, such as Locked, and the no-group row (-2) are never
            // written.
            if (kind != 0 && GroupID > 0)
            {
                bool on = Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                pub.cGroup.ChangeGroup(pub.CID, GroupID, kind, on ? 1 : 0, cnn, false, ref pub.err);
                pub.arrGroup = pub.cGroup.GetGroupArray(pub.CID, -1, cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(on, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }

        /// <summary>
        /// Handling the event with an empty body stops the grid from showing its default error
        /// dialog.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens a row only when btOpen is enabled, the same as clicking the
            // button.
            if (btOpen.Enabled && dgv.SelectedRows.Count != 0)
            {
                btOpen_Click(sender, e);
            }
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
            // Search may set skip; Record and the buttons change only when skip was false before
            // the call. An empty search box, for example, sets Record to -1 and disables the
            // buttons.
            bool wasSkipped = skip;
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    pub.cGroup.Record = -1;
                    SetButtons(false);
                    dgv.ClearSelection();
                }
                else
                {
                    pub.cGroup.Record = dgv.SelectedRows[0].Index;
                    SetButtons(true);
                }
            }
        }

        #endregion

        #region Procedures

        private void EditGroup()
        {
            // -2 is the no-group entry that GetGroup builds; it has no record to edit.
            if (grp.GroupID == -2)
            {
                pub.sdr_forms.avMessageBox(this, Resources.groupNoGroupEdit, Resources.groupNoGroupEditCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                return;
            }
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "groupEdit", Resources.groupSecEdit))
            {
                return;
            }
            fGroupEdit f = new fGroupEdit(grp);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // grp is taken back from pub.grp after a save, and FindRecord then selects the row
                // that has its GroupID.
                grp = pub.grp;
                pub.arrGroup = pub.cGroup.GetGroupArray(pub.CID, -1, cnn, false, ref pub.err);
                PopGrid();
                FormatGrid();
                FindRecord();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // in both the OK and the cancel case.
            f.Dispose();
        }

        /// <summary>
        /// Scans the grid rows for grp.GroupID; when none matches, for example after a search has
        /// filtered the row out, Record becomes -1 and the buttons are disabled.
        /// </summary>
        private void FindRecord()
        {
            dgv.ClearSelection();
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["GroupID"].Value) == grp.GroupID)
                {
                    dgv.Rows[i].Selected = true;
                    // HighlightPosition picks the first visible row from the row count and the
                    // match, to scroll the selected row into view.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    pub.cGroup.Record = i;
                    SetButtons(true);
                    return;
                }
            }
            pub.cGroup.Record = -1;
            SetButtons(false);
        }

        private void FormatGrid()
        {
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["CID"].Visible = false;
            dgv.Columns["GroupID"].Visible = false;
            dgv.Columns["Web"].Visible = false;
            dgv.Columns["Updated"].Visible = false;
            bool edit = type != 0;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 300, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Labor", Resources.sLabor, edit, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Part", Resources.sParts, edit, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Tire", Resources.sTires, edit, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "PartKit", Resources.sPartKit, edit, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "LaborKit", Resources.sLaborKit, edit, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Locked", Resources.groupLocked, true, false, false, 70, 1, null);
            // The Tire column shows only when the tire module is on, and only for type 0 because
            // of the block below.
            dgv.Columns["Tire"].Visible = pub.set.modules.TireProgram;
            // Item lists hide every kind column, leaving only Title and Locked.
            if (type != 0)
            {
                dgv.Columns["Labor"].Visible = false;
                dgv.Columns["Part"].Visible = false;
                dgv.Columns["Tire"].Visible = false;
                dgv.Columns["PartKit"].Visible = false;
                dgv.Columns["LaborKit"].Visible = false;
            }
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color;
            }
            skip = false;
        }

        private void GetGroup()
        {
            // Callers first check that a row is selected, because the code reads SelectedRows[0].
            pub.cGroup.Record = dgv.SelectedRows[0].Index;
            int GroupID = Convert.ToInt32(dgv.Rows[pub.cGroup.Record].Cells["GroupID"].Value);
            // The no-group row is built locally with a resource title and no database read.
            if (GroupID == -2)
            {
                grp = new cGroup.Group();
                grp.GroupID = -2;
                grp.Title = Resources.groupNoGroup;
            }
            else
            {
                grp = pub.cGroup.GetGroup(pub.CID, GroupID, cnn, false, ref pub.err);
            }
            // pub.grp is shared, so the opened item list and fGroupEdit can read the chosen group.
            pub.grp = grp;
        }

        /// <summary>
        /// Opens the item list of Grp (group 0: every item) in place of this list, for what this
        /// list was opened for.
        /// </summary>
        private void OpenItems(cGroup.Group Grp)
        {
            // This list is hidden rather than closed, and fromEdit makes the next Activated
            // refresh it.
            Visible = false;
            fromEdit = true;
            // Labor, part kit and labor kit lists also store the group in pub.grpL, grpPK and
            // grpLK. Tire lists never get the repair order. Labor and labor kit lists get the
            // order and revision but not the line, and only part and tire lists get a credit memo.
            switch (type)
            {
                case 1:
                    pub.grpL = Grp;
                    pub.fLaborSel = fromRO ? new fLaborSel(Grp, roList, ROReviseID) : new fLaborSel(Grp);
                    pub.fLaborSel.MdiParent = pub.app.Owner;
                    pub.fLaborSel.Show();
                    break;
                case 2:
                    pub.fPartSel = fromRO ? new fPartSel(Grp, roList, ROReviseID, ROLineID) : fromCredit ? new fPartSel(Grp, credit) : new fPartSel(Grp);
                    pub.fPartSel.MdiParent = pub.app.Owner;
                    pub.fPartSel.Show();
                    break;
                case 6:
                    pub.fTireSel = fromCredit ? new fTireSel(Grp, credit) : new fTireSel(Grp);
                    pub.fTireSel.MdiParent = pub.app.Owner;
                    pub.fTireSel.Show();
                    break;
                case 7:
                    pub.grpPK = Grp;
                    pub.fPKSel = fromRO ? new fPKSel(Grp, roList, ROReviseID, ROLineID) : new fPKSel(Grp);
                    pub.fPKSel.MdiParent = pub.app.Owner;
                    pub.fPKSel.Show();
                    break;
                case 8:
                    pub.grpLK = Grp;
                    pub.fLKSel = fromRO ? new fLKSel(Grp, roList, ROReviseID) : new fLKSel(Grp);
                    pub.fLKSel.MdiParent = pub.app.Owner;
                    pub.fLKSel.Show();
                    break;
            }
        }

        private void PopGrid()
        {
            // The grid is unbound while ds and dv are refilled, and bound again only after dv has
            // been sorted.
            dgv.DataSource = null;
            pub.cGroup.GetGroupDGV(pub.CID, ref ds, ref dv, type, cnn);
            // Groups are sorted by title, and two groups with the same title are ordered by
            // GroupID, so groups 7 and 3 titled alike show 3 first.
            dv.Sort = "[Title],[GroupID]";
            // cm comes from the grid's own binding context for dv, so the arrow-key helpers move
            // the same row the grid shows.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.cGroup.RecCount = dv.Count;
            lblTotal.Text = Resources.groupTotalCS + dv.Count.ToString();
            // A refill always ends with the buttons disabled, until a row is selected again or
            // FindRecord reselects one.
            SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            llEdit.Enabled = Enable;
            llDelete.Enabled = Enable;
            // Disabling the buttons leaves AcceptButton as it was.
            if (Enable)
            {
                AcceptButton = btOpen;
            }
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, type == 0 ? ResourcesTT.ttGroupSelEdit : ResourcesTT.ttGroupSelOpen);
                pub.set.tt.SetToolTip(btShowAll, ResourcesTT.ttGroupSelShow);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttGroupSelAdd);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttGroupPrint);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttGroupSelClose);
                pub.set.tt.SetToolTip(llAdd, ResourcesTT.ttGroupSelAdd);
                pub.set.tt.SetToolTip(llEdit, ResourcesTT.ttGroupSelEdit);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttGroupSelDelete);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        private void SetUpForm()
        {
            // For example, type 2 with ReviseID -1 gets grpPartToQuickEst, and without a repair
            // order grpPartGroups; tires have a single title whatever the origin.
            switch (type)
            {
                case 1:
                    Text = !fromRO ? Resources.grpLaborGroups : ROReviseID == -1 ? Resources.grpLaborToQuickEst : ROReviseID > 0 ? Resources.grpLaborToRev : Resources.grpChargeLabor;
                    btShowAll.Text = Resources.grpShowAllLabor;
                    break;
                case 2:
                    Text = !fromRO ? Resources.grpPartGroups : ROReviseID == -1 ? Resources.grpPartToQuickEst : ROReviseID > 0 ? Resources.grpPartToRev : Resources.grpChargePart;
                    btShowAll.Text = Resources.grpShowAllPart;
                    break;
                case 6:
                    Text = Resources.grpTireGroups;
                    btShowAll.Text = Resources.grpShowAllTire;
                    break;
                case 7:
                    Text = !fromRO ? Resources.grpPartKitGroups : ROReviseID == -1 ? Resources.grpPKToQuickEst : ROReviseID > 0 ? Resources.grpPKToRev : Resources.grpChargePK;
                    btShowAll.Text = Resources.grpShowAllPK;
                    break;
                case 8:
                    Text = !fromRO ? Resources.grpLaborKitGroups : ROReviseID > 0 ? Resources.grpLKToRev : ROReviseID == -1 ? Resources.grpLKToQuickEst : Resources.grpChargeLK;
                    btShowAll.Text = Resources.grpShowAllLK;
                    break;
                default:
                    Text = Resources.grpEditGroups;
                    break;
            }
            // Type 0 gets New, Print and an editable grid; the item types get Show all, the add
            // link and a read-only grid.
            btShowAll.Visible = type != 0;
            btNew.Visible = type == 0;
            btPrint.Visible = type == 0;
            llAdd.Visible = type != 0;
            dgv.ReadOnly = type != 0;
        }

        #endregion
    }
}
