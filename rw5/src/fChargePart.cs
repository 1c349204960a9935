/*
 * Lets the user review, edit and charge one part. Load fills the boxes from the part and its first
 * stat row while `skip` holds back `CalcTotal`. A text field change then recomputes the line
 * total. `btCharge_Click` checks the description and quantity and writes the edited values back
 * into `part`. It takes the supplier from the combo and sends the part either to the quick
 * estimate or to `cROLine.ChargePart`. Closing shows the calling window again, refreshes the quick
 * estimate only if something was charged, and clears the shared `pub.fChargePart` reference.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Charges one part onto an order (ROReviseID 0), a revision (above 0) or the quick estimate
    /// (-1): a part from inventory, a new part typed here, or one from the electronic library.
    /// Order marks the line to be ordered from the supplier; a stocked part with enough on hand
    /// comes out of stock (cROLine.ChargePart). Type 2 came from the electronic library
    /// (fAlldataPL), which is shown again; otherwise the order, revision or quick estimate is.
    /// </summary>
    public partial class fChargePart : Form
    {
        /// <summary>
        /// Help page name that `ShowHelp` combines with `HelpURLRoot`; both F1 and the help link
        /// use it.
        /// </summary>
        private const string HELP_FILE = "ro_charge_part.aspx";

        private cRO.ROList roList;
        /// <summary>
        /// Chooses the charge path and the window reopened on close, and at -1 locks `chkOrder`.
        /// </summary>
        private int ROReviseID = 0;
        private cPart.Part part;
        /// <summary>
        /// Only the value 2 is tested; it makes closing bring back `fAlldataPL` ahead of any other
        /// window.
        /// </summary>
        private int type = 1;
        private int qty = 1;
        /// <summary>
        /// True while Load fills the boxes, so `TextChanged` does not total half-filled fields;
        /// Load calls `CalcTotal` once at the end.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Set from the charge result and read on close to decide whether the quick estimate is
        /// recalculated and its grid refilled.
        /// </summary>
        private bool charged = false;

        public fChargePart(cRO.ROList ROList, int ReviseID, cPart.Part Part, int Type, int Qty)
        {
            InitializeComponent();

            roList = ROList;
            ROReviseID = ReviseID;
            part = Part;
            type = Type;
            qty = Qty;
            // Every price and stock read uses `stat[0]`, so a part without stat rows gets a
            // one-element array to keep that index in range.
            if (part.stat == null || part.stat.Length == 0)
            {
                part.stat = new cPart.PFTStat[1];
            }
            // A `PartID` of 0 means the part is not yet in inventory, so the title switches to the
            // new-part caption.
            if (part.PartID == 0)
            {
                Text = Resources.chargePartNew;
            }
        }

        /// <summary>
        /// Catching F1 here handles it whichever control has focus; returning true stops it going
        /// further.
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

        private void fChargePart_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            skip = true;
            tbQty.Text = qty.ToString();
            tbPartNo.Text = part.PartNo;
            tbDesc.Text = part.Desc;
            tbMan.Text = part.Man;
            tbCost.Text = part.stat[0].Cost.ToString("f");
            tbRetail.Text = GetRetail().ToString("f");
            tbCore.Text = part.stat[0].Core.ToString("f");
            tbQOH.Text = part.stat[0].QOH.ToString();
            // A part that is not kept in stock, or not in inventory at all, has to be ordered.
            chkOrder.Checked = part.PartID == 0 || !part.stat[0].Stocked;
            // A quick estimate orders nothing, so the box is locked; its value then only picks the
            // spoken success message.
            chkOrder.Enabled = ROReviseID != -1;
            skip = false;
            CalcTotal();
            SetToolTips();
        }

        private void fChargePart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checks run in order: type 2 wins over `ROReviseID`, and the order window is the
            // fallback for 0 or for a revision or quick estimate window that is null.
            if (type == 2 && pub.fAlldataPL != null)
            {
                pub.fAlldataPL.Visible = true;
            }
            else if (ROReviseID == -1 && pub.fQuickEst != null)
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
            // Clears the global reference before disposing, so the next charge creates a fresh
            // form.
            pub.fChargePart = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btCharge_Click(object sender, EventArgs e)
        {
            if (tbDesc.Text.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.partMsgReqDesc, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbDesc.Focus();
                return;
            }
            // The parsed value replaces the one passed in; zero or a negative count stops the
            // charge.
            qty = pub.sr.GetNumericValueInt(tbQty.Text);
            if (qty <= 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbQty.Focus();
                return;
            }
            // Not enough on hand for a stocked part: the shop may refuse to go below zero.
            if (part.PartID != 0 && part.stat[0].Stocked && !chkOrder.Checked && part.stat[0].QOH < qty && pub.set.opt.ShowNotEnoughParts)
            {
                // `Button2` makes No the default, so Enter cancels; only Yes lets the charge go
                // on.
                if (pub.sdr_forms.avMessageBox(this, Resources.chargePartNotEnough, Resources.chargePartNotEnoughCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                {
                    return;
                }
            }
            // The edits go into the same `part` that is later passed by ref, so the caller's part
            // carries them.
            part.PartNo = tbPartNo.Text.Trim();
            part.Desc = tbDesc.Text.Trim();
            part.Man = tbMan.Text.Trim();
            part.stat[0].Cost = pub.sr.GetNumericValueDecimal(tbCost.Text);
            part.stat[0].Core = pub.sr.GetNumericValueDecimal(tbCore.Text);
            // Writes the price into the field `GetRetail` read it from. For example, at level 2
            // with `Level2` 0 and `Retail` 10 the box shows 10; charging then sets `Level2` to 10.
            SetRetail(pub.sr.GetNumericValueDecimal(tbRetail.Text));
            cSupplier.Supplier supp = new cSupplier.Supplier();
            // Resolves the combo's selection into `supp`; its `SupplierID` goes to `ChargePart`.
            pub.cSupp.ComboBoxSupplierChanged(cbSupp, ref supp, pub.arrSupp);

            if (ROReviseID == -1)
            {
                pub.cMain.TransferEOrderPartToQuickEst(part, qty, roList, supp);
                charged = true;
            }
            else
            {
                int ROLineID = 0;
                int EOrderNo = 0;
                cPartCore.PartCore core = new cPartCore.PartCore();
                // Reuses the marketing data loaded in `pub.roDet` only when it belongs to this
                // same order; otherwise an empty `Marketing` is passed.
                cMarket.Marketing market = pub.roDet.ROListID == roList.ROListID ? pub.roDet.roMarketing.market1 : new cMarket.Marketing();
                // Cores are charged only for parts with a core price. For example, core 15 and qty
                // 2 give `CoreQty` 2, while core 0 gives 0.
                int CoreQty = part.stat[0].Core != 0 ? qty : 0;
                // The result becomes `charged`; the line ID, order number and core returned by ref
                // are not read afterwards.
                charged = pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref ROLineID, ref part, new cROLine.ROLine(), qty, qty, CoreQty, 0, 0,
                    ref roList, ROReviseID, 0, supp.SupplierID, ref EOrderNo, chkOrder.Checked, ref core, pub.set.price.tax, pub.set.opt.NoNewOnZero,
                    pub.set.opt.IncludePartCore, pub.arrEmpAll, market, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            }

            if (charged)
            {
                // Publishes `roList`, which `ChargePart` receives by ref, as the current order.
                pub.roList = roList;
                // Speech, when enabled, replaces the cash register sound.
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(chkOrder.Checked ? Resources.chargePartSSSuccessOrder : Resources.chargePartSSSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
                }
                // `Close` raises `FormClosing`, which reads `charged` to refresh the quick
                // estimate.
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

        private void tbField_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void CalcTotal()
        {
            // Shows retail times quantity with two decimals, so 12.50 and 3 give 37.50.
            tbTotal.Text = (pub.sr.GetNumericValueDecimal(tbRetail.Text) * pub.sr.GetNumericValueInt(tbQty.Text)).ToString("f");
        }

        /// <summary>
        /// The price of the customer's price level (as cROLine.AddPartToROLine picks it).
        /// </summary>
        private decimal GetRetail()
        {
            // A level price of 0 falls back to `Retail`, as do level IDs other than 1, 2, 3 and 5.
            switch (roList.cust.PriceLevelID)
            {
                case 1: return part.stat[0].Level1 != 0 ? part.stat[0].Level1 : part.stat[0].Retail;
                case 2: return part.stat[0].Level2 != 0 ? part.stat[0].Level2 : part.stat[0].Retail;
                case 3: return part.stat[0].Level3 != 0 ? part.stat[0].Level3 : part.stat[0].Retail;
                case 5: return part.stat[0].List != 0 ? part.stat[0].List : part.stat[0].Retail;
                default: return part.stat[0].Retail;
            }
        }

        private void SetRetail(decimal Retail)
        {
            // Must stay the mirror of `GetRetail`, or an edited price would be saved under a
            // different level than the one shown.
            switch (roList.cust.PriceLevelID)
            {
                case 1: part.stat[0].Level1 = Retail; break;
                case 2: part.stat[0].Level2 = Retail; break;
                case 3: part.stat[0].Level3 = Retail; break;
                case 5: part.stat[0].List = Retail; break;
                default: part.stat[0].Retail = Retail; break;
            }
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared, so tips from earlier forms are cleared before this
                // form's tips are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btCharge, rw.dll.Properties.ResourcesTT.ttROPartSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROPartClose);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttROPartQty);
                pub.set.tt.SetToolTip(tbPartNo, rw.dll.Properties.ResourcesTT.ttROPartNo);
                pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttROPartDesc);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttROPartCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttROPartRetail);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROPartGTotal);
                pub.set.tt.SetToolTip(cbSupp, rw.dll.Properties.ResourcesTT.ttROPartSupp);
                pub.set.tt.SetToolTip(chkOrder, rw.dll.Properties.ResourcesTT.ttROPartOrder);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
