/*
 * Shows one sublet line of a repair order in a dialog, lets the user edit it, and writes it back
 * through pub.cROLine.SaveROLine. One constructor starts a new line for an order, and the other
 * opens an existing line, with the order's sublet array used for Prev/Next. PopFields copies
 * roLine into the controls while the skip flag is set, so the change handlers don't copy those
 * values back into roLine or turn Save on. After that the handlers write each edit into roLine and
 * enable Save. CheckSave runs before closing and before moving to another record, and asks whether
 * pending edits should be saved first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Edits one sublet line (outside work bought for the order): title, description, supplier,
    /// cost, retail, tax rate, complete. Opened with an unsaved line (ROLineID 0) it writes a new
    /// sublet onto the order.
    /// </summary>
    public partial class fROSublet : Form
    {
        /// <summary>
        /// Page name passed to ShowHelp together with the application's help root, from both F1 and
        /// the help link.
        /// </summary>
        private const string HELP_FILE = "ro_sublet.aspx";

        /// <summary>
        /// The line being edited; fGPDetail hands its edits back here.
        /// </summary>
        public cROLine.ROLine roLine;

        /// <summary>
        /// Set only by the new-sublet constructor; the existing-line constructor leaves it null.
        /// </summary>
        private cRO.ROList roList;
        /// <summary>
        /// Stamped onto a new line in SaveInfo, and used there to find the line's position within
        /// the order.
        /// </summary>
        private int ROListID = 0;
        /// <summary>
        /// The order's sublet lines for Prev/Next; null for a new sublet. Record indexes into it,
        /// and SaveInfo writes the saved line back into it.
        /// </summary>
        private cROLine.ROLine[] arrROLine;
        /// <summary>
        /// When above zero, the line is tied to this revise ID and closing shows pub.fRevise again.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// True hides Prev/Next, and closing doesn't report Record back to
        /// pub.cROLine.RecordROSublet.
        /// </summary>
        private bool detail = false;
        private int acctExport = 0;
        /// <summary>
        /// History mode: selects the history connection and the history title suffix, and locks
        /// fields until llEditHx is unlocked.
        /// </summary>
        private bool hx = false;
        /// <summary>
        /// Set while PopFields fills controls, so the change handlers don't treat those assignments
        /// as user edits.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Index of roLine in arrROLine; it stays 0 for a new sublet.
        /// </summary>
        private int Record = 0;
        private OleDbConnection cnn = null;

        /// <summary>
        /// A new sublet for the order (fRO's New Sublet).
        /// </summary>
        public fROSublet(cRO.ROList ROList, cROLine.ROLine ROLine)
        {
            InitializeComponent();

            roList = ROList;
            ROListID = ROList.ROListID;
            roLine = ROLine;
            // Forces the item type to sublet whatever the caller passed in.
            roLine.ItemTypeID = pub.ORD_SUBL;
            // A new sublet starts with the order's service writer.
            roLine.ServWri = ROList.ServWri;
            arrROLine = null;
            // A single new line has nothing to page through, so detail mode is used.
            detail = true;
            acctExport = ROList.AcctExport;
            // Always the non-history connection, since a new line is added to a current order.
            cnn = pub.cMain.SetCnn(false);

            SetUpForm();
        }

        /// <summary>
        /// An existing sublet line; ArrROLine holds the order's sublet lines for Prev/Next.
        /// </summary>
        public fROSublet(int ROListID, cROLine.ROLine[] ArrROLine, cROLine.ROLine ROLine, int ReviseID, bool Detail, int AcctExport, bool Hx)
        {
            InitializeComponent();

            this.ROListID = ROListID;
            arrROLine = ArrROLine;
            roLine = ROLine;
            ROReviseID = ReviseID;
            detail = Detail;
            acctExport = AcctExport;
            hx = Hx;
            // The history flag selects which connection SetCnn returns; GetRecord and SaveInfo use
            // it.
            cnn = pub.cMain.SetCnn(Hx);

            // Needs arrROLine and roLine assigned first; if the line isn't in the array the result
            // is 0, so paging starts from the first line.
            Record = FindRecord();
            SetUpForm();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 opens the same help page as llHelp, and returning true consumes the key.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fROSublet_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            PopFields();
            SetToolTips();
        }

        private void fROSublet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Cancel, or on a failed save, CheckSave has already set e.Cancel, so the form
            // stays open with nothing torn down.
            if (!CheckSave(e))
            {
                return;
            }
            if (!detail)
            {
                // Reports the last line viewed back to the shared pub.cROLine object.
                pub.cROLine.RecordROSublet = Record;
            }
            // Shows the caller again in this order: revise form, then history form, then order
            // form.
            if (ROReviseID > 0 && pub.fRevise != null)
            {
                pub.fRevise.Visible = true;
            }
            else if (hx && pub.fROHx != null)
            {
                pub.fROHx.Visible = true;
            }
            else if (pub.fRO != null)
            {
                pub.fRO.Visible = true;
            }
            // Clears the shared reference so the form can be opened again as a new instance.
            pub.fROSublet = null;
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Buttons and links

        private void btSave_Click(object sender, EventArgs e)
        {
            SaveInfo();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            // Paging goes ahead only after unsaved edits are saved or discarded; a null argument
            // means there is no closing event to cancel.
            if (CheckSave(null))
            {
                // GetPrevID and GetNextID take the current index and the array length; the result
                // indexes arrROLine in GetRecord.
                Record = pub.rw.GetPrevID(Record, arrROLine.Length);
                GetRecord();
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (CheckSave(null))
            {
                Record = pub.rw.GetNextID(Record, arrROLine.Length);
                GetRecord();
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a password check that passes unlocks editing.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                // Hiding the link is what unlocks the line: PopFields and llGP test
                // llEditHx.Visible when hx is set.
                llEditHx.Visible = false;
                PopFields();
            }
            SetToolTips();
        }

        /// <summary>
        /// Cost, markup, gross profit and the line discount; fGPDetail writes the edited line back
        /// into roLine and enables Save.
        /// </summary>
        private void llGP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roSubletGP", Resources.roMPSecDiscount))
            {
                // The second argument tells fGPDetail the line is still locked as history.
                fGPDetail f = new fGPDetail(roLine, hx && llEditHx.Visible, acctExport);
                f.ShowDialog(this);
                f.Dispose();
                // Passing the current Save state keeps an edit made in fGPDetail pending instead
                // of clearing it.
                PopFields(btSave.Enabled);
            }
            SetToolTips();
        }

        #endregion

        #region Fields

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Title and description check skip here; cost, retail and tax rate pass skip into
                // TextBoxChanged instead.
                pub.rw.TextBoxChanged(tbTitle, ref roLine.LaborTitle, ref btSave);
            }
        }

        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbDesc, ref roLine.Desc, ref btSave);
            }
        }

        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbCost, ref roLine.Cost, ref btSave, skip);
        }

        private void tbRetail_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail, ref roLine.Retail, ref btSave, skip);
            // Retail feeds the item total, so the total and discount boxes are recalculated on
            // each edit, but not while PopFields runs.
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void tbTaxRate_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbTaxRate, ref roLine.TaxRate, ref btSave, skip);
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void cbSupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The chosen supplier goes into roLine.order.supp, which SaveInfo checks when
                // supplier invoices are required.
                pub.cSupp.ComboBoxSupplierChanged(cbSupp, ref roLine.order.supp, pub.arrSupp);
                // Save is enabled on any user change of the supplier, even reselecting the same
                // one.
                btSave.Enabled = true;
            }
        }

        private void cbServWri_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbServWri, ref roLine.ServWri, ref btSave, skip);
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            // CheckBoxChanged receives btSave by value, not by ref as in TextBoxChanged.
            pub.rw.CheckBoxChanged(chkComplete, ref roLine.Complete, btSave, skip);
        }

        private void chkWarranty_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkWarranty, ref roLine.WarrantyWork, btSave, skip);
        }

        #endregion

        #region Methods

        private bool CheckSave(FormClosingEventArgs e)
        {
            // Only prompts when Save is enabled, so an untouched line closes or pages without
            // asking.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // A save that fails validation keeps the form open and blocks paging.
                        if (!SaveInfo())
                        {
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        // Choosing No discards the pending edits by turning Save off; roLine still
                        // holds them until it is reloaded.
                        btSave.Enabled = false;
                        break;
                    // Cancel, or closing the message box, both abort.
                    default:
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        private void CalcTotal()
        {
            // Shows the discount and the net total derived from CalcItemTotal and roLineDisc.
            decimal total = pub.cROLine.CalcItemTotal(roLine);
            decimal d = 0;
            // Type 0 treats Value as a percentage: a total of 200.00 with Value 10 gives a
            // discount of 20.00 and a shown total of 180.00. Any other type subtracts Value as a
            // flat amount.
            if (roLine.roLineDisc.DiscountType == 0)
            {
                d = total * ((decimal)roLine.roLineDisc.Value / 100);
            }
            else
            {
                d = (decimal)roLine.roLineDisc.Value;
            }
            tbDiscount.Text = d.ToString("f");
            tbTotal.Text = (total - d).ToString("f");
        }

        private int FindRecord()
        {
            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    // A line matches only when both ROLineID and CompanyID agree.
                    if (arrROLine[i].ROLineID == roLine.ROLineID && arrROLine[i].CompanyID == roLine.CompanyID)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        private void GetRecord()
        {
            // Loads the line fresh through the two connections instead of using the array copy, so
            // the controls show the stored values.
            roLine = pub.cROLine.GetROLine(pub.CID, arrROLine[Record].CompanyID, arrROLine[Record].ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            PopFields();
        }

        private void PopFields()
        {
            PopFields(false);
        }

        /// <summary>
        /// Changed tells whether roLine already differs from what is stored (after the GP and
        /// split dialogs), so Save stays on.
        /// </summary>
        private void PopFields(bool Changed)
        {
            skip = true;
            // A line is locked when it is viewed as history and not yet unlocked, or when
            // AcctExport is 1.
            bool locked = (hx && llEditHx.Visible) || acctExport == 1;
            // Once an order or invoice is attached, the supplier belongs to that order.
            bool ordered = roLine.order.OrderID != 0 || roLine.order.InvoiceID != 0;

            pub.rw.SetTextBox(tbTitle, roLine.LaborTitle, true, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbDesc, roLine.Desc, false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbCost, roLine.Cost.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbRetail, roLine.Retail.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbTaxRate, roLine.TaxRate.ToString("0.000"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkComplete, roLine.Complete, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkWarranty, roLine.WarrantyWork, false, hx, llEditHx.Visible, acctExport);

            // The supplier of an order already placed is changed on the order, not here.
            if (roLine.order.supp.SupplierID != 0)
            {
                // Shows the supplier by its company name, looked up by ID in pub.arrSupp.
                cbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, roLine.order.supp.SupplierID).CoName;
            }
            else
            {
                // No supplier clears the selection, and because skip is set this doesn't enable
                // Save.
                cbSupp.SelectedIndex = -1;
            }
            // The supplier can be changed only when the line is neither locked nor ordered.
            cbSupp.Enabled = !locked && !ordered;

            // The line's service writer is added to the combo even if that employee has been
            // deleted, so SetComboBox can still select it.
            pub.cEmp.AddDeletedEmps(ref cbServWri, roLine.ServWri);
            pub.rw.SetComboBox(cbServWri, roLine.ServWri, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            // Prev/Next appear only when paging through more than one line.
            btPrev.Visible = !detail && arrROLine != null && arrROLine.Length > 1;
            btNext.Visible = btPrev.Visible;

            CalcTotal();
            pub.rw.SetUpdated(lblUpdated, roLine.Updated);
            // Has to come after all the control assignments, because handlers that still run might
            // otherwise leave Save enabled.
            btSave.Enabled = Changed;
            skip = false;
        }

        /// <summary>
        /// A sublet needs a title, and a supplier when sublets are received on supplier invoices.
        /// A new line is placed after the order's last line.
        /// </summary>
        private bool SaveInfo()
        {
            // A blank title or one of whitespace only is rejected before anything is written.
            if (roLine.LaborTitle == null || roLine.LaborTitle.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // When the RecInvoice option is on, a line without a supplier can't be saved.
            if (pub.set.opt.RecInvoice && roLine.order.supp.SupplierID == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgReqSubletSupp, Resources.msgReqSubletSuppCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
                cbSupp.Focus();
                return false;
            }
            // ROLineID 0 marks an unsaved line, which needs its order, revise ID and position set
            // before the first save.
            if (roLine.ROLineID == 0)
            {
                roLine.ROListID = ROListID;
                roLine.ROReviseID = ROReviseID;
                // Pos is one past the value GetNextPos returns for this order's lines.
                roLine.Pos = pub.sdr_sql.GetNextPos(pub.CID, pub.co.CompanyID, "tblROLine", "ROListID", ROListID, 0, cnn, false, ref pub.err) + 1;
            }
            // roLine is passed by ref, so afterwards it holds what SaveROLine returns, such as the
            // ID and the updated stamp.
            if (pub.cROLine.SaveROLine(pub.CID, pub.co.CompanyID, ref roLine, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                // Keeps the paging array up to date so that Prev/Next back to this line shows the
                // saved version; a new sublet has no array.
                if (arrROLine != null && Record < arrROLine.Length)
                {
                    arrROLine[Record] = roLine;
                }
                // Shares the saved line through pub.roLine.
                pub.roLine = roLine;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                pub.rw.SetUpdated(lblUpdated, roLine.Updated);
                btSave.Enabled = false;
                return true;
            }
            return false;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // Clears every existing tooltip on the shared ToolTip before this form's tooltips
                // are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttROSubletSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROSubletClose);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttROSubletPrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttROSubletNext);
                pub.set.tt.SetToolTip(tbTitle, rw.dll.Properties.ResourcesTT.ttROSubletTitle);
                pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttROSubletDesc);
                pub.set.tt.SetToolTip(chkComplete, rw.dll.Properties.ResourcesTT.ttROSubletComplete);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttROSubletCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttROSubletRetail);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROSubletTotal);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttROSubletDiscountAmt);
                pub.set.tt.SetToolTip(tbTaxRate, rw.dll.Properties.ResourcesTT.ttROSubletTaxRate);
                pub.set.tt.SetToolTip(cbSupp, rw.dll.Properties.ResourcesTT.ttROSubletSupp);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttROSubletServWri);
                pub.set.tt.SetToolTip(llGP, rw.dll.Properties.ResourcesTT.ttROSubletMarkup);
                pub.set.tt.SetToolTip(chkWarranty, rw.dll.Properties.ResourcesTT.ttROSubletWarranty);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
            }
        }

        private void SetUpForm()
        {
            // Outside history mode the unlock link is hidden, and since locking also needs hx, the
            // fields stay editable unless AcctExport is 1.
            if (!hx)
            {
                llEditHx.Visible = false;
            }
            else
            {
                Text += Resources.sHistoryDash;
            }
            // An exported line gets a title suffix as well, and PopFields locks it through
            // acctExport.
            if (acctExport == 1)
            {
                Text += Resources.sExportedToAcct;
            }
        }

        #endregion
    }
}
