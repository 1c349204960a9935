/*
 * Lists appointments for the picked date range, or all of them when the All box is checked, in a
 * read-only grid that the search box filters, and lets the user add, open, delete or print them.
 * Date changes, the All box and deletions all reload through PopGrid, which refills ds and dv,
 * rebinds and formats the grid, updates the count and sets the buttons. The skip flag stops the
 * change handlers from reloading while code sets several controls at once, so only one reload
 * follows. Editing hides this form and sets fromEdit; the next activation reloads and reselects
 * the edited record held in pub.sched.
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
    /// The appointments of the day chosen on the calendar (fSchedule), or of a range of days,
    /// with the open ones missed before it. New and Open edit an appointment in fSchedEdit; the
    /// calendar shows again when this closes.
    /// </summary>
    public partial class fSchedSel : Form
    {
        private const string HELP_FILE = "ro_schedule.aspx";

        /// <summary>
        /// Replaced in the constructor by the connection from pub.cMain.SetCnn; every load, fetch
        /// and delete in this form goes through it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Filled by ref in PopGrid; dv is the grid's data source, and both are handed to Search
        /// for filtering.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private cSchedule.ScheduleDay day;
        /// <summary>
        /// While true, dt_ValueChanged and chkAll_CheckedChanged skip their reload; it is also
        /// passed by ref to Search.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Del and iLen hold search state between keystrokes; they pass by ref to
        /// TextBoxSearchKeyDown and Search.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set by OpenEdit and consumed once by fSchedSel_Activated.
        /// </summary>
        private bool fromEdit = false;
        private int iLen = 0;

        public fSchedSel(cSchedule.ScheduleDay Day)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            // Kept for Load, which opens on this day's date.
            day = Day;
            cnn = pub.cMain.SetCnn(false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true stops F1 from also reaching the focused control.
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fSchedSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // With skip set, assigning both pickers does not reload twice; the one PopGrid below
            // covers it. A day with dt of DateTime.MinValue opens on today instead.
            skip = true;
            DateTime d = day.dt == DateTime.MinValue ? DateTime.Today : day.dt;
            dtStart.Value = d;
            dtEnd.Value = d;
            skip = false;
            Text = d.ToLongDateString();
            PopGrid();
            // Nothing starts selected, so SetButtons leaves Open and Delete disabled.
            dgv.ClearSelection();
            SetButtons();
            SetToolTips();
        }

        private void fSchedSel_Activated(object sender, EventArgs e)
        {
            if (fromEdit)
            {
                // Reset first so later activations, such as switching back from another window, do
                // not reload again.
                fromEdit = false;
                PopGrid();
                FindRecord();
            }
            SetToolTips();
        }

        private void fSchedSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the shared reference to this form and makes the calendar visible again if it
            // still exists.
            pub.fSchedSel = null;
            if (pub.fSchedule != null)
            {
                pub.fSchedule.Visible = true;
            }
        }

        private void PopGrid()
        {
            // Both dates go as short date strings in the current culture, together with the All
            // flag.
            pub.cSchedule.PopScheduleDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), true, cnn);
            // Sorting is applied only when the view exists and has a Customer column.
            if (dv != null && dv.Table.Columns.Contains("Customer"))
            {
                dv.Sort = "[Customer]";
            }
            dgv.DataSource = dv;
            FormatGrid();
            // Shows 0 when there is no view.
            lblTotal.Text = Resources.sCountCS + (dv == null ? 0 : dv.Count);
            SetButtons();
        }

        private void FormatGrid()
        {
            // Without the ScheduleID column the grid keeps its default layout instead of failing
            // on the column indexers below.
            if (!dgv.Columns.Contains("ScheduleID"))
            {
                return;
            }
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            // These ID columns are hidden, not removed, because FindRecord, Open and Delete read
            // them from the cells.
            foreach (string c in new string[] { "ScheduleID", "CompanyID", "CustID", "CustCoID", "EstID", "VehicleID", "ROListID" })
            {
                dgv.Columns[c].Visible = false;
            }
            pub.sdr_forms.SetDGVColumn(dgv, "SchedDate", Resources.sDate, true, true, true, 80, sdr_forms.ColAlign.Left, "d");
            pub.sdr_forms.SetDGVColumn(dgv, "SchedTime", Resources.sTime, true, true, true, 70, sdr_forms.ColAlign.Left, "t");
            pub.sdr_forms.SetDGVColumn(dgv, "Customer", Resources.sCustomer, true, true, true, 150, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Vehicle", Resources.sVehicle, true, true, true, 150, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Hours", Resources.sHours, true, true, true, 50, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Tech", Resources.sTech, true, true, true, 50, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ServWri", Resources.sServWri, true, true, true, 50, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, true, true, 200, sdr_forms.ColAlign.Left, null);
            // Complete keeps its default header and format; only its width is set.
            dgv.Columns["Complete"].Width = 40;
        }

        private void FindRecord()
        {
            dgv.ClearSelection();
            // A row matches only when both ScheduleID and CompanyID equal pub.sched's; the first
            // match is selected and scrolled into view, and no match leaves nothing selected.
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["ScheduleID"].Value) == pub.sched.ScheduleID &&
                    Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value) == pub.sched.CompanyID)
                {
                    dgv.Rows[i].Selected = true;
                    dgv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            SetButtons();
        }

        private void SetButtons()
        {
            // Open needs a selected row, Delete and New are also off in Demo mode, Print needs any
            // row, and the date pickers are disabled while All is checked.
            bool sel = dgv.SelectedRows.Count != 0;
            btOpen.Enabled = sel;
            btDelete.Enabled = sel && !pub.set.modules.Demo;
            btPrint.Enabled = dgv.Rows.Count != 0;
            btNew.Enabled = !pub.set.modules.Demo;
            dtStart.Enabled = !chkAll.Checked;
            dtEnd.Enabled = !chkAll.Checked;
        }

        private void OpenEdit()
        {
            // Set before hiding, so the activation that follows the edit reloads the grid.
            fromEdit = true;
            Visible = false;
            pub.fSchedEdit = new fSchedEdit(pub.sched);
            pub.fSchedEdit.MdiParent = pub.app.Owner;
            pub.fSchedEdit.Show();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
            // A new appointment starts on the start date, at the current time, with the logged-in
            // employee's code as ServWri.
            pub.sched = new cSchedule.Schedule();
            pub.sched.Date = dtStart.Value.ToShortDateString();
            pub.sched.Time = DateTime.Now.ToShortTimeString();
            pub.sched.ServWri = pub.login.emp.EmpCode;
            OpenEdit();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Fetches the full record by the selected row's CompanyID and ScheduleID, with errors
            // written to pub.err; the editor opens whatever is returned.
            pub.sched = pub.cSchedule.GetSchedule(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value),
                Convert.ToInt32(dgv.SelectedRows[0].Cells["ScheduleID"].Value), true, cnn, false, ref pub.err);
            OpenEdit();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The customer name, upper-cased, goes into the confirmation, whose default button is
            // No.
            string title = Convert.ToString(dgv.SelectedRows[0].Cells["Customer"].Value);
            if (pub.sdr_forms.avMessageBox(this, Resources.msgRemove + title.ToUpper() + "'", Resources.msgRemoveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // The sound plays only on a successful delete, but the grid reloads either way.
                if (pub.cSchedule.DeleteSchedule(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value), Convert.ToInt32(dgv.SelectedRows[0].Cells["ScheduleID"].Value), cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                }
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
        }

        /// <summary>
        /// Prints the appointments listed, their descriptions included.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // A null array means nothing to print, so the user is warned and nothing is written.
            cSchedule.Schedule[] arr = pub.cSchedule.GetScheduleArray(pub.CID, dgv, cnn);
            if (arr == null)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoData, Resources.sNoDataCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            // The PDF is written to the app's temp path; the report description is the date range,
            // or none when All is checked.
            string file = pub.app.TmpPath + "Schedule.pdf";
            string desc = chkAll.Checked ? null : dtStart.Value.ToShortDateString() + Resources.sTo + dtEnd.Value.ToShortDateString();
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, desc, pub.ReportCoString, false, true, file,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
            pub.pSchedule.PrintSchedule(pub.cSchedule.GetScheduleReport(arr, true), ref pds, false, ref pub.err);
            // Emailing happens only when the print settings came back with Email set.
            if (pds.Email)
            {
                rw.dll.pPrint.EmailSettings es = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, file, es, Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MoveDay(int days)
        {
            // Unchecking All inside skip keeps its handler from reloading too. Example: a range of
            // the 3rd to the 7th with MoveDay(1) becomes the 4th to the 4th, since the end is
            // collapsed onto the new start.
            skip = true;
            chkAll.Checked = false;
            dtStart.Value = dtStart.Value.AddDays(days);
            dtEnd.Value = dtStart.Value;
            skip = false;
            Text = dtStart.Value.ToLongDateString();
            PopGrid();
            dgv.ClearSelection();
            SetButtons();
        }

        private void btPrevDay_Click(object sender, EventArgs e)
        {
            MoveDay(-1);
        }

        private void btNextDay_Click(object sender, EventArgs e)
        {
            MoveDay(1);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while code changes the box; a user click picks the select or unselect sound
            // by the new state, then reloads.
            if (!skip)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAll.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
        }

        private void dt_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dt_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
        }

        private void llRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog starts from the pickers' text; after OK the new range is read back from
            // pub.Start and pub.End.
            fDateRange f = new fDateRange(dtStart.Text, dtEnd.Text);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                skip = true;
                chkAll.Checked = false;
                dtStart.Text = pub.Start;
                dtEnd.Text = pub.End;
                skip = false;
                PopGrid();
                dgv.ClearSelection();
                SetButtons();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            f.Dispose();
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens only when a row is selected, as SetButtons decides.
            if (btOpen.Enabled)
            {
                btOpen_Click(sender, e);
            }
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears skip, which Search receives by ref.
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            // Filtering can change the row count and selection, so the buttons are re-evaluated.
            SetButtons();
        }

        private void SetToolTips()
        {
            // The ToolTip object in pub.set is shared, so its tips are cleared and set anew each
            // time this form is activated.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbSearch, ResourcesTT.ttSched);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSchedNew);
                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttSchedOpen);
                pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttSchedDelete);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttSchedPrint);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSchedSelClose);
                pub.set.tt.SetToolTip(btPrevDay, ResourcesTT.ttSchedPrevDay);
                pub.set.tt.SetToolTip(btNextDay, ResourcesTT.ttSchedNextDay);
                pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttSchedStartDate);
                pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttSchedEndDate);
                pub.set.tt.SetToolTip(llRange, ResourcesTT.ttSchedRange);
                pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttSchedAll);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
