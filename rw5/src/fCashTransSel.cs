#region " purpose "

// NAME:            rw5.fCashTransSel 
// 
// PURPOSE:         This is the Select Cash Transaction Form.
//                  This form is responsible for 1) finding and 2) adding 
//                  cash transactions. 
//
// DESIGN ELEMENTS: 1) This form has several controls. 
//                  2) In addition, it calls the rw5.fCashTransEdit form. 
//
// NOTES:           This form uses the pnlCashTrans panel and cnn.

#endregion

#region " using "

using System; // DateTime
using System.Data; // DataView
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

#endregion

namespace rw5
{
    public partial class fCashTransSel : Form
    {

        #region " private data "

        private const string HELP_FILE = "co_cash_trans_sel.aspx";
        
        #endregion

        #region " constructor "

        public fCashTransSel()
        {
            // constructor

            InitializeComponent();

            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            // The rows take the 12 pt bold font (SetGridFormat), so they are made tall enough for it:
            // Mono draws no text in a cell less than 4 pixels taller than the font's line.
            dgv.RowTemplate.Height = pub.print.FONTMS_12_BOLD.Height + 4;

            this.cnn = pub.cMain.SetCnn(true);

            this.SetUpForm();
        }

        #endregion

        #region " form events "

        /// <summary>
        /// fActivate is set by Load, New and Open, so the grid is formatted and its selection
        /// cleared on the first activation after each of these, not on every focus change.
        /// </summary>
        private void fCashTransSel_Activated(object sender, EventArgs e)
        {
            // event handler
            // use this because form is not a return Form

            if (this.fActivate)
            {
                this.fActivate = false;
                this.FormatGrid();
                this.dgv.ClearSelection();
                this.SetButtons(false);
            }

            // fromEdit is set before the edit form opens while this form is hidden. On return, the
            // grid is reloaded to show the edit and FindRecord reselects the same transaction.
            if (this.fromEdit)
            {
                this.fromEdit = false;

                this.PopGrid();
                this.FindRecord();
            }

            this.SetToolTips();
            this.dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void fCashTransSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // event handler

            pub.fCashTransSel = null;

            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fCashTransSel_Load(object sender, EventArgs e)
        {
            // event handler

            pub.cMain.SetFont(this);
            this.PopFields();

            // A nonzero CashTransID means a transaction is already current, so it is loaded with
            // the IDs already in pub.cash.
            if (pub.cash.CashTransID != 0)
            {
                this.GetCashTrans(false);
            }

            this.fActivate = true;
        }

        #endregion

        #region " local data "

        private OleDbConnection cnn = new OleDbConnection();
        private cHistoryList.HistoryListBalance[] hxListBalance = null;

        private bool skip = false;
        private bool fActivate = false;
        private bool fromEdit = false;

        private decimal Balance = 0;
        private decimal EndBal = 0;
        private decimal BegBal = 0;

        private DataSet ds = new DataSet();
        internal DataView dv = new DataView();
        private CurrencyManager cm = null;

        #endregion

        #region " buttons "

        private void btClose_Click(object sender, EventArgs e)
        {
            // button event handler

            this.Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // button event handler
            // fCashTransEdit: new

            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "cashNoNew", Resources.cashSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);

                // A new transaction starts with no row current (Record -1).
                pub.cash = new cCashTrans.CashTransaction();
                pub.cCashTrans.Record = -1;

                // get date

                pub.cash.pay.Date = DateTime.Now.ToShortDateString();
                // The new transaction's opening balance is the balance of the last history entry.
                // When there is no history list, the balance keeps its default.
                if (hxListBalance != null)
                {
                    pub.cash.Balance = (decimal)this.hxListBalance[this.hxListBalance.Length - 1].balance; // balance of last record
                }

                this.fActivate = true;
                this.fromEdit = true;

                // This form is hidden while the edit form is open. Its next activation, with
                // fromEdit set, reloads the grid.
                this.Visible = false;
                fCashTransEdit f = new fCashTransEdit(pub.cash, false, null);
                f.MdiParent = pub.app.Owner;
                f.Show();
            }
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // button event handler
            // fCashTransEdit: open

            this.GetCashTrans(true);

            this.fActivate = true;
            this.fromEdit = true;

