using System;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Places (or edits) the order of one item with a supplier: supplier, quantities for the
    /// customer and for stock, cost, retail, core, date needed and notes. Ordering goes through
    /// cOrder.OrderItem, which files the order on the purchase order pub.po and marks the repair
    /// order line as ordered. Opened from a repair order (RO), the order is shown again on close.
    /// </summary>
    public partial class fOrderEdit : Form
    {
        private const string HELP_FILE = "ro_order_edit.aspx";

        private cOrder.Order order;
        private bool ro = false;
        private bool edit = false;
        private bool skip = false;

        /// <summary>
        /// RO: the order is for a line of pub.roList; Edit: the order exists already and is only
        /// saved again.
        /// </summary>
        public fOrderEdit(cOrder.Order Order, bool RO, bool Edit)
        {
            InitializeComponent();

            order = Order;
            ro = RO;
            edit = Edit;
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

        private void fOrderEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            skip = true;
            tbItem.Text = pub.cOrder.GetItemTitle(order);
            if (order.supp.SupplierID != 0)
            {
                cbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, order.supp.SupplierID).CoName;
            }
            tbCustQty.Text = order.CustQty.ToString();
            tbStockQty.Text = order.StockQty.ToString();
            tbCost.Text = order.Cost.ToString("f");
            tbRetail.Text = order.Retail.ToString("f");
            tbCore.Text = order.Core.ToString("f");
            if (order.DateNeeded != null && order.DateNeeded != "")
            {
                dtNeeded.Value = Convert.ToDateTime(order.DateNeeded);
            }
            tbInfo.Text = order.Info;
            chkNotified.Checked = order.Notified;
            // The quantity for the customer comes from the order line.
            tbCustQty.ReadOnly = ro;
            btOrder.Text = edit ? "&Save" : btOrder.Text;
            skip = false;
            SetToolTips();
        }

        private void fOrderEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ro && pub.fRO != null)
            {
                pub.fRO.Visible = true;
            }
            else if (pub.fOrderSelPO != null)
            {
                pub.fOrderSelPO.Visible = true;
            }
            pub.fOrderEdit = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// A supplier is needed. A new order goes on the supplier's purchase order for this
        /// repair order (cPO.SetUpPO) and updates the line; an order being edited is saved.
        /// </summary>
        private void btOrder_Click(object sender, EventArgs e)
        {
            pub.cSupp.ComboBoxSupplierChanged(cbSupp, ref order.supp, pub.arrSupp);
            if (order.supp.SupplierID == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqSupp, Resources.msgReqSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                cbSupp.Focus();
                return;
            }
            order.CustQty = pub.sr.GetNumericValueFloat(tbCustQty.Text);
            order.StockQty = pub.sr.GetNumericValueFloat(tbStockQty.Text);
            order.TotalQty = order.CustQty + order.StockQty;
            if (order.TotalQty <= 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbStockQty.Focus();
                return;
            }
            order.Cost = pub.sr.GetNumericValueDecimal(tbCost.Text);
            order.Retail = pub.sr.GetNumericValueDecimal(tbRetail.Text);
            order.Core = pub.sr.GetNumericValueDecimal(tbCore.Text);
            order.Info = tbInfo.Text;
            order.Notified = chkNotified.Checked;

            bool ok;
            if (edit)
            {
                order.DateNeeded = dtNeeded.Value.ToShortDateString();
                order.Updated = DateTime.Now.ToString();
                ok = pub.cOrder.SaveOrder(pub.CID, order.CompanyID, ref order, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, false, ref pub.err);
            }
            else
            {
                // Not a conditional: its empty list would be a second 43 KB local, past Mono's interpreter's 64 KB.
                cRO.ROList roList = new cRO.ROList();
                if (ro) roList = pub.roList;
                if (pub.po.supp.SupplierID != order.supp.SupplierID)
                {
                    pub.po = pub.cPO.SetUpPO(pub.CID, pub.co.CompanyID, order.supp, roList.ROListID, roList.EstID, false, pub.set.opt.IndividualPO, roList.cust, pub.set.opt.FirstLast, pub.rwCnn.cnn, false, ref pub.err);
                }
                ok = pub.cOrder.OrderItem(pub.CID, pub.co.CompanyID, ref order, roList, order.ROLineID, order.Core, ref pub.po, order.EOrder, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                // OrderItem dates the order today; the date typed here is kept.
                order.DateNeeded = dtNeeded.Value.ToShortDateString();
                ok = ok && pub.cOrder.SaveOrder(pub.CID, pub.co.CompanyID, ref order, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, false, ref pub.err);
                pub.roLine.order = order;
            }

            if (ok)
            {
                if (pub.set.av.EnableSpeech)
                {
                    switch (order.ItemTypeID)
                    {
                        case pub.ORD_FLUID: pub.sdr_forms.Speak(Resources.orderFluidSSSuccess); break;
                        case pub.ORD_TIRE: pub.sdr_forms.Speak(Resources.orderTireSSSuccess); break;
                        case pub.ORD_SUBL: pub.sdr_forms.Speak(Resources.orderSubletSSSuccess); break;
                        default: pub.sdr_forms.Speak(Resources.orderPartSSSuccess); break;
                    }
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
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

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOrder, rw.dll.Properties.ResourcesTT.ttOrderOrder);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttOrderCloseOrder);
                pub.set.tt.SetToolTip(cbSupp, rw.dll.Properties.ResourcesTT.ttOrderSupp);
                pub.set.tt.SetToolTip(tbCustQty, rw.dll.Properties.ResourcesTT.ttOrderCustQty);
                pub.set.tt.SetToolTip(tbStockQty, rw.dll.Properties.ResourcesTT.ttOrderStockQty);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttOrderCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttOrderRetail);
                pub.set.tt.SetToolTip(tbCore, rw.dll.Properties.ResourcesTT.ttOrderCore);
                pub.set.tt.SetToolTip(dtNeeded, rw.dll.Properties.ResourcesTT.ttOrderNeeded);
                pub.set.tt.SetToolTip(tbInfo, rw.dll.Properties.ResourcesTT.ttOrderDetails);
                pub.set.tt.SetToolTip(chkNotified, rw.dll.Properties.ResourcesTT.ttOrderNotified);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
    }
}
