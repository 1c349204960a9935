/*
 * Edits the discount of one order line and shows its effect on the line total as the user types.
 * The constructor stores the discount record, the item total, the line and two lock flags. Load
 * copies the record into the controls under the skip guard. After that, the radio, amount and lock
 * handlers write each change straight back into the record and call CalcTotal, which asks
 * CalcDiscount for the amount and fills the read-only discount and total boxes. OK checks that
 * amount against the item total, stores it in DollarTotal and hands the record to
 * pub.roLineDiscount.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Modal dialog for the discount of one order line: a percent of the item total or a dollar
    /// amount (per unit for parts, fluids and tires). The result goes to pub.roLineDiscount; the
    /// caller reads it only after OK.
    /// </summary>
    public partial class fROLineDiscount : Form
    {
        private const string HELP_FILE = "ro_line_discount.aspx";

        /// <summary>
        /// The record being edited; the handlers change its DiscountType, Value and Locked as the
        /// user clicks or types, before OK is pressed.
        /// </summary>
        private cROLine.ROLineDiscount disc;
        /// <summary>
        /// Line total before discount; the base for percent discounts and the ceiling OK checks the
        /// computed discount against.
        /// </summary>
        private decimal itemTotal = 0;
        private cROLine.ROLine roLine;
        private int acctExport = 0;
        private bool hx = false;
        /// <summary>
        /// True while Load fills the controls, so the events it raises do not write back into disc;
        /// otherwise a DiscountType of 2 would be rewritten to 1 when rbDollar is checked.
        /// </summary>
        private bool skip = false;

        public fROLineDiscount(cROLine.ROLineDiscount Disc, decimal ItemTotal, cROLine.ROLine ROLine, int AcctExport, bool Hx)
        {
            InitializeComponent();

            disc = Disc;
            itemTotal = ItemTotal;
            roLine = ROLine;
            acctExport = AcctExport;
            hx = Hx;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 is caught at form level so help opens whichever control has focus; returning
                // true keeps the key from reaching that control.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fROLineDiscount_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            skip = true;
            rbPercent.Checked = disc.DiscountType == 0;
            rbDollar.Checked = disc.DiscountType != 0;
            tbAmt.Text = disc.Value.ToString("f");
            chkLocked.Checked = disc.Locked;
            tbItemTotal.Text = itemTotal.ToString("f");
            // History (not opened for editing) and exported orders only show the discount.
            bool locked = hx || acctExport == 1;
            tbAmt.ReadOnly = locked;
            rbPercent.Enabled = !locked;
            rbDollar.Enabled = !locked;
            chkLocked.Enabled = !locked;
            btOK.Enabled = !locked;
            skip = false;
            // Totals are computed once, after the guard is lifted, from the values just loaded.
            CalcTotal();
            SetToolTips();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // A discount larger than the item is refused.
            if (CalcDiscount() > itemTotal || disc.Value < 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbAmt.Focus();
                // None keeps the modal dialog open so the amount can be corrected. Example: item
                // total 50.00 with a 60.00 dollar discount on a labor line is refused, while 60
                // percent (30.00) is accepted.
                DialogResult = DialogResult.None;
                return;
            }
            // The computed amount, not the entered value, is saved, converted to float; 10 percent
            // of 80.00 stores 8.00.
            disc.DollarTotal = (float)CalcDiscount();
            pub.roLineDiscount = disc;
            DialogResult = DialogResult.OK;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void rbPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Both radio buttons raise this handler, once for the one unchecked and once for
                // the one checked; reading rbPercent.Checked gives the same type either way.
                disc.DiscountType = rbPercent.Checked ? 0 : 1;
                CalcTotal();
            }
        }

        private void tbAmt_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Every keystroke re-parses the text into disc.Value, so the totals follow the
                // typing.
                disc.Value = pub.sr.GetNumericValueFloat(tbAmt.Text);
                CalcTotal();
            }
        }

        private void tbAmt_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbAmt, pub.set.av.colors.ControlFocus.color);
        }

        private void tbAmt_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbAmt, disc.Value, "f", pub.set.opt.Plus2Numbers);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                disc.Locked = chkLocked.Checked;
            }
        }

        /// <summary>
        /// Percent of the item total, or dollars once per line (labor, sublet, shop supplies) or
        /// per unit (parts, fluids, tires). Example: 2 parts at 20.00, 3.00 off: 6.00.
        /// </summary>
        private decimal CalcDiscount()
        {
            if (disc.DiscountType == 0)
            {
                // Value is a float, converted to decimal before dividing; Value 10 on 80.00 gives
                // 80.00 × 0.10 = 8.00.
                return itemTotal * ((decimal)disc.Value / 100);
            }
            if (roLine.ItemTypeID == pub.ORD_PART || roLine.ItemTypeID == pub.ORD_FLUID || roLine.ItemTypeID == pub.ORD_TIRE)
            {
                return (decimal)disc.Value * (decimal)roLine.Qty;
            }
            return (decimal)disc.Value;
        }

        private void CalcTotal()
        {
            decimal d = CalcDiscount();
            tbDiscAmt.Text = d.ToString("f");
            // A per-unit dollar discount can exceed the item total here, showing a negative total
            // until OK refuses it.
            tbTotal.Text = (itemTotal - d).ToString("f");
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // RemoveAll drops tips set earlier on the shared pub.set.tt before this dialog's
                // tips are added.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttROLineDiscOK);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROLineDiscClose);
                pub.set.tt.SetToolTip(tbAmt, rw.dll.Properties.ResourcesTT.ttROLineDiscAmt);
                pub.set.tt.SetToolTip(rbDollar, rw.dll.Properties.ResourcesTT.ttROLineDiscDollar);
                pub.set.tt.SetToolTip(rbPercent, rw.dll.Properties.ResourcesTT.ttROLineDiscPercent);
                pub.set.tt.SetToolTip(chkLocked, rw.dll.Properties.ResourcesTT.ttROLineDiscLocked);
                pub.set.tt.SetToolTip(tbItemTotal, rw.dll.Properties.ResourcesTT.ttROLineDiscItemTotal);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROLineDiscTotal);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
