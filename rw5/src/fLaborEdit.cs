/*
 * Shows one labor record in a form, writes every control edit straight back into a working copy,
 * and saves that copy on request. The record comes from the constructor, or is built from price
 * defaults when its LaborID is 0. Controls are filled in PopFields. The change handlers write into
 * the copy's fields by ref and switch Save on. CheckSave guards every step that would leave the
 * current record: closing, New, Next and Prev. Save runs CheckValidData, writes the copy and then
 * reloads it from the database. The form shares state through pub: pub.labor mirrors the current
 * record, and pub.cLabor.Record is the row index into pub.fLaborSel.dgv that Next and Prev move.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one labor of the labor library: its title and description, group, billed hours and
    /// the rate of each price level, the estimate extras, the next-service reminder, tax and
    /// commissions. Next and Prev step through the labor list (pub.fLaborSel).
    /// </summary>
    public partial class fLaborEdit : Form
    {
        #region Data

        private const string HELP_FILE = "lib_labor_edit.aspx";
        private const string PRINT_DOC_LABOR = "Labor.pdf";

        /// <summary>
        /// Replaced in the constructor by pub.cMain.SetCnn. Every load, save, duplicate check and
        /// delete on this form uses this connection.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Working copy that the controls show. The change handlers write into its fields by ref,
        /// and it is swapped for a fresh database copy on load, save and record moves.
        /// </summary>
        private cLabor.Labor labor = new cLabor.Labor();
        /// <summary>
        /// Access level of the logged-in employee, set in Load. The manager link can replace it
        /// with a higher level from pub.cSecurity. It goes to every password check and every Set*
        /// helper.
        /// </summary>
        private int access = 0;
        /// <summary>
        /// Level read from the "laborNoUpdate" security setting. It is passed to the Set* helpers
        /// in PopFields together with access and admin.
        /// </summary>
        private int accessEdit = 0;
        private bool admin = false;
        /// <summary>
        /// True while Load or PopFields fill controls. Change handlers check it, or pass it on, so
        /// that filling the form does not count as an edit.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// The form that opened this one (the labor list, or a part or labor kit) and is shown
        /// again on close.
        /// </summary>
        private Form retForm = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The caller must pass a labor; only its LaborID is used in Load, where an ID of 0 starts
        /// a new record and any other ID is reloaded from the database.
        /// </summary>
        public fLaborEdit(cLabor.Labor Labor)
        {
            InitializeComponent();
            cnn = pub.cMain.SetCnn(false);
            labor = Labor;
            // Picks the form to reshow on close. A hidden part kit editor comes first, then a
            // hidden labor kit editor, and otherwise the labor list. If both kit editors exist and
            // are hidden, the part kit editor wins.
            if (pub.fPKEdit != null && !pub.fPKEdit.Visible)
            {
                retForm = pub.fPKEdit;
            }
            else if (pub.fLKEdit != null && !pub.fLKEdit.Visible)
            {
                retForm = pub.fLKEdit;
            }
            else
            {
                retForm = pub.fLaborSel;
            }
        }

        #endregion

        #region Form events

        private void fLaborEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // The group and item category combos raise SelectedIndexChanged while they are filled.
            // With skip set, their handlers do not mark the record as changed.
            skip = true;
            pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, true, false, false, false, false);
            pub.cItemCat.PopItemCatCombo(pub.set.misc.itemCat, cbItemCat);
            skip = false;

            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "laborNoUpdate");
            lblRateLevel1.Text = pub.set.price.Level1;
            lblRateLevel2.Text = pub.set.price.Level2;
            lblRateLevel3.Text = pub.set.price.Level3;
            // The manager link is hidden when the user's level is already 5 or more, or when the
            // company does not use passwords.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
            llPrintBarcode.Visible = pub.set.opt.UseBarcodes;

            // A LaborID of 0 builds a new record from the price defaults. Any other ID replaces
            // the passed object with a fresh copy read from the database, so stale data from the
            // caller is not shown.
            if (labor.LaborID == 0)
            {
                SetFormNew();
            }
            else
            {
                labor = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, labor.LaborID, true, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            }
            PopFields();
        }

        private void fLaborEdit_Activated(object sender, EventArgs e)
        {
            SetToolTips();
        }

        private void fLaborEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CheckSave sets e.Cancel when the user picks Cancel or when saving fails. The form
            // then stays open, and the shared reference and return form are left as they are.
            if (!CheckSave(e))
            {
                return;
            }
            // Cleared only once the close is certain.
            pub.fLaborEdit = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the same help page as the help link; every other key returns false without
            // further handling here.
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons and links

        private void btSave_Click(object sender, EventArgs e)
        {
            // Save is switched off only after a successful save. PopFields then shows the reloaded
            // record, for example the new ID's state after the first save of a new labor.
            if (SaveInfo())
            {
                btSave.Enabled = false;
                PopFields();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Unsaved changes are settled first, and then the "laborNoNew" password check must
            // pass. Setting Record to -1 detaches the form from the list row, so PopFields keeps
            // Next and Prev disabled for the new record, even after it is saved.
            if (CheckSave(null) && pub.cMain.ShowPassword(this, access, "laborNoNew", Resources.laborSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                pub.cLabor.Record = -1;
                SetFormNew();
                PopFields();
                tbTitle.Focus();
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            MoveRecord(true);
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            MoveRecord(false);
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The delete password check runs before the kit lookups. A labor used on any part kit
            // or labor kit cannot be deleted, and each case shows its own message.
            if (!pub.cMain.ShowPassword(this, access, "laborDel", Resources.laborSecDel))
            {
                return;
            }
            if (pub.cPartKit.CheckOnPartKitForDel(pub.CID, pub.ORD_LABOR, labor.LaborID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborMsgOnPartKit, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.cLaborKit.CheckLaborOnLaborKit(pub.CID, labor.LaborID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborMsgOnLaborKit, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            // The confirmation defaults to No (Button2). The title is shown in upper case inside
            // the prompt text.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + labor.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cLabor.DeleteLabor(pub.CID, labor.LaborID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    // After a delete, the shared labor is reset and the list position is cleared.
                    // Save is switched off so that the CheckSave call in FormClosing does not
                    // offer to save the deleted record.
                    pub.labor = new cLabor.Labor();
                    pub.cLabor.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The rights are raised only when the level returned by the password prompt is at
            // least the employee's own level. access then takes pub.cSecurity.AccessLevel.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                // PopFields sets Save to the opposite of "saved", which would hide pending edits.
                // The current state is kept here and put back after the fields are re-applied with
                // the new access level.
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            // Tooltips are set again on every path, including when the password prompt does not
            // grant access.
            SetToolTips();
        }

        /// <summary>
        /// Prints the labor with the price of every level.
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The "laborPrint" password check comes first. The report is written to Labor.pdf in
            // the application temp folder and built from the working copy, so unsaved edits shown
            // on screen are included.
            if (!pub.cMain.ShowPassword(this, access, "laborPrint", Resources.laborSecPrint))
            {
                return;
            }
            string printDoc = pub.app.TmpPath + PRINT_DOC_LABOR;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, labor.Title, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pLabor.PrintLabor(pub.cLabor.GetLaborReport(labor, true, pub.set.price, false, 4, pub.set.opt.CalcEstOther, pub.set.opt.CalcTaxOnEst), ref pds, false, ref pub.err);
            // When the print settings chose email, the same temp PDF is attached, using the title
            // and description from the settings.
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void llPrintBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One label line per labor, made of the ID followed by "LA", a tab, the title and a
            // tab. For example, LaborID 42 titled "Brake" gives "42LA\tBrake\t".
            string[] data = new string[] { labor.LaborID + "LA\t" + labor.Title + "\t" };
            pub.label.ShowLabelWizard(data, false, true, rw.dll.cRW.PRINT_DOC_LABOR_BARCODES,
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        #endregion

        #region Fields

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group is written into labor.grp by ref. Save is switched on unless skip is set.
            pub.cGroup.ComboBoxGroupChanged(cbGroup, pub.arrGroup, ref labor.grp, ref btSave, skip);
        }

        private void cbItemCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbItemCat, ref labor.ItemCatID, false, ref btSave, skip);
        }

        private void chkFixed_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkFixed, ref labor.Fixed, btSave, skip);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref labor.Locked, btSave, skip);
        }

        private void chkNoTax_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNoTax, ref labor.NoTax, btSave, skip);
        }

        private void chkQuickList_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkQuickList, ref labor.QuickList, btSave, skip);
        }

        /// <summary>
        /// Title, description and skill level test skip themselves before calling TextBoxChanged.
        /// The numeric fields below pass skip to the helper instead.
        /// </summary>
        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref labor.Title, ref btSave); }

        private void tbDesc_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbDesc, pub.set.av.colors.ControlFocus.color); }
        private void tbDesc_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbDesc); }
        private void tbDesc_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbDesc, ref labor.Desc, ref btSave); }

        private void tbSkillLevel_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbSkillLevel, pub.set.av.colors.ControlFocus.color); }
        private void tbSkillLevel_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbSkillLevel); }
        private void tbSkillLevel_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbSkillLevel, ref labor.SkillLevel, ref btSave); }

        private void tbHrsBilled_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbHrsBilled, pub.set.av.colors.ControlFocus.color); }
        private void tbHrsBilled_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbHrsBilled, e); }
        /// <summary>
        /// On leaving, billed hours are shown with one decimal, for example 1.25 becomes 1.3 for
        /// display ("0.0").
        /// </summary>
        private void tbHrsBilled_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbHrsBilled, labor.HrsBilled, "0.0", false); }
        private void tbHrsBilled_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbHrsBilled, ref labor.HrsBilled, ref btSave, skip); }

        private void tbRateLevel1_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRateLevel1, pub.set.av.colors.ControlFocus.color); }
        private void tbRateLevel1_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRateLevel1, e); }
        /// <summary>
        /// The rate, estimate, tech rate and commission fields all use the "f" format with the
        /// Plus2Currency option on leave, the same format PopFields uses for them.
        /// </summary>
        private void tbRateLevel1_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRateLevel1, labor.RateLevel1, "f", pub.set.opt.Plus2Currency); }
        private void tbRateLevel1_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRateLevel1, ref labor.RateLevel1, ref btSave, skip); }

        private void tbRateLevel2_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRateLevel2, pub.set.av.colors.ControlFocus.color); }
        private void tbRateLevel2_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRateLevel2, e); }
        private void tbRateLevel2_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRateLevel2, labor.RateLevel2, "f", pub.set.opt.Plus2Currency); }
        private void tbRateLevel2_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRateLevel2, ref labor.RateLevel2, ref btSave, skip); }

        private void tbRateLevel3_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRateLevel3, pub.set.av.colors.ControlFocus.color); }
        private void tbRateLevel3_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRateLevel3, e); }
        private void tbRateLevel3_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRateLevel3, labor.RateLevel3, "f", pub.set.opt.Plus2Currency); }
        private void tbRateLevel3_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRateLevel3, ref labor.RateLevel3, ref btSave, skip); }

        private void tbRateRetail_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRateRetail, pub.set.av.colors.ControlFocus.color); }
        private void tbRateRetail_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRateRetail, e); }
        private void tbRateRetail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRateRetail, labor.RateRetail, "f", pub.set.opt.Plus2Currency); }
        private void tbRateRetail_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRateRetail, ref labor.RateRetail, ref btSave, skip); }

        private void tbRateList_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRateList, pub.set.av.colors.ControlFocus.color); }
        private void tbRateList_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRateList, e); }
        private void tbRateList_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRateList, labor.RateList, "f", pub.set.opt.Plus2Currency); }
        private void tbRateList_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbRateList, ref labor.RateList, ref btSave, skip); }

        private void tbEstParts_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbEstParts, pub.set.av.colors.ControlFocus.color); }
        private void tbEstParts_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbEstParts, e); }
        private void tbEstParts_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbEstParts, labor.EstParts, "f", pub.set.opt.Plus2Currency); }
        private void tbEstParts_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbEstParts, ref labor.EstParts, ref btSave, skip); }

        private void tbEstOther_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbEstOther, pub.set.av.colors.ControlFocus.color); }
        private void tbEstOther_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbEstOther, e); }
        private void tbEstOther_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbEstOther, labor.EstOther, "f", pub.set.opt.Plus2Currency); }
        private void tbEstOther_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbEstOther, ref labor.EstOther, ref btSave, skip); }

        private void tbNSMonths_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbNSMonths, pub.set.av.colors.ControlFocus.color); }
        private void tbNSMonths_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbNSMonths, e); }
        /// <summary>
        /// The next-service months and miles are whole-number fields, so leaving them applies no
        /// numeric format, unlike the currency and hours fields.
        /// </summary>
        private void tbNSMonths_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbNSMonths); }
        private void tbNSMonths_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbNSMonths, ref labor.NSMonths, ref btSave, skip); }

        private void tbNSMiles_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbNSMiles, pub.set.av.colors.ControlFocus.color); }
        private void tbNSMiles_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbNSMiles, e); }
        private void tbNSMiles_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbNSMiles); }
        private void tbNSMiles_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbNSMiles, ref labor.NSMiles, ref btSave, skip); }

        private void tbTechHrRate_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTechHrRate, pub.set.av.colors.ControlFocus.color); }
        private void tbTechHrRate_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbTechHrRate, e); }
        private void tbTechHrRate_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTechHrRate, labor.TechHrRate, "f", pub.set.opt.Plus2Currency); }
        private void tbTechHrRate_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbTechHrRate, ref labor.TechHrRate, ref btSave, skip); }

        private void tbTaxRate_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTaxRate, pub.set.av.colors.ControlFocus.color); }
        private void tbTaxRate_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbTaxRate, e); }
        /// <summary>
        /// The tax rate keeps three decimals on leave and in PopFields, for example 7.25 shows as
        /// 7.250.
        /// </summary>
        private void tbTaxRate_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTaxRate, labor.TaxRate, "0.000", false); }
        private void tbTaxRate_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbTaxRate, ref labor.TaxRate, ref btSave, skip); }

        private void tbCommSW_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCommSW, pub.set.av.colors.ControlFocus.color); }
        private void tbCommSW_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCommSW, e); }
        private void tbCommSW_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCommSW, labor.CommSW, "f", pub.set.opt.Plus2Currency); }
        private void tbCommSW_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCommSW, ref labor.CommSW, ref btSave, skip); }

        private void tbCommTech_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCommTech, pub.set.av.colors.ControlFocus.color); }
        private void tbCommTech_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCommTech, e); }
        private void tbCommTech_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCommTech, labor.CommTech, "f", pub.set.opt.Plus2Currency); }
        private void tbCommTech_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCommTech, ref labor.CommTech, ref btSave, skip); }

        #endregion

        #region Procedures

        /// <summary>
        /// Returns true when the caller may go on. With nothing unsaved, no prompt is shown. Yes
        /// saves, and stops if the save fails. No drops the edits by switching Save off. Cancel, or
        /// closing the box, stops. e is null when called from New or Next/Prev, so only a form
        /// close can be cancelled.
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
                        btSave.Enabled = false;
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
        /// All checks run in order, and the first failure shows its message, focuses the title and
        /// returns false. An empty title fails first, then a title containing an apostrophe. The
        /// duplicate check uses labor.Title, which the title's TextChanged handler keeps in step,
        /// and passes the current LaborID.
        /// </summary>
        private bool CheckValidData()
        {
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (pub.cLabor.CheckDupLabor(pub.CID, labor.LaborID, labor.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.laborDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            return true;
        }

        private void MoveRecord(bool Next)
        {
            // Nothing happens without an open labor list, with an empty list, or when CheckSave
            // stops the move.
            if (pub.fLaborSel == null || pub.cLabor.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            // Record is a row index in the labor list grid. GetNextID and GetPrevID work it out
            // from the current index and RecCount. The LaborID in that row is then loaded fresh
            // from the database.
            pub.cLabor.Record = Next ? pub.rw.GetNextID(pub.cLabor.Record, pub.cLabor.RecCount) : pub.rw.GetPrevID(pub.cLabor.Record, pub.cLabor.RecCount);
            int LaborID = Convert.ToInt32(pub.fLaborSel.dgv.Rows[pub.cLabor.Record].Cells["LaborID"].Value);
            labor = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, LaborID, true, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            pub.labor = labor;
            // The list grid's selection follows the edited record, so the list shows the same row
            // when the user goes back to it.
            pub.fLaborSel.dgv.ClearSelection();
            pub.fLaborSel.dgv.Rows[pub.cLabor.Record].Selected = true;
            PopFields();
        }

        private void PopFields()
        {
            // Each Set* call gets the record's Locked flag, its ID, admin, accessEdit and access,
            // and from these the helpers set the control's value and its edit state. Amounts are
            // formatted as they are on leave.
            skip = true;
            pub.rw.SetCheckBoxLocked(chkLocked, labor.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.cGroup.SetGroupCombo(cbGroup, labor.grp, pub.arrGroup, labor.LaborID, labor.Locked, admin, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, labor.ItemCatID, false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbTitle, labor.Title, true, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbDesc, labor.Desc, false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbSkillLevel, labor.SkillLevel, false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetCheckBox(chkFixed, labor.Fixed, labor.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkQuickList, labor.QuickList, labor.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoTax, labor.NoTax, labor.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetTextBox(tbHrsBilled, labor.HrsBilled.ToString("0.0"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRateLevel1, labor.RateLevel1.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRateLevel2, labor.RateLevel2.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRateLevel3, labor.RateLevel3.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRateRetail, labor.RateRetail.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRateList, labor.RateList.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbEstParts, labor.EstParts.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbEstOther, labor.EstOther.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbNSMonths, labor.NSMonths.ToString(), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbNSMiles, labor.NSMiles.ToString(), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbTechHrRate, labor.TechHrRate.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbTaxRate, labor.TaxRate.ToString("0.000"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbCommSW, labor.CommSW.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbCommTech, labor.CommTech.ToString("f"), false, labor.LaborID, labor.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetUpdated(lblUpdated, labor.Updated);

            // "saved" is true for any record with an ID. "fromList" needs an open list with rows
            // and a real list position. For example, a saved labor at Record 2 of 5 enables Next
            // and Prev, while a new labor (ID 0) disables New, Next, Prev, Delete and both print
            // links and switches Save on.
            bool saved = labor.LaborID != 0;
            bool fromList = pub.fLaborSel != null && pub.cLabor.RecCount > 0 && pub.cLabor.Record != -1;
            Text = saved ? Resources.laborEdit : Resources.laborNew;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            llPrint.Enabled = saved;
            // Barcode printing also stays off in demo mode.
            llPrintBarcode.Enabled = saved && !pub.set.modules.Demo;
            btSave.Enabled = !saved;
            skip = false;
        }

        /// <summary>
        /// Public so code outside this form can save the current record. Nothing is written when
        /// the program has expired or validation fails, and both cases return false.
        /// </summary>
        public bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (!CheckValidData())
            {
                return false;
            }
            // The update stamp is the local time as text, in the current culture's format.
            labor.Updated = DateTime.Now.ToString();
            if (pub.cLabor.SaveLabor(pub.CID, ref labor, cnn, false, ref pub.err))
            {
                // After a successful write, the record is read back by its ID, which a new record
                // gets through the ref parameter. This keeps the form and pub.labor in step with
                // the database. A spoken confirmation replaces the save sound when speech is on.
                labor = pub.cLabor.GetLabor(pub.CID, pub.co.CompanyID, labor.LaborID, true, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
                pub.labor = labor;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.laborSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Starts a blank labor but keeps the current group when it has a GroupID above 0.
        /// Otherwise it falls back to the group of pub.grpL. For example, pressing New while
        /// editing a labor in group 7 gives a new labor in group 7. The five rates start from the
        /// price settings.
        /// </summary>
        private void SetFormNew()
        {
            cGroup.Group grp = labor.grp;
            labor = new cLabor.Labor();
            labor.grp = grp.GroupID > 0 ? grp : pub.cGroup.GetGroupFromGroupID(pub.arrGroup, pub.grpL.GroupID);
            labor.RateLevel1 = pub.set.price.RateLevel1;
            labor.RateLevel2 = pub.set.price.RateLevel2;
            labor.RateLevel3 = pub.set.price.RateLevel3;
            labor.RateRetail = pub.set.price.RateRetail;
            labor.RateList = pub.set.price.RateList;
            pub.labor = labor;
        }

        /// <summary>
        /// Does nothing when tooltips are off. Otherwise it clears the shared pub.set.tt tooltip
        /// before setting this form's tips. Load runs it again on every activation, so the tips
        /// return after another form has used the shared tooltip.
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttLaborEditTitle);
                pub.set.tt.SetToolTip(tbDesc, ResourcesTT.ttLaborEditDesc);
                pub.set.tt.SetToolTip(cbGroup, ResourcesTT.ttLaborEditGroup);
                pub.set.tt.SetToolTip(chkFixed, ResourcesTT.ttLaborEditFixed);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttLaborEditLocked);
                pub.set.tt.SetToolTip(chkQuickList, ResourcesTT.ttLaborEditQuickList);
                pub.set.tt.SetToolTip(chkNoTax, ResourcesTT.ttLaborNeverTax);
                pub.set.tt.SetToolTip(tbTaxRate, ResourcesTT.ttLaborEditTaxRate);
                pub.set.tt.SetToolTip(tbHrsBilled, ResourcesTT.ttLaborEditHrsBilled);
                pub.set.tt.SetToolTip(tbSkillLevel, ResourcesTT.ttLaborEditSkillLevel);
                pub.set.tt.SetToolTip(tbEstParts, ResourcesTT.ttLaborEditEstParts);
                pub.set.tt.SetToolTip(tbEstOther, ResourcesTT.ttLaborEditEstOther);
                pub.set.tt.SetToolTip(tbNSMonths, ResourcesTT.ttLaborEditNSMonths);
                pub.set.tt.SetToolTip(tbNSMiles, ResourcesTT.ttLaborEditNSMiles);
                pub.set.tt.SetToolTip(tbTechHrRate, ResourcesTT.ttLaborTechRate);
                pub.set.tt.SetToolTip(tbCommSW, ResourcesTT.ttLaborEditServWriComm);
                pub.set.tt.SetToolTip(tbCommTech, ResourcesTT.ttLaborEditTechComm);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLaborEditSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttLaborEditNew);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttLaborEditPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttLaborEditNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLaborEditClose);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttLaborEditDelete);
                pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttLaborEditPrint);
                pub.set.tt.SetToolTip(llPrintBarcode, ResourcesTT.ttLaborPrintBarcode);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
