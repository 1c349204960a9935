/*
 * Holds a quick estimate in the shared pub.quickEst and pub.quickEstDet fields rather than in the
 * form, so the charge screens it opens work on the same objects. Every change follows one path:
 * lines are added to, removed from or cleared out of pub.quickEstDet.roLine, then CalcDetails
 * recomputes the totals into pub.quickEst and fills the total boxes, and then PopGrid rebuilds the
 * grid from the line array. The grid's hidden Index column ties each row back to its array
 * position, and removal relies on that link. Closing the form drops pub.fQuickEst, but the
 * estimate data stays in pub.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// A quick estimate kept in memory (pub.quickEst with its lines in pub.quickEstDet): labor,
    /// parts, fluids and tires are added, the totals worked out as for an order, and the estimate
    /// printed. fRO's Quick Estimate link later charges these lines onto an order. The charge
    /// screens opened from here (ROReviseID -1) add to pub.quickEstDet and call CalcDetails and
    /// PopGrid when they close.
    /// </summary>
    public partial class fQuickEst : Form
    {
        /// <summary>
        /// The F1 key and the help link both pass this page name to ShowHelp, so they open the same
        /// page.
        /// </summary>
        private const string HELP_FILE = "ro_quick_est.aspx";
        /// <summary>
        /// The printed estimate is written to this file name under the temp path, and every print
        /// reuses it.
        /// </summary>
        private const string PRINT_DOC_EST = "QuickEst.pdf";

        /// <summary>
        /// The caller's ROList becomes the shared estimate. pub.quickEstDet is not touched, so
        /// lines already in it stay and appear on Load. SetCustDefaults must run after the
        /// assignment because it writes into pub.quickEst.cust.
        /// </summary>
        public fQuickEst(cRO.ROList QuickEst)
        {
            InitializeComponent();

            pub.quickEst = QuickEst;
            SetCustDefaults();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            // The tire button is shown only when the tire module is on.
            btTire.Visible = pub.set.modules.TireProgram;
        }

        /// <summary>
        /// F1 is caught at form level, so help opens whichever control has focus. Returning true
        /// ends handling, and every other key goes on to the base handler.
        /// </summary>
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

        #region Form events

        private void fQuickEst_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The columns are created in code before CalcDetails and PopGrid run. PopGrid adds
            // each row's values by position in this order (Index, Qty, Description, Each, Total)
            // and later styles the columns by these names.
            dgv.ColumnCount = 5;
            dgv.Columns[0].Name = "Index";
            dgv.Columns[1].Name = "Qty";
            dgv.Columns[2].Name = "Description";
            dgv.Columns[3].Name = "Each";
            dgv.Columns[4].Name = "Total";
            CalcDetails();
            PopGrid();
            SetToolTips();
        }

        private void fQuickEst_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the reference to this form is cleared. The estimate and its lines stay in pub
            // after the form is gone.
            pub.fQuickEst = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Buttons

        private void btLabor_Click(object sender, EventArgs e)
        {
            // pub.labor is reset before the dialog opens. A LaborID of 0 after OK then means
            // nothing was picked, and nothing is added.
            pub.labor = new cLabor.Labor();
            fLaborSel f = new fLaborSel();
            if (f.ShowDialog(this) == DialogResult.OK && pub.labor.LaborID != 0)
            {
                pub.cMain.TransferEOrderLaborToQuickEst(pub.labor, pub.quickEst);
                if (pub.labor.pk != null)
                {
                    // Only the first kit, pk[0], is charged, using the shop tax setting. The
                    // estimate and the line array are passed by ref, so the call can replace
                    // either object.
                    pub.cMain.ChargePartKitQuickEst(this, ref pub.quickEst, ref pub.quickEstDet.roLine, pub.labor.pk[0].pkp, pub.set.price.tax);
                }
                // The totals and the grid are refreshed only when a job was added.
                CalcDetails();
                PopGrid();
            }
            f.Dispose();
            // The tooltips are set again once the dialog is gone, because they live on a shared
            // tooltip object.
            SetToolTips();
        }

        private void btNewLabor_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so this instance and the shared estimate stay
            // alive while the charge screen works on them. The screen starts from a blank Labor.
            Visible = false;
            pub.fChargeLabor = new fChargeLabor(pub.quickEst, -1, new cLabor.Labor(), 1);
            pub.fChargeLabor.MdiParent = pub.app.Owner;
            pub.fChargeLabor.Show();
        }

        private void btPart_Click(object sender, EventArgs e)
        {
            Visible = false;
            cPart.Part part = new cPart.Part();
            // The new part gets a stat array of length one before the charge screen receives it.
            part.stat = new cPart.PFTStat[1];
            pub.fChargePart = new fChargePart(pub.quickEst, -1, part, 1, 1);
            pub.fChargePart.MdiParent = pub.app.Owner;
            pub.fChargePart.Show();
        }

        private void btFluid_Click(object sender, EventArgs e)
        {
            Visible = false;
            // Unlike the labor and part screens, the fluid screen also receives the current line
            // array. Its form is held only in a local variable, not in pub.
            fChargeFluid f = new fChargeFluid(pub.quickEst, pub.quickEstDet.roLine, -1);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btTire_Click(object sender, EventArgs e)
        {
            Visible = false;
            // pub.roList and pub.roDet are pointed at the quick estimate before the tire screen
            // opens. Code that reads those shared fields then works on this estimate rather than
            // on an order.
            pub.roList = pub.quickEst;
            pub.roDet = pub.quickEstDet;
            pub.fTireEst = new fTireEst(pub.quickEst, pub.quickEstDet, -1, false);
            pub.fTireEst.MdiParent = pub.app.Owner;
            pub.fTireEst.Show();
        }

        /// <summary>
        /// Removes the selected lines.
        /// </summary>
        private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens without a selection or without any lines.
            if (dgv.SelectedRows.Count == 0 || pub.quickEstDet.roLine == null)
            {
                return;
            }
            System.Collections.Generic.List<cROLine.ROLine> keep = new System.Collections.Generic.List<cROLine.ROLine>();
            for (int i = 0; i <= pub.quickEstDet.roLine.Length - 1; i++)
            {
                bool selected = false;
                foreach (DataGridViewRow r in dgv.SelectedRows)
                {
                    if (Convert.ToInt32(r.Cells["Index"].Value) == i)
                    {
                        selected = true;
                    }
                }
                if (!selected)
                {
                    keep.Add(pub.quickEstDet.roLine[i]);
                }
            }
            // An empty result is stored as null, not as an empty array, which matches the null
            // checks here and in PopGrid.
            pub.quickEstDet.roLine = keep.Count == 0 ? null : keep.ToArray();
            pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
            // The totals are recomputed before the grid is rebuilt. PopGrid renumbers the Index
            // column from the new array, so later removals use the new positions.
            CalcDetails();
            PopGrid();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the estimate, and the default button is No (Button2).
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + Text.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // New objects replace both shared parts of the estimate, so any screen that still
                // holds the old references no longer sees this estimate. Taxable is set and the
                // customer defaults are applied again before the totals run.
                pub.quickEstDet = new cRO.RODetail();
                pub.quickEst = new cRO.ROList();
                pub.quickEst.Taxable = true;
                SetCustDefaults();
                CalcDetails();
                PopGrid();
            }
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            // The print settings point at the estimate file under the temp path. The report is
            // built from the shared estimate and its lines, and any error goes back through
            // pub.err.
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Resources.sEstimate, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC_EST,
                pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(pub.quickEst, pub.quickEstDet, 1, false, true, false, false, pub.set.opt.FirstLast,
                pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintEstimate(rpt, ref pds, false, ref pub.err);
        }

        /// <summary>
        /// An estimate or order for the customer is started; its Quick Estimate link then takes
        /// these lines over.
        /// </summary>
        private void btStart_Click(object sender, EventArgs e)
        {
            // A blank order and a blank detail are started; nothing from the quick estimate is
            // passed here.
            pub.fStart = new fStart(new cRO.ROList(), fStart.NewRODetail(), 0, false);
            pub.fStart.MdiParent = pub.app.Owner;
            pub.fStart.Show();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // The Remove link follows the selection. PopGrid also clears the selection and
            // disables the link after each rebuild.
            llRemove.Enabled = dgv.SelectedRows.Count != 0;
        }

        #endregion

        #region Totals and grid

        /// <summary>
        /// A quick estimate for a walk-in customer: the customer defaults of the shop price and tax it (as in fTireEst).
        /// </summary>
        private static void SetCustDefaults()
        {
            pub.cCust.GetCustDefatuls(ref pub.quickEst.cust, pub.set.def);
            // A price level below 1 is replaced by level 4, so pricing never runs with a level
            // under 1.
            if (pub.quickEst.cust.PriceLevelID < 1)
            {
                pub.quickEst.cust.PriceLevelID = 4;
            }
        }

        /// <summary>
        /// Works out the totals of the quick estimate as for an order (cRO.CalcRO).
        /// </summary>
        public void CalcDetails()
        {
            // The estimate is passed by ref so CalcRO can write the totals back into pub.quickEst.
            // The -1 is the same ReviseID the charge screens use for the quick estimate. Each box
            // then shows its total in fixed-point form ("f"), so 12.5 shows as 12.50 under a
            // culture with two decimals.
            pub.cRO.CalcRO(ref pub.quickEst, pub.quickEstDet, -1, false, false, pub.arrEmpAll, pub.set.price, pub.set.opt);
            tbLaborR.Text = pub.quickEst.LaborR.ToString("f");
            tbPartsR.Text = pub.quickEst.PartsR.ToString("f");
            tbFluidsR.Text = pub.quickEst.FluidsR.ToString("f");
            tbSubletR.Text = pub.quickEst.SubletR.ToString("f");
            tbMiscPartsR.Text = pub.quickEst.MiscPartsR.ToString("f");
            tbTiresR.Text = pub.quickEst.TiresR.ToString("f");
            tbHazWasteR.Text = pub.quickEst.HazWasteR.ToString("f");
            tbSubtotal.Text = pub.quickEst.Subtotal.ToString("f");
            tbTax.Text = pub.quickEst.Tax.ToString("f");
            tbTotal.Text = pub.quickEst.Total.ToString("f");
        }

        /// <summary>
        /// One row a line, in the colour of its kind.
        /// </summary>
        public void PopGrid()
        {
            // The grid is rebuilt from scratch each time. The no-data panel stays visible until at
            // least one line has been added.
            dgv.Rows.Clear();
            pnlNoData.Visible = true;
            if (pub.quickEstDet.roLine != null)
            {
                for (int i = 0; i <= pub.quickEstDet.roLine.Length - 1; i++)
                {
                    cROLine.ROLine l = pub.quickEstDet.roLine[i];
                    // The Qty text depends on the kind of line. Labor shows billed hours with two
                    // decimals (1.5 becomes 1.50), fluids show three decimals (2 becomes 2.000),
                    // and every other line shows its plain quantity.
                    string qty = l.ItemTypeID == pub.ORD_LABOR ? l.HrsBilled.ToString("f") : l.ItemTypeID == pub.ORD_FLUID ? l.Qty.ToString("0.000") : l.Qty.ToString();
                    // Each shows the rate for labor and the retail price for everything else.
                    // Total comes from CalcItemTotal, not from Qty times Each.
                    string each = l.ItemTypeID == pub.ORD_LABOR ? l.Rate.ToString("f") : l.Retail.ToString("f");
                    dgv.Rows.Add(i.ToString(), qty, pub.cROLine.GetROLineDesc(l), each, pub.cROLine.CalcItemTotal(l).ToString("f"));
                    // Rows[i] matches line i because the rows are added in array order after
                    // Clear. Any kind not listed here keeps the default colour.
                    switch (l.ItemTypeID)
                    {
                        case pub.ORD_LABOR: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Labor.color; break;
                        case pub.ORD_PART: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Part.color; break;
                        case pub.ORD_SUBL: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Sublet.color; break;
                        case pub.ORD_FLUID: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Fluid.color; break;
                        case pub.ORD_MISC: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.MiscPart.color; break;
                        case pub.ORD_TIRE: dgv.Rows[i].DefaultCellStyle.ForeColor = pub.set.av.colors.Tire.color; break;
                    }
                    pnlNoData.Visible = false;
                }
            }
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            // Index exists only so llRemove can map rows to lines, so it is hidden. The remaining
            // columns are styled after the rows have been added.
            dgv.Columns["Index"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Qty", Resources.sQty, true, false, true, 60, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Description", Resources.sDesc, true, false, true, 380, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Each", Resources.sEachD, true, false, true, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, false, true, 90, 2, "f");
            // The selection is cleared after the rebuild, so Remove stays disabled until the user
            // picks rows.
            dgv.ClearSelection();
            llRemove.Enabled = false;
        }

        private void SetToolTips()
        {
            // When tooltips are enabled, all tips on the shared tooltip object are removed and
            // then set again for this form's controls.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btLabor, rw.dll.Properties.ResourcesTT.ttQuickEstLabor);
                pub.set.tt.SetToolTip(btNewLabor, rw.dll.Properties.ResourcesTT.ttQuickEstNewLabor);
                pub.set.tt.SetToolTip(btPart, rw.dll.Properties.ResourcesTT.ttQuickEstNewPart);
                pub.set.tt.SetToolTip(btFluid, rw.dll.Properties.ResourcesTT.ttQuickEstFluid);
                pub.set.tt.SetToolTip(btTire, rw.dll.Properties.ResourcesTT.ttQuickEstTire);
                pub.set.tt.SetToolTip(btClear, rw.dll.Properties.ResourcesTT.ttQuickEstClear);
                pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttQuickEstPrint);
                pub.set.tt.SetToolTip(btStart, rw.dll.Properties.ResourcesTT.ttQuickEstStart);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttQuickEstClose);
                pub.set.tt.SetToolTip(llRemove, rw.dll.Properties.ResourcesTT.ttQuickEstRemove);
                pub.set.tt.SetToolTip(tbLaborR, rw.dll.Properties.ResourcesTT.ttQuickEstLaborR);
                pub.set.tt.SetToolTip(tbPartsR, rw.dll.Properties.ResourcesTT.ttQuickEstPartsR);
                pub.set.tt.SetToolTip(tbFluidsR, rw.dll.Properties.ResourcesTT.ttQuickEstFluidsR);
                pub.set.tt.SetToolTip(tbSubletR, rw.dll.Properties.ResourcesTT.ttQuickEstSubletR);
                pub.set.tt.SetToolTip(tbMiscPartsR, rw.dll.Properties.ResourcesTT.ttQuickEstMiscPartsR);
                pub.set.tt.SetToolTip(tbTiresR, rw.dll.Properties.ResourcesTT.ttQuickEstTiresR);
                pub.set.tt.SetToolTip(tbHazWasteR, rw.dll.Properties.ResourcesTT.ttQuickEstHazWasteR);
                pub.set.tt.SetToolTip(tbSubtotal, rw.dll.Properties.ResourcesTT.ttQuickEstSubtotal);
                pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttQuickEstTax);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttQuickEstTotal);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