            this.Visible = false;
            fCashTransEdit f = new fCashTransEdit(pub.cash, false, null);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        #endregion

        #region " DataGridView "

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // event handler

            this.GetCashTransIDs(e.RowIndex);
        }

        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // event handler
            // cashTransDGVDate
            // cashTransDGVPettyCash
            // cashTransDGVCloseDay
            // cashTransDGVNotes
            // cashTransDGVPayIn
            // cashTransDGVChange
            // cashTransDGVPayOut
            // cashTransDGVBalance

            if (!skip)
            {
                // Widths are saved by display position: 3 Date, 4 PettyCash, 5 CloseDay, 6 Notes,
                // 7 PayIn, 9 Change, 11 PayOut, 12 Balance. Other positions are not saved, but
                // Save still runs.
                switch (e.Column.DisplayIndex)
                {
                    case 3: Properties.Settings.Default.cashTransDGVDate = e.Column.Width; break;
                    case 4: Properties.Settings.Default.cashTransDGVPettyCash = e.Column.Width; break;
                    case 5: Properties.Settings.Default.cashTransDGVCloseDay = e.Column.Width; break;
                    case 6: Properties.Settings.Default.cashTransDGVNotes = e.Column.Width; break;
                    case 7: Properties.Settings.Default.cashTransDGVPayIn = e.Column.Width; break;
                    case 9: Properties.Settings.Default.cashTransDGVChange = e.Column.Width; break;
                    case 11: Properties.Settings.Default.cashTransDGVPayOut = e.Column.Width; break;
                    case 12: Properties.Settings.Default.cashTransDGVBalance = e.Column.Width; break;
                }
                Properties.Settings.Default.Save();
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // event handler

            if (this.btOpen.Enabled)
            {
                this.btOpen_Click(sender, e);
            }
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            // event handler

            if (pub.cCashTrans.Record < 1 && this.dgv.Rows.Count != 0)
            {
                this.dgv.Rows[0].Selected = true;
                pub.cCashTrans.Record = 0;
                this.SetButtons(true);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // key handler

            switch (keyData)
            {
                case Keys.Down:

                    // Down and Up are handled only when the view has rows, and Up only when a row
                    // is current. Returning true consumes the key, so the grid does not move its
                    // own selection as well.
                    if (this.dv.Count != 0)
                    {
                        pub.cash.CashTransID = pub.sdr_forms.DGVKeyDown(this.dgv, this.cm, ref pub.cCashTrans.Record, pub.cCashTrans.RecCount, "CashTransID");
                        pub.cash.CompanyID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CompanyID"].Value);

                        this.SetButtons(true);
                        return true;
                    }
                    break;

                case Keys.Up:

                    if (this.dv.Count != 0 && pub.cCashTrans.Record != -1)
                    {
                        pub.cash.CashTransID = pub.sdr_forms.DGVKeyUp(this.dgv, this.cm, ref pub.cCashTrans.Record, pub.cCashTrans.RecCount, "CashTransID");
                        pub.cash.CompanyID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CompanyID"].Value);

                        this.SetButtons(true);
                        return true;
                    }
                    break;

                case Keys.F1:

                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }

            return false;
        }

        #endregion

        #region " date / time "

        private void dtEnd_CloseUp(object sender, EventArgs e)
        {
            // event handler

            pub.rw.CloseUpDateTime();
        }

        private void dtEnd_KeyDown(object sender, KeyEventArgs e)
        {
            // event handler

            pub.rw.KeyDownDateTime(e);
        }

        private void dtEnd_ValueChanged(object sender, EventArgs e)
        {
            // event handler
            // cashTransEnd

            Properties.Settings.Default.cashTransEnd = dtEnd.Value.ToShortDateString();
            Properties.Settings.Default.Save();

            if (!skip)
            {
                this.PopGrid();
                this.FindRecord();
            }
        }

        private void dtStart_CloseUp(object sender, EventArgs e)
        {
            // event handler

            pub.rw.CloseUpDateTime();
        }

        private void dtStart_KeyDown(object sender, KeyEventArgs e)
        {
            // event handler

            pub.rw.KeyDownDateTime(e);
        }

        private void dtStart_ValueChanged(object sender, EventArgs e)
        {
            // event handler
            // cashTransStart

            Properties.Settings.Default.cashTransStart = dtStart.Value.ToShortDateString();
            Properties.Settings.Default.Save();

            if (!skip)
            {
                this.PopGrid();
                this.FindRecord();
            }
        }

        #endregion

        #region " link labels "

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // link event handler

            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llOpenDrawer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // event handler

            pub.cMain.OpenCashDrawer(pub.set.price.CashCommPort);
        }

