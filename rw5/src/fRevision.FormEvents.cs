/*
 * Edits one revision of a repair order and its contact details: employee, method, phone, date and
 * time. The user can save it, page through the order's other revisions, reorder its lines, charge
 * it to the order, print or email it, and open pickers and line editors. The revision, its order
 * (roList) and the order's detail (roDet, whose roLine holds the lines) are shared by every
 * handler. btSave.Enabled marks unsaved changes, and skip makes change handlers ignore their
 * events. Pickers hide this form with fromAdd set, and Activated reloads the lines when it shows
 * again. Closing records the revision index in pub.cRevise and shows the order form again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    /// <summary>
    /// Constructors, state and the handlers the designer wires: a revision (or recommendation) of
    /// a repair order, its lines, its contact record and its charge to the order.
    /// </summary>
    public partial class fRevision : Form
    {
        private const string HELP_FILE = "ro_revise.aspx";
        /// <summary>
        /// File name under the temp path that printing and emailing write the revision to.
        /// </summary>
        private const string PRINT_DOC = "Revision.pdf";

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The connection handed to every line and revision read or write made by this form.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private cRevise.Revision rev = new cRevise.Revision();
        /// <summary>
        /// The order the revision belongs to; pickers and editors receive it too.
        /// </summary>
        private cRO.ROList roList = new cRO.ROList();
        /// <summary>
        /// The order's detail; roLine holds the lines of the revision shown. cScanBarcode reads and
        /// replaces it when a scanned item is charged to the revision.
        /// </summary>
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        internal cRO.RODetail[] roDetBox = new cRO.RODetail[1];
        /// <summary>
        /// Returns a reference to the array element, so roDet.roLine assignments and the ref passed
        /// to GetRO change the stored detail itself.
        /// </summary>
        internal ref cRO.RODetail roDet => ref roDetBox[0];
        /// <summary>
        /// Record is the revision's place in roDet.rev (prev/next), RecCount their number.
        /// </summary>
        private int Record = 0;
        private int RecCount = 0;
        /// <summary>
        /// hx: the order is history. tx: opened modally to receive lines moved from the order
        /// (fModal). fromAdd: hidden while a picker adds lines. SavePos: the line order changed.
        /// </summary>
        private bool hx = false;
        private bool tx = false;
        private bool fModal = false;
        private bool fromAdd = false;
        private bool SavePos = false;
        /// <summary>
        /// While true, the field and grid change handlers ignore their events, so filling controls
        /// from code does not mark the revision as changed.
        /// </summary>
        private bool skip = false;

        /// <summary>
        /// Opens revision Rev of the order (ROReviseID -1 for a new one); Index is its place in
        /// RODet.rev.
        /// </summary>
        public fRevision(cRO.ROList ROList, cRO.RODetail RODet, cRevise.Revision Rev, int Index, bool Hx)
        {
            InitializeComponent();
            roList = ROList;
            // Stored through the ref property into roDetBox.
            roDet = RODet;
            rev = Rev;
            hx = Hx;
            SetUp(Index);
        }

        /// <summary>
        /// A new revision that receives the order lines being moved (fRO's transfer); the saved
        /// revision is handed back in pub.cRevise.rev.
        /// </summary>
        public fRevision(cRO.ROList ROList, string DefReason)
        {
            InitializeComponent();
            roList = ROList;
            tx = true;
            // GetRO fills roList and roDet by ref from the database before SetUp reads them.
            pub.cRO.GetRO(pub.CID, roList.CompanyID, roList.ROListID, ref roList, ref roDet, false, false, null, pub.cMain.SetCnn(false), false, ref pub.err);
            // -1 marks the revision as not yet saved; SetUp and Load treat it as new.
            rev.ROReviseID = -1;
            rev.Reason = DefReason;
            SetUp(-1);
        }

        private void SetUp(int Index)
        {
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            SetUpColumns();
            PopMethodCombo();
            pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, false, true, false, false, pub.set.opt.FirstLast);
            SetUpForm(Index);
            // For example, an order with 3 revisions puts a new one at Record 3, one past the
            // last. Its grid starts empty because roLine is cleared.
            if (rev.ROReviseID == -1)
            {
                // A new revision follows every one the order already has.
                Record = roDet.rev == null ? 0 : roDet.rev.Length;
                roDet.roLine = null;
                // RevType is 1 when the DefaultRevisions option is on and 0 otherwise.
                rev.RevType = pub.set.opt.DefaultRevisions ? 1 : 0;
            }
            else
            {
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, -1, false, true, pub.arrSupp, cnn, false, ref pub.err);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Form

        private void fRevision_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            if (rev.ROReviseID == -1)
            {
                // Only a new revision gets the new-form layout.
                SetFormNew();
            }
            PopGrid();
            PopFields();
            if (rev.ROReviseID == -1)
            {
                // A new revision can be saved at once, even with no edits.
                btSave.Enabled = true;
            }
            // With nothing selected, the selection handler leaves up, down, remove and charge
            // lines disabled.
            dgv.ClearSelection();
            SetToolTips();
        }

        /// <summary>
        /// Back from a picker or line editor: the revision's lines and totals are read again and
        /// the stored addition follows them.
        /// </summary>
        private void fRevision_Activated(object sender, EventArgs e)
        {
            if (fromAdd)
            {
                fromAdd = false;
                // PopGrid and PopFields can enable btSave through the change handlers. The earlier
                // state is restored so that reloading alone does not mark the revision changed.
                bool save = btSave.Enabled;
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, -1, false, true, pub.arrSupp, cnn, false, ref pub.err);
                PopGrid();
                PopFields();
                pub.cRevise.SaveRORevTotal(pub.CID, rev.CompanyID, rev.ROReviseID, rev.Addition, cnn, false, ref pub.err);
                btSave.Enabled = save;
            }
            // Tooltips are set again on every activation because the shared tooltip object may
            // hold another form's entries.
            SetToolTips();
        }

        private void fRevision_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When CheckSave returns false, nothing below runs and the order form stays hidden.
            if (!CheckSave(e))
            {
                return;
            }
            // A modal revision is disposed by its caller.
            if (fModal)
            {
                return;
            }
            // The index of the revision shown is left for the order form to read.
            pub.cRevise.RecordRevise = Record;
            // The history order form is shown when this revision belongs to history; otherwise the
            // open-order form is shown.
            if (hx && pub.fROHx != null)
            {
                pub.fROHx.Visible = true;
            }
            else if (pub.fRO != null)
            {
                pub.fRO.Visible = true;
            }
            // Cleared so the next revision opened creates a new form.
            pub.fRevise = null;
        }

        #endregion

        #region Buttons

        private void btSave_Click(object sender, EventArgs e)
        {
            // Read before SaveInfo runs, so the check below reflects the state before saving.
            bool isNew = rev.ROReviseID == -1;
            if (SaveInfo(true))
            {
                btSave.Enabled = false;
                SavePos = false;
                // Every successful save publishes the revision through pub.cRevise.rev.
                pub.cRevise.rev = rev;
                // The list is reloaded so that RecCount-based paging and later new revisions
                // include this one.
                if (isNew && !fModal)
                {
                    // The saved revision joins the order's list, so a later one counts it.
                    roDet.rev = pub.cRevise.GetRORevArray(pub.CID, roList.CompanyID, roList.ROListID, false, -1, cnn, false, ref pub.err);
                }
                PopFields();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            // CheckSave(null) gives unsaved changes a chance first; if it returns false the record
            // does not move.
            if (Record > 0 && CheckSave(null))
            {
                Record--;
                ShowRecord();
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (Record < RecCount - 1 && CheckSave(null))
            {
                Record++;
                ShowRecord();
            }
        }

        /// <summary>
        /// Loads the revision at Record, then its lines and fields. For example, with RecCount 3,
        /// Record 0 disables Prev and Record 2 disables Next.
        /// </summary>
        private void ShowRecord()
        {
            GetRevision();
            PopGrid();
            PopFields();
            btPrev.Enabled = Record > 0;
            btNext.Enabled = Record < RecCount - 1;
            pub.cRevise.RecordRevise = Record;
            SetToolTips();
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 1 && dgv.SelectedRows[0].Index > 0)
            {
                MoveRevUp(dgv.SelectedRows[0].Index);
            }
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down, and only a single selection moves.
            if (dgv.SelectedRows.Count == 1 && dgv.SelectedRows[0].Index < dgv.Rows.Count - 1)
            {
                MoveRevDown(dgv.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Charges the whole revision to the order and closes.
        /// </summary>
        private void btCharge_Click(object sender, EventArgs e)
        {
            // The confirmation shows the reason in capitals; a null reason is shown as empty.
            if (pub.sdr_forms.avMessageBox(this, Resources.revCharge + (rev.Reason ?? "").ToUpper() + "'?", Resources.revChargeCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) != DialogResult.Yes)
            {
                return;
            }
            // Unsaved changes are saved first, and a failed save cancels the charge.
            if (btSave.Enabled && !SaveInfo(false))
            {
                return;
            }
            btSave.Enabled = false;
            // The lines are read again so the charge uses what is stored, not the grid.
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, cnn, false, ref pub.err);
            // On failure the form stays open; on success it confirms and closes.
            if (pub.cRevise.ChargeRORev(pub.CID, pub.co.CompanyID, roList, roDet.roLine, pub.set.price, cnn, false, ref pub.err))
            {
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.revSSLinesChargedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                Close();
            }
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            if (btSave.Enabled && !SaveInfo(false))
            {
                return;
            }
            btSave.Enabled = false;
            // The PDF is written to the temp path, and the same file is used for emailing.
            string printDoc = pub.app.TmpPath + PRINT_DOC;
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, rev.Reason, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, true, true, pub.set.opt.TireCheck, false,
                pub.set.opt.FirstLast, pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintEstimate(rpt, ref pds, false, ref pub.err);
            // pds is passed by ref to PrintEstimate; when it comes back with Email set, the
            // written PDF is also emailed.
            if (pds.Email)
            {
                rw.dll.pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
        }

        private void btProfits_Click(object sender, EventArgs e)
        {
            // Hidden without setting fromAdd, so coming back does not reload the lines.
            Visible = false;
            fProfits f = new fProfits(roList, roDet.roLine);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btMsg_Click(object sender, EventArgs e)
        {
            // Sends a message to the customer's cell number.
            pub.rw.ShowMsg(this, roList.cust.Cell, pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast), null, pub.co.TimeZone, pub.co.DaylightSavings, null, pub.set.misc);
        }

        /// <summary>
        /// The pickers and charge screens below add to this revision and show it again when they
        /// close; Activated then reloads its lines.
        /// </summary>
        private void HideForAdd()
        {
            fromAdd = true;
            // The form opened next finds the order and detail in pub.roList and pub.roDet.
            pub.roList = roList;
            pub.roDet = roDet;
            Visible = false;
        }

        private void btAddLabor_Click(object sender, EventArgs e)
        {
            HideForAdd();
            // The setting chooses between the group picker and the plain labor picker.
            if (Properties.Settings.Default.ShowLaborGroups)
            {
                pub.fGroupSelL = new fGroupSel(roList, rev.ROReviseID, 1, 0);
                pub.fGroupSelL.MdiParent = pub.app.Owner;
                pub.fGroupSelL.Show();
            }
            else
            {
                pub.fLaborSel = new fLaborSel(new cGroup.Group(), roList, rev.ROReviseID);
                pub.fLaborSel.MdiParent = pub.app.Owner;
                pub.fLaborSel.Show();
            }
        }

        private void btNewLabor_Click(object sender, EventArgs e)
        {
            HideForAdd();
            pub.fChargeLabor = new fChargeLabor(roList, rev.ROReviseID, new cLabor.Labor(), 1);
            pub.fChargeLabor.MdiParent = pub.app.Owner;
            pub.fChargeLabor.Show();
        }

        private void btAddParts_Click(object sender, EventArgs e)
        {
            HideForAdd();
            if (Properties.Settings.Default.ShowPartGroups)
            {
                pub.fGroupSelP = new fGroupSel(roList, rev.ROReviseID, 2, 0);
                pub.fGroupSelP.MdiParent = pub.app.Owner;
                pub.fGroupSelP.Show();
            }
            else
            {
                pub.fPartSel = new fPartSel(new cGroup.Group(), roList, rev.ROReviseID, 0);
                pub.fPartSel.MdiParent = pub.app.Owner;
                pub.fPartSel.Show();
            }
        }

        private void btNewPart_Click(object sender, EventArgs e)
        {
            HideForAdd();
            // The blank part is given a one-element stat array.
            cPart.Part tmpPart = new cPart.Part { stat = new cPart.PFTStat[1] };
            pub.fChargePart = new fChargePart(roList, rev.ROReviseID, tmpPart, 1, 1);
            pub.fChargePart.MdiParent = pub.app.Owner;
            pub.fChargePart.Show();
        }

        private void btAddSublet_Click(object sender, EventArgs e)
        {
            HideForAdd();
            // The sublet picker receives only this revision's sublet lines.
            pub.fSubletSel = new fSubletSel(roList, pub.cROLine.GetROLineArray(roDet.roLine, pub.ORD_SUBL), rev.ROReviseID);
            pub.fSubletSel.MdiParent = pub.app.Owner;
            pub.fSubletSel.Show();
        }

        private void btAddFluids_Click(object sender, EventArgs e)
        {
            HideForAdd();
            fChargeFluid f = new fChargeFluid(roList, roDet.roLine, rev.ROReviseID);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btAddMiscPart_Click(object sender, EventArgs e)
        {
            HideForAdd();
            fChargeMP f = new fChargeMP(roList, roDet.roLine, rev.ROReviseID);
            f.MdiParent = pub.app.Owner;
            f.Show();
        }

        private void btAddTires_Click(object sender, EventArgs e)
        {
            HideForAdd();
            pub.fTireEst = new fTireEst(roList, roDet, rev.ROReviseID, false);
            pub.fTireEst.MdiParent = pub.app.Owner;
            pub.fTireEst.Show();
        }

        #endregion

        #region Links

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On a correct password the grid is unlocked and the link hidden. Hiding the link also
            // lets the selection handler enable remove and charge on history orders.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                llEditHx.Visible = false;
                dgv.Enabled = true;
                PopFields();
            }
            SetToolTips();
        }

        private void llEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (btSave.Enabled && !SaveInfo(false))
            {
                return;
            }
            btSave.Enabled = false;
            string email = roList.cust.Email;
            // ShowEmail may change the address through its ref argument.
            if (pub.cMain.ShowEmail(this, roList.cust, ref email, true))
            {
                rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, Text, rev.Reason, pub.ReportCoString, false, false,
                    pub.app.TmpPath + PRINT_DOC, pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, true);
                cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, true, true, pub.set.opt.TireCheck, false, pub.set.opt.FirstLast,
                    pub.set.opt.PrintDateMileageInOut, false, true, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
                // The address confirmed in the dialog is put on the report used for sending.
                rpt.roList.cust.Email = email;
                rw.dll.pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                emailSet.EmailType = pub.EmailType;
                if (pub.pRO.EmailEstimate(pub.CID, roList.CompanyID, rpt, emailSet, pds, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
            }
        }

        private void llEOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.cMain.EOrder(this, new cPO.PurchaseOrder(), roList, rev.ROReviseID, roDet.MileageIn, 2, false, false, new cSupplier.Supplier());
            // The lines are read again so the grid shows whatever the ordering step saved.
            roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, rev.CompanyID, roList.ROListID, rev.ROReviseID, -1, false, true, pub.arrSupp, cnn, false, ref pub.err);
            PopGrid();
            PopFields();
        }

        private void llELibrary_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The library needs both the UseAlldata option and a user name.
            if (!pub.set.misc.UseAlldata || pub.set.misc.AlldataUser == null || pub.set.misc.AlldataUser == "")
            {
                pub.sdr_forms.avMessageBox(this, Resources.roNoELib, Resources.roNoELibCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                return;
            }
            pub.cAlldata.ShowAlldataWeb(this, pub.cAlldata.WebURL, pub.set.misc.AlldataUser, pub.set.misc.AlldataPass, roList.veh.AlldataVehID);
        }

        #endregion

        #region Fields

        private void cbEmp_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterCombo(cbEmp, pub.set.av.colors.ControlFocus.color);
        }

        private void cbEmp_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownCombo(cbEmp, e);
        }

        private void cbEmp_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveCombo(cbEmp);
        }

        private void cbEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbEmp, ref rev.Emp, ref btSave, skip);
        }

        private void cbEmp_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.ComboBoxTextChanged(cbEmp, ref rev.Emp, ref btSave);
            }
        }

        private void cbMethod_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterCombo(cbMethod, pub.set.av.colors.ControlFocus.color);
        }

        private void cbMethod_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownCombo(cbMethod, e);
        }

        private void cbMethod_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveCombo(cbMethod);
        }

        /// <summary>
        /// The first four methods are the customer's home, work, cell and other phone, in
        /// PopMethodCombo's order; choosing one fills in that number.
        /// </summary>
        private void cbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, index 2 with a stored cell number puts that number into the phone box
            // with the phone mask. An empty number, or any index from 4 up, leaves the box
            // unchanged.
            pub.rw.ComboBoxChanged(cbMethod, ref rev.Method, ref btSave, skip);
            if (skip)
            {
                return;
            }
            string phone = null;
            switch (cbMethod.SelectedIndex)
            {
                case 0: phone = roList.cust.Home; break;
                case 1: phone = roList.cust.Work; break;
                case 2: phone = roList.cust.Cell; break;
                case 3: phone = roList.cust.Alt; break;
            }
            if (!string.IsNullOrEmpty(phone))
            {
                mtbPhone.Mask = pub.set.misc.mask.PhoneNo;
                mtbPhone.Text = phone;
            }
        }

        private void cbMethod_TextChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                pub.rw.ComboBoxTextChanged(cbMethod, ref rev.Method, ref btSave);
            }
        }

        private void dtDate_CloseUp(object sender, EventArgs e)
        {
            pub.rw.CloseUpDateTime();
        }

        private void dtDate_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(btSave, e);
        }

        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            pub.rw.ValueChangedDateTime(dtDate, ref rev.Date, btSave, skip);
        }

        private void dtTime_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownDateTime(btSave, e);
        }

        private void dtTime_ValueChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The time is stored as a short time string.
                rev.Time = dtTime.Value.ToShortTimeString();
                btSave.Enabled = true;
            }
        }

        #endregion

        #region Grid

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip)
            {
                btSave.Enabled = true;
            }
        }

        private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing at once makes a checkbox cell raise CellValueChanged immediately instead
            // of when the cell loses focus.
            if (dgv.IsCurrentCellDirty)
            {
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Up and down act on one selected line; remove and charge on any selection.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (skip)
            {
                return;
            }
            int n = dgv.SelectedRows.Count;
            btUp.Enabled = n == 1 && dgv.SelectedRows[0].Index > 0;
            btDown.Enabled = n == 1 && dgv.SelectedRows[0].Index < dgv.Rows.Count - 1;
            // On a history order, remove and charge stay disabled until the edit link has been
            // unlocked and hidden.
            llRemove.Enabled = n != 0 && !(hx && llEditHx.Visible);
            llChargeLines.Enabled = n != 0 && !(hx && llEditHx.Visible);
        }

        /// <summary>
        /// Opens the line in its editor, which returns to this revision.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // The line is read from the database using the CompanyID and ROLineID cells of the
            // first selected row.
            cROLine.ROLine roLine = pub.cROLine.GetROLine(pub.CID, Convert.ToInt32(dgv.SelectedRows[0].Cells["CompanyID"].Value),
                Convert.ToInt32(dgv.SelectedRows[0].Cells["ROLineID"].Value), true, cnn, pub.rwCnnHx.cnn, false, ref pub.err);
            // The editor receives the revision's lines of the same item type.
            cROLine.ROLine[] altROLine = pub.cROLine.GetROLineArray(roDet.roLine, roLine.ItemTypeID);
            // Going through HideForAdd makes Activated reload the lines when the editor closes.
            HideForAdd();
            switch (roLine.ItemTypeID)
            {
                case (int)XJobType.Labor:
                    fROLabor fLabor = new fROLabor(roList, altROLine, roLine, rev.ROReviseID, false, roList.AcctExport, hx);
                    fLabor.MdiParent = pub.app.Owner;
                    fLabor.Show();
                    break;
                case (int)XJobType.Sublet:
                    pub.fROSublet = new fROSublet(roList.ROListID, altROLine, roLine, rev.ROReviseID, false, roList.AcctExport, hx);
                    pub.fROSublet.MdiParent = pub.app.Owner;
                    pub.fROSublet.Show();
                    break;
                case (int)XJobType.MiscPart:
                    fROMiscPart fMiscPart = new fROMiscPart(altROLine, roLine, rev.ROReviseID, false, roList.AcctExport, hx);
                    fMiscPart.MdiParent = pub.app.Owner;
                    fMiscPart.Show();
                    break;
                default:
                    // Parts, fluids and tires share the part editor.
                    pub.fROPart = new fROPart(roList, altROLine, roLine, rev.ROReviseID, false, roList.AcctExport, hx);
                    pub.fROPart.MdiParent = pub.app.Owner;
                    pub.fROPart.Show();
                    break;
            }
        }

        #endregion
    }
}
