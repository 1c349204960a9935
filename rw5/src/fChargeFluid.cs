using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Picks a fluid of this store and charges a quantity of it onto an order (ROReviseID 0), a
    /// revision (above 0) or the quick estimate (-1). A fluid already on the order can be added
    /// to its line instead of a second line; stock is reduced by the added quantity
    /// (cROLine.ChargeFluid).
    /// </summary>
    public partial class fChargeFluid : Form
    {
        private const string HELP_FILE = "ro_charge_fluid.aspx";

        private cRO.ROList roList;
        private cROLine.ROLine[] arrROLine;
        private int ROReviseID = 0;
        private cFluid.Fluid[] arrFluid = null;
        private bool charged = false;

        public fChargeFluid(cRO.ROList ROList, cROLine.ROLine[] ArrROLine, int ReviseID)
        {
            InitializeComponent();

            roList = ROList;
            arrROLine = ArrROLine;
            ROReviseID = ReviseID;
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fChargeFluid_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            dgv.ColumnCount = 5;
            dgv.Columns[0].Name = "FluidID";
            dgv.Columns[1].Name = "PartNo";
            dgv.Columns[2].Name = "Title";
            dgv.Columns[3].Name = "Retail";
            dgv.Columns[4].Name = "QOH";
            arrFluid = pub.cFluid.GetFluidArrayReport(pub.app.Owner, pub.CID, " AND CompanyID = " + pub.co.CompanyID, " ORDER BY Title ", pub.rwCnn.cnn, false, ref pub.err);
            tbQty.Text = "1.000";
            PopGrid();
            SetToolTips();
            tbSearch.Focus();
        }

        private void fChargeFluid_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ROReviseID == -1 && pub.fQuickEst != null)
            {
                if (charged)
                {
                    pub.fQuickEst.CalcDetails();
                    pub.fQuickEst.PopGrid();
                }
                pub.fQuickEst.Visible = true;
            }
            else if (ROReviseID > 0 && pub.fRevise != null)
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
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            float qty = pub.sr.GetNumericValueFloat(tbQty.Text);
            if (qty <= 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbQty.Focus();
                return;
            }
            cFluid.Fluid fluid = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, Convert.ToInt32(dgv.SelectedRows[0].Cells["FluidID"].Value), pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);

            if (ROReviseID == -1)
            {
                pub.cMain.TransferEOrderFluidToQuickEst(fluid, qty, roList, new cSupplier.Supplier());
                charged = true;
            }
            else
            {
                cROLine.ROLine line = new cROLine.ROLine();
                pub.cROLine.AddFluidToROLine(ref line, fluid, roList.cust, false);
                line.Qty = qty;
                // The same fluid on the order: its quantity grows, and only the added part leaves
                // stock (SaveQty holds the old quantity).
                cROLine.ROLine onRO = pub.cROLine.CheckItemOnRO(arrROLine, line, pub.ORD_FLUID, ROReviseID);
                if (onRO.ROLineID != 0)
                {
                    string msg = ROReviseID > 0 ? Resources.msgItemOnRORev : Resources.msgItemOnROWO;
                    if (pub.sdr_forms.avMessageBox(this, Resources.msgItemOnROFluid + fluid.Title.ToUpper() + Resources.msgItemOnRO1 + msg + Resources.msgItemOnRO3,
                        Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        line = onRO;
                        line.SaveQty = line.Qty;
                        line.Qty = line.Qty + qty;
                    }
                }
                cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();
                pkp.fluid = fluid;
                cMarket.Marketing market = pub.roDet.ROListID == roList.ROListID ? pub.roDet.roMarketing.market1 : new cMarket.Marketing();
                charged = pub.cROLine.ChargeFluid(pub.CID, pub.co.CompanyID, 0, pkp, line, 0, 0, roList, ROReviseID, false, market, pub.set.price.tax,
                    pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            }

            if (charged)
            {
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.chargeFMPSSFluid);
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

        private void tbQty_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbQty, pub.set.av.colors.ControlFocus.color);
        }

        private void tbQty_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbQty, pub.sr.GetNumericValueFloat(tbQty.Text), "0.000", false);
        }

        /// <summary>
        /// Fluids whose title or part number contains the search text.
        /// </summary>
        private void PopGrid()
        {
            dgv.Rows.Clear();
            string s = tbSearch.Text.Trim().ToUpper();
            if (arrFluid != null)
            {
                for (int i = 0; i <= arrFluid.Length - 1; i++)
                {
                    if (s == "" || (arrFluid[i].Title ?? "").ToUpper().Contains(s) || (arrFluid[i].PartNo ?? "").ToUpper().Contains(s))
                    {
                        dgv.Rows.Add(arrFluid[i].FluidID.ToString(), arrFluid[i].PartNo, arrFluid[i].Title, arrFluid[i].stat[0].Retail.ToString("f"), arrFluid[i].stat[0].QOH.ToString("0.000"));
                    }
                }
            }
            pnlNoData.Visible = dgv.Rows.Count == 0;
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["FluidID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "PartNo", Resources.sPartNo, true, true, true, 110, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, true, 230, sdr_forms.ColAlign.Left, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Retail", Resources.sRetailD, true, true, false, 75, sdr_forms.ColAlign.Right, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "QOH", Resources.sQOH, true, true, false, 75, sdr_forms.ColAlign.Right, "0.000");
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color;
            }
            dgv.ClearSelection();
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btCharge, rw.dll.Properties.ResourcesTT.ttROFluidsAdd);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROFluidClose);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttROFluidQty);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
