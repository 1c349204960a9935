using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Shows the rows of a report in a grid instead of printing them, and exports them as a
    /// tab-delimited text file. The report form hides while this is open and shows again when it
    /// closes.
    /// </summary>
    public partial class fView : Form
    {
        private const string HELP_FILE = "co_reports.aspx";

        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// The WHERE and ORDER BY parts the report built, the query number of cReport.PopViewDGV
        /// and whether the item groups are joined in.
        /// </summary>
        private string where = null;
        private string order = null;
        private int type = 0;
        private bool group = false;

        /// <summary>
        /// Hx reads the rows through the history database, which holds the orders and a copy of
        /// the customers, vehicles and suppliers; inventory is read from the active one.
        /// </summary>
        public fView(string Where, string Order, int Type, bool Group, bool Hx)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            where = Where;
            order = Order;
            group = Group;
            // The tires-sold report's periods (pub.rwDD) all view the tire lines sold, query 6013 on.
            switch (Type)
            {
                case (int)pub.rwDD.ddRptTiresSoldDay:
                case (int)pub.rwDD.ddRptTiresSold2Day:
                case (int)pub.rwDD.ddRptTiresSold3Day:
                case (int)pub.rwDD.ddRptTiresSoldWeekly:
                    Type = 6013 + Type - (int)pub.rwDD.ddRptTiresSoldDay;
                    break;
            }
            type = Type;
            cnn = pub.cMain.SetCnn(Hx);
        }

        public fView(string Where, string Order, rw.dll.pView.ViewTypes Type, bool Group, bool Hx) : this(Where, Order, (int)Type, Group, Hx)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fView_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopGrid();
            SetToolTips();
        }

        private void fView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pub.fReports != null)
            {
                pub.fReports.Visible = true;
            }
            Dispose();
        }

        private void PopGrid()
        {
            Cursor.Current = Cursors.WaitCursor;
            pub.cReport.PopViewDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, type, where, order, group, cnn);
            dgv.DataSource = dv;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            lblTotal.Text = Resources.viewTotalCS + (dv == null ? 0 : dv.Count);
            btExport.Enabled = dv != null && dv.Count != 0;
            Cursor.Current = Cursors.Default;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the columns shown, a header line and one line per row, separated by tabs.
        /// </summary>
        private void btExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = Text;
            sfd.Filter = "Text files (*.txt)|*.txt";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    using (StreamWriter file = new StreamWriter(sfd.FileName))
                    {
                        string line = null;
                        foreach (DataGridViewColumn c in dgv.Columns)
                        {
                            if (c.Visible) line += c.HeaderText + "\t";
                        }
                        file.WriteLine(line);
                        foreach (DataGridViewRow r in dgv.Rows)
                        {
                            line = null;
                            foreach (DataGridViewColumn c in dgv.Columns)
                            {
                                if (c.Visible) line += Convert.ToString(r.Cells[c.Index].FormattedValue) + "\t";
                            }
                            file.WriteLine(line);
                        }
                    }
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
                Cursor.Current = Cursors.Default;
            }
            sfd.Dispose();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btExport, ResourcesTT.ttViewExport);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttViewClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
