/*
 * Lets a user edit one labor line of a repair order, its revision or its history copy, and write
 * it back through pub.cROLine. The constructor keeps the caller's state and finds the line's index
 * in the passed array. Load fills the employee combos, then PopFields copies the line into the
 * controls while the skip flag keeps the change handlers quiet. After that, each change handler
 * writes its control's value straight into roLine and enables Save, so roLine always carries the
 * unsaved edits. CheckSave guards Close, Prev and Next, and closing shows again whichever order
 * screen opened this form.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Edits one labor line of a repair order (or revision): title, description, hours, rate,
    /// technician, discount and the service reminder interval. Prev and Next step through the
    /// order's other labor lines; closing shows the order (or revision) again, which reloads its
    /// lines.
    /// </summary>
    public partial class fROLabor : Form
    {
        /// <summary>
        /// Help page that both F1 and the Help link pass to ShowHelp.
        /// </summary>
        private const string HELP_FILE = "ro_labor.aspx";

        /// <summary>
        /// The line being edited; fGPDetail and the split dialog hand edits back here.
        /// </summary>
        public cROLine.ROLine roLine;

        private cRO.ROList roList;
        /// <summary>
        /// Lines that Prev and Next walk through. It may be null; then Record stays 0 and the step
        /// buttons stay hidden.
        /// </summary>
        private cROLine.ROLine[] arrROLine;
        /// <summary>
        /// Above zero when the line belongs to a revision; closing then shows pub.fRevise rather
        /// than the order.
        /// </summary>
        private int ROReviseID = 0;
        private bool detail = false;
        /// <summary>
        /// A value of 1 marks the order as exported to accounting. That locks the tech, split and
        /// discount controls and adds a suffix to the caption.
        /// </summary>
        private int acctExport = 0;
        /// <summary>
        /// True for a history record. While llEditHx is still visible the line stays locked until
        /// the password unlocks it.
        /// </summary>
        private bool hx = false;
        /// <summary>
        /// True only while PopFields runs, so the handlers fired by filling controls neither mark
        /// the line changed nor recompute totals.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Index into arrROLine of the line on screen; it is handed to pub.cROLine.RecordROLabor on
        /// close.
        /// </summary>
        private int Record = 0;
        /// <summary>
        /// Connection chosen by pub.cMain.SetCnn from the history flag; GetRecord and SaveInfo use
        /// it to load and save lines.
        /// </summary>
        private OleDbConnection cnn = null;

        /// <summary>
        /// ArrROLine holds the order's labor lines (Prev/Next); Detail opens it from the Details
        /// page, where the rows are not labor-only, so stepping is off.
        /// </summary>
        public fROLabor(cRO.ROList ROList, cROLine.ROLine[] ArrROLine, cROLine.ROLine ROLine, int ReviseID, bool Detail, int AcctExport, bool Hx)
        {
            InitializeComponent();

            roList = ROList;
            arrROLine = ArrROLine;
            roLine = ROLine;
            ROReviseID = ReviseID;
            detail = Detail;
            acctExport = AcctExport;
            hx = Hx;
            cnn = pub.cMain.SetCnn(Hx);

            // FindRecord reads roLine and arrROLine, so it must run after they are assigned. The
            // controls themselves are filled later, in Load.
            Record = FindRecord();
            SetUpForm();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // F1 opens help from anywhere on the form; returning true stops the key from going
                // further.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form events

        private void fROLabor_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The combos are filled before PopFields so that the line's tech and service writer
            // can be shown in them.
            pub.cEmp.PopEmpCombo(cbTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            PopFields();
            SetToolTips();
        }

        private void fROLabor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CheckSave has already set e.Cancel when the user cancels or the save fails, so the
            // form stays open.
            if (!CheckSave(e))
            {
                return;
            }
            if (!detail)
            {
                // The index is kept only when the form was not opened from the Details page, whose
                // rows are not the labor-only list.
                pub.cROLine.RecordROLabor = Record;
            }
            // Back to the screen the line was opened from.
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
            // The shared reference is cleared before the form is disposed and a collection is
            // forced.
            pub.fROLabor = null;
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
            // Passing null means a cancelled prompt or failed save just returns false, and the
            // current line stays on screen.
            if (CheckSave(null))
            {
                // pub.rw.GetPrevID computes the new index from the current index and the line
                // count. GetRecord then reloads that line from the database instead of using the
                // array copy.
                Record = pub.rw.GetPrevID(Record, arrROLine.Length);
                GetRecord();
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (CheckSave(null))
            {
                // Same as Prev but with GetNextID; any reached line is reloaded fresh.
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
            // Unlocks a history line. Hiding llEditHx makes the locked test in PopFields false, so
            // the redraw shows the controls as editable.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                llEditHx.Visible = false;
                PopFields();
            }
            // Called after the password dialog as well, since SetToolTips clears and resets the
            // shared pub.set.tt.
            SetToolTips();
        }

        /// <summary>
        /// Splits the labor among up to four technicians; the dialog returns the line through
        /// pub.roLine.
        /// </summary>
        private void llSplit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The second argument is true while a history line is still locked.
            fSplitTech f = new fSplitTech(roLine, hx && llEditHx.Visible, acctExport);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // Only the tech split is taken from pub.roLine; the other fields of roLine keep
                // the edits made on this form.
                roLine.roTech = pub.roLine.roTech;
                PopFields();
                // Set after PopFields, which always clears btSave.Enabled.
                btSave.Enabled = true;
            }
            f.Dispose();
            SetToolTips();
        }

        private void llDiscount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // History lines skip the password prompt; all other lines need it.
            if (hx || pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roLaborDiscount", Resources.roMPSecDiscount))
            {
                // The dialog receives the current discount, the pre-discount retail from
                // CalcLaborRetail, and the line itself.
                fROLineDiscount f = new fROLineDiscount(roLine.roLineDisc, pub.cROLine.CalcLaborRetail(roLine), roLine, acctExport, hx && llEditHx.Visible);
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The new discount comes back through pub.roLineDiscount; CalcTotal then
                    // redraws Discount and Total from it.
                    roLine.roLineDisc = pub.roLineDiscount;
                    CalcTotal();
                    btSave.Enabled = true;
                }
                f.Dispose();
            }
            SetToolTips();
        }

        #endregion

        #region Fields

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            // Title and Desc skip the helper call entirely while skip is set, whereas the numeric
            // fields pass skip into the helper.
            if (!skip)
            {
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

        private void tbHrsBilled_TextChanged(object sender, EventArgs e)
        {
            // CalcTotal runs only on user edits, because PopFields calls it once itself at the end
            // of a fill.
            pub.rw.TextBoxChanged(tbHrsBilled, ref roLine.HrsBilled, ref btSave, skip);
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void tbHrsWorked_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbHrsWorked, ref roLine.HrsWorked, ref btSave, skip);
        }

        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            // Rate feeds the total the same way billed hours do; worked hours and tax rate do not
            // trigger a recalculation here.
            pub.rw.TextBoxChanged(tbRate, ref roLine.Rate, ref btSave, skip);
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void tbTaxRate_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbTaxRate, ref roLine.TaxRate, ref btSave, skip);
        }

        private void tbNSMonths_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbNSMonths, ref roLine.NSMonths, ref btSave, skip);
        }

        private void tbNSMiles_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbNSMiles, ref roLine.NSMiles, ref btSave, skip);
        }

        private void tbField_Enter(object sender, EventArgs e)
        {
            // Marks the focused box with the configured focus color; Leave restores it.
            pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
        }

        private void tbField_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox((TextBox)sender);
        }

        private void chkFixed_CheckedChanged(object sender, EventArgs e)
        {
            // Fixed changes how the total is worked out, so the figures are recalculated.
            pub.rw.CheckBoxChanged(chkFixed, ref roLine.Fixed, btSave, skip);
            if (!skip)
            {
                CalcTotal();
            }
        }

        private void chkComplete_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkComplete, ref roLine.Complete, btSave, skip);
        }

        private void chkTechComplete_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkTechComplete, ref roLine.TechComplete, btSave, skip);
        }

        private void chkWarranty_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkWarranty, ref roLine.WarrantyWork, btSave, skip);
        }

        private void cbServWri_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbServWri, ref roLine.ServWri, ref btSave, skip);
        }

        /// <summary>
        /// One technician takes the whole line, credited with billed or worked hours as the shop
        /// calculates labor cost (see fRO's labor grid).
        /// </summary>
        private void cbTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // A fresh ROTech replaces any split, so picking a tech here undoes a split across
                // several techs.
                roLine.roTech = new cROLine.ROTech();
                roLine.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, cbTech.Text);
                roLine.roTech.TechRate1 = roLine.roTech.Tech1.HrRate;
                // Example: billed 2.50 and worked 3.00; setting 0 credits 2.50, any other value
                // credits 3.00. The amount is taken at selection, and later hour edits leave it as
                // set here.
                if (pub.set.price.LaborCostCalcFrom == 0)
                {
                    roLine.roTech.TechAmount1 = roLine.HrsBilled;
                }
                else
                {
                    roLine.roTech.TechAmount1 = roLine.HrsWorked;
                }
                // Needed because nothing else in this path enables Save.
                btSave.Enabled = true;
            }
        }

        #endregion

        #region Methods

        private bool CheckSave(FormClosingEventArgs e)
        {
            // Asks only when something changed since the last fill or save.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            // e is null for Prev and Next, which read only the false result.
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        // No discards the change: clearing the flag stops a second prompt, though
                        // roLine holds the edits until the next reload.
                        btSave.Enabled = false;
                        break;
                    default:
                        // Cancel, or closing the box, keeps the form open on the current line.
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Total after the line discount, and the discount itself.
        /// </summary>
        private void CalcTotal()
        {
            // Example: retail 150.00 and total 135.00 show a discount of 15.00 and a total of
            // 135.00. The "f" format gives fixed-point with the culture's default decimals.
            decimal retail = pub.cROLine.CalcLaborRetail(roLine);
            decimal total = pub.cROLine.CalcLaborTotal(roLine);
            tbDiscount.Text = (retail - total).ToString("f");
            tbTotal.Text = total.ToString("f");
        }

        private int FindRecord()
        {
            if (arrROLine != null)
            {
                for (int i = 0; i <= arrROLine.Length - 1; i++)
                {
                    // Both the line ID and the company must match. With no match, or no array,
                    // index 0 is used.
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
            // Reloads by company and line ID, with pub.rwCnnHx.cnn passed as the second
            // connection; the reloaded line replaces roLine.
            roLine = pub.cROLine.GetROLine(pub.CID, arrROLine[Record].CompanyID, arrROLine[Record].ROLineID, true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            PopFields();
        }

        private void PopFields()
        {
            skip = true;
            // A line is locked while it is an unopened history line or the order is exported.
            bool locked = (hx && llEditHx.Visible) || acctExport == 1;

            pub.rw.SetTextBox(tbTitle, roLine.LaborTitle, true, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbDesc, roLine.Desc, false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbHrsBilled, roLine.HrsBilled.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbHrsWorked, roLine.HrsWorked.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbRate, roLine.Rate.ToString("f"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            // Tax rate shows three decimals (7.25 appears as 7.250); hours and rate use "f".
            pub.rw.SetTextBox(tbTaxRate, roLine.TaxRate.ToString("0.000"), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbNSMonths, roLine.NSMonths.ToString(), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetTextBox(tbNSMiles, roLine.NSMiles.ToString(), false, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkFixed, roLine.Fixed, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkComplete, roLine.Complete, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkTechComplete, roLine.TechComplete, false, hx, llEditHx.Visible, acctExport);
            pub.rw.SetCheckBox(chkWarranty, roLine.WarrantyWork, false, hx, llEditHx.Visible, acctExport);

            // A split line shows the split text; its techs are changed through Split.
            string tech = pub.cROLine.GetTechFromROLine(roLine);
            // Runs before the combo's text is set.
            pub.cEmp.AddDeletedEmps(ref cbTech, roLine.roTech.Tech1.EmpCode);
            // A split line leaves the tech box blank and shows lblSplit instead.
            cbTech.Text = tech == Resources.sSplit ? "" : tech;
            lblSplit.Visible = tech == Resources.sSplit;
            pub.cEmp.AddDeletedEmps(ref cbServWri, roLine.ServWri);
            pub.rw.SetComboBox(cbServWri, roLine.ServWri, roLine.ROLineID, false, hx, llEditHx.Visible, acctExport);
            cbTech.Enabled = !locked;
            llSplit.Enabled = !locked;
            // Discount also stays off while the line's discount is marked Locked.
            llDiscount.Enabled = !locked && !roLine.roLineDisc.Locked;
            // Stepping needs a labor-only list with at least two lines.
            btPrev.Visible = !detail && arrROLine != null && arrROLine.Length > 1;
            btNext.Visible = btPrev.Visible;

            CalcTotal();
            pub.rw.SetUpdated(lblUpdated, roLine.Updated);
            // Cleared after the fill so a freshly shown line never prompts to save. skip is
            // lowered last so no handler turns Save back on.
            btSave.Enabled = false;
            skip = false;
        }

        /// <summary>
        /// A line needs a title. The line is written at once; the order's totals follow when the
        /// order form shows again.
        /// </summary>
        private bool SaveInfo()
        {
            // A null, empty or blank title is refused before any database call, and focus returns
            // to Title.
            if (roLine.LaborTitle == null || roLine.LaborTitle.Trim() == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // roLine is passed by ref, so the saved line, with its Updated stamp, replaces the
            // form's copy.
            if (pub.cROLine.SaveROLine(pub.CID, roLine.CompanyID, ref roLine, false, cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                // The bounds check keeps the caller's array in step with the saved line without
                // indexing past its end.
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
                // RemoveAll comes first because pub.set.tt is one shared ToolTip that other forms
                // also fill.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttROLaborSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttROLaborClose);
                pub.set.tt.SetToolTip(btPrev, rw.dll.Properties.ResourcesTT.ttROLaborPrev);
                pub.set.tt.SetToolTip(btNext, rw.dll.Properties.ResourcesTT.ttROLaborNext);
                pub.set.tt.SetToolTip(tbTitle, rw.dll.Properties.ResourcesTT.ttROLaborTitle);
                pub.set.tt.SetToolTip(tbDesc, rw.dll.Properties.ResourcesTT.ttROLaborDesc);
                pub.set.tt.SetToolTip(tbHrsBilled, rw.dll.Properties.ResourcesTT.ttROLaborHrsBilled);
                pub.set.tt.SetToolTip(tbHrsWorked, rw.dll.Properties.ResourcesTT.ttROLaborHrsWorked);
                pub.set.tt.SetToolTip(tbRate, rw.dll.Properties.ResourcesTT.ttROLaborRate);
                pub.set.tt.SetToolTip(tbTotal, rw.dll.Properties.ResourcesTT.ttROLaborTotal);
                pub.set.tt.SetToolTip(tbTaxRate, rw.dll.Properties.ResourcesTT.ttROLaborTaxRate);
                pub.set.tt.SetToolTip(chkFixed, rw.dll.Properties.ResourcesTT.ttROLaborFixed);
                pub.set.tt.SetToolTip(chkComplete, rw.dll.Properties.ResourcesTT.ttROLaborComplete);
                pub.set.tt.SetToolTip(chkTechComplete, rw.dll.Properties.ResourcesTT.ttROLaborTechComplete);
                pub.set.tt.SetToolTip(chkWarranty, rw.dll.Properties.ResourcesTT.ttROLaborWarranty);
                pub.set.tt.SetToolTip(cbTech, rw.dll.Properties.ResourcesTT.ttROLaborTech);
                pub.set.tt.SetToolTip(cbServWri, rw.dll.Properties.ResourcesTT.ttROLaborServWri);
                pub.set.tt.SetToolTip(llSplit, rw.dll.Properties.ResourcesTT.ttROLaborSplit);
                pub.set.tt.SetToolTip(llDiscount, rw.dll.Properties.ResourcesTT.ttROLaborDiscount);
                pub.set.tt.SetToolTip(tbDiscount, rw.dll.Properties.ResourcesTT.ttROLaborDiscountAmt);
                pub.set.tt.SetToolTip(tbNSMonths, rw.dll.Properties.ResourcesTT.ttROLaborNSMonths);
                pub.set.tt.SetToolTip(tbNSMiles, rw.dll.Properties.ResourcesTT.ttROLaborNSMiles);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(llEditHx, rw.dll.Properties.ResourcesTT.ttEditHx);
            }
        }

        private void SetUpForm()
        {
            // Without history, llEditHx is hidden, so only the accounting export can lock the
            // line.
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
