/*
 * Records a return of an ordered item after checking the entered quantity and employee. A return
 * sent to the supplier that is not kept pending first adds its cost to a credit memo and copies
 * the memo's id and number onto the order. The order is then saved to the history or current
 * database, depending on whether it was received. Only on a first return does it adjust the item's
 * stock on hand and lower or delete the repair order line. Load fills the fields from the order.
 * btOK_Click does every write in that order and leaves the dialog open if the credit memo or order
 * cannot be saved.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Modal dialog that returns (part of) an ordered item: to the supplier, or back into stock.
    /// The order is saved with the return; for an order of a repair order line (RO) the line's
    /// quantity goes down by the returned quantity, and a line returned in full is removed.
    /// </summary>
    public partial class fReturn : Form
    {
        /// <summary>
        /// Help page opened both by F1 and by the help link.
        /// </summary>
        private const string HELP_FILE = "ro_return.aspx";

        /// <summary>
        /// Changed in place by btOK_Click and saved from there, so the caller's order data is what
        /// gets written.
        /// </summary>
        private cOrder.Order order;
        /// <summary>
        /// When true, the stock, credit memo and repair order line changes in btOK_Click are all
        /// skipped.
        /// </summary>
        private bool edit = false;
        /// <summary>
        /// Only when true may a return reduce the repair order line and bypass the shared credit
        /// memo in pub.credit.
        /// </summary>
        private bool ro = false;

        /// <summary>
        /// Edit opens a return already made (only its reason and employee change); RO says the
        /// order belongs to a repair order line.
        /// </summary>
        public fReturn(cOrder.Order Order, bool Edit, bool RO)
        {
            InitializeComponent();

            order = Order;
            edit = Edit;
            ro = RO;
        }

        /// <summary>
        /// F1 is handled here so it opens this dialog's help page; any other key goes to the base
        /// handling.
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

        private void fReturn_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, true, true, false, false, pub.set.opt.FirstLast);
            tbItem.Text = pub.cOrder.GetItemTitle(order);
            // The supplier's company name is looked up by the order's SupplierID in pub.arrSupp.
            tbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, order.supp.SupplierID).CoName;
            tbInvNo.Text = order.InvNo;
            tbQty.Text = order.QtyRet.ToString();
            tbReason.Text = order.RetReason;
            // The order's own employee is shown when it has one; otherwise the logged-in employee
            // is proposed.
            if (order.emp.EmpCode != null && order.emp.EmpCode != "")
            {
                cbEmp.Text = order.emp.EmpCode;
            }
            else
            {
                cbEmp.Text = pub.login.emp.EmpCode;
            }
            // chkStocked is the inverse of RetToSupp: checked means the item goes back into stock.
            chkStocked.Checked = !order.RetToSupp;
            // The pending box starts from the option setting, not from the order.
            chkPending.Checked = pub.set.opt.MakeReturnsPending;
            // A return already made keeps its quantity and destination, because stock and the
            // credit memo were adjusted when it was first saved and are not adjusted again.
            tbQty.ReadOnly = edit;
            chkStocked.Enabled = !edit;
            SetToolTips();
        }

        private void fReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            float qty = pub.sr.GetNumericValueFloat(tbQty.Text);
            // from stock (an order made for the return, fPartSel/fTireSel/fFluidSel): as many as are on hand; StockQty
            // is then only the quantity to reorder
            float max = order.OrderID == 0 ? order.QOH : order.CustQty + order.StockQty;
            // With no limit from either source, the order's total is the cap. For example, CustQty
            // 2 and StockQty 1 allow up to 3, while both zero fall back to TotalQty.
            if (max == 0)
            {
                max = order.TotalQty;
            }
            // Zero or negative is always refused, and so is more than a positive maximum; if max
            // is still 0, any positive quantity passes. Setting DialogResult to None keeps the
            // dialog open for correction.
            if (qty <= 0 || (max > 0 && qty > max))
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbQty.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            // An employee is required only when the ReqEmpCredit option is on.
            if (pub.set.opt.ReqEmpCredit && cbEmp.Text == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                cbEmp.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            // In edit mode the quantity is read-only, so only the reason and employee really
            // change here.
            order.QtyRet = qty;
            order.RetReason = tbReason.Text;
            // The employee is resolved from pub.arrEmpAll by the code shown in the combo.
            order.emp = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbEmp.Text);
            if (!edit)
            {
                // Date, destination and pending state are set only on the first save of a return.
                order.RetDate = DateTime.Now.ToShortDateString();
                order.RetToSupp = !chkStocked.Checked;
                // Only a return to the supplier can be pending; a return to stock never is.
                order.PendingRet = order.RetToSupp && chkPending.Checked;
                if (order.RetToSupp && !order.PendingRet)
                {
                    // Not kept pending: credited on a memo for the supplier, the one this list's returns went on
                    // (pub.credit, handed over by fPartSel/fTireSel/fFluidSel) or else a new one.
                    cCredit.CreditMemo credit = !ro && pub.credit.CreditMemoID > 0 && pub.credit.supp.SupplierID == order.supp.SupplierID ? pub.credit : pub.cCredit.GetCreditMemoDefaults(order);
                    // For example, a cost of 12.50 with qty 3 adds 37.50 to ItemTotal, and Amount
                    // is then set equal to that running item total.
                    credit.ItemTotal += pub.sr.Round2(order.Cost * (decimal)qty);
                    credit.Amount = credit.ItemTotal;
                    credit.Updated = DateTime.Now.ToString();
                    // If the memo cannot be saved, nothing else is written and the dialog stays
                    // open.
                    if (!pub.cCredit.SaveCreditMemo(pub.CID, order.CompanyID, ref credit, pub.rwCnnHx.cnn, false, ref pub.err))
                    {
                        DialogResult = DialogResult.None;
                        return;
                    }
                    order.CreditMemoID = credit.CreditMemoID;
                    order.CreditNo = credit.CreditNo;
                    // Kept in pub.credit so the next non-RO return to the same supplier is added
                    // to this memo.
                    pub.credit = credit;
                }
            }
            // A received order is kept with the history (cOrder.SaveOrderInfo), an open one with
            // the current data.
            OleDbConnection cnn = order.Received ? pub.rwCnnHx.cnn : pub.rwCnn.cnn;
            // The history connection is passed as well. A failed save stops before any stock or
            // line change.
            if (!pub.cOrder.SaveOrder(pub.CID, order.CompanyID, ref order, cnn, pub.rwCnnHx.cnn, false, false, ref pub.err))
            {
                DialogResult = DialogResult.None;
                return;
            }

            if (!edit)
            {
                // Back into stock: the item's quantity on hand goes up; from stock (no repair order line) to the
                // supplier: it goes down.
                if ((!order.RetToSupp || order.ROLineID == 0) && order.ItemID != 0)
                {
                    // The name of this method is passed to each stock update call.
                    string proc = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    switch (order.ItemTypeID)
                    {
                        // Parts and tires are counted in whole units, so (int) truncates, e.g. 2.5
                        // becomes 2; fluids keep the fractional quantity. RetToSupp tells each
                        // update which way stock moves.
                        case pub.ORD_PART:
                            pub.cPart.UpdatePartQOH(pub.CID, order.CompanyID, order.ItemID, order.ROLineID, (int)qty, order.RetToSupp, false, pub.rwCnn.cnn, proc, false, ref pub.err);
                            break;
                        case pub.ORD_FLUID:
                            pub.cFluid.UpdateFluidQOH(pub.CID, order.CompanyID, order.ItemID, order.ROLineID, qty, order.RetToSupp, false, pub.rwCnn.cnn, proc, false, ref pub.err);
                            break;
                        case pub.ORD_TIRE:
                            pub.cTire.UpdateTireQOH(pub.CID, order.CompanyID, order.ItemID, order.ROLineID, (int)qty, order.RetToSupp, false, pub.rwCnn.cnn, proc, false, ref pub.err);
                            break;
                    }
                }

                // For example, a line with Qty 3 and a return of 1 is saved with Qty and SaveQty
                // 2. A return of 3 brings it to 0 and the line is deleted.
                if (ro && order.ROLineID != 0)
                {
                    cROLine.ROLine roLine = pub.cROLine.GetROLine(pub.CID, order.CompanyID, order.ROLineID, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                    // A ROLineID of 0 means the line was not found, and nothing is changed.
                    if (roLine.ROLineID != 0)
                    {
                        roLine.Qty -= qty;
                        if (roLine.Qty <= 0)
                        {
                            pub.cROLine.DeleteROLine(pub.CID, roLine.CompanyID, 0, roLine.ROLineID, false, false, false, pub.rwCnn.cnn, false, ref pub.err);
                        }
                        else
                        {
                            roLine.SaveQty = roLine.Qty;
                            pub.cROLine.SaveROLine(pub.CID, roLine.CompanyID, ref roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                        }
                    }
                }
            }

            // Sublets always use the supplier message; parts and any unlisted type use the part
            // messages. Without speech, the save sound plays instead.
            if (pub.set.av.EnableSpeech)
            {
                switch (order.ItemTypeID)
                {
                    case pub.ORD_FLUID:
                        pub.sdr_forms.Speak(order.RetToSupp ? Resources.returnFluidSuppSuccess : Resources.returnFluidSuccess);
                        break;
                    case pub.ORD_TIRE:
                        pub.sdr_forms.Speak(order.RetToSupp ? Resources.returnTireSuppSuccess : Resources.returnTireSuccess);
                        break;
                    case pub.ORD_SUBL:
                        pub.sdr_forms.Speak(Resources.returnSubletSuppSuccess);
                        break;
                    default:
                        pub.sdr_forms.Speak(order.RetToSupp ? Resources.returnPartSuppSuccess : Resources.returnPartSuccess);
                        break;
                }
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            DialogResult = DialogResult.OK;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Nothing is written when the dialog is cancelled.
            DialogResult = DialogResult.Cancel;
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void chkStocked_CheckedChanged(object sender, EventArgs e)
        {
            // Only a return to the supplier can wait (pending) to be sent.
            chkPending.Enabled = !chkStocked.Checked && !edit;
        }

        /// <summary>
        /// Highlights the quantity box with the configured focus colour; Leave restores it.
        /// </summary>
        private void tbQty_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbQty, pub.set.av.colors.ControlFocus.color);
        }

        private void tbQty_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbQty);
        }

        private void SetToolTips()
        {
            // The tooltip object lives in pub.set and is reused across forms, so its earlier
            // entries are cleared before this dialog's are set.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttReturn);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttReturnClose);
                pub.set.tt.SetToolTip(cbEmp, rw.dll.Properties.ResourcesTT.ttReturnEmp);
                pub.set.tt.SetToolTip(tbInvNo, rw.dll.Properties.ResourcesTT.ttReturnInv);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttReturnQty);
                pub.set.tt.SetToolTip(tbReason, rw.dll.Properties.ResourcesTT.ttReturnReason);
                pub.set.tt.SetToolTip(chkStocked, rw.dll.Properties.ResourcesTT.ttReturnStocked);
                pub.set.tt.SetToolTip(tbSupp, rw.dll.Properties.ResourcesTT.ttReturnSupp);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
