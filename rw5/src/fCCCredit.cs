using System;
using System.Windows.Forms;

using rw.dll;

namespace rw5 {
    public partial class fCCCredit : Form {
        const string HELP_FILE = "partners_mp_cc_credit.aspx";
        cPayment.Payment[] arrPay = null;

        public fCCCredit(cPayment.Payment[] ArrPay) {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;

            arrPay = ArrPay;
        }

        /// <summary>
        /// F1 is caught here so help opens whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }

        private void btOK_Click(object sender, EventArgs e) {
            // The selected row index doubles as the index into arrPay, because PopGrid adds
            // exactly one row per element in array order. SelectedRows[0] exists here because OK
            // is enabled only while a row is selected. It is read before the password dialog,
            // since re-activating this form clears the selection.
            int selIndex = dgv.SelectedRows[0].Index;

            // user authentication
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditCard", global::rw.dll.Properties.Resources.merchPartCreditCard)) return;

            pub.payToCredit = arrPay[selIndex];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSkip_Click(object sender, EventArgs e) {
            if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditCardNoTx", global::rw.dll.Properties.Resources.merchPartCreditCardNoTx)) return;

            // Ignore lets the caller tell a refund without a transaction apart from OK (row
            // chosen) and Close (Cancel).
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void dgv_DoubleClick(object sender, EventArgs e) {
            // Double-click goes through the same password check as OK, and does nothing when no
            // row is selected.
            if (btOK.Enabled) btOK_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e) {
            btOK.Enabled = (dgv.SelectedRows.Count != 0);
        }

        private void fCCCredit_Activated(object sender, EventArgs e) {
            // Each time the form is activated the selection is cleared, which disables OK until
            // the user picks a row again.
            dgv.ClearSelection();
        }

        private void fCCCredit_FormClosing(object sender, FormClosingEventArgs e) {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fCCCredit_Load(object sender, EventArgs e) {
            pub.cMain.SetFont(this);

            // Order matters: columns must be named before rows are added and before FormatGrid
            // looks them up by name.
            SetUpColumns();
            PopGrid();
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
        #region Methods
        private void FormatGrid() {
            pub.sdr_forms.GetDataGridViewStyle(dgv);

            dgv.Columns["CompanyID"].Visible = false;
            dgv.Columns["PaymentID"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgv, "Date", global::rw.dll.Properties.Resources.sDate, true, false, false, 100, sdr_forms.ColAlign.Center, "d");
            pub.sdr_forms.SetDGVColumn(dgv, "PayMethod", global::rw.dll.Properties.Resources.sPayMethod, true, false, false, 180, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Amount", global::rw.dll.Properties.Resources.sTotalD, true, false, false, 90, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "ROID", global::rw.dll.Properties.Resources.sRONum, true, false, false, 90, sdr_forms.ColAlign.Right, null);
            pub.sdr_forms.SetDGVColumn(dgv, "CTID", global::rw.dll.Properties.Resources.sCTNum, true, false, false, 80, sdr_forms.ColAlign.Right, null);
            pub.sdr_forms.SetDGVColumn(dgv, "EstID", global::rw.dll.Properties.Resources.sEstNum, true, false, false, 90, sdr_forms.ColAlign.Right, null);
        }

        private void PopGrid() {
            // With a null array the grid stays empty and FormatGrid never runs.
            if (arrPay == null) return;

            for (int cnt = 0; cnt <= arrPay.Length - 1; cnt++) {
                // The array order must match the column indices set in SetUpColumns.
                string[] items = new string[] { 
                    arrPay[cnt].CompanyID.ToString(), arrPay[cnt].PaymentID.ToString(), 
                    pub.sr.FormatDate(arrPay[cnt].Date), 
                    pub.cPayMethod.GetPayMethodFromID(pub.set.arrPayMethodAll, arrPay[cnt].payMethod.PayMethodID).Title, 
                    arrPay[cnt].Amount.ToString("f"),
                    null, null, null
                };

                // A zero ID leaves the cell blank instead of showing 0.
                if (arrPay[cnt].roList.ROID != 0) items[5] = arrPay[cnt].roList.ROID.ToString();
                if (arrPay[cnt].roList.CTID != 0) items[6] = arrPay[cnt].roList.CTID.ToString();
                if (arrPay[cnt].roList.EstID != 0) items[7] = arrPay[cnt].roList.EstID.ToString();

                dgv.Rows.Add(items);
            }

            dgv.ClearSelection();
            FormatGrid();
        }

        private void SetToolTips() {
            if (!pub.set.opt.ShowToolTips) return;

            // The tooltip object is shared, so tips set on other forms are dropped first.
            pub.set.tt.RemoveAll();

            pub.set.tt.SetToolTip(btOK, global::rw.dll.Properties.ResourcesTT.ttMPCreditOK);
            pub.set.tt.SetToolTip(btSkip, global::rw.dll.Properties.ResourcesTT.ttMPCreditSkip);
            pub.set.tt.SetToolTip(btClose, global::rw.dll.Properties.ResourcesTT.ttMPCreditClose);
        }

        private void SetUpColumns() {
            dgv.ColumnCount = 8;

            dgv.Columns[0].Name = "CompanyID";
            dgv.Columns[1].Name = "PaymentID";
            dgv.Columns[2].Name = "Date";
            dgv.Columns[3].Name = "PayMethod";
            dgv.Columns[4].Name = "Amount";
            dgv.Columns[5].Name = "ROID";
            dgv.Columns[6].Name = "CTID";
            dgv.Columns[7].Name = "EstID";
        }
        #endregion
    }
}
