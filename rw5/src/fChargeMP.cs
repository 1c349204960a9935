/*
 * Lets the user pick a shop supply from a searchable grid and charge it to the order or one of its
 * revisions. The supply list is fetched once on load into arrMP. Every change to the search text
 * rebuilds the grid from that cached array instead of querying again. Charging reads the hidden ID
 * of the selected row, reloads that supply with current pricing, offers to merge it into a
 * matching line, and passes the result to ChargeMiscPart. Closing shows the calling revision or
 * order form again.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Picks a shop supply (misc part) and charges it onto an order (ROReviseID 0) or a revision
    /// (above 0). A shop supply already on the order adds its price to that line
    /// (cROLine.ChargeMiscPart).
    /// </summary>
    public partial class fChargeMP : Form
    {
        private const string HELP_FILE = "ro_charge_mp.aspx";

        private cRO.ROList roList;
        private cROLine.ROLine[] arrROLine;
        /// <summary>
        /// Besides choosing the order or a revision, this also decides which parent form is made
        /// visible again on closing.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// Filled once in Load; if it stays null, PopGrid adds no rows and the no-data panel is
        /// shown.
        /// </summary>
        private cMiscPart.MiscPart[] arrMP = null;
        /// <summary>
        /// Holds ChargeMiscPart's result; the form closes after a charge only when this is true.
        /// </summary>
        private bool charged = false;

        public fChargeMP(cRO.ROList ROList, cROLine.ROLine[] ArrROLine, int ReviseID)
        {
            InitializeComponent();

            roList = ROList;
            arrROLine = ArrROLine;
            ROReviseID = ReviseID;
            // The header font and row height come from shared settings and override the designer's
            // row height of 20.
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    // F1 opens the same help page as the Help link, and returning true stops
                    // further handling of the key.
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fChargeMP_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Columns are named here because PopGrid and btCharge_Click look cells up by these
            // names; PopGrid adds values in this same column order.
            dgv.ColumnCount = 3;
            dgv.Columns[0].Name = "MiscPartID";
            dgv.Columns[1].Name = "Title";
            dgv.Columns[2].Name = "Retail";
            arrMP = pub.cMiscPart.GetMiscPartArray(pub.CID, pub.rwCnn.cnn, false, ref pub.err);
            PopGrid();
            SetToolTips();
            tbSearch.Focus();
        }

        private void fChargeMP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The revision form is preferred only when charging a revision; otherwise the order
            // form is shown if it exists.
            if (ROReviseID > 0 && pub.fRevise != null)
            {
                pub.fRevise.Visible = true;
            }
            else if (pub.fRO != null)
            {
                pub.fRO.Visible = true;
            }
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btCharge_Click(object sender, EventArgs e)
        {
            // A double-click can arrive here while no row is selected.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The ID comes from the hidden column, and the price is reloaded using the UseMargins
            // setting rather than taken from the grid text.
            cMiscPart.MiscPart mp = pub.cMiscPart.GetMiscPart(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["MiscPartID"].Value), pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
            cROLine.ROLine line = new cROLine.ROLine();
            pub.cROLine.AddMiscPartToROLine(ref line, mp);
            cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();
            pkp.mp = mp;
            // The same shop supply on the order: the price is added to that line.
            cROLine.ROLine onRO = pub.cROLine.CheckItemOnRO(arrROLine, line, pub.ORD_MISC, ROReviseID);
            // ROLineID 0 means no matching line. Example: existing line retail 12.00, cost 5.00,
            // new supply retail 3.50, cost 1.50; on Yes the existing line is charged with 15.50
            // and 6.50. On No, the new line is charged separately.
            if (onRO.ROLineID != 0)
            {
                string msg = ROReviseID > 0 ? Resources.msgItemOnRORev : Resources.msgItemOnROWO;
                if (pub.sdr_forms.avMessageBox(this, Resources.msgItemOnROMiscPart + mp.Title.ToUpper() + Resources.msgItemOnRO1 + msg + Resources.msgItemOnRO3,
                    Resources.msgItemOnROMiscPartCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                {
                    line = onRO;
                    pkp.mp.Retail = onRO.Retail + mp.Retail;
                    pkp.mp.Cost = onRO.Cost + mp.Cost;
                }
            }
            // The loaded order's marketing is used only when that order is the one being charged;
            // otherwise an empty Marketing is passed.
            cMarket.Marketing market = pub.roDet.ROListID == roList.ROListID ? pub.roDet.roMarketing.market1 : new cMarket.Marketing();
            charged = pub.cROLine.ChargeMiscPart(pub.CID, pub.co.CompanyID, 0, pkp, line, 0, 0, roList, ROReviseID, market, pub.set.price.tax,
                pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

            // On failure the form stays open so the user can retry or close.
            if (charged)
            {
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.chargeFMPSSMiscPart);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
                }
                Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row charges it, the same as pressing Charge.
            btCharge_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            btCharge.Enabled = dgv.SelectedRows.Count != 0;
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            PopGrid();
        }

        /// <summary>
        /// Shop supplies whose title contains the search text.
        /// </summary>
        private void PopGrid()
        {
            dgv.Rows.Clear();
            // Matching is a case-insensitive substring test on the trimmed text, with null titles
            // treated as empty; for example "oil" matches "Shop Oil Rag", and empty text lists
            // every supply.
            string s = tbSearch.Text.Trim().ToUpper();
            if (arrMP != null)
            {
                for (int i = 0; i <= arrMP.Length - 1; i++)
                {
                    if (s == "" || (arrMP[i].Title ?? "").ToUpper().Contains(s))
                    {
                        dgv.Rows.Add(arrMP[i].MiscPartID.ToString(), arrMP[i].Title, arrMP[i].Retail.ToString("f"));
                    }
                }
            }
            // Shown whenever the filter leaves no rows.
            pnlNoData.Visible = dgv.Rows.Count == 0;
            // Styling and column setup are reapplied after every rebuild because the rows were
            // cleared.
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["MiscPartID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, true, 340, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", Resources.sRetailD, true, true, false, 75, sdr_forms.ColAlign.Right, "f");
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color;
            }
            // With no row selected, SelectionChanged keeps Charge disabled until the user picks
            // one.
            dgv.ClearSelection();
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared, so tips set by other forms are cleared first.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btCharge, rw.dll.Properties.ResourcesTT.ttROMiscPartsAdd);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROMPClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
