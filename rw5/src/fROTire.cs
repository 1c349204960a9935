/*
 * Edits one repair-order tire line held in roLine. PopFields loads the controls, the change
 * handlers write each edit straight back into roLine, and SaveInfo stores it. The skip flag is
 * raised while PopFields fills the controls, so that the fill is not taken as user edits. Any real
 * edit turns on btSave, and CheckSave reads that to ask before the form closes or moves to another
 * line. Prev and Next step Record through arrROLine and reload the chosen line from the database.
 * SaveQty keeps the quantity as last loaded or saved, so that a save moves only the difference in
 * stock.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Edits one tire line of a repair order: quantity, article number, size, type, maker, cost,
    /// retail, federal excise tax (kept in Core), positions on the vehicle, sidewall and notes,
    /// supplier, technician. A change of quantity on a line taken from stock moves the difference
    /// in or out of stock.
    /// </summary>
    public partial class fROTire : Form
    {
        /// <summary>
        /// Help page opened both by F1 and by the help link.
        /// </summary>
        private const string HELP_FILE = "ro_tire.aspx";

        /// <summary>
        /// The line being edited; fGPDetail hands its edits back here.
        /// </summary>
        public cROLine.ROLine roLine;

        /// <summary>
        /// Only its StatusID is read, in SaveInfo, where it helps decide whether a quantity change
        /// touches stock.
        /// </summary>
        private cRO.ROList roList;
        /// <summary>
        /// Lines that Prev and Next walk through. It may be null: FindRecord checks for that, and
        /// PopFields shows Prev and Next only when it holds more than one line.
        /// </summary>
        private cROLine.ROLine[] arrROLine;
        /// <summary>
        /// When above zero, closing shows fRevise again instead of the other parent forms.
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// In detail mode Prev and Next stay hidden, and the position is not written to
        /// pub.cROLine.RecordROTire on close.
        /// </summary>
        private bool detail = false;
        /// <summary>
        /// A value of 1 locks the supplier, technician and split controls, and adds the exported
        /// suffix to the caption.
        /// </summary>
        private int acctExport = 0;
        /// <summary>
        /// Chooses the connection through SetCnn, and marks the line as history for the caption,
        /// for llEditHx and for the parent form shown on close.
        /// </summary>
        private bool hx = false;
        /// <summary>
        /// True only while PopFields fills the controls. Handlers either test it or pass it to the
        /// helper, so that filling is not counted as an edit.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Index into arrROLine of the line on screen; it is 0 when the line is not found.
        /// </summary>
        private int Record = 0;
        /// <summary>
        /// Quantity at the last load or save; SaveInfo subtracts it from the new quantity to get
        /// the stock movement.
        /// </summary>
        private float SaveQty = 0;
        private OleDbConnection cnn = null;

        public fROTire(cRO.ROList ROList, cROLine.ROLine[] ArrROLine, cROLine.ROLine ROLine, int ReviseID, bool Detail, int AcctExport, bool Hx)
        {
            InitializeComponent();

            roList = ROList;
            arrROLine = ArrROLine;
            roLine = ROLine;
            ROReviseID = ReviseID;
            detail = Detail;
            acctExport = AcctExport;
            hx = Hx;
            // The fields must be set before FindRecord, which compares arrROLine with roLine.
            // SetUpForm then hides llEditHx before Load calls PopFields, which reads
            // llEditHx.Visible as the history lock.
            cnn = pub.cMain.SetCnn(Hx);

            Record = FindRecord();
            SetUpForm();
        }

        /// <summary>
        /// Returning true marks F1 as handled, so it does not go on to the focused control.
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

        /// <summary>
        /// The combos are filled before PopFields so that it can set their text. The one-argument
        /// PopFields also records SaveQty.
        /// </summary>
        private void fROTire_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            pub.cEmp.PopEmpCombo(cbTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            PopFields();
            SetToolTips();
        }

        /// <summary>
        /// When CheckSave cancels the close, the form stays open and nothing below runs. Otherwise
        /// the first parent that applies is shown again, in the order revise, history, then the
        /// repair order.
        /// </summary>
        private void fROTire_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckSave(e))
            {
                return;
            }
            if (!detail)
            {
                pub.cROLine.RecordROTire = Record;
            }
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
            pub.fROTire = null;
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

        /// <summary>
        /// Pending edits are settled first. If the user cancels or the save fails, Record does not
        /// move.
        /// </summary>
        private void btPrev_Click(object sender, EventArgs e)
        {
            if (CheckSave(null))
            {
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

        /// <summary>
        /// After the password, hiding llEditHx unlocks a history line, because PopFields passes
        /// llEditHx.Visible to every setter and uses it in its locked test. The refill also resets
        /// SaveQty and turns Save off.
        /// </summary>
        private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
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
            // PopFields(btSave.Enabled) keeps Save on if edits were already pending. It bypasses
            // the overload that resets SaveQty, so a quantity change still counts from the last
            // save.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roTireGP", Resources.roMPSecDiscount))
            {
                fGPDetail f = new fGPDetail(roLine, hx && llEditHx.Visible, acctExport);
                f.ShowDialog(this);
                f.Dispose();
                PopFields(btSave.Enabled);
            }
            SetToolTips();
        }

        private void llSplit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On OK the new split is read from pub.roLine.roTech, not from the line handed to the
            // dialog. PopFields(true) then leaves Save on.
            fSplitTech f = new fSplitTech(roLine, hx && llEditHx.Visible, acctExport);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                roLine.roTech = pub.roLine.roTech;
                PopFields(true);
            }
            f.Dispose();
            SetToolTips();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Quantity and retail both feed CalcTotal, so the discount and total follow as the user
        /// types. During PopFields they are skipped, and PopFields calls CalcTotal itself at the
        /// end.
        /// </summary>
        private void tbQty_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbQty, ref roLine.Qty, ref btSave, skip);
            if (!skip)
            {
                CalcTotal();
            }
        }

        /// <summary>
        /// The description boxes test skip here and call the overload that takes no skip argument.
        /// </summary>
        private void tbArtNo_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbArtNo, ref roLine.Desc1, ref btSave);
            }
        }

        private void tbSize_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbSize, ref roLine.Desc2, ref btSave);
            }
        }

        private void tbType_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbType, ref roLine.Desc3, ref btSave);
            }
        }

        private void tbMan_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbMan, ref roLine.Desc4, ref btSave);
            }
        }

        private void tbSidewall_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbSidewall, ref roLine.SideWalls, ref btSave);
            }
        }

        private void tbNotes_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.TextBoxChanged(tbNotes, ref roLine.TireInfo, ref btSave);
            }
        }

        private void chkLF_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLF, ref roLine.LF, btSave, skip);
        }

        private void chkRF_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkRF, ref roLine.RF, btSave, skip);
        }

        private void chkLR_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLR, ref roLine.LR, btSave, skip);
        }

        private void chkRR_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkRR, ref roLine.RR, btSave, skip);
        }

        private void chkSpare_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkSpare, ref roLine.Spare, btSave, skip);
        }

        private void chkKeepTires_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkKeepTires, ref roLine.KeepTires, btSave, skip);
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

        private void tbFET_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbFET, ref roLine.Core, ref btSave, skip);
        }

        private void tbTaxRate_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbTaxRate, ref roLine.TaxRate, ref btSave, skip);
        }

        /// <summary>
        /// Shared by the text boxes' Enter and Leave events. The cast assumes the sender is a
        /// TextBox.
        /// </summary>
        private void tbField_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        /// <summary>
        /// ComboBoxSupplierChanged writes the choice into roLine.order.supp, and Save is turned on
        /// here directly.
        /// </summary>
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
            // Replaces roTech whole, so any earlier split is dropped. The rate is copied from the
            // chosen employee's HrRate.
            if (!skip)
            {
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

        /// <summary>
        /// Returns true when nothing is pending, after a good save, or when the user picks No,
        /// which only turns Save off. Cancel or a failed save returns false and, when e is given,
        /// cancels the close; Prev and Next pass null.
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        btSave.Enabled = false;
                        break;
                    default:
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A DiscountType of 0 is a percentage of the item total, and any other type is an amount
        /// per unit. For example, a total of 400 with Value 10 and type 0 gives a discount of 40
        /// and a total of 360. Value 5 with another type and Qty 4 gives 20 and 380. Both boxes
        /// show two decimals.
        /// </summary>
        private void CalcTotal()
        {
            decimal total = pub.cROLine.CalcItemTotal(roLine);
            decimal d = 0;
            if (roLine.roLineDisc.DiscountType == 0)
            {
                d = total * ((decimal)roLine.roLineDisc.Value / 100);
            }
            else
            {
                d = (decimal)roLine.roLineDisc.Value * (decimal)roLine.Qty;
            }
            tbDiscount.Text = d.ToString("f");
            tbTotal.Text = (total - d).ToString("f");
        }

        /// <summary>
        /// A line matches only when both ROLineID and CompanyID agree. When there is no match or no
        /// array, the result is 0.
        /// </summary>
        private int FindRecord()
        {
            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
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
            // Reloads from the database using the IDs from the array, so the fields show the
            // stored line. PopFields() then resets SaveQty to the stored quantity.
            roLine = pub.cROLine.GetROLine(pub.CID, arrROLine[Record].CompanyID, arrROLine[Record].ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            PopFields();
        }

        /// <summary>
        /// SaveQty is taken from the freshly loaded line before the controls are filled.
        /// </summary>
        private void PopFields()
        {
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
            // Locked means a history line that is not unlocked, or a line exported to accounting.
            bool locked = (hx && llEditHx.Visible) || acctExport == 1;
            // Ordered means the line is tied to an order or an invoice. It is passed to the
            // setters for article, size, FET, type and maker, and it disables the supplier combo.
            bool ordered = roLine.order.OrderID != 0 || roLine.order.InvoiceID != 0;

            pub.rw.SetTextBox(tbQty, roLine.Qty.ToString(), true, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbArtNo, roLine.Desc1, false, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            pub.rw.SetTextBox(tbSize, roLine.Desc2, true, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            // The cost box also gets the access level needed for roTireEditCost and the user's own
            // level.
            pub.rw.SetTextBox(tbCost, roLine.Cost.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport, true,
                0, pub.cSecurity.GetAccessLevel(pub.set.sec, "roTireEditCost"), pub.login.emp.AccessLevelID);
            pub.rw.SetTextBox(tbRetail, roLine.Retail.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbFET, roLine.Core.ToString("f"), false, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            pub.rw.SetTextBox(tbType, roLine.Desc3, false, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            pub.rw.SetTextBox(tbMan, roLine.Desc4, false, roLine.ROLineID, ordered, hx, llEditHx.Visible, acctExport, false);
            pub.rw.SetTextBox(tbSidewall, roLine.SideWalls, false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbNotes, roLine.TireInfo, false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkLF, roLine.LF, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkRF, roLine.RF, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkLR, roLine.LR, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkRR, roLine.RR, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkSpare, roLine.Spare, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkKeepTires, roLine.KeepTires, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbTaxRate, roLine.TaxRate.ToString("0.000"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            tbStatus.Text = pub.cROLine.GetStatusFromID(roLine.StatusID, true);
            pub.rw.SetCheckBox(chkTechComplete, roLine.TechComplete, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkWarranty, roLine.WarrantyWork, false, hx, llEditHx.Visible, acctExport);

            // The supplier of an order already placed is changed on the order, not here.
            if (roLine.order.supp.SupplierID != 0)
            {
                // The supplier name is looked up in pub.arrSupp by ID, and no selection is shown
                // when the ID is 0.
                cbSupp.Text = pub.cSupp.GetSupplierFromID(pub.arrSupp, roLine.order.supp.SupplierID).CoName;
            }
            else
            {
                cbSupp.SelectedIndex = -1;
            }
            cbSupp.Enabled = !locked && !ordered;

            string tech = pub.cROLine.GetTechFromROLine(roLine);
            // The line's own technician and writer codes go through AddDeletedEmps before their
            // combos are set.
            pub.cEmp.AddDeletedEmps(ref cbTech, roLine.roTech.Tech1.EmpCode);
            // A split line leaves the technician combo blank and shows lblSplit instead.
            cbTech.Text = tech == Resources.sSplit ? "" : tech;
            lblSplit.Visible = tech == Resources.sSplit;
            pub.cEmp.AddDeletedEmps(ref cbServWri, roLine.ServWri);
            pub.rw.SetComboBox(cbServWri, roLine.ServWri, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            cbTech.Enabled = !locked;
            llSplit.Enabled = !locked;
            // Prev and Next appear only outside detail mode and only when there are at least two
            // lines.
            btPrev.Visible = !detail && arrROLine != null && arrROLine.Length > 1;
            btNext.Visible = btPrev.Visible;

            CalcTotal();
            pub.rw.SetUpdated(lblUpdated, roLine.Updated);
            // Save is set last, after every setter and CalcTotal, and skip is dropped only after
            // that.
            btSave.Enabled = Changed;
            skip = false;
        }

        /// <summary>
        /// A tire needs a size. A changed quantity of a stocked line moves the difference
        /// in or out of stock (cROLine.CheckValidQOHUpdate).
        /// </summary>
        private bool SaveInfo()
        {
            // A null, empty or blank size is refused, and focus goes to the size box.
            if (roLine.Desc2 == null || roLine.Desc2.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.tireMsgReqSize, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbSize.Focus();
                return false;
            }
            // A quantity of zero or less is refused.
            if (roLine.Qty <= 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgEnterNo, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbQty.Focus();
                return false;
            }
            // Stock is touched only after the line itself is saved. CheckValidQOHUpdate gets the
            // repair-order status, the line status and the old quantity.
            if (pub.cROLine.SaveROLine(pub.CID, roLine.CompanyID, ref roLine, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                if (pub.cROLine.CheckValidQOHUpdate(roList.StatusID, roLine, roLine.StatusID, SaveQty, false))
                {
                    string proc = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The difference is cast to int, so the fraction is dropped. With SaveQty 2, a
                    // Qty of 4 moves +2 and a Qty of 1 moves -1, while 3.5 against 2 moves 1. This
                    // call uses pub.rwCnn.cnn and passes the method name as proc.
                    pub.cTire.UpdateTireQOH(pub.CID, roLine.CompanyID, roLine.ItemID, roLine.ROLineID, (int)(roLine.Qty - SaveQty), true, false, pub.rwCnn.cnn, proc, false, ref pub.err);
                }
                // SaveQty catches up, so a second save does not move the same difference again.
                SaveQty = roLine.Qty;
                if (arrROLine != null && Record < arrROLine.Length)
                {
                    // The array entry and pub.roLine are replaced with the saved line, keeping
                    // both in step with what was stored.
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

        /// <summary>
        /// Only when ShowToolTips is on: all tips are cleared and set again. The handlers call this
        /// again after their dialogs.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttROTireSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROTireClose);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttROTirePrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttROTireNext);
                pub.set.tt.SetToolTip(tbQty, rw.dll.Properties.ResourcesTT.ttROTireQty);
                pub.set.tt.SetToolTip(tbArtNo, rw.dll.Properties.ResourcesTT.ttROTireArtNo);
                pub.set.tt.SetToolTip(tbSize, rw.dll.Properties.ResourcesTT.ttROTireSize);
                pub.set.tt.SetToolTip(tbType, rw.dll.Properties.ResourcesTT.ttROTireType);
                pub.set.tt.SetToolTip(tbMan, rw.dll.Properties.ResourcesTT.ttROTireMan);
                pub.set.tt.SetToolTip(tbSidewall, rw.dll.Properties.ResourcesTT.ttROTireSidewall);
                pub.set.tt.SetToolTip(tbNotes, rw.dll.Properties.ResourcesTT.ttROTireNotes);
                pub.set.tt.SetToolTip(chkLF, rw.dll.Properties.ResourcesTT.ttROTireLF);
                pub.set.tt.SetToolTip(chkRF, rw.dll.Properties.ResourcesTT.ttROTireRF);
                pub.set.tt.SetToolTip(chkLR, rw.dll.Properties.ResourcesTT.ttROTireLR);
                pub.set.tt.SetToolTip(chkRR, rw.dll.Properties.ResourcesTT.ttROTireRR);
                pub.set.tt.SetToolTip(chkSpare, rw.dll.Properties.ResourcesTT.ttROTireSpare);
                pub.set.tt.SetToolTip(chkKeepTires, rw.dll.Properties.ResourcesTT.ttROTireKeepTires);
                pub.set.tt.SetToolTip(tbCost, rw.dll.Properties.ResourcesTT.ttROTireCost);
                pub.set.tt.SetToolTip(tbRetail, rw.dll.Properties.ResourcesTT.ttROTireRetail);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROTireGTotal);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttROTireDiscountAmt);
                pub.set.tt.SetToolTip(tbTaxRate, rw.dll.Properties.ResourcesTT.ttROTireTaxRate);
                pub.set.tt.SetToolTip(tbStatus, rw.dll.Properties.ResourcesTT.ttROTireStatus);
                pub.set.tt.SetToolTip(cbSupp, rw.dll.Properties.ResourcesTT.ttROTireSupp);
                pub.set.tt.SetToolTip(cbTech, rw.dll.Properties.ResourcesTT.ttROTireTech);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttROTireServWri);
                pub.set.tt.SetToolTip(llSplit, rw.dll.Properties.ResourcesTT.ttROTireSplit);
                pub.set.tt.SetToolTip(llGP, rw.dll.Properties.ResourcesTT.ttROTireMarkup);
                pub.set.tt.SetToolTip(chkTechComplete, rw.dll.Properties.ResourcesTT.ttROTireTechComplete);
                pub.set.tt.SetToolTip(chkWarranty, rw.dll.Properties.ResourcesTT.ttROTireWarranty);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
            }
        }

        /// <summary>
        /// The caption gets the history suffix, the exported suffix or both. For a line that is not
        /// history, llEditHx is hidden, so only acctExport can lock the supplier and technician
        /// controls.
        /// </summary>
        private void SetUpForm()
        {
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
