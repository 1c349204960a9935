/*
 * Edits one fluid line of a repair order and saves it. Prev and Next step through the order's
 * lines in arrROLine, with Record as the current index. PopFields fills the controls with skip
 * set, so the change handlers do not record values into roLine while a line is being shown. Once
 * skip is cleared, the handlers copy each edit into roLine. SaveQty holds the quantity as last
 * loaded or saved, so a save moves only the difference in or out of stock. CheckSave runs before
 * closing or moving to another line and offers to save pending edits.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Edits one fluid line of a repair order: quantity (to three decimals), part number, title,
    /// cost, retail, tax rate, supplier, technician. A change of quantity on a line taken from
    /// stock moves the difference in or out of stock.
    /// </summary>
    public partial class fROFluid : Form
    {
        private const string HELP_FILE = "ro_fluid.aspx";

        /// <summary>
        /// The line being edited; fGPDetail hands its edits back here.
        /// </summary>
        public cROLine.ROLine roLine;

        /// <summary>
        /// Supplies the order's StatusID for the stock check in SaveInfo.
        /// </summary>
        private cRO.ROList roList;
        /// <summary>
        /// Lines stepped through by Prev and Next; may be null, which FindRecord, PopFields and
        /// SaveInfo all allow for.
        /// </summary>
        private cROLine.ROLine[] arrROLine;
        /// <summary>
        /// When above zero, closing shows fRevise again instead of the history or order form.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// When true, Prev and Next stay hidden and closing does not write Record back to
        /// pub.cROLine.RecordROFluid.
        /// </summary>
        private bool detail = false;
        /// <summary>
        /// A value of 1 locks the supplier, technician and split controls and adds the exported
        /// caption to the title.
        /// </summary>
        private int acctExport = 0;
        private bool hx = false;
        /// <summary>
        /// Set while PopFields loads controls, so their change handlers skip writing back into
        /// roLine.
        /// </summary>
        private bool skip = false;
        private int Record = 0;
        /// <summary>
        /// Quantity as last loaded or saved; SaveInfo passes Qty minus this to the stock update.
        /// For example, loaded at 4.000 and saved at 5.500, the change is 1.5.
        /// </summary>
        private float SaveQty = 0;
        private OleDbConnection cnn = null;

        public fROFluid(cRO.ROList ROList, cROLine.ROLine[] ArrROLine, cROLine.ROLine ROLine, int ReviseID, bool Detail, int AcctExport, bool Hx)
        {
            InitializeComponent();

            roList = ROList;
            arrROLine = ArrROLine;
            roLine = ROLine;
            ROReviseID = ReviseID;
            detail = Detail;
            acctExport = AcctExport;
            hx = Hx;
            // The connection depends on Hx and is used to load and save the line.
            cnn = pub.cMain.SetCnn(Hx);

            // Record must be found before the first PopFields, which runs from Load after the
            // combos are filled.
            Record = FindRecord();
            SetUpForm();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 anywhere in the form opens help; returning true stops the key from reaching
                // the focused control.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fROFluid_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Combos are filled before PopFields so that it can set their text to the line's
            // values.
            pub.cEmp.PopEmpCombo(cbTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            PopFields();
            SetToolTips();
        }

        private void fROFluid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the user cancels, or a chosen save fails, CheckSave has already cancelled the
            // close, so nothing below runs.
            if (!CheckSave(e))
            {
                return;
            }
            if (!detail)
            {
                pub.cROLine.RecordROFluid = Record;
            }
            // The first matching form is shown: revise form, then history, then the repair order.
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
            pub.fROFluid = null;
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
            // A cancelled or failed save leaves Record unchanged, so the current line stays on
            // screen.
            if (CheckSave(null))
            {
                Record = pub.rw.GetPrevID(Record, arrROLine.Length);
                // The new line is read from the database rather than taken from the array, and
                // PopFields then resets SaveQty to its quantity.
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
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                // Hiding the link makes locked false in PopFields, which re-enables the controls
                // for a history line.
                llEditHx.Visible = false;
                PopFields();
            }
            // pub.set.tt is shared, so the tooltips are set again after the password dialog.
            SetToolTips();
        }

        /// <summary>
        /// Cost, markup, gross profit and the line discount; fGPDetail writes the edited line back
        /// into roLine and enables Save.
        /// </summary>
        private void llGP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roFluidGP", Resources.roMPSecDiscount))
            {
                fGPDetail f = new fGPDetail(roLine, hx && llEditHx.Visible, acctExport);
                f.ShowDialog(this);
                f.Dispose();
                // Passing the current Save state keeps unsaved edits flagged, and SaveQty is not
                // reset, so the stock baseline stays the loaded quantity.
                PopFields(btSave.Enabled);
            }
            SetToolTips();
        }

        private void llSplit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fSplitTech f = new fSplitTech(roLine, hx && llEditHx.Visible, acctExport);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // The split dialog returns its result through pub.roLine rather than through this
                // form's roLine.
                roLine.roTech = pub.roLine.roTech;
                // Controls are redrawn with Save on; a split technician shows as an empty combo
                // with lblSplit.
                PopFields(true);
            }
            f.Dispose();
            SetToolTips();
        }

        #endregion

        #region Fields

        private void tbQty_TextChanged(object sender, EventArgs e)
        {
            // Quantity and retail both affect the total. A percent discount also depends on the
            // total, and a fixed discount on the quantity, so CalcTotal reruns after either
            // changes.
            pub.rw.TextBoxChanged(tbQty, ref roLine.Qty, ref btSave, skip);
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void tbPartNo_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // Desc1 holds the part number and Desc2 the title, which SaveInfo requires.
                pub.rw.TextBoxChanged(tbPartNo, ref roLine.Desc1, ref btSave);
            }
        }

        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbDesc, ref roLine.Desc2, ref btSave);
            }
        }

        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbCost, ref roLine.Cost, ref btSave, skip);
        }

        private void tbRetail_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail, ref roLine.Retail, ref btSave, skip);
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
                pub.cSupp.ComboBoxSupplierChanged(cbSupp, ref roLine.order.supp, pub.arrSupp);
                btSave.Enabled = true;
            }
        }

        private void cbServWri_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbServWri, ref roLine.ServWri, ref btSave, skip);
        }

        /// <summary>
        /// A single technician gets the whole line (TechAmount1 100, as on fRO's part grid).
        /// </summary>
        private void cbTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // A fresh ROTech replaces any split, so choosing a technician here discards a
                // split made with fSplitTech.
                roLine.roTech = new cROLine.ROTech();
                roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech.Text);
                roLine.roTech.TechRate1 = roLine.roTech.Tech1.HrRate;
                roLine.roTech.TechAmount1 = 100;
                btSave.Enabled = true;
            }
        }

        private void chkTechComplete_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTechComplete, ref roLine.TechComplete, btSave, skip);
        }

        private void chkWarranty_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkWarranty, ref roLine.WarrantyWork, btSave, skip);
        }

        #endregion

        #region Methods

        private bool CheckSave(FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // Choosing Yes while SaveInfo rejects the title or quantity keeps the form
                        // open and the edits in place.
                        if (!SaveInfo())
                        {
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        // Choosing No keeps the edits in roLine. Turning Save off lets the close
                        // or move go ahead without asking again.
                        btSave.Enabled = false;
                        break;
                    default:
                        // Cancel, or closing the message box, stops the close; with a null e, as
                        // from Prev or Next, only false is returned.
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        private void CalcTotal()
        {
            decimal total = pub.cROLine.CalcItemTotal(roLine);
            decimal d = 0;
            // DiscountType 0 is a percent of the item total. A total of 200.00 with Value 10 gives
            // 20.00 off and 180.00 shown. Otherwise Value is taken per unit: 1.5 at Qty 4 gives
            // 6.00 off.
            if (roLine.roLineDisc.DiscountType == 0)
            {
                d = total * ((decimal)roLine.roLineDisc.Value / 100);
            }
            else
            {
                d = (decimal)roLine.roLineDisc.Value * (decimal)roLine.Qty;
            }
            // "f" uses the current culture's fixed-point format.
            tbDiscount.Text = d.ToString("f");
            tbTotal.Text = (total - d).ToString("f");
        }

        private int FindRecord()
        {
            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    // A line matches only on both ROLineID and CompanyID.
                    if (arrROLine[i].ROLineID == roLine.ROLineID && arrROLine[i].CompanyID == roLine.CompanyID)
                    {
                        return i;
                    }
                }
            }
            // A line not in the array, or a null array, falls back to index 0.
            return 0;
        }

        private void GetRecord()
        {
            roLine = pub.cROLine.GetROLine(pub.CID, arrROLine[Record].CompanyID, arrROLine[Record].ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            PopFields();
        }

        private void PopFields()
        {
            // SaveQty is reset only here, on a fresh load, and after a successful save.
            SaveQty = roLine.Qty;
            PopFields(false);
        }

        /// <summary>
        /// Changed tells whether roLine already differs from what is stored (after the GP and
        /// split dialogs), so Save stays on.
        /// </summary>
        private void PopFields(bool Changed)
        {
            skip = true;
            // A history line stays locked until the edit-history password hides llEditHx; an
            // exported line stays locked regardless.
            bool locked = (hx && llEditHx.Visible) || acctExport == 1;
            // An order or invoice id marks the line as ordered, which is also passed to the part
            // number and title boxes.
            bool ordered = roLine.order.OrderID != 0 || roLine.order.InvoiceID != 0;

            // Quantity and tax rate are shown to three decimals, cost and retail in fixed-point
            // format.
            pub.rw.SetTextBox(tbQty, roLine.Qty.ToString("0.000"), true, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbPartNo, roLine.Desc1, false, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            pub.rw.SetTextBox(tbDesc, roLine.Desc2, true, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            // The cost box also gets the access level set for roFluidEditCost and the user's own
            // level.
            pub.rw.SetTextBox(tbCost, roLine.Cost.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport, true,
                0, pub.cSecurity.GetAccessLevel(pub.set.sec, "roFluidEditCost"), pub.login.emp.AccessLevelID);
            pub.rw.SetTextBox(tbRetail, roLine.Retail.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbTaxRate, roLine.TaxRate.ToString("0.000"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            tbStatus.Text = pub.cROLine.GetStatusFromID(roLine.StatusID, true);
            pub.rw.SetCheckBox(chkTechComplete, roLine.TechComplete, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkWarranty, roLine.WarrantyWork, false, hx, llEditHx.Visible, acctExport);

            // The supplier of an order already placed is changed on the order, not here.
            if (roLine.order.supp.SupplierID != 0)
            {
                cbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, roLine.order.supp.SupplierID).CoName;
            }
            else
            {
                cbSupp.SelectedIndex = -1;
            }
            cbSupp.Enabled = !locked && !ordered;

            string tech = pub.cROLine.GetTechFromROLine(roLine);
            pub.cEmp.AddDeletedEmps(ref cbTech, roLine.roTech.Tech1.EmpCode);
            // When the technician text equals the split marker, the combo is left blank and
            // lblSplit is shown instead.
            cbTech.Text = tech == Resources.sSplit ? "" : tech;
            lblSplit.Visible = tech == Resources.sSplit;
            pub.cEmp.AddDeletedEmps(ref cbServWri, roLine.ServWri);
            pub.rw.SetComboBox(cbServWri, roLine.ServWri, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            cbTech.Enabled = !locked;
            llSplit.Enabled = !locked;
            // Navigation is offered only outside detail mode and when there is more than one line
            // to move between.
            btPrev.Visible = !detail && arrROLine != null && arrROLine.Length > 1;
            btNext.Visible = btPrev.Visible;

            CalcTotal();
            pub.rw.SetUpdated(lblUpdated, roLine.Updated);
            // Save is set last, after every setter that may fire a change handler, and skip is
            // cleared only after that.
            btSave.Enabled = Changed;
            skip = false;
        }

        /// <summary>
        /// A fluid needs a title. A changed quantity of a stocked line moves the difference
        /// in or out of stock (cROLine.CheckValidQOHUpdate).
        /// </summary>
        private bool SaveInfo()
        {
            // Checks run in order: title first, then a quantity above zero. The first failure
            // focuses its box and nothing is saved.
            if (roLine.Desc2 == null || roLine.Desc2.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.fluidMsgReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbDesc.Focus();
                return false;
            }
            if (roLine.Qty <= 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbQty.Focus();
                return false;
            }
            if (pub.cROLine.SaveROLine(pub.CID, roLine.CompanyID, ref roLine, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                // The stock move happens only after the line itself has saved; if the save fails,
                // stock is untouched and false is returned.
                if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, SaveQty, false))
                {
                    string proc = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // proc passes this method's name along with the call; the change is new
                    // quantity minus SaveQty, and may be negative.
                    pub.cFluid.UpdateFluidQOH(pub.CID, roLine.CompanyID, roLine.ItemID, roLine.ROLineID, roLine.Qty - SaveQty, true, false, pub.rwCnn.cnn, proc, false, ref pub.err);
                }
                // Resetting the baseline stops a second save of the same quantity from moving
                // stock again.
                SaveQty = roLine.Qty;
                if (arrROLine != null && Record < arrROLine.Length)
                {
                    // The saved line replaces its array entry, so Prev and Next return to the
                    // saved values.
                    arrROLine[Record] = roLine;
                }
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
                // The shared tooltip object is cleared before being filled for this form's
                // controls; the link handlers call this again after their dialogs return.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttROFluidSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROFluidClose);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttROFluidPrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttROFluidNext);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttROFluidQty);
                pub.set.tt.SetToolTip(tbPartNo, rw.dll.Properties.ResourcesTT.ttROFluidPartNo);
                pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttROFluidTitle);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttROFluidCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttROFluidRetail);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROFluidGTotal);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttROFluidDiscountAmt);
                pub.set.tt.SetToolTip(tbTaxRate, rw.dll.Properties.ResourcesTT.ttROFluidTaxRate);
                pub.set.tt.SetToolTip(tbStatus, rw.dll.Properties.ResourcesTT.ttROFluidStatus);
                pub.set.tt.SetToolTip(cbSupp, rw.dll.Properties.ResourcesTT.ttROFluidSupp);
                pub.set.tt.SetToolTip(cbTech, rw.dll.Properties.ResourcesTT.ttROFluidTech);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttROFluidServWri);
                pub.set.tt.SetToolTip(llSplit, rw.dll.Properties.ResourcesTT.ttROFluidSplit);
                pub.set.tt.SetToolTip(llGP, rw.dll.Properties.ResourcesTT.ttROFluidMarkup);
                pub.set.tt.SetToolTip(chkTechComplete, rw.dll.Properties.ResourcesTT.ttROFluidTechComplete);
                pub.set.tt.SetToolTip(chkWarranty, rw.dll.Properties.ResourcesTT.ttROFluidWarranty);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
            }
        }

        private void SetUpForm()
        {
            // llEditHx is offered only on history lines; those get the history caption instead.
            if (!hx)
            {
                llEditHx.Visible = false;
            }
            else
            {
                Text += Resources.sHistoryDash;
            }
            if (acctExport == 1)
            {
                Text += Resources.sExportedToAcct;
            }
        }

        #endregion
    }
}
