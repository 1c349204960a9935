/*
 * Lists stored paperless documents for either payments or repair-order records in a grid, and
 * opens the PDF of the selected row. PopGrid fills the DataSet and view for the current mode and
 * date range, then binds the view to the grid. The selected row's CompanyID and ID go into the
 * shared pub.pay or pub.roListHx, and its index into pub.cPayment.Record or pub.cRO.Record.
 * FindRecord uses those shared values to reselect the same row after a reload, sort or mode
 * switch. The skip flag is raised around changes the code makes itself, so event handlers do not
 * reload the grid or save settings. Load fills the fields and grid, then the first Activated
 * formats the grid and restores the selection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fPaperless : Form
    {
        #region Constructor, Destructor

        /// <summary>
        /// Sets the header font and row height before any data is bound. It also takes a connection
        /// that PopGrid replaces on its first run, which Load calls.
        /// </summary>
        public fPaperless()
        {
            InitializeComponent();

            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            // PopGrid later reassigns cnn from rwCnn or rwCnnHx according to chkEst, so GetPayment
            // and GetROList read from whichever database the grid was last filled from.
            cnn = pub.cMain.SetCnn(true);
        }

        #endregion

        #region Constants

        /// <summary>
        /// The help page name is joined with pub.app.HelpURLRoot by ShowHelp; both F1 and llHelp
        /// use it.
        /// </summary>
        private const string HELP_FILE = "ro_paperless.aspx";

        #endregion

        #region Variables

        OleDbConnection cnn = new OleDbConnection();

        /// <summary>
        /// skip stops handlers from reloading or saving while the code changes controls itself. Del
        /// is shared by ref with the search helpers. fActivate asks the next Activated to reformat
        /// the grid and restore the selection. DTFocus is true while a date picker has focus.
        /// </summary>
        bool skip = false, Del = false, fActivate = false, DTFocus = false;

        /// <summary>
        /// Chooses the mode that nearly every method branches on. True lists payments keyed by
        /// CompanyID and PaymentID; false lists repair orders keyed by CompanyID and ROListID.
        /// </summary>
        bool Payment = false;

        /// <summary>
        /// Filled by LeaveTextBoxSearch. In filter mode its length marks where the selection in
        /// tbSearch starts, so that prefix is left unselected.
        /// </summary>
        string SaveSelCrit = "";
        /// <summary>
        /// Passed by ref to both search helpers, which keep it between keystrokes.
        /// </summary>
        int iLen = 0;
        /// <summary>
        /// PopGrid replaces ds and dv by ref on every reload; dv is the grid's DataSource, so a
        /// view index is also a grid row index.
        /// </summary>
        DataSet ds = new DataSet();
        DataView dv = new DataView();
        /// <summary>
        /// Taken from the grid's BindingContext for dv on each PopGrid, and passed to the arrow-key
        /// helpers.
        /// </summary>
        CurrencyManager cm = null;

        #endregion

        #region Control Procedures

        /// <summary>
        /// Return is always consumed here, so it opens the document from any control while btOpen
        /// is the AcceptButton and enabled. The arrow keys are handled here so the stored record
        /// index and IDs move with the grid. They are passed on when the list is empty or DTFocus is set.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    // btOpen_Click ignores its arguments, so nulls are passed.
                    if (AcceptButton == btOpen && btOpen.Enabled) { btOpen_Click(null, null); }
                    // Returning true even when nothing is opened keeps Return from reaching the
                    // focused control.
                    return true;

                case Keys.Down:
                    if (dv.Count != 0 && DTFocus == false)
                    {
                        if(Payment == true)
                        {
                            // DGVKeyDown moves the record index through the ref argument and
                            // returns the PaymentID of the row it lands on.
                            pub.pay.PaymentID = pub.sdr_forms.DGVKeyDown(dgv, cm, ref pub.cPayment.Record, pub.cPayment.RecCount, "PaymentID");
                            // Reads the CompanyID from the row at the index the helper just
                            // updated, so the stored ID pair stays matched.
                            pub.pay.CompanyID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["CompanyID"].Value);
                        }
                        else
                        {
                            pub.roListHx.ROListID = pub.sdr_forms.DGVKeyDown(dgv, cm, ref pub.cRO.Record, pub.cRO.RecCount, "ROListID");
                            pub.roListHx.CompanyID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
                        }
                        // Re-evaluates the buttons for the new row, because in RO mode they depend
                        // on that row's EstID, CTID and ROID.
                        SetButtons(true);
                        return true;
                    }
                    // Leaving with false lets the focused control handle the key itself, for
                    // example a date picker while DTFocus is set.
                    break;

                case Keys.Up:
                    // Up also needs a current index other than -1, so it never moves from "no
                    // selection". The ternary picks the counter for the active mode.
                    if (dv.Count != 0 && DTFocus == false && (Payment ? pub.cPayment.Record : pub.cRO.Record) != -1)
                    {
                        if(Payment == true)
                        {
                            pub.pay.PaymentID = pub.sdr_forms.DGVKeyUp(dgv, cm, ref pub.cPayment.Record, pub.cPayment.RecCount, "PaymentID");
                            pub.pay.CompanyID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["CompanyID"].Value);
                        }
                        else
                        {
                            pub.roListHx.ROListID = pub.sdr_forms.DGVKeyUp(dgv, cm, ref pub.cRO.Record, pub.cRO.RecCount, "ROListID");
                            pub.roListHx.CompanyID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
                        }
                        SetButtons(true);
                        return true;
                    }
                    break;

                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }

        private void chkEst_CheckedChanged(object sender, EventArgs e)
        {
            // Repopulating is needed because PopGrid picks its connection from chkEst: rwCnn when
            // checked, rwCnnHx when not. The selection is cleared afterwards and is not restored.
            pub.rw.CheckBoxChanged(chkEst, skip);
            if (!skip) { PopGrid(); dgv.ClearSelection(); }
        }

        private void rbPay_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only for the button that became checked, and not while skip is set.
            if (rbPay.Checked && !skip)
            {
                Payment = true;
                btEst.Visible = false;
                btClose.Top = 70;
                // chkEst is cleared under skip so its own handler does not reload the grid a
                // second time. PopGrid then reads the cleared box and uses rwCnnHx.
                skip = true;
                chkEst.Checked = false;
                chkEst.Visible = false;
                skip = false;
                // Payment and chkEst are set before PopGrid because both decide which query and
                // connection it uses. FindRecord then reselects the stored payment.
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbRO_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRO.Checked && !skip)
            {
                Payment = false;
                btEst.Visible = true;
                // Close moves back below the estimate button. chkEst becomes visible again but
                // stays unchecked.
                btClose.Top = 100;
                chkEst.Visible = true;
                PopGrid();
                FindRecord();
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        #endregion

        #region Control Events

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btEst_Click(object sender, EventArgs e)
        {
            // Makes the next Activated, for example after the PDF viewer closes, reformat the grid
            // and reselect the record.
            fActivate = true;
            // Reads the IDs from the selected row and loads the full record into pub.roListHx. The
            // button is only enabled while a row is selected.
            GetROList();

            rw.dll.cPaperless.Paperless p = pub.cPaperless.GetPaperless(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, false, pub.rwCnnImg.cnn, false, ref pub.err);

            // A record without an estimate file gets a message instead of a viewer.
            if(p.PdfFileEst == null || p.PdfFileEst == "")
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.paperlessNoEst, rw.dll.Properties.Resources.paperlessNoEstCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
            }
            else
            {
                // The stored file name is relative and is joined to pub.PDFFolder.
                pub.print.ShowPDF(pub.PDFFolder + p.PdfFileEst, pub.set.printSettings.PDFViewer, false, ref pub.err);
            }
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            fActivate = true;

            // Payments pass true to GetPaperless and open PdfFilePay. Repair orders pass false and
            // open PdfFileRO, using the same PDFFolder joining as btEst_Click.
            if(Payment == true)
            {
                GetPayment();
                rw.dll.cPaperless.Paperless p = pub.cPaperless.GetPaperless(pub.CID, pub.pay.CompanyID, pub.pay.PaymentID, true, pub.rwCnnImg.cnn, false, ref pub.err);
                pub.print.ShowPDF(pub.PDFFolder + p.PdfFilePay, pub.set.printSettings.PDFViewer, false, ref pub.err);
            }
            else
            {
                GetROList();
                rw.dll.cPaperless.Paperless p = pub.cPaperless.GetPaperless(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, false, pub.rwCnnImg.cnn, false, ref pub.err);
                pub.print.ShowPDF(pub.PDFFolder + p.PdfFileRO, pub.set.printSettings.PDFViewer, false, ref pub.err);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are enabled or disabled even under skip, so PopFields leaves them
            // consistent with the saved "all" setting.
            if (chkAll.Checked) { dtStart.Enabled = false; dtEnd.Enabled = false; }
            else { dtStart.Enabled = true; dtEnd.Enabled = true; }

            if (!skip) 
            {
                Properties.Settings.Default.paperlessAll = chkAll.Checked;
                Properties.Settings.Default.Save();

                // Loads the selected row's full record first. FindRecord needs both the IDs and
                // the sorted column's value from it to find the row again after the reload.
                if (dgv.SelectedRows.Count != 0)
                {
                    if(Payment == true) { GetPayment(); } else { GetROList(); }
                }

                PopGrid();
                FindRecord();
                // GetChkSound picks the select or unselect sound from the new checked state.
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAll.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                Properties.Settings.Default.paperlessFilter = chkFilter.Checked;
                Properties.Settings.Default.Save();

                // Turning the filter off stores the selection, drops the RowFilter and resets the
                // count to the whole table before reselecting. Turning it on only updates the
                // label; filtering happens in Search.
                if (!chkFilter.Checked)
                {
                    if(Payment == true)
                    {
                        // An index of -1 means nothing is selected, so the stored record is left
                        // as it was.
                        if (pub.cPayment.Record != -1) { GetPayment(); }
                        dv.RowFilter = "";
                        pub.cPayment.RecCount = dv.Table.Rows.Count;
                    }
                    else
                    {
                        if (pub.cRO.Record != -1) { GetROList(); }
                        dv.RowFilter = "";
                        pub.cRO.RecCount = dv.Table.Rows.Count;
                    }

                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + dv.Table.Rows.Count.ToString();
                    FindRecord();
                }
                else
                {
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + dv.Table.Rows.Count.ToString() + " / " + dv.Table.Rows.Count.ToString();
                }
                // Moves focus back to the search box with its text selected, ready for typing.
                tbSearch.Focus();
                tbSearch.Select(0, tbSearch.Text.Length);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkFilter.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The IDs come from SelectedRows[0], and only the IDs
            // are stored; the full record is loaded later by GetPayment or GetROList when it is
            // needed.
            if (e.RowIndex != -1)
            {
                if(Payment == true) { GetPaymentIDs(e.RowIndex); } else { GetROListIDs(e.RowIndex); } 
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // By now the grid reports its new SortedColumn and SortOrder. SaveSettings copies them
            // to dv.Sort, and FindRecord locates the stored record at its new position.
            SaveSettings();
            FindRecord();
            tbSearch.Focus();
            // With the filter on, only the text after the saved criterion is selected, matching
            // SetFormActivate.
            if (chkFilter.Checked) 
            {
                tbSearch.Select(SaveSelCrit.Length, tbSearch.Text.Length - SaveSelCrit.Length);
            }
            else 
            {
                tbSearch.Select(0, tbSearch.Text.Length);
            }
        }

        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // skip is set while FormatGrid applies the saved widths, so those changes are not
            // written back.
            if (!skip)
            {
                if(Payment == true)
                {
                    // Widths are saved by display position, not column name. In payment mode
                    // positions 2 to 7 are kept; in RO mode 2 to 8. Other positions are not saved.
                    switch (e.Column.DisplayIndex)
                    {
                        case 2:
                            Properties.Settings.Default.paperlessDGVDatePay = e.Column.Width;
                            break;
                        case 3:
                            Properties.Settings.Default.paperlessDGVROIDPay = e.Column.Width;
                            break;
                        case 4:
                            Properties.Settings.Default.paperlessDGVCTIDPay = e.Column.Width;
                            break;
                        case 5:
                            Properties.Settings.Default.paperlessDGVCustPay = e.Column.Width;
                            break;
                        case 6:
                            Properties.Settings.Default.paperlessDGVPayMethod = e.Column.Width;
                            break;
                        case 7:
                            Properties.Settings.Default.paperlessDGVAmount = e.Column.Width;
                            break;
                    }
                }
                else
                {
                    switch (e.Column.DisplayIndex)
                    {
                        case 2:
                            Properties.Settings.Default.paperlessDGVDate = e.Column.Width;
                            break;
                        case 3:
                            Properties.Settings.Default.paperlessDGVEstID = e.Column.Width;
                            break;
                        case 4:
                            Properties.Settings.Default.paperlessDGVROID = e.Column.Width;
                            break;
                        case 5:
                            Properties.Settings.Default.paperlessDGVCTID = e.Column.Width;
                            break;
                        case 6:
                            Properties.Settings.Default.paperlessDGVCust = e.Column.Width;
                            break;
                        case 7:
                            Properties.Settings.Default.paperlessDGVVeh = e.Column.Width;
                            break;
                        case 8:
                            Properties.Settings.Default.paperlessDGVTotal = e.Column.Width;
                            break;
                    }
                }
                // Saved after every user resize, whichever key was set.
                Properties.Settings.Default.Save();
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // When Open is disabled, a double click goes to Estimate instead, while that is enabled.
            // btEst_Click shows a message if the row has no estimate file.
            if (btOpen.Enabled) { btOpen_Click(sender, e); } else if (btEst.Enabled) { btEst_Click(sender, e); }
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            // An index below 1 covers both -1 (nothing selected) and 0. Entering the grid then
            // selects the first row, so keyboard moves have a starting point.
            if(Payment == true)
            {
                if (pub.cPayment.Record < 1 && dgv.Rows.Count != 0)
                {
                    dgv.Rows[0].Selected = true;
                    pub.cPayment.Record = 0;
                    SetButtons(true);
                }
            }
            else
            {
                if (pub.cRO.Record < 1 && dgv.Rows.Count != 0)
                {
                    dgv.Rows[0].Selected = true;
                    pub.cRO.Record = 0;
                    SetButtons(true);
                }
            }
        }

        private void dtEnd_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dtEnd_Enter(object sender, EventArgs e)
        {
            // Set while either date picker has focus so ProcessCmdKey passes the arrow keys to the
            // picker instead of the grid.
            DTFocus = true;
        }

        private void dtEnd_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void dtEnd_Leave(object sender, EventArgs e)
        {
            DTFocus = false;
        }

        private void dtEnd_ValueChanged(object sender, EventArgs e)
        {
            // The date is saved even under skip; during PopFields that writes back the value just
            // loaded.
            Properties.Settings.Default.paperlessEnd = dtEnd.Value.ToShortDateString();
            Properties.Settings.Default.Save();

            // A user change reloads the list for the new range and reselects the stored record if
            // it is still in it.
            if (!skip) { PopGrid(); FindRecord(); }
        }

        private void dtStart_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dtStart_Enter(object sender, EventArgs e)
        {
            DTFocus = true;
        }

        private void dtStart_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void dtStart_Leave(object sender, EventArgs e)
        {
            DTFocus = false;
        }

        private void dtStart_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.paperlessStart = dtStart.Value.ToShortDateString();
            Properties.Settings.Default.Save();

            if (!skip) { PopGrid(); FindRecord(); }
        }

        private void fPaperless_Activated(object sender, EventArgs e)
        {
            // fActivate is a one-shot flag. Formatting and selection restore run only after Load
            // or after a document was opened, not on every switch back to this window.
            if (fActivate)
            {
                fActivate = false;
                FormatGrid();
                SetFormActivate();
            }

            // Tooltips are set again on every activation. SetToolTips clears the shared pub.set.tt
            // before assigning this form's tips.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fPaperless_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is disposed and a full garbage collection is forced before closing
            // finishes.
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fPaperless_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);

            // PopFields must run first because PopGrid reads the date pickers and chkAll it fills.
            PopFields();
            PopGrid();
            
            // GetROList and GetPayment read SelectedRows[0], so they need a selection.
            if(Payment == true)
            {
                if (pub.pay.PaymentID != 0 && dgv.SelectedRows.Count != 0) { GetPayment(); }
            }
            else
            {
                if (pub.roListHx.ROListID != 0 && dgv.SelectedRows.Count != 0) { GetROList(); }
            }

            // The first Activated after Load then formats the grid and selects the stored record.
            fActivate = true;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog starts from the current picker texts and returns its result in pub.Start
            // and pub.End.
            fDateRange d = new fDateRange(dtStart.Text, dtEnd.Text);
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                // skip is not raised here, so unchecking chkAll and setting each date text can
                // each run a handler that also reloads the grid before the final PopGrid.
                chkAll.Checked = false;
                dtStart.Text = pub.Start;
                dtEnd.Text = pub.End;
                PopGrid();
                FindRecord();
            }
            d.Dispose();
            d = null;
        }

        private void llReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Restores the default sort and column widths for the current mode only; the other
            // mode's settings are kept.
            skip = true;

            string sort = null;

            if(Payment == true)
            {
                // Default payment sort. FindRecord looks rows up by three values against this key.
                sort = "[PaymentID],[CompanyID],[Title]";
                dv.Sort = sort;
                Properties.Settings.Default.paperlessDVPay = sort;

                Properties.Settings.Default.paperlessDGVDatePay = 100;
                Properties.Settings.Default.paperlessDGVROIDPay = 100;
                Properties.Settings.Default.paperlessDGVCTIDPay = 100;
                Properties.Settings.Default.paperlessDGVCustPay = 230;
                Properties.Settings.Default.paperlessDGVPayMethod = 200;
                Properties.Settings.Default.paperlessDGVAmount = 100;
            }
            else
            {
                // Default repair-order sort: EstID, then CompanyID, then ROListID.
                sort = "[EstID],[CompanyID],[ROListID]";
                dv.Sort = sort;
                Properties.Settings.Default.paperlessDV = sort;

                Properties.Settings.Default.paperlessDGVDate = 90;
                Properties.Settings.Default.paperlessDGVEstID = 90;
                Properties.Settings.Default.paperlessDGVROID = 90;
                Properties.Settings.Default.paperlessDGVCTID = 80;
                Properties.Settings.Default.paperlessDGVCust = 190;
                Properties.Settings.Default.paperlessDGVVeh = 210;
                Properties.Settings.Default.paperlessDGVTotal = 80;
            }

            Properties.Settings.Default.Save();

            // PopGrid reads the sort back from the saved settings, and FormatGrid applies the
            // default widths just stored.
            PopGrid();
            dgv.ClearSelection();

            skip = false;
        }

        /// <summary>
        /// Enter and Leave pass skip by ref, so the helpers can change it around their own text
        /// edits. Leave also records SaveSelCrit.
        /// </summary>
        private void tbSearch_Enter(object sender, EventArgs e) { pub.rw.EnterTextBoxSearch(tbSearch, pub.set.av.colors.ControlFocus.color, ref skip); }
        private void tbSearch_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBoxSearch(e, ref Del); }
        private void tbSearch_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBoxSearch(tbSearch, ref SaveSelCrit, ref skip); }
        /// <summary>
        /// Every change to the search text runs Search, including changes made by the search
        /// helpers.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e) { Search(); }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the three key values the view's sort expects: the sorted column's value,
        /// CompanyID and the record ID, all taken from the shared record. dv.Find then returns the
        /// view index, or -1. The sort must have exactly those three columns in that order, as
        /// SaveSettings builds it, and dgv.SortedColumn must be set.
        /// </summary>
        private void FindRecord()
        {
            object[] vals = new object[3];

            if(Payment == true)
            {
                // The switch picks the field that matches the sorted column. A column with no case
                // leaves the first value null.
                switch (dgv.SortedColumn.Name)
                {
                    case "TransDate":
                        vals[0] = pub.pay.Date;
                        break;
                    case "ROID":
                        vals[0] = pub.pay.roList.ROID;
                        break;
                    case "CTID":
                        vals[0] = pub.pay.roList.CTID;
                        break;
                    case "Cust":
                        // The customer value must match the grid text: the company name if
                        // UseCoName is set, otherwise "First Last" or "Last, First" according to
                        // the FirstLast option.
                        if (pub.pay.cust.UseCoName) { vals[0] = pub.pay.cust.Co; }
                        else
                        {
                            if (pub.set.opt.FirstLast)
                            { vals[0] = pub.pay.cust.First + " " + pub.pay.cust.Last; }
                            else
                            { vals[0] = pub.pay.cust.Last + ", " + pub.pay.cust.First; }
                        }
                        break;
                    case "Title":
                        vals[0] = pub.pay.payMethod.Title;
                        break;
                    case "Amt":
                        // The grid amount is net of change; for example Amount 50 and Change 10
                        // give 40, which must equal the Amt cell.
                        vals[0] = pub.pay.Amount - pub.pay.Change;
                        break;
                }
                vals[1] = pub.pay.CompanyID;
                vals[2] = pub.pay.PaymentID;
            }
            else
            {
                switch (dgv.SortedColumn.Name)
                {
                    case "DatePosted":
                        vals[0] = pub.roListHx.DatePosted;
                        break;
                    case "ROID":
                        vals[0] = pub.roListHx.ROID;
                        break;
                    case "EstID":
                        vals[0] = pub.roListHx.EstID;
                        break;
                    case "CTID":
                        vals[0] = pub.roListHx.CTID;
                        break;
                    case "Cust":
                        if (pub.roListHx.cust.UseCoName) { vals[0] = pub.roListHx.cust.Co; }
                        else
                        {
                            if (pub.set.opt.FirstLast)
                            { vals[0] = pub.roListHx.cust.First + " " + pub.roListHx.cust.Last; }
                            else
                            { vals[0] = pub.roListHx.cust.Last + ", " + pub.roListHx.cust.First; }
                        }
                        break;
                    case "Veh":
                        // Year, make and model joined with single spaces, matching the Veh column
                        // text.
                        vals[0] = pub.roListHx.veh.talviTia.aaiaVeh.vehicle.baseVeh.year.YearID + " " + pub.roListHx.veh.talviTia.aaiaVeh.vehicle.baseVeh.make.Make + " " + pub.roListHx.veh.talviTia.aaiaVeh.vehicle.baseVeh.model.Model;
                        break;
                    case "Total":
                        vals[0] = pub.roListHx.Total;
                        break;
                }
                vals[1] = pub.roListHx.CompanyID;
                vals[2] = pub.roListHx.ROListID;
            }

            // Null or empty text becomes DBNull so rows with an empty sort column can still be
            // found.
            if (vals[0] == null || vals[0].ToString() == "") { vals[0] = DBNull.Value; }

            int Record = dv.Find(vals);
            // The result is stored even when it is -1, which marks "no selection" for the arrow
            // keys, dgv_Enter and SetFormActivate.
            if (Payment == true) { pub.cPayment.Record = Record; } else { pub.cRO.Record = Record; }

            if (Record != -1)
            {
                // Mono's grid leaves the row selected before (a sort keeps its position) selected too,
                // though MultiSelect is off.
                dgv.ClearSelection();
                // Because dv is the DataSource, the view index found is also the grid row index.
                dgv.Rows[Record].Selected = true;
                
                if(Payment == true)
                {
                    // HighlightPosition turns the record count and index into the first row to
                    // display, which scrolls the found row into view.
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(pub.cPayment.RecCount, pub.cPayment.Record);
                }
                else
                {
                    dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(pub.cRO.RecCount, pub.cRO.Record);
                }

                SetButtons(true);
            }
            else
            {
                dgv.ClearSelection();
                // Both buttons are disabled while nothing is selected.
                SetButtons(false);
            }

            vals = null;
        }

         private void Search()
        {
            // The search helpers take skip by ref and may change it. The value on entry decides
            // whether the selection is copied into the shared record.
            bool SkipSaved = skip;

            if(Payment == true)
            {
                if (chkFilter.Checked)
                {
                    // FilterSearch hides rows that don't match and returns the visible count,
                    // shown as "visible / total".
                    pub.cPayment.RecCount = pub.sdr_forms.FilterSearch(dv, dgv, 0, tbSearch, ref iLen, ref Del, ref skip);
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cPayment.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
                }
                else
                {
                    // Without the filter the helper only moves the selection; all rows stay, so
                    // the label shows the table count.
                    int iRec = pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + dv.Table.Rows.Count.ToString();
                }

                if (!SkipSaved)
                {
                    // An empty search or no match clears the index and sets the ID to 0; the
                    // CompanyID is left as it was.
                    if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                    {
                        pub.cPayment.Record = -1;
                        pub.pay.PaymentID = 0;
                        SetButtons(false);
                        dgv.ClearSelection();
                    }
                    else
                    {
                        // Otherwise the shared record takes the index and IDs of the row the
                        // search selected.
                        pub.cPayment.Record = dgv.SelectedRows[0].Index;
                        pub.pay.CompanyID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["CompanyID"].Value);
                        pub.pay.PaymentID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["PaymentID"].Value);
                        SetButtons(true);
                    }
                }
            }
            else
            {
                if (chkFilter.Checked)
                {
                    pub.cRO.RecCount = pub.sdr_forms.FilterSearch(dv, dgv, 0, tbSearch, ref iLen, ref Del, ref skip);
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cRO.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
                }
                else
                {
                    int iRec = pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + dv.Table.Rows.Count.ToString();
                }

                if (!SkipSaved)
                {
                    if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                    {
                        pub.cRO.Record = -1;
                        pub.roListHx.ROListID = 0;
                        SetButtons(false);
                        dgv.ClearSelection();
                    }
                    else
                    {
                        pub.cRO.Record = dgv.SelectedRows[0].Index;
                        pub.roListHx.CompanyID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
                        pub.roListHx.ROListID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["ROListID"].Value);
                        SetButtons(true);
                    }
                }
            }
        }

        private void FormatGrid()
        {
            // skip stays set while the column widths are applied, so dgv_ColumnWidthChanged does
            // not save them.
            skip = true;

            pub.sdr_forms.GetDataGridViewStyle(dgv);

            if (Payment == true)
            {
                // The key columns stay in the view for Find, the sort and the ID lookups, but are
                // hidden from the user.
                dgv.Columns["PaymentID"].Visible = false;
                dgv.Columns["PayMethodID"].Visible = false;
            }
            else
            {
                dgv.Columns["ROListID"].Visible = false;
            }
            dgv.Columns["CompanyID"].Visible = false;

            if (Payment == true)
            {
                // Each call passes the column name, header text, three flags, the saved width, a
                // number and an optional format. "MM/dd/yy" prints a two-digit year, and "f" is
                // the standard fixed-point number format.
                pub.sdr_forms.SetDGVColumn(dgv, "TransDate", rw.dll.Properties.Resources.PaperlessDate, true, true, true, Properties.Settings.Default.paperlessDGVDatePay, 2, "MM/dd/yy");
                pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONum, true, true, true, Properties.Settings.Default.paperlessDGVROIDPay, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "CTID", rw.dll.Properties.Resources.sCTNum, true, true, true, Properties.Settings.Default.paperlessDGVCTIDPay, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Cust", rw.dll.Properties.Resources.sCustomer, true, true, true, Properties.Settings.Default.paperlessDGVCustPay, 0, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sPayMethod, true, true, true, Properties.Settings.Default.paperlessDGVPayMethod, 0, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Amt", rw.dll.Properties.Resources.sAmountD, true, true, true, Properties.Settings.Default.paperlessDGVAmount, 2, "f");
            }
            else
            {
                pub.sdr_forms.SetDGVColumn(dgv, "DatePosted", rw.dll.Properties.Resources.PaperlessDate, true, true, true, Properties.Settings.Default.paperlessDGVDate, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, true, true, Properties.Settings.Default.paperlessDGVEstID, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "ROID", rw.dll.Properties.Resources.sRONum, true, true, true, Properties.Settings.Default.paperlessDGVROID, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "CTID", rw.dll.Properties.Resources.sCTNum, true, true, true, Properties.Settings.Default.paperlessDGVCTID, 2, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Cust", rw.dll.Properties.Resources.sCustomer, true, true, true, Properties.Settings.Default.paperlessDGVCust, 0, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Veh", rw.dll.Properties.Resources.sVehicle, true, true, true, Properties.Settings.Default.paperlessDGVVeh, 0, null);
                pub.sdr_forms.SetDGVColumn(dgv, "Total", rw.dll.Properties.Resources.sTotalD, true, true, true, Properties.Settings.Default.paperlessDGVTotal, 2, "f");
            }

            skip = false;
        }

        private void GetPayment()
        {
            // Needs a selected row, because it reads SelectedRows[0]. The IDs are read from the
            // row first and then the full payment is loaded over pub.pay.
            pub.cPayment.Record = dgv.SelectedRows[0].Index;
            pub.pay.CompanyID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["CompanyID"].Value);
            pub.pay.PaymentID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["PaymentID"].Value);
            // The whole pub.pay object is replaced, so its payMethod, cust and roList data match
            // the row for FindRecord.
            pub.pay = pub.cPayment.GetPayment(pub.CID, pub.pay.CompanyID, pub.pay.PaymentID, pub.set.arrPayMethodAll, cnn, false, ref pub.err);
        }

        /// <summary>
        /// Stores only the row index and IDs, without a database read, and enables the buttons that
        /// fit the row.
        /// </summary>
        private void GetPaymentIDs(int RowIndex)
        {
            if(RowIndex != -1)
            {
                pub.cPayment.Record = dgv.SelectedRows[0].Index;
                pub.pay.CompanyID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["CompanyID"].Value);
                pub.pay.PaymentID = Convert.ToInt32(dgv.Rows[pub.cPayment.Record].Cells["PaymentID"].Value);
                SetButtons(true);
            }
        }

        /// <summary>
        /// Same as GetPayment for repair orders: the IDs come from the selected row and the full
        /// record is loaded into pub.roListHx.
        /// </summary>
        private void GetROList()
        {
            pub.cRO.Record = dgv.SelectedRows[0].Index;
            pub.roListHx.CompanyID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
            pub.roListHx.ROListID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["ROListID"].Value);
            pub.roListHx = pub.cRO.GetROList(pub.CID, pub.roListHx.CompanyID, pub.roListHx.ROListID, false, cnn, false, ref pub.err);
        }

        /// <summary>
        /// Stores only the index and IDs of the selected RO row, as GetPaymentIDs does for
        /// payments.
        /// </summary>
        private void GetROListIDs(int RowIndex)
        {
            if (RowIndex != -1)
            {
                pub.cRO.Record = dgv.SelectedRows[0].Index;
                pub.roListHx.CompanyID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
                pub.roListHx.ROListID = Convert.ToInt32(dgv.Rows[pub.cRO.Record].Cells["ROListID"].Value);
                SetButtons(true);
            }
        }

        /// <summary>
        /// Reloads the list for the current mode, date range and connection, then rebinds, formats
        /// and resets the buttons. The selection is not restored here; callers follow it with
        /// FindRecord or clear it.
        /// </summary>
        public void PopGrid()
        {
            if (chkEst.Checked) { cnn = pub.rwCnn.cnn; } else { cnn = pub.rwCnnHx.cnn; }
            // ds and dv come back as new objects. The date range is passed as short date strings
            // and is ignored when chkAll is checked.
            pub.cPaperless.PopPaperlessDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, Payment, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), pub.set.arrPayMethodAll, pub.set.opt.FirstLast, cnn);

            // The sort is set before binding so the grid shows the saved order. FindRecord also
            // depends on it being present: an empty saved sort (Mono saves a setting left at its
            // default as empty text) falls back to llReset's.
            if (Payment == true) { dv.Sort = Properties.Settings.Default.paperlessDVPay; }
            else { dv.Sort = Properties.Settings.Default.paperlessDV; }
            if (dv.Sort == "") { dv.Sort = Payment ? "[PaymentID],[CompanyID],[Title]" : "[EstID],[CompanyID],[ROListID]"; }

            // The CurrencyManager is taken for the new view before binding, so the arrow-key
            // helpers work on the same list the grid shows.
            cm = (CurrencyManager)dgv.BindingContext[dv];
            dgv.DataSource = dv;
            // FindRecord and SaveSettings read dgv.SortedColumn, which this call is expected to
            // set from dv.Sort.
            pub.sdr_forms.SetSortedColumn(dgv, dv);

            if (Payment == true)
            {
                // A fresh view has no RowFilter, so the count is the whole table.
                pub.cPayment.RecCount = dv.Table.Rows.Count;

                if (chkFilter.Checked)
                {
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cPayment.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
                }
                else
                {
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cPayment.RecCount.ToString();
                }
            }
            else
            {
                pub.cRO.RecCount = dv.Table.Rows.Count;

                if (chkFilter.Checked)
                {
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cRO.RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();
                }
                else
                {
                    lblTotal.Text = rw.dll.Properties.Resources.PaperlessTotalCS + pub.cRO.RecCount.ToString();
                }
            }
            
            // An empty result disables the grid and shows pnlNoRem in its place.
            if (dv.Table.Rows.Count != 0)
            {
                dgv.Enabled = true;
                pnlNoRem.Visible = false;
            }
            else
            {
                dgv.Enabled = false;
                pnlNoRem.Visible = true;
            }

            // Formatting has to follow the binding because the columns only exist once DataSource
            // is set. Both buttons stay off until a row is selected again.
            FormatGrid();
            SetButtons(false);
        }

        private void PopFields()
        {
            // skip keeps the handlers from reloading the grid or saving while the stored settings
            // are loaded.
            skip = true;

            dtEnd.Text = Properties.Settings.Default.paperlessEnd;
            dtStart.Text = Properties.Settings.Default.paperlessStart;
            chkAll.Checked = Properties.Settings.Default.paperlessAll;
            chkFilter.Checked = Properties.Settings.Default.paperlessFilter;

            skip = false;
        }

        /// <summary>
        /// Turns the grid's current sort into a view sort and saves it for the current mode. For
        /// example, sorting dates ascending in RO mode gives "[DatePosted],[CompanyID],[ROListID]".
        /// </summary>
        private void SaveSettings()
        {
            string sort = "[" + dgv.SortedColumn.Name + "]";
            if (dgv.SortOrder == SortOrder.Descending) { sort += " DESC"; }

            if(Payment == true)
            {
                // Payments break ties on CompanyID, then PaymentID, for example "[Amt]
                // DESC,[CompanyID],[PaymentID]".
                sort += ",[CompanyID],[PaymentID]";
                Properties.Settings.Default.paperlessDVPay = sort;
            }
            else
            {
                sort += ",[CompanyID],[ROListID]";
                Properties.Settings.Default.paperlessDV = sort;
            }
            // The view takes the same sort, so FindRecord's three values fit its key.
            dv.Sort = sort;
            Properties.Settings.Default.Save();
        }

        private void SetButtons(bool Enable)
        {
            // Both buttons are disabled first, so only the rules below can enable them.
            btOpen.Enabled = false;
            btEst.Enabled = false;

            if (Enable && dgv.SelectedRows.Count != 0)
            {
                if(Payment == true)
                {
                    // In payment mode Open only needs a selected row.
                    btOpen.Enabled = true;
                }
                else
                {
                    // In RO mode Estimate needs a nonzero EstID, and Open needs a nonzero CTID or
                    // ROID.
                    if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["EstID"].Value) != 0) { btEst.Enabled = true; }
                    if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CTID"].Value) != 0 || Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["ROID"].Value) != 0)
                    {
                        btOpen.Enabled = true;
                    }
                }
            }
        }

        private void SetFormActivate()
        {
            // Tries to reselect the stored record; the fallback below runs only if it is not
            // found.
            FindRecord();

            if(Payment == true)
            {
                if (pub.cPayment.Record == -1)
                {
                    // When the current record is not found: if the grid shows fewer rows than the
                    // table because a filter is active, the first row is selected. If it shows
                    // every row, or none, the selection is cleared.
                    if (dv.Table.Rows.Count == dgv.Rows.Count || dgv.Rows.Count == 0)
                    {
                        dgv.ClearSelection();
                        SetButtons(false);
                    }
                    else
                    {
                        dgv.Rows[0].Selected = true;
                        SetButtons(true);
                    }
                }
            }
            else
            {
                if (pub.cRO.Record == -1)
                {
                    if (dv.Table.Rows.Count == dgv.Rows.Count || dgv.Rows.Count == 0)
                    {
                        dgv.ClearSelection();
                        SetButtons(false);
                    }
                    else
                    {
                        dgv.Rows[0].Selected = true;
                        SetButtons(true);
                    }
                }
            }
            
            // Focus always ends in the search box. With the filter on, the FilterSelect option
            // decides whether all the text is selected or only the text after SaveSelCrit.
            tbSearch.Focus();

            if (chkFilter.Checked)
            {
                if (pub.set.opt.FilterSelect) { tbSearch.Select(0, tbSearch.Text.Length); }
                else { tbSearch.Select(SaveSelCrit.Length, tbSearch.Text.Length - SaveSelCrit.Length); }
            }
            else
            {
                tbSearch.Select(0, tbSearch.Text.Length);
            }
        }

        private void SetToolTips()
        {
            // Tooltips are assigned only when the option is on. RemoveAll first clears the shared
            // tooltip object of any other form's controls.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttPaperlessOpen);
                pub.set.tt.SetToolTip(btEst, rw.dll.Properties.ResourcesTT.ttPaperlessEst);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttPaperlessClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(tbSearch, rw.dll.Properties.ResourcesTT.ttSearch);
                pub.set.tt.SetToolTip(chkFilter, rw.dll.Properties.ResourcesTT.ttFilter);
                pub.set.tt.SetToolTip(llReset, rw.dll.Properties.ResourcesTT.ttReset);
                pub.set.tt.SetToolTip(dtStart, rw.dll.Properties.ResourcesTT.ttPaperlessStart);
                pub.set.tt.SetToolTip(dtEnd, rw.dll.Properties.ResourcesTT.ttPaperlessEnd);
                pub.set.tt.SetToolTip(chkAll, rw.dll.Properties.ResourcesTT.ttPaperlessAll);
                pub.set.tt.SetToolTip(llRange, rw.dll.Properties.ResourcesTT.ttPaperlessAdv);
                pub.set.tt.SetToolTip(rbPay, rw.dll.Properties.ResourcesTT.ttPaperlessPay);
                pub.set.tt.SetToolTip(rbRO, rw.dll.Properties.ResourcesTT.ttPaperlessRO);
                pub.set.tt.SetToolTip(chkEst, rw.dll.Properties.ResourcesTT.ttPaperlessUnfinishedEst);
            }
        }

        #endregion
    }
}
