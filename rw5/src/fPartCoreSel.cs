/*
 * Lists part cores and starts their editing and return. PopGrid asks pub.cPartCore to fill ds and
 * dv with the chosen supplier's cores, limited by the date range and the location option. Pending
 * cores come from the current connection and returned cores from the history connection. PopGrid
 * then binds dv to the grid, and FormatGrid styles it; every filter change runs the two in that
 * order. Open and New hide this form and show fPartCoreEdit, setting fromEdit so that the next
 * activation reloads and reselects the core. In return mode a tick column is added, and Return
 * puts each ticked core on the supplier's credit memo.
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
    /// The part cores owed back to suppliers: the pending cores (of one supplier or all) and, for a
    /// date range, the cores already returned. Opened to return cores, the ticked cores of the
    /// chosen supplier are returned on that supplier's open credit memo.
    /// </summary>
    public partial class fPartCoreSel : Form
    {
        #region Data

        private const string HELP_FILE = "lib_core_sel.aspx";
        private const string PRINT_DOC_CORES = "PartCoreList.pdf";

        /// <summary>
        /// The current database connection, from SetCnn(false); returned cores are read through
        /// pub.rwCnnHx instead.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Filled by PopPartCoreDGV and passed to the search helper together with dv.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private CurrencyManager cm = null;
        /// <summary>
        /// Return mode, fixed by the constructor; it changes SetUpForm, PopGrid and the Close
        /// tooltip.
        /// </summary>
        private bool ret = false;
        /// <summary>
        /// True during load and while FormatGrid runs, so filter handlers don't reload the grid;
        /// the search helper also gets it by reference.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Shared by reference between the search key handler and the search itself.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Set at the end of load, so the first activation formats the grid and clears the
        /// selection.
        /// </summary>
        private bool fActivate = false;
        /// <summary>
        /// Set by Open and New; the next activation reloads the grid so saved changes show.
        /// </summary>
        private bool fromEdit = false;
        /// <summary>
        /// Carried between search calls by reference.
        /// </summary>
        private int iLen = 0;
        /// <summary>
        /// Set by Open; after the edit form closes, FindRecord selects the row with this ID.
        /// </summary>
        private int PartCoreID = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Return: the list is for returning cores to a supplier.
        /// </summary>
        public fPartCoreSel(bool Return)
        {
            InitializeComponent();
            // Grid header font and row height are set before any data is bound.
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);
            ret = Return;
        }

        #endregion

        #region Form events

        private void fPartCoreSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // With skip set, filling the supplier combo and setting the dates, All box and Pending
            // button don't each reload the grid; a single PopGrid runs at the end.
            skip = true;
            cbSupp.Items.Add(Resources.sAll);
            // Index 0 is the All entry, so supplier i sits at combo index i + 1; a null arrSupp
            // leaves only All.
            for (int i = 0; pub.arrSupp != null && i <= pub.arrSupp.Length - 1; i++)
            {
                cbSupp.Items.Add(pub.arrSupp[i].CoName);
            }
            cbSupp.SelectedIndex = 0;
            // The date range starts one month back and ends today; it is used only for returned
            // cores with All unticked.
            dtStart.Value = DateTime.Now.AddMonths(-1);
            dtEnd.Value = DateTime.Now;
            chkAll.Checked = true;
            rbPending.Checked = true;
            skip = false;
            // SetUpForm runs after the Pending handler has set the enabled states. It disables the
            // dates and All box again, so they become usable only after Returned is picked.
            SetUpForm();
            PopGrid();
            // Formatting is left to the first activation, which follows load.
            fActivate = true;
        }

        private void fPartCoreSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                dgv.ClearSelection();
                SetButtons(false);
            }
            // Runs on the activation after Open or New. It reloads and reformats the grid and
            // selects the core that was opened.
            if (fromEdit)
            {
                fromEdit = false;
                PopGrid();
                FormatGrid();
                FindRecord();
            }
            // Reapplied on every activation, because other forms' SetToolTips clear the shared
            // tooltip.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fPartCoreSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            pub.fPartCoreSel = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the help page and is reported as handled.
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            int i = dgv.SelectedRows[0].Index;
            // The grid row index is shared with pub.cPartCore.
            pub.cPartCore.Record = i;
            PartCoreID = Convert.ToInt32(dgv.Rows[i].Cells["PartCoreID"].Value);
            int CompanyID = Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
            // Rows of the returned list come from history, so the core is read from there. The
            // same flag tells the edit form to save back to history.
            pub.core = pub.cPartCore.GetPartCore(pub.CID, CompanyID, PartCoreID, rbReturned.Checked ? pub.rwCnnHx.cnn : cnn, false, ref pub.err);
            fromEdit = true;
            Visible = false;
            pub.fPartCoreEdit = new fPartCoreEdit(pub.core, rbReturned.Checked);
            pub.fPartCoreEdit.MdiParent = pub.app.Owner;
            pub.fPartCoreEdit.Show();
        }

        /// <summary>
        /// A core owed to a supplier that no repair order recorded.
        /// </summary>
        private void btNew_Click(object sender, EventArgs e)
        {
            // The core is created only when ShowPassword returns true for the employee's access
            // level.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "coreNoNew", Resources.coreSecNoNew))
            {
                pub.core = new cPartCore.PartCore();
                // A new core defaults to today's received date and a quantity of 1. Record is -1
                // because no grid row belongs to it.
                pub.core.RecDate = DateTime.Now.ToShortDateString();
                pub.core.roLine.Qty = 1;
                pub.cPartCore.Record = -1;
                fromEdit = true;
                Visible = false;
                // New cores are always saved to the current database.
                pub.fPartCoreEdit = new fPartCoreEdit(pub.core, false);
                pub.fPartCoreEdit.MdiParent = pub.app.Owner;
                pub.fPartCoreEdit.Show();
            }
        }

        /// <summary>
        /// Returns the ticked cores of the chosen supplier on its open credit memo.
        /// </summary>
        private void btReturn_Click(object sender, EventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "coreRet", Resources.coreSecRet))
            {
                return;
            }
            cSupplier.Supplier supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, cbSupp.Text);
            // A SupplierID of 0 stops the return, so cores are returned only against one named
            // supplier.
            if (supp.SupplierID == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                cbSupp.Focus();
                return;
            }
            // No is the default button, so pressing Enter does not return anything.
            if (pub.sdr_forms.avMessageBox(this, Resources.coreRetCore, Resources.coreRetCoreCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
            {
                return;
            }
            // Commits a tick that is still being edited before the ticks are read.
            dgv.EndEdit();
            // Uses the supplier's active memo from history, or default memo values when
            // CreditMemoID is 0. The same credit variable goes by reference to every
            // ReturnPartCore call, so each call sees the memo as the previous one left it.
            cCredit.CreditMemo credit = pub.cCredit.GetActiveSuppCreditMemo(pub.CID, pub.co.CompanyID, supp, 0, null, pub.rwCnnHx.cnn, false, ref pub.err);
            if (credit.CreditMemoID == 0) credit = pub.cCredit.GetCreditMemoDefaults(supp);
            int n = 0;
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                // An unticked cell may hold null, which Convert.ToBoolean turns into false, so the
                // row is skipped.
                if (!Convert.ToBoolean(dgv.Rows[i].Cells["Return"].Value))
                {
                    continue;
                }
                int CompanyID = Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
                // Return mode lists only pending cores, so each core is read again through the
                // current connection.
                cPartCore.PartCore core = pub.cPartCore.GetPartCore(pub.CID, CompanyID, Convert.ToInt32(dgv.Rows[i].Cells["PartCoreID"].Value), cnn, false, ref pub.err);
                // Marks the core as returned today by the logged-in employee, and sets the
                // supplier to the chosen one.
                core.Returned = true;
                core.RetDate = DateTime.Now.ToShortDateString();
                core.emp = pub.login.emp;
                core.roLine.order.supp = supp;
                if (pub.cPartCore.ReturnPartCore(pub.CID, CompanyID, core, ref credit, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                {
                    // Counts only the cores whose return succeeded. For example, with 3 ticked and
                    // 1 failing, n is 2 and the success sound still plays; with all failing there
                    // is no sound.
                    n++;
                }
            }
            if (n != 0)
            {
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.coreSSRetSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
            }
            // The reload also builds a new, empty tick column.
            PopGrid();
            FormatGrid();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            // The list is printed to a PDF in the temporary folder; that same file is emailed when
            // the print settings ask for it.
            string printDoc = pub.app.TmpPath + PRINT_DOC_CORES;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cSupplier.Supplier supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, cbSupp.Text);
            // Builds the cores from the grid rows for the shown supplier; a null result prints
            // nothing.
            cPartCore.PartCore[] arr = pub.cPartCore.GetPartCoreArray(pub.CID, pub.co.CompanyID, dgv, supp, cnn, pub.rwCnnHx.cnn);
            if (arr == null)
            {
                return;
            }
            // rbReturned selects the returned layout of the report.
            pub.pPart.PrintPartCoreList(pub.cPartCore.GetPartCoreReport(arr, rbReturned.Checked, true, pub.arrSupp), ref pds, false, ref pub.err);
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

        #region Filters, grid and search

        private void cbSupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.ComboBoxChanged(cbSupp, skip);
                PopGrid();
                FormatGrid();
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // The dates are enabled only when Returned is picked and All is unticked. For example,
            // Returned with All ticked keeps them disabled.
            dtStart.Enabled = !chkAll.Checked && rbReturned.Checked;
            dtEnd.Enabled = !chkAll.Checked && rbReturned.Checked;
            if (!skip)
            {
                pub.rw.CheckBoxChanged(chkAll, skip);
                PopGrid();
                FormatGrid();
            }
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.CheckBoxChanged(chkAllLoc, skip);
                PopGrid();
                FormatGrid();
            }
        }

        private void dtEnd_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtEnd_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
        /// <summary>
        /// A date change reloads the grid unless skip is set, so setting the dates during load does
        /// not reload it.
        /// </summary>
        private void dtEnd_ValueChanged(object sender, EventArgs e) { if (!skip) { PopGrid(); FormatGrid(); } }
        private void dtStart_CloseUp(object sender, EventArgs e) { pub.rw.CloseUpDateTime(); }
        private void dtStart_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
        private void dtStart_ValueChanged(object sender, EventArgs e) { if (!skip) { PopGrid(); FormatGrid(); } }

        /// <summary>
        /// Pending cores, or the cores returned in the chosen dates.
        /// </summary>
        private void rbPending_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radio buttons: All is usable only for returned cores, and the dates
            // also need All unticked.
            dtStart.Enabled = !chkAll.Checked && rbReturned.Checked;
            dtEnd.Enabled = !chkAll.Checked && rbReturned.Checked;
            chkAll.Enabled = rbReturned.Checked;
            // A switch raises CheckedChanged on both buttons; only the newly checked one reloads,
            // so the grid loads once.
            if (!skip && ((RadioButton)sender).Checked)
            {
                PopGrid();
                FormatGrid();
            }
        }

        private void rbReturned_CheckedChanged(object sender, EventArgs e)
        {
            rbPending_CheckedChanged(sender, e);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored. Clicking any row enables Open.
            if (e.RowIndex != -1)
            {
                pub.cPartCore.Record = e.RowIndex;
                SetButtons(true);
            }
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once, so the Return cell's Value shows the tick without
            // leaving the cell.
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Handling the event stops the grid from showing its default error dialog.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Opens only when Open is enabled and a row is selected.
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
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            // Open stays enabled after a search only when a row is selected and the search text
            // isn't empty.
            SetButtons(dgv.SelectedRows.Count != 0 && tbSearch.Text.Length != 0);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Scans every row for the stored ID and scrolls the match into view with
        /// HighlightPosition. With no match, nothing is selected and Open is disabled.
        /// </summary>
        private void FindRecord()
        {
            dgv.ClearSelection();
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgv.Rows[i].Cells["PartCoreID"].Value) == PartCoreID)
                {
                    dgv.Rows[i].Selected = true;
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                    SetButtons(true);
                    return;
                }
            }
            SetButtons(false);
        }

        private void FormatGrid()
        {
            // skip stays set while the columns are styled, and is cleared at the end.
            skip = true;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["PartCoreID"].Visible = false;
            dgv.Columns["SupplierID"].Visible = false;
            // The location column shows only when all locations are listed, and the return date
            // only for returned cores.
            dgv.Columns["CompanyID"].Visible = chkAllLoc.Checked;
            dgv.Columns["RetDate"].Visible = rbReturned.Checked;
            pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", Resources.sLoc, true, true, false, 60, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Complete", Resources.sComplete, true, true, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "RecDate", Resources.sDate, true, true, false, 90, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgv, "RetDate", Resources.sDate, true, true, false, 90, 2, "d");
            pub.sdr_forms.SetDGVColumn(dgv, "Qty", Resources.sQty, true, true, false, 50, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "PartNo", Resources.sPartNo, true, true, false, 110, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, true, false, 200, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Core", Resources.coreValueCap, true, true, false, 70, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "CoName", Resources.sSupplier, true, true, false, 150, 0, null);
            // The tick column exists only in return mode on the pending list; it is made editable
            // and gets its header and width here.
            if (dgv.Columns.Contains("Return"))
            {
                dgv.Columns["Return"].HeaderText = Resources.coreRetCoreCap;
                dgv.Columns["Return"].Width = 70;
                dgv.Columns["Return"].ReadOnly = false;
            }
            // Gives every row the configured part colour.
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color;
            }
            skip = false;
        }

        /// <summary>
        /// Pending cores come from the current database, returned ones from the history database.
        /// Returning adds a tick column in front.
        /// </summary>
        private void PopGrid()
        {
            // Unbinding and clearing the columns first also drops the old tick column, so PopGrid
            // never adds a second one.
            dgv.DataSource = null;
            dgv.Columns.Clear();
            cSupplier.Supplier supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, cbSupp.Text);
            // Return mode hides the Returned button, so there hx is always false and the tick
            // column is always added.
            bool hx = rbReturned.Checked;
            pub.cPartCore.PopPartCoreDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, hx, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(),
                chkAllLoc.Checked, supp.SupplierID, hx ? pub.rwCnnHx.cnn : cnn, false, ref pub.err);
            // Sorts by received date, then by ID; two cores received on the same day show in ID
            // order.
            dv.Sort = "[RecDate],[PartCoreID]";
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            if (ret && !hx)
            {
                DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
                ch.Name = "Return";
                // Inserted at position 0, so the tick is the first column.
                dgv.Columns.Insert(0, ch);
            }
            pub.cPartCore.RecCount = dv.Count;
            lblTotal.Text = Resources.coreTotalCS + dv.Count.ToString();
            // The no-data panel shows only when the view has no rows. Open stays disabled until a
            // row is clicked.
            pnlNoData.Visible = dv.Count == 0;
            SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            // Only Open depends on a row being selected; the other buttons stay as they are.
            btOpen.Enabled = Enable;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPartCoreOpen);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPartCoreNew);
                pub.set.tt.SetToolTip(btReturn, ResourcesTT.ttPartCoreReturn);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttPartCorePrintAll);
                // The Close tooltip differs in return mode.
                pub.set.tt.SetToolTip(btClose, ret ? ResourcesTT.ttPartCoreSelCloseP : ResourcesTT.ttPartCoreSelClose);
                pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttPartCoreSelSupp);
                pub.set.tt.SetToolTip(chkAll, ResourcesTT.ttPartCoreAll);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPartCoreAllLoc);
                pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttPartCoreStart);
                pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttPartCoreEnd);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        private void SetUpForm()
        {
            Text = Resources.coreSelHP;
            // Return mode shows the Return button and hides the Returned option and the date
            // filters. The location box shows only when the ML module is on.
            btReturn.Visible = ret;
            rbReturned.Visible = !ret;
            chkAll.Visible = !ret;
            dtStart.Visible = !ret;
            dtEnd.Visible = !ret;
            chkAllLoc.Visible = pub.set.modules.ML;
            dtStart.Enabled = false;
            dtEnd.Enabled = false;
            chkAll.Enabled = false;
        }

        #endregion
    }
}
