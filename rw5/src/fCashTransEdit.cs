using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// One cash drawer transaction: money paid out of the drawer (petty cash), or, with CloseDay,
    /// the day's deposit that leaves the drawer float behind. Payments taken from customers are
    /// shown but kept as the cashier wrote them. Opened from fCashTransSel (which shows again when
    /// this closes, Prev/Next walking its list) or modally by the close of day.
    /// </summary>
    public partial class fCashTransEdit : Form
    {
        private OleDbConnection cnn = new OleDbConnection();
        private cCashTrans.CashTransaction cash;
        private bool closeDay = false;
        private bool skip = false;

        public fCashTransEdit(cCashTrans.CashTransaction Cash, bool CloseDay, string Date)
        {
            InitializeComponent();
            cash = Cash;
            closeDay = CloseDay;
            cnn = pub.cMain.SetCnn(true);
            pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, true, true, false, false, pub.set.opt.FirstLast);
            if (cash.CashTransID == 0)
            {
                if (!closeDay)
                {
                    cash.PettyCash = true;
                }
                cash.pay.emp = pub.login.emp;
                if (string.IsNullOrEmpty(cash.pay.Date))
                {
                    cash.pay.Date = string.IsNullOrEmpty(Date) ? DateTime.Now.ToShortDateString() : Date;
                }
            }
            if (closeDay)
            {
                Text = Resources.cashTransCloseDayTitle;
                dtDate.Enabled = false;
                chkPettyCash.Visible = false;
                chkVoid.Visible = false;
                btPrev.Visible = false;
                btNext.Visible = false;
            }
            else
            {
                Text = Resources.cashTansEditHP;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, "co_cash_trans_edit.aspx", null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void fCashTransEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            PopFields();
            // A new transaction, or the day's deposit, is ready to save as it stands.
            btSave.Enabled = cash.CashTransID == 0 && !pub.set.modules.Demo;
            SetToolTips();
        }

        private void fCashTransEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            pub.cash = cash;
            if (!Modal && pub.fCashTransSel != null)
            {
                pub.fCashTransSel.Visible = true;
            }
        }

        private void PopFields()
        {
            skip = true;
            dtDate.Value = Convert.ToDateTime(cash.pay.Date);
            tbNotes.Text = cash.pay.Other;
            // A customer payment shows what stayed in the drawer (amount less change).
            decimal amount = cash.pay.PaymentID != 0 ? cash.pay.Amount - cash.pay.Change : cash.pay.Amount;
            tbTotal.Text = amount.ToString("f");
            tbBal.Text = cash.Balance.ToString("f");
            cbEmp.Text = cash.pay.emp.EmpCode;
            chkPettyCash.Checked = cash.PettyCash;
            chkVoid.Checked = cash.Void;
            pub.rw.SetUpdated(lblUpdated, cash.Updated);
            bool edit = cash.pay.PaymentID == 0 && !pub.set.modules.Demo;
            dtDate.Enabled = edit && !closeDay;
            tbNotes.ReadOnly = !edit;
            tbTotal.ReadOnly = !edit;
            cbEmp.Enabled = edit;
            chkPettyCash.Enabled = edit;
            chkVoid.Enabled = edit && cash.CashTransID != 0;
            if (pub.fCashTransSel != null && !closeDay)
            {
                btPrev.Enabled = pub.cCashTrans.Record > 0;
                btNext.Enabled = pub.cCashTrans.Record >= 0 && pub.cCashTrans.Record < pub.cCashTrans.RecCount - 1;
            }
            else
            {
                btPrev.Enabled = false;
                btNext.Enabled = false;
            }
            skip = false;
        }

        private bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            }
            if (cash.pay.Amount == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.cashNoZero, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTotal.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cash.pay.Other) || cash.pay.Other.Trim().Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.cashReqNotes, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbNotes.Focus();
                return false;
            }
            cash.Updated = DateTime.Now.ToString();
            if (pub.cCashTrans.SaveCashTrans(pub.CID, pub.co.CompanyID, ref cash, cnn, false, ref pub.err))
            {
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.cashSSTransSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                btSave.Enabled = false;
                pub.cash = cash;
                pub.rw.SetUpdated(lblUpdated, cash.Updated);
                return true;
            }
            return false;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo() && Modal)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Walks the list of the selection form, whose running balance each row carries.
        /// </summary>
        private void MoveRecord(int step)
        {
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            DataGridView dgv = pub.fCashTransSel.dgv;
            int rec = pub.cCashTrans.Record + step;
            if (rec < 0 || rec > dgv.Rows.Count - 1)
            {
                return;
            }
            pub.cCashTrans.Record = rec;
            cash = pub.cCashTrans.GetCashTrans(pub.CID, Convert.ToInt32(dgv.Rows[rec].Cells["CompanyID"].Value), Convert.ToInt32(dgv.Rows[rec].Cells["CashTransID"].Value), cnn, false, ref pub.err);
            cash.Balance = Convert.ToDecimal(dgv.Rows[rec].Cells["Balance"].Value);
            PopFields();
            btSave.Enabled = false;
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            MoveRecord(-1);
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            MoveRecord(1);
        }

        private void cbEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                cash.pay.emp = pub.cEmp.GetEmpFromCode(pub.arrEmp, cbEmp.Text);
                pub.rw.ComboBoxChanged(cbEmp, skip);
                btSave.Enabled = true;
            }
        }

        private void chkPettyCash_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                cash.PettyCash = chkPettyCash.Checked;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkPettyCash.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                btSave.Enabled = true;
            }
        }

        /// <summary>
        /// A void transaction stays listed but no longer counts in the drawer balance.
        /// </summary>
        private void chkVoid_CheckedChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                cash.Void = chkVoid.Checked;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkVoid.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                btSave.Enabled = true;
            }
        }

        private void dtDate_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dtDate_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(e);
        }

        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            pub.rw.ValueChangedDateTime(dtDate, ref cash.pay.Date, btSave, skip);
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, "co_cash_trans_edit.aspx", null);
        }

        private void tbNotes_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbNotes, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNotes_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNotes);
        }

        private void tbNotes_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbNotes, ref cash.pay.Other, ref btSave);
            }
        }

        private void tbTotal_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbTotal, pub.set.av.colors.ControlFocus.color);
        }

        private void tbTotal_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbTotal, e);
        }

        private void tbTotal_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbTotal, cash.pay.Amount, "f", pub.set.opt.Plus2Currency);
        }

        private void tbTotal_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbTotal, ref cash.pay.Amount, ref btSave, skip);
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttCashDate);
                pub.set.tt.SetToolTip(cbEmp, ResourcesTT.ttCashEmp);
                pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttCashNotes);
                pub.set.tt.SetToolTip(tbTotal, ResourcesTT.ttCashTotal);
                pub.set.tt.SetToolTip(tbBal, ResourcesTT.ttCashBal);
                pub.set.tt.SetToolTip(chkPettyCash, ResourcesTT.ttCashPettyCash);
                pub.set.tt.SetToolTip(chkVoid, ResourcesTT.ttCashVoid);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttCashSave);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttCashPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttCashNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCashClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }
    }
}
