using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// A supplier's invoice: number, date, shipping, tax and other charges, and the ordered items
    /// it covers. Receive: the items still on order with the supplier are listed and the ticked
    /// ones are received on this invoice (cOrder.SaveOrderInfo files them, updates inventory),
    /// and their repair order lines become received. Without Receive an existing invoice is shown
    /// with its items; Hx leaves it read-only unless opened for editing.
    /// </summary>
    public partial class fInvoiceEdit : Form
    {
        private const string HELP_FILE = "supp_invoice_edit.aspx";

        private cInvoice.SupplierInvoice inv;
        private bool receive = false;
        private bool hx = false;
        private bool ro = false;
        private bool skip = false;

        public fInvoiceEdit(cInvoice.SupplierInvoice Inv, bool Receive, bool Hx, bool RO)
        {
            InitializeComponent();

            inv = Inv;
            receive = Receive;
            hx = Hx;
            ro = RO;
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

        private void fInvoiceEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            if (!receive && inv.InvoiceID != 0)
            {
                inv.order = GetInvoiceOrders();
            }
            llEditHx.Visible = hx;
            SetUpColumns();
            PopFields();
            SetToolTips();
        }

        private void fInvoiceEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Modal)
            {
                pub.fInvoiceEdit = null;
                // The supplier's history or the invoice list hid itself to open this invoice.
                if (pub.fSuppEdit != null && !pub.fSuppEdit.Visible) pub.fSuppEdit.Visible = true;
                else if (pub.fInvoiceSel != null) { pub.fInvoiceSel.Visible = true; pub.fInvoiceSel.PopGrid(); }
                Dispose();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (tbInvNo.Text.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.invReqNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbInvNo.Focus();
                return;
            }
            inv.InvNo = tbInvNo.Text.Trim();
            inv.InvDate = dtInvDate.Value.ToShortDateString();
            inv.Shipping = pub.sr.GetNumericValueDecimal(tbShipping.Text);
            inv.Tax = pub.sr.GetNumericValueDecimal(tbTax.Text);
            inv.Other = pub.sr.GetNumericValueDecimal(tbOther.Text);
            inv.Comments = tbComments.Text;
            if (inv.emp.EmpID == 0)
            {
                inv.emp = pub.login.emp;
            }
            int received = 0;
            if (receive && inv.order != null)
            {
                for (int i = 0; i <= inv.order.Length - 1; i++)
                {
                    inv.order[i].Received = Convert.ToBoolean(dgv.Rows[i].Cells["Received"].Value);
                    if (inv.order[i].Received)
                    {
                        inv.order[i].QtyRec = inv.order[i].CustQty + inv.order[i].StockQty;
                        inv.order[i].InvNo = inv.InvNo;
                        received++;
                    }
                }
            }
            CalcTotal();
            inv.RemBal = inv.Total;
            if (!pub.cInvoice.SaveInvoice(pub.CID, pub.co.CompanyID, ref inv, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                return;
            }

            if (receive && received != 0)
            {
                pub.cOrder.SaveOrderInfo(pub.CID, pub.co.CompanyID, ref inv, pub.roList, pub.set.price.UseMargins, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                // The received items' repair order lines are received (status 3).
                for (int i = 0; i <= inv.order.Length - 1; i++)
                {
                    if (inv.order[i].Received && inv.order[i].ROLineID != 0)
                    {
                        cROLine.ROLine roLine = pub.cROLine.GetROLine(pub.CID, inv.order[i].CompanyID, inv.order[i].ROLineID, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                        if (roLine.ROLineID != 0)
                        {
                            roLine.StatusID = 3;
                            roLine.order.InvoiceID = inv.InvoiceID;
                            roLine.order.InvNo = inv.InvNo;
                            roLine.Cost = inv.order[i].Cost;
                            pub.cROLine.SaveROLine(pub.CID, roLine.CompanyID, ref roLine, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
                        }
                    }
                }
            }

            if (pub.set.av.EnableSpeech && received != 0)
            {
                pub.sdr_forms.Speak(received == 1 ? Resources.invSSItemRecSuccess : Resources.invSSItemsRecSuccess);
            }
            else
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            }
            if (Modal)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            if (Modal)
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                Close();
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                llEditHx.Visible = false;
                PopFields();
            }
        }

        private void llSelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i <= dgv.Rows.Count - 1; i++)
            {
                dgv.Rows[i].Cells["Received"].Value = true;
            }
            CalcTotal();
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

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip)
            {
                CalcTotal();
            }
        }

        /// <summary>
        /// Items (cost times quantity of the received ones) plus shipping, tax and other.
        /// </summary>
        private void CalcTotal()
        {
            decimal items = 0;
            if (inv.order != null)
            {
                for (int i = 0; i <= inv.order.Length - 1 && i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["Received"].Value))
                    {
                        items += inv.order[i].Cost * (decimal)(inv.order[i].CustQty + inv.order[i].StockQty);
                    }
                }
            }
            inv.ItemTotal = items;
            inv.Total = items + pub.sr.GetNumericValueDecimal(tbShipping.Text) + pub.sr.GetNumericValueDecimal(tbTax.Text) + pub.sr.GetNumericValueDecimal(tbOther.Text);
            tbItemTotal.Text = inv.ItemTotal.ToString("f");
            tbTotal.Text = inv.Total.ToString("f");
        }

        /// <summary>
        /// The items received on an existing invoice are kept with the history.
        /// </summary>
        private cOrder.Order[] GetInvoiceOrders()
        {
            System.Collections.Generic.List<cOrder.Order> list = new System.Collections.Generic.List<cOrder.Order>();
            bool open = false;
            string sql = "SELECT * FROM tblOrders WHERE CID = ? AND CompanyID = ? AND InvoiceID = ?";
            try
            {
                pub.sdr_sql.OpenCnn(pub.rwCnnHx.cnn, ref open, false);
                OleDbCommand cmd = new OleDbCommand(sql, pub.rwCnnHx.cnn);
                cmd.Parameters.AddWithValue("?", pub.CID);
                cmd.Parameters.AddWithValue("?", inv.CompanyID);
                cmd.Parameters.AddWithValue("?", inv.InvoiceID);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cOrder.Order order = new cOrder.Order();
                    order.supp.stat = new cSupplier.SupplierStat[1];
                    pub.cOrder.GetOrderDataSet(ref order, dr, pub.rwCnnHx.cnn);
                    list.Add(order);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, inv.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref pub.err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(pub.rwCnnHx.cnn, ref open, false);
            }
            return list.Count == 0 ? null : list.ToArray();
        }

        private void PopFields()
        {
            skip = true;
            bool locked = hx && llEditHx.Visible;
            tbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, inv.supp.SupplierID).CoName;
            tbInvNo.Text = inv.InvNo;
            if (inv.InvDate != null && inv.InvDate != "")
            {
                dtInvDate.Value = Convert.ToDateTime(inv.InvDate);
            }
            tbShipping.Text = inv.Shipping.ToString("f");
            tbTax.Text = inv.Tax.ToString("f");
            tbOther.Text = inv.Other.ToString("f");
            tbComments.Text = inv.Comments;
            tbInvNo.ReadOnly = locked;
            tbShipping.ReadOnly = locked;
            tbTax.ReadOnly = locked;
            tbOther.ReadOnly = locked;
            tbComments.ReadOnly = locked;
            dtInvDate.Enabled = !locked;
            btSave.Enabled = !locked;

            dgv.Rows.Clear();
            pnlNoData.Visible = true;
            if (inv.order != null)
            {
                for (int i = 0; i <= inv.order.Length - 1; i++)
                {
                    // Receiving from a repair order ticks that order's items.
                    bool rec = receive ? (ro && inv.order[i].ROListID == inv.ROListID && inv.ROListID != 0) : inv.order[i].Received;
                    dgv.Rows.Add(rec, pub.cOrder.GetItemTitle(inv.order[i]), (inv.order[i].CustQty + inv.order[i].StockQty).ToString(),
                        inv.order[i].Cost.ToString("f"), inv.order[i].Core.ToString("f"), inv.order[i].Customer);
                    pnlNoData.Visible = false;
                }
            }
            dgv.Columns["Received"].ReadOnly = !receive || locked;
            llSelAll.Visible = receive && !locked;
            CalcTotal();
            skip = false;
        }

        private void SetUpColumns()
        {
            dgv.Columns.Clear();
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "Received";
            dgv.Columns.Add(chk);
            dgv.Columns.Add("Item", "");
            dgv.Columns.Add("Qty", "");
            dgv.Columns.Add("Cost", "");
            dgv.Columns.Add("Core", "");
            dgv.Columns.Add("Customer", "");
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            pub.sdr_forms.SetDGVColumn(dgv, "Received", Resources.orderReceived, false, false, false, 70, 1, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Item", Resources.sDesc, true, false, true, 260, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Qty", Resources.sQty, true, false, true, 50, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Cost", Resources.sCostD, true, false, true, 70, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Core", Resources.orderCoreC, true, false, true, 60, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgv, "Customer", Resources.sCustomer, true, false, true, 150, 0, null);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttInvSaveInv);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttInvCloseInv);
                pub.set.tt.SetToolTip(tbInvNo, rw.dll.Properties.ResourcesTT.ttInvInvNo);
                pub.set.tt.SetToolTip(dtInvDate, rw.dll.Properties.ResourcesTT.ttInvRecDate);
                pub.set.tt.SetToolTip(tbShipping, rw.dll.Properties.ResourcesTT.ttInvShipping);
                pub.set.tt.SetToolTip(tbTax, rw.dll.Properties.ResourcesTT.ttInvTax);
                pub.set.tt.SetToolTip(tbOther, rw.dll.Properties.ResourcesTT.ttInvOther);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttInvTotalInv);
                pub.set.tt.SetToolTip(tbComments, rw.dll.Properties.ResourcesTT.ttInvCommentsInv);
                pub.set.tt.SetToolTip(llSelAll, rw.dll.Properties.ResourcesTT.ttInvSelAll);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
            }
        }
    }
}