        private void llRange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // link event handler
            // choose a date range

            fDateRange f = new fDateRange(this.dtStart.Text, this.dtEnd.Text);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // skip stops the checkbox and the two date changes from each reloading the grid.
                // The date pickers still save their new values.
                skip = true;
                this.chkAll.Checked = false;
                this.dtStart.Text = pub.Start;
                this.dtEnd.Text = pub.End;
                skip = false;

                this.PopGrid();
                this.FindRecord();
            }

            f.Dispose();
            f = null;
        }

        private void llReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // event handler

            skip = true;

            // These are the default column widths. FormatGrid applies them from the settings.
            Properties.Settings.Default.cashTransDGVDate = 100;
            Properties.Settings.Default.cashTransDGVPettyCash = 80;
            Properties.Settings.Default.cashTransDGVCloseDay = 80;
            Properties.Settings.Default.cashTransDGVNotes = 230;
            Properties.Settings.Default.cashTransDGVPayIn = 90;
            Properties.Settings.Default.cashTransDGVPayOut = 90;
            Properties.Settings.Default.cashTransDGVChange = 70;
            Properties.Settings.Default.cashTransDGVBalance = 90;
            Properties.Settings.Default.Save();

            this.FormatGrid();

            this.dgv.ClearSelection();

            skip = false;
        }

        #endregion

        #region " procedures & functions "

        private void FindRecord()
        {
            // procedure
            // find primary id record in DataGridView

            this.dgv.ClearSelection();

            if (this.dgv.Rows.Count != 0)
            {
                for (int i = 0; i <= this.dgv.Rows.Count - 1; i++)
                {
                    // A match needs both CompanyID and CashTransID. When nothing matches, no row
                    // is selected.
                    if (Convert.ToInt32(this.dgv.Rows[i].Cells["CompanyID"].Value) == pub.cash.CompanyID &&
                        Convert.ToInt32(this.dgv.Rows[i].Cells["CashTransID"].Value) == pub.cash.CashTransID)
                    {
                        this.dgv.Rows[i].Selected = true;
                        // The grid is scrolled so that the found row is at the top.
                        this.dgv.FirstDisplayedScrollingRowIndex = i;
                    }
                }
            }
        }

        private void FormatGrid()
        {
            // procedure

            this.skip = true;

            // format grid

            pub.sdr_forms.GetDataGridViewStyle(this.dgv);

            this.dgv.Columns["CashTransID"].Visible = false;
            this.dgv.Columns["PaymentID"].Visible = false;
            this.dgv.Columns["CompanyID"].Visible = false;
            this.dgv.Columns["Amount"].Visible = false;
            this.dgv.Columns["Void"].Visible = false;

            pub.sdr_forms.SetDGVColumn(this.dgv, "PettyCash", Resources.cashPettyCash, true, false, true, Properties.Settings.Default.cashTransDGVPettyCash, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "CloseDay", Resources.cashCloseDay, true, false, true, Properties.Settings.Default.cashTransDGVCloseDay, sdr_forms.ColAlign.Center, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "TransDate", Resources.sDate, true, false, true, Properties.Settings.Default.cashTransDGVDate, sdr_forms.ColAlign.Right, "MM/dd/yy");
            pub.sdr_forms.SetDGVColumn(this.dgv, "Notes", Resources.sNotes, true, false, true, Properties.Settings.Default.cashTransDGVNotes, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "PayIn", Resources.cashPayIn, true, false, true, Properties.Settings.Default.cashTransDGVPayIn, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(this.dgv, "PayOut", Resources.cashPayOut, true, false, true, Properties.Settings.Default.cashTransDGVPayOut, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(this.dgv, "Change", Resources.sChangeD, true, false, true, Properties.Settings.Default.cashTransDGVChange, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(this.dgv, "Balance", Resources.sBalanceD, true, false, true, Properties.Settings.Default.cashTransDGVBalance, sdr_forms.ColAlign.Right, "f");

            this.SetGridFormat();
            this.skip = false;
        }
         
        private void GetCashTrans(bool IDs)
        {
            // procedure

            if (IDs)
            {
                // Open reads the current row index from the selected row, so a row must be
                // selected.
                pub.cCashTrans.Record = this.dgv.SelectedRows[0].Index;
                pub.cash.CompanyID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CompanyID"].Value);
                pub.cash.CashTransID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CashTransID"].Value);
            }

            // The record is reloaded by CompanyID and CashTransID. Its balance is then taken from
            // the grid row, because the running balance is only computed on this form. This needs
            // Record to point at a valid row.
            pub.cash = pub.cCashTrans.GetCashTrans(pub.CID, pub.cash.CompanyID, pub.cash.CashTransID, this.cnn, false, ref pub.err);
            pub.cash.Balance = Convert.ToDecimal(this.dgv.Rows[pub.cCashTrans.Record].Cells["Balance"].Value);
        }

        private void GetCashTransIDs(int RowIndex)
        {
            // procedure
            // called from: dgv

            if (RowIndex != -1)
            {
                pub.cCashTrans.Record = RowIndex;
                pub.cash.CompanyID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CompanyID"].Value);
                pub.cash.CashTransID = Convert.ToInt32(this.dgv.Rows[pub.cCashTrans.Record].Cells["CashTransID"].Value);
                this.SetButtons(true);
            }
        }

        private void PopFields()
        {
            // procedure
            // show fields
            // called by: fCashTransSel_Load

            skip = true;

            this.dtEnd.Text = Properties.Settings.Default.cashTransEnd; // cashTransEnd
            this.dtStart.Text = Properties.Settings.Default.cashTransStart; // cashTransStart
            this.chkAll.Checked = Properties.Settings.Default.cashTransAll; // cashTransAll
            this.PopGrid(); // dv

            skip = false;
        }

        public void PopGrid()
        {
            // procedure
            // populate DataGridView

            this.dgv.Columns.Clear();

            this.BegBal = 0;
            this.hxListBalance = pub.cCashTrans.GetHistoryListBalancesCash(pub.CID, pub.co.CompanyID, this.cnn, false, ref pub.err);
            if (!chkAll.Checked)
            {
                // The brought-forward balance is only needed for a date range. Showing all dates
                // starts the balance at zero.
                this.BegBal = pub.cHistoryList.GetBegBal(this.hxListBalance, this.dtStart.Value);
            }

            pub.cCashTrans.PopCashTransDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, this.chkAll.Checked, this.dtStart.Value.ToShortDateString(), this.dtEnd.Value.ToShortDateString(), cnn);

            // The CurrencyManager is taken from the form's BindingContext for the same DataView
            // that is then bound. DGVKeyDown and DGVKeyUp move through it, so it must be refreshed
            // every time dv is replaced.
            this.cm = (CurrencyManager)this.dgv.BindingContext[this.dv];
            this.dgv.DataSource = this.dv;

            // The count comes from the table's rows, and the Up and Down handlers use it as the
            // record count.
            pub.cCashTrans.RecCount = dv.Table.Rows.Count; // rec count
            this.lblTotal.Text = Resources.sCountCS + pub.cCashTrans.RecCount.ToString(); // record count

            // add new columns

            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();

            c.Name = "PayIn";
            // PayIn goes in at index 7, and PayOut and Balance are appended after the data
            // columns. dgv_ColumnWidthChanged maps column positions to settings, so its case
            // values must move with any change to this order.
            this.dgv.Columns.Insert(7, c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "PayOut";
            this.dgv.Columns.Add(c);

            c = new DataGridViewTextBoxColumn();
            c.Name = "Balance";
            this.dgv.Columns.Add(c);

            // panel nodata

            if (dv.Table.Rows.Count != 0)
            {
                this.dgv.Enabled = true;
                this.pnlNoData.Visible = false;
            }
            else
            {
                this.dgv.Enabled = false;
                this.pnlNoData.Visible = true;
            }

            this.FormatGrid();
            // After a reload no row is current, so Open stays disabled until a row is chosen.
            this.SetButtons(false);
        }

        #endregion

        #region " security "

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // event handler

            if (this.chkAll.Checked)
            {
                this.dtStart.Enabled = false;
                this.dtEnd.Enabled = false;
            }
            else
            {
                this.dtStart.Enabled = true;
                this.dtEnd.Enabled = true;
            }

            // While skip is set, only the pickers are enabled or disabled. The setting is left as
            // is and the grid is not reloaded.
            if (!skip)
            {
                // settings: update cashTransAll

                Properties.Settings.Default.cashTransAll = this.chkAll.Checked;
                Properties.Settings.Default.Save();

                // refresh data table

                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkAll.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));

                this.PopGrid();
                this.FindRecord();
            }
        }

        private void SetButtons(bool Enable)
        {
            // procedure

            if (!pub.set.modules.Demo)
            {
                this.btOpen.Enabled = Enable;
            }
            else
            {
                this.btOpen.Enabled = false;
            }
        }

        private void SetGridFormat()
        {
            // procedure

            for (int i = 0; i <= this.dgv.Rows.Count - 1; i++)
            {
                // The running balance restarts from BegBal on the first row, so it is zero when
                // all dates are shown and the balance brought forward when a range is shown. For
                // example, with BegBal 100.00, a payment of Amount 50.00 and Change 5.00 shows
                // PayIn 45.00 and a balance of 145.00. A later petty-cash row of Amount 20.00 then
                // shows PayOut 20.00 and a balance of 125.00.
                if (i == 0) // first record
                {
                    this.Balance = this.BegBal;
                }

                // A voided row still shows its PayIn or PayOut amount, but it never changes the
                // balance. It carries the balance of the row above it.
                bool fVoid = Convert.ToBoolean(this.dgv.Rows[i].Cells["Void"].Value);

                if (Convert.ToInt32(this.dgv.Rows[i].Cells["PaymentID"].Value) != 0)
                {
                    // payment

                    decimal d = Convert.ToDecimal(this.dgv.Rows[i].Cells["Amount"].Value) - Convert.ToDecimal(this.dgv.Rows[i].Cells["Change"].Value);
                    this.dgv.Rows[i].Cells["PayIn"].Value = d;
                    if (!fVoid)
                    {
                        this.Balance += d;
                    }
                }
                else
                {
                    // petty cash

                    this.dgv.Rows[i].Cells["PayOut"].Value = this.dgv.Rows[i].Cells["Amount"].Value;
                    if (!fVoid)
                    {
                        this.Balance -= Convert.ToDecimal(this.dgv.Rows[i].Cells["Amount"].Value);
                    }
                }

                if (i == this.dgv.RowCount - 1) // last record
                {
                    this.EndBal = this.Balance;
                }

                // The balance is stored as text in "f" format. GetCashTrans turns it back into a
                // decimal with Convert.ToDecimal.
                this.dgv.Rows[i].Cells["Balance"].Value = this.Balance.ToString("f"); // balance

                if (fVoid)
                {
                    this.dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_12_BOLD_STRIKE;
                }
                else
                {
                    this.dgv.Rows[i].DefaultCellStyle.Font = pub.print.FONTMS_12_BOLD;
                }

            }
        }

        private void SetToolTips()
        {
            // procedure

            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();

                pub.set.tt.SetToolTip(this.btOpen, ResourcesTT.ttCashOpen);
                pub.set.tt.SetToolTip(this.btNew, ResourcesTT.ttCashNew);

                pub.set.tt.SetToolTip(this.btClose, ResourcesTT.ttCashCloseSel);
                pub.set.tt.SetToolTip(this.llHelp, ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(this.dtStart, ResourcesTT.ttCashStart);
                pub.set.tt.SetToolTip(this.dtEnd, ResourcesTT.ttCashEnd);
                pub.set.tt.SetToolTip(this.llRange, ResourcesTT.ttCashRange);
                pub.set.tt.SetToolTip(this.chkAll, ResourcesTT.ttCashAll);

                pub.set.tt.SetToolTip(this.llReset, ResourcesTT.ttReset);
            }
        }

        private void SetUpForm()
        {
            // procedure

            if (pub.set.modules.Demo)
            {
                this.btNew.Enabled = false;
            }            
        }
        #endregion

    }
}
