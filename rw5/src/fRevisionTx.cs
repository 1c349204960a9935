using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fRevisionTx : Form
    {
        private OleDbConnection cnn = new OleDbConnection();
        private const string HELP_FILE = "ro_rev_tx.aspx";
        private rw.dll.cRevise.Revision[] rev = null;

        public fRevisionTx(rw.dll.cRevise.Revision[] Revision)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            rev = Revision;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    return true;
            }
            return false;  // not key handled, so pass it on to the next level
        }

        #region EventsForm

        private void btNew_Click(object sender, EventArgs e)
        {
            // Leaves DialogResult unset, so a modal caller sees Cancel, the same as Close; -1 in
            // ROReviseID is what tells a new revision apart from a chosen one.
            pub.cRevise.rev = default(rw.dll.cRevise.Revision);
            pub.cRevise.rev.ROReviseID = -1;
            this.Close();
        }

        private void btTx_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // The cell holds the ID as a string written by PopList, so it is parsed back here.
            // Only ROReviseID is written; other fields of pub.cRevise.rev keep their earlier
            // values.
            pub.cRevise.rev.ROReviseID = Convert.ToInt32(dgv.SelectedRows[0].Cells["ROReviseID"].Value);
            this.Close();
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click can land on the header or empty space with no row selected.
            if (dgv.SelectedRows.Count == 0)
                return;
            btTx_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            btTx.Enabled = (dgv.SelectedRows.Count != 0);
        }

        private void fRevisionTx_Activated(object sender, EventArgs e)
        {
            // Runs each time the form regains focus, after Load has named the columns. Clearing
            // the selection disables Transfer until a row is picked.
            FormatReviseGrid();
            dgv.ClearSelection();
        }

        private void fRevisionTx_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fRevisionTx_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            SetUpColumns();
            PopList();
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }

        #endregion
        #region Methods

        private void FormatReviseGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["ROReviseID"].Visible = false;
            dgv.Columns["CompanyID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Reason", rw.dll.Properties.Resources.sReason, true, false, false, 400, 0);
            pub.sdr_forms.SetDGVColumn(dgv, "Date", rw.dll.Properties.Resources.sDate, true, false, false, 90, 0);
            pub.sdr_forms.SetDGVColumn(dgv, "Time", rw.dll.Properties.Resources.sTime, true, false, false, 80, 0);
        }

        private void PopList()
        {
            dgv.Rows.Clear();
            if (rev != null)
            {
                for (int i = 0; i <= rev.Length - 1; i++)
                {
                    // Values must follow the column order set in SetUpColumns. A null array leaves
                    // the grid empty.
                    string[] s = { rev[i].ROReviseID.ToString(), rev[i].CompanyID.ToString(), rev[i].Reason, rev[i].Date, rev[i].Time };
                    dgv.Rows.Add(s);
                }
            }
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // Clears earlier tips on the shared tooltip before this form's tips are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btTx, rw.dll.Properties.ResourcesTT.ttRevTx);
                pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttRevTxNew);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttRevTxClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        private void SetUpColumns()
        {
            dgv.ColumnCount = 5;
            // These names are looked up in FormatReviseGrid and btTx_Click.
            dgv.Columns[0].Name = "ROReviseID";
            dgv.Columns[1].Name = "CompanyID";
            dgv.Columns[2].Name = "Reason";
            dgv.Columns[3].Name = "Date";
            dgv.Columns[4].Name = "Time";
        }

        #endregion
    }
}
