using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
    public partial class fOtherLoc : Form
    {
        #region Constants

        const string HELP_FILE = "lib_other_loc.aspx";

        #endregion // Constants

        #region Class variables

        private rw.dll.cPart.PFTStat[] stat = null;
        bool bFluid = false;
        float QOH = 0;

        #endregion // Class variables

        #region Constructor

        public fOtherLoc(rw.dll.cPart.PFTStat[] Stat, bool Fluid, float qoh)  // constructor
        {
            InitializeComponent();
            this.dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            // This replaces the designer's row height of 20, and it is set before Load adds any
            // rows because the template only shapes rows added later.
            this.dgv.RowTemplate.Height = pub.RowHeight;
            this.stat = Stat;
            this.bFluid = Fluid;
            this.QOH = qoh;
        }

        #endregion // Constructor

        #region Event Procedures

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
                    // Returning true consumes F1, and every other key falls through as unhandled.
                    return true;
                default:
                    break;
            }
            return false;
        }

        private void fOtherLoc_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fOtherLoc_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopFields();
            // The columns must exist before PopGrid adds its five-value rows and before FormatGrid
            // looks them up by name, so this order is fixed.
            SetUpColumns();
            PopGrid();
            FormatGrid();
            // This runs after filling so that no row starts out highlighted.
            dgv.ClearSelection();
            SetToolTips();
            this.dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
        }

        #endregion // Event Procedures

        #region Main Procedures

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(this.dgv);
            this.dgv.Columns["CompanyID"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgv, "Company", rw.dll.Properties.Resources.sLoc, true, false, false, 140, sdr_forms.ColAlign.Left);

            String numFormat = null;
            if (this.bFluid)
            {
                numFormat = "0.000";
            }

            pub.sdr_forms.SetDGVColumn(dgv, "QOH", rw.dll.Properties.Resources.sQOH, true, false, false, 80, sdr_forms.ColAlign.Right, numFormat);

            pub.sdr_forms.SetDGVColumn(dgv, "QtyOnOrder", rw.dll.Properties.Resources.sQtyOnOrder, true, false, false, 80, sdr_forms.ColAlign.Right, numFormat);

            pub.sdr_forms.SetDGVColumn(dgv, "LastSold", rw.dll.Properties.Resources.sLastSold, true, false, false, 100, sdr_forms.ColAlign.Right);
        }

        private void PopFields()
        {
            if (this.bFluid)
            {
                this.tbQOH.Text = this.QOH.ToString("0.000");
            }
            else
            {
                this.tbQOH.Text = this.QOH.ToString();
            }
        }

        private void PopGrid()
        {

            DataGridViewRowCollection rows = dgv.Rows;
            this.dgv.Rows.Clear();

            // An empty stat array leaves the grid empty.
            for (int i = 0; i <= (stat.Length - 1); i++)
            {
                // The five values follow the column order set in SetUpColumns. CompanyID stays in
                // column 0 but is hidden by FormatGrid.
                string[] aRow = new string[5];
                aRow[0] = stat[i].CompanyID.ToString();
                aRow[1] = pub.cCo.GetCompanyFromID(pub.arrCo, stat[i].CompanyID).StoreName;
                // Fluid parts show three decimals, so 2.5 shows as "2.500", while other parts use
                // the default float text.
                if (this.bFluid)
                {
                    aRow[2] = stat[i].QOH.ToString("0.000");
                    aRow[3] = stat[i].QtyOnOrder.ToString("0.000");
                }
                else
                {
                    aRow[2] = stat[i].QOH.ToString();
                    aRow[3] = stat[i].QtyOnOrder.ToString();
                }
                aRow[4] = pub.sr.FormatDate(stat[i].LastSold);
                rows.Add(aRow);
            }
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is reached through pub.set rather than owned by this form, so
                // any tips already on it are cleared first.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttOtherLocClose);
                pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(this.tbQOH, rw.dll.Properties.ResourcesTT.ttOtherLocQOH);
            }
        }

        private void SetUpColumns()
        {
            this.dgv.ColumnCount = 5;
            this.dgv.Columns[0].Name = "CompanyID";
            this.dgv.Columns[1].Name = "Company";
            this.dgv.Columns[2].Name = "QOH";
            this.dgv.Columns[3].Name = "QtyOnOrder";
            this.dgv.Columns[4].Name = "LastSold";
        }

        #endregion
    }
}
