/*
 * Shows one kind of order in a grid that PopGrid rebuilds from cRO.PopROListDGV whenever the
 * search text, the saved-estimate option, F5, Refresh or a delete changes what should be listed.
 * Opening an order stores the selected row index and the row count in pub.cRO, loads the order
 * into pub.roList and pub.roDet, sets fActivate and hides the form. When the form is shown again,
 * the Activated handler reloads the grid and reselects that row. Start leads back to the same path
 * through fStart's FormClosed. Closing the form clears pub.fROList and disposes it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// The list of open orders of one kind (ListType as cRO.PopROListDGV takes it: 0 estimates,
    /// 1 repair orders, 2 counter tickets, 4 all pending), searched by customer or vehicle. An
    /// order opens in fRO (this list waits hidden, and fRO's Prev/Next step through dgv at
    /// pub.cRO.Record); Start begins a new one.
    /// </summary>
    public partial class fROList : Form
    {
        private const string HELP_FILE = "ro_list.aspx";

        /// <summary>
        /// The ListType given to the constructor. It picks the title, the visible buttons and id
        /// columns, and is passed to PopROListDGV and to the printed report.
        /// </summary>
        private int type = 0;
        /// <summary>
        /// Set only when this form hides itself for an order. Activated reloads only while it is
        /// true and clears it first, so a second activation after the reload does not reload again.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// ds and dv are replaced on every PopGrid, and dv is the grid's DataSource.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();

        public fROList(int ListType)
        {
            InitializeComponent();

            type = ListType;
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            switch (type)
            {
                case 0: Text = Resources.sEstimate; break;
                case 2: Text = Resources.sCounterTicket; break;
                case 4: Text = Resources.sAll; break;
                default: Text = Resources.sWorkOrder; break;
            }
            // Saved estimates are estimates put aside; the option lists them instead.
            chkSavedEst.Visible = type == 0;
            // Deleting is offered only for estimates (0) and counter tickets (2). For types 1 and
            // 4 the button stays hidden, even though dgv_SelectionChanged still sets its Enabled.
            btDelete.Visible = type == 0 || type == 2;
            // Mono raises no Activated for an MDI child shown again (the order closing): being shown runs the same
            // handler, which fActivate keeps to once.
            VisibleChanged += (s, e) => { if (Visible) fROList_Activated(s, e); };
        }

        /// <summary>
        /// Handling F1 and F5 here makes them work whichever control has focus. Returning true
        /// stops the key from going any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
                case Keys.F5:
                    PopGrid();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fROList_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopGrid();
            SetToolTips();
            tbSearch.Focus();
        }

        /// <summary>
        /// Back from an order: the list is read again and the order selected.
        /// </summary>
        private void fROList_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                // The flag is cleared before PopGrid, so the reload itself cannot trigger another
                // one.
                fActivate = false;
                int record = pub.cRO.Record;
                PopGrid();
                // The reloaded list may be shorter. For example, with Record 5 and only 5 rows
                // left, nothing is selected; because PopGrid clears the selection, no row is
                // selected then.
                if (record >= 0 && record < dgv.Rows.Count)
                {
                    dgv.Rows[record].Selected = true;
                    // The first displayed row comes from pub.sdr_forms.HighlightPosition, given
                    // the row count and the selected index.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, record);
                }
            }
            // The tooltips are set again on each activation, because SetToolTips empties the
            // shared pub.set.tt before adding this form's tips.
            SetToolTips();
        }

        private void fROList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared reference to this form is cleared before the form is disposed.
            pub.fROList = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Buttons

        private void btOpen_Click(object sender, EventArgs e)
        {
            // Double-click reaches this handler directly, so the empty selection is checked here
            // even though the button is enabled only for one row.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Record and RecCount are grid positions, not ids. fRO steps through them, and
            // Activated reads Record when the form comes back.
            pub.cRO.Record = dgv.SelectedRows[0].Index;
            pub.cRO.RecCount = dgv.Rows.Count;
            int CompanyID = Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value);
            int ROListID = Convert.ToInt32(dgv.SelectedRows[0].Cells["ROListID"].Value);
            pub.cRO.GetRO(pub.CID, CompanyID, ROListID, ref pub.roList, ref pub.roDet, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
            // fActivate is set before hiding. Hiding raises VisibleChanged with Visible false,
            // which does nothing, and the later show triggers the reload.
            fActivate = true;
            Visible = false;
            pub.cMain.ShowRO(0, pub.roList, pub.roDet, false, false);
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roStart", Resources.startSecNoAccess))
            {
                // Repair orders start as 1 and counter tickets as 2; estimates and all pending
                // (type 4) start as 0.
                int startType = type == 1 ? 1 : type == 2 ? 2 : 0;
                pub.fStart = new fStart(new cRO.ROList(), fStart.NewRODetail(), startType, false);
                pub.fStart.MdiParent = pub.app.Owner;
                // The order started waits with this list hidden, as Open's does, so that its close shows the list read again.
                pub.fStart.FormClosed += (s, a) => { if (!IsDisposed && pub.fRO != null) { fActivate = true; Visible = false; } };
                pub.fStart.Show();
            }
        }

        /// <summary>
        /// Deletes the selected estimates or counter tickets, after asking for each. Stock taken
        /// for their lines goes back first.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListDelete", Resources.roListSecNoAccess))
            {
                return;
            }
            int count = 0;
            // The grid is reloaded only after the loop, so SelectedRows keeps the same rows and
            // indices while they are deleted.
            for (int i = 0; i <= dgv.SelectedRows.Count - 1; i++)
            {
                int CompanyID = Convert.ToInt32(dgv.SelectedRows[i].Cells["CompanyID"].Value);
                int ROListID = Convert.ToInt32(dgv.SelectedRows[i].Cells["ROListID"].Value);
                string title = dgv.SelectedRows[i].Cells["Cust"].Value.ToString();
                // No is the default button, so pressing Enter keeps the order.
                if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    // The header is read to pass its StatusID to ReturnItemsToInventory. Stock is
                    // returned before DeleteRO, while the lines can still be read, and only when
                    // lines were found.
                    cRO.ROList roList = pub.cRO.GetROList(pub.CID, CompanyID, ROListID, false, pub.rwCnn.cnn, false, ref pub.err);
                    cROLine.ROLine[] roLine = pub.cROLine.GetROLineArray(pub.CID, CompanyID, ROListID, 0, pub.rwCnn.cnn, false, ref pub.err);
                    if (roLine != null)
                    {
                        pub.cRO.ReturnItemsToInventory(pub.CID, CompanyID, roList.StatusID, roLine, pub.rwCnn.cnn, false, ref pub.err);
                    }
                    // Only successful deletes are counted. The sound and the reload happen only
                    // when at least one order was removed.
                    if (pub.cRO.DeleteRO(pub.CID, CompanyID, ROListID, false, pub.rwCnn.cnn, false, ref pub.err))
                    {
                        count++;
                    }
                }
            }
            if (count != 0)
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                PopGrid();
            }
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            cRO.ROListReport rpt = new cRO.ROListReport();
            // The report rows are built from the grid, so they follow the current search and
            // saved-estimate option.
            rpt.roList = pub.cRO.GetROListArray(pub.CID, pub.co.CompanyID, dgv, false, pub.rwCnn.cnn);
            rpt.FirstLast = pub.set.opt.FirstLast;
            rpt.Type = type;
            rpt.ShowConeNo = pub.set.opt.ShowConeNo;
            if (rpt.roList != null)
            {
                // The report total is the sum of the row totals; with rows of 10.50 and 4.25 it is
                // 14.75.
                for (int i = 0; i <= rpt.roList.Length - 1; i++)
                {
                    rpt.Total += rpt.roList[i].Total;
                }
            }
            // The print settings write to ROList.pdf in the temp path and are passed by ref to
            // PrintROList.
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, pub.app.TmpPath + "ROList.pdf",
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pRO.PrintROList(rpt, ref pds, false, ref pub.err);
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            PopGrid();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Grid

        /// <summary>
        /// Every change to the text reloads the list from the database.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            PopGrid();
        }

        private void chkSavedEst_CheckedChanged(object sender, EventArgs e)
        {
            PopGrid();
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            btOpen_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // Open needs exactly one selected row, and Delete needs at least one.
            btOpen.Enabled = dgv.SelectedRows.Count == 1;
            btDelete.Enabled = dgv.SelectedRows.Count != 0;
        }

        /// <summary>
        /// The orders of this kind; the search text is matched against customer and vehicle
        /// (cRO.PopROListDGV's wildcard).
        /// </summary>
        private void PopGrid()
        {
            // The search text is trimmed, so " smith " becomes "smith". Text made only of spaces
            // becomes null and is passed as no wildcard.
            string wildcard = tbSearch.Text.Trim() == "" ? null : tbSearch.Text.Trim();
            // A fresh DataSet and DataView are filled by ref on each call, and the grid is then
            // bound to the new view.
            ds = new DataSet();
            dv = new DataView();
            pub.cRO.PopROListDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, type, chkSavedEst.Checked, null, wildcard, pub.set.misc.ROComplete, pub.set.opt.FirstLast, pub.rwCnn.cnn);
            dgv.DataSource = dv;
            pnlNoData.Visible = dv.Count == 0;
            // FormatGrid indexes columns such as EstID directly, so it runs only once the binding
            // has produced columns.
            if (dgv.Columns.Count != 0)
            {
                FormatGrid();
            }
            decimal total = 0;
            foreach (DataRowView r in dv)
            {
                // Each Total is parsed from its string form with GetNumericValueDecimal and added
                // to the footer total.
                total += pub.sr.GetNumericValueDecimal(r["Total"].ToString());
            }
            tbCount.Text = dv.Count.ToString();
            tbTotal.Text = total.ToString("f");
            // After the selection is cleared, the handler is called by hand to disable Open and
            // Delete; it does not use its arguments.
            dgv.ClearSelection();
            dgv_SelectionChanged(null, null);
        }

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            // These columns are hidden only if they exist. The columns set after this loop are
            // assumed to be present.
            foreach (string c in new string[] { "ROListID", "CompanyID", "CustID", "CustCoID", "VehicleID", "StatusID", "Finished", "DatePosted", "Engine", "VIN", "Color", "LSD", "Subtotal", "Tax", "DefTech" })
            {
                if (dgv.Columns.Contains(c))
                {
                    dgv.Columns[c].Visible = false;
                }
            }
            // The estimate number shows for estimates and for all pending, the counter ticket
            // number only for counter tickets, and ROID is never shown.
            dgv.Columns["EstID"].Visible = type == 0 || type == 4;
            dgv.Columns["ROID"].Visible = false;
            dgv.Columns["CTID"].Visible = type == 2;
            dgv.Columns["Cone"].Visible = pub.set.opt.ShowConeNo;
            pub.sdr_forms.SetDGVColumn(dgv, "DateIn", Resources.sDate, true, true, true, 80, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgv, "EstID", Resources.sEstNo, true, true, true, 60, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "CTID", Resources.sCTNo, true, true, true, 60, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Cust", Resources.sCustomer, true, true, true, 180, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ModelYear", Resources.sYear, true, true, true, 45, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Make", Resources.sMake, true, true, true, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Model", Resources.sModel, true, true, true, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "License", Resources.sLicense, true, true, true, 70, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Status", Resources.sStatus, true, true, true, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "ServWri", Resources.sServWri, true, true, true, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, true, true, 80, 2, "f");
        }

        private void SetToolTips()
        {
            // When tooltips are turned off, pub.set.tt is left as it is.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttROList);
                pub.set.tt.SetToolTip(btStart, rw.dll.Properties.ResourcesTT.ttROListStart);
                pub.set.tt.SetToolTip(btDelete, rw.dll.Properties.ResourcesTT.ttROListDelete);
                pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttROListPrint);
                pub.set.tt.SetToolTip(btRefresh, rw.dll.Properties.ResourcesTT.ttROListRefresh);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROListClose);
                pub.set.tt.SetToolTip(chkSavedEst, rw.dll.Properties.ResourcesTT.ttROListSaveEst);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
