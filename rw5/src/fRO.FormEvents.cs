/*
 * Event handlers of the repair-order form: it loads, reloads after child forms, closes with a save
 * prompt and lock release, resizes, and handles its right-hand buttons and top and bottom links.
 * roList and roDet hold the order being edited, and btSave.Enabled is the unsaved-changes flag.
 * Most actions first save through SaveInfo when Save is enabled and stop if that fails. Actions
 * that change lines in the database then reload roDet.roLine, run ReCalcAll and refill the
 * controls with PopFields. Child forms hand results back through pub and the from* flags, which
 * fRO_Activated reads and then clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    public partial class fRO : Form
    {
        #region Constants, enums and state

        /// <summary>
        /// Help page passed to ShowHelp by both F1 and the Help link.
        /// </summary>
        private const string HELP_FILE = "ro.aspx";
        /// <summary>
        /// Fixed file name under the temp folder. Each preview overwrites it, and the e-mail step
        /// attaches the same file.
        /// </summary>
        private const string PRINT_DOC_RO = "RO.pdf";
        private const string PRINT_DOC_OIL = "OilSticker.pdf";

        /// <summary>
        /// The pages of tcRO in designer order; tpMenuPricing is the Detail page, which lists every
        /// line in roDet.roLine order.
        /// </summary>
        private enum ROTabs { tpEst, tpLabor, tpParts, tpSublet, tpFluids, tpMiscParts, tpTires, tpMenuPricing, tpRevisions, tpRecommend, tpSummary }
        /// <summary>
        /// The same eleven pages in the same order as ROTabs, under other names.
        /// </summary>
        private enum Tabs { ESTIMATE, LABOR, PARTS, SUBLET, FLUIDS, MISCPARTS, TIRES, DETAIL, REVISIONS, RECOMMEND, SUMMARY }
        /// <summary>
        /// Column alignments as sdr_forms.SetDGVColumn reads them (ColAlign).
        /// </summary>
        private static class EnumDGVColumnStyle
        {
            public const int LEFT = 0, CENTER = 1, RIGHT = 2;
        }
        /// <summary>
        /// misc.ROComplete: when an order counts as finished.
        /// </summary>
        private enum dllROComplete { rcFinished = 0, rcPaymentMade = 1, rcPaid = 2 }
        /// <summary>
        /// tblROList.StatusID of an estimate and of a counter ticket (no vehicle).
        /// </summary>
        private enum dllROStatus { stEstimate = 0, stComputerizedRO = 10 }
        /// <summary>
        /// misc.SigCapture: 0 is no signature pad.
        /// </summary>
        private enum SigCaptureTypes { None = 0, Topaz = 1 }

        /// <summary>
        /// Starts at 0. A manager's password in llManager_LinkClicked raises it to
        /// cSecurity.AccessLevel.
        /// </summary>
        private int access = 0;
        private int accessHazDontCharge = 0;
        private int accessHazOverride = 0;
        private int accessMPDontCharge = 0;
        private int accessMPOverride = 0;
        private bool admin = false;
        /// <summary>
        /// The from* flags mark which child form was open. In fRO_Activated only fromCustVeh,
        /// fromRev and fromTire change what happens; the other flags are just reset there.
        /// </summary>
        private bool fromCustVeh = false;
        private bool fromDetail = false;
        private bool fromFluid = false;
        private bool fromMiscPart = false;
        private bool fromRev = false;
        private bool fromSublet = false;
        private bool fromTire = false;
        /// <summary>
        /// Copied from the constructor's HideNextPrev.
        /// </summary>
        private bool hideNextPrev = false;
        /// <summary>
        /// Cleared by llReset_LinkClicked when the order is read again.
        /// </summary>
        private bool SavePos = false;
        /// <summary>
        /// Result of cMain.CheckMyCarFaxState, refreshed after each MyCARFAX click.
        /// </summary>
        private int myCarFaxState = 0;
        private int RecordRODetail = -1;

        #endregion

        #region Constructor

        /// <summary>
        /// Tab is the page shown first (cMain.ShowRO has already shifted it for hidden pages). Hx
        /// opens a finished order from history, read-only until Edit History is used.
        /// </summary>
        public fRO(int Tab, cRO.ROList ROList, cRO.RODetail RODet, bool HideNextPrev, bool Hx)
        {
            // Must run first, because every later step reads or sets controls.
            InitializeComponent();

            roList = ROList;
            roDet = RODet;
            hideNextPrev = HideNextPrev;
            hx = Hx;
            // Hx selects the connection. cnn is used for reading the order, its revisions and the
            // void flag, while lines and locks go through pub.rwCnn.cnn.
            cnn = pub.cMain.SetCnn(Hx);

            // Runs after roList, roDet, hideNextPrev, hx and cnn are set.
            SetUpForm(Tab);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handled here so F1 works whichever control has focus. Returning true keeps the key
            // from reaching that control.
            switch (keyData)
            {
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Form events

        private void fRO_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Service writers and technicians of this store (employee codes).
            pub.cEmp.PopEmpCombo(cbServWri, pub.arrEmp, pub.co.CompanyID, true, false, true, false, pub.set.opt.FirstLast);
            pub.cEmp.PopEmpCombo(cbDefTech, pub.arrEmp, pub.co.CompanyID, true, false, false, true, pub.set.opt.FirstLast);
            PopFields();
            SetToolTips();
        }

        /// <summary>
        /// The child forms (line editors, selectors, charge screens, revisions, customer and
        /// vehicle) save their work themselves and show this form again. fActivate says that one
        /// of them was open: the lines are reloaded from the database, the order recalculated and
        /// the line the user worked on selected again.
        /// </summary>
        private void fRO_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                // Line count before the reload, which SetFocuses receives. A null line array
                // counts as 0.
                int ItemCount = 0;
                if (roDet.roLine != null)
                {
                    ItemCount = roDet.roLine.Length;
                }

                // The customer and vehicle editors hand back the edited records through pub.
                if (fromCustVeh)
                {
                    // The record is taken only when both the ID and the company match, so a
                    // different customer edited through pub never replaces the order's own.
                    if (pub.cust.CustID == roList.cust.CustID && pub.cust.CompanyID == roList.cust.CompanyID)
                    {
                        roList.cust = pub.cust;
                    }
                    if (pub.veh.VehicleID == roList.veh.VehicleID && pub.veh.CompanyID == roList.veh.CompanyID)
                    {
                        roList.veh = pub.veh;
                    }
                }
                if (fromRev)
                {
                    // Revisions are read again through cnn, which is the history or live
                    // connection chosen in the constructor.
                    roDet.rev = pub.cRevise.GetRORevArray(pub.CID, roList.CompanyID, roList.ROListID, false, -1, cnn, false, ref pub.err);
                }
                UpdateTirePricing();

                // Lines are always read from pub.rwCnn.cnn, whatever cnn is.
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                // Save stays as it was before the child form opened, except that a changed
                // customer, vehicle or tire fee has to be written with the order.
                bool save = btSave.Enabled || fromCustVeh || fromTire || fromRev;
                PopFields();
                // PopFields can change Save while it fills the controls, so the value captured
                // before it runs is put back.
                btSave.Enabled = save;

                SetFocuses(ItemCount);

                // Clearing the flags keeps a later activation, such as switching windows, from
                // acting on a finished child form.
                fromCustVeh = false;
                fromDetail = false;
                fromFluid = false;
                fromLabor = false;
                fromMiscPart = false;
                fromPart = false;
                fromRev = false;
                fromSublet = false;
                fromTire = false;
            }

            // Runs on every activation, not only after a child form.
            SetToolTips();
        }

        private void fRO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsaved changes are offered for saving; Cancel keeps the order open.
            if (btSave.Enabled)
            {
                // Yes saves, and a failed save keeps the form open. No closes without saving.
                // Cancel, or dismissing the box, falls to default and cancels the close.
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

            // The lock set by cMain.ShowRO is released.
            if (!hx && pub.set.misc.UseRecordLocking)
            {
                // The fourth argument 0 releases the lock. btPrev_Click and btNext_Click pass 1 to
                // take one.
                pub.cRO.LockRO(pub.CID, roList.CompanyID, roList.ROListID, 0, pub.rwCnn.cnn, false, ref pub.err);
            }
            CloseWP();

            // The list this order was opened from is shown again.
            if (hx)
            {
                // The global reference is cleared, and only the first list found, checked in this
                // order, is shown again.
                pub.fROHx = null;
                if (pub.fReprint != null)
                {
                    pub.fReprint.Visible = true;
                }
                else if (pub.fVehEdit != null)
                {
                    pub.fVehEdit.Visible = true;
                }
                else if (pub.fCustEdit != null)
                {
                    pub.fCustEdit.Visible = true;
                }
                else if (pub.fCustSel != null)
                {
                    pub.fCustSel.Visible = true;
                }
            }
            else
            {
                pub.fRO = null;
                if (pub.fROListTech != null)
                {
                    pub.fROListTech.Visible = true;
                }
                else if (pub.fROList != null)
                {
                    pub.fROList.Visible = true;
                }
            }

            // Disposing here means nothing may touch this form's controls after this handler.
            Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// The page control (docked at the bottom) fills the height between the customer,
        /// vehicle and order boxes and the bottom panel; the item count bar stays on its page
        /// headers.
        /// </summary>
        private void fRO_SizeChanged(object sender, EventArgs e)
        {
            // A minimized window, or one too short for the fixed parts, is skipped so the height
            // never goes negative. Example: client height 700, tbCust.Bottom 150 and pnlBottom 60
            // give tcRO a height of 490.
            if (WindowState != FormWindowState.Minimized && ClientSize.Height > tbCust.Bottom + pnlBottom.Height)
            {
                tcRO.Height = ClientSize.Height - pnlBottom.Height - tbCust.Bottom;
                pnlTopNav.Top = tcRO.Top + 36;
            }
        }

        #endregion

        #region Right buttons

        private void btSave_Click(object sender, EventArgs e)
        {
            // When SaveInfo fails Save stays enabled, so the edits are still offered again on
            // closing.
            if (SaveInfo())
            {
                btSave.Enabled = false;
            }
            SetToolTips();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order is saved first; the finish screen then takes the payment and closes the
        /// order. This form hides until the finish screen is closed without finishing.
        /// </summary>
        private void btFinish_Click(object sender, EventArgs e)
        {
            // Saves only when there are unsaved changes, and a failed save stops the finish.
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            btSave.Enabled = false;

            // A service writer is required before finishing when the shop asks for one.
            if (pub.set.opt.RequireServWri && (roList.ServWri == null || roList.ServWri == ""))
            {
                pub.sdr_forms.avMessageBox(this, Resources.roNoServWri, Resources.roNoServWriCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                // The Estimate page is selected so that cbServWri can take focus.
                tcRO.SelectedIndex = (int)ROTabs.tpEst;
                cbServWri.Focus();
                return;
            }

            // PromptMarketing receives roList and roDet by ref, so it can change them before they
            // are handed on.
            pub.cMain.PromptMarketing(this, ref roList, ref roDet);

            // The finish form's copies also go into pub, which it reads later.
            pub.roList = roList;
            pub.roDet = roDet;
            // This form is hidden, not closed, so it stays open with its record lock.
            Visible = false;
            pub.fFinish = new fFinish(roList, roDet, hx);
            pub.fFinish.MdiParent = pub.app.Owner;
            pub.fFinish.Show();
        }

        private void btProfits_Click(object sender, EventArgs e)
        {
            // Requires the password that clears the "roProfits" check for the user's access level.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roProfits", Resources.roSecProfits))
            {
                Visible = false;
                fProfits f = new fProfits(roList, roDet.roLine);
                f.MdiParent = pub.app.Owner;
                f.Show();
            }
        }

        /// <summary>
        /// Previews (or prints, when the print settings say so) the order as it is now: an
        /// estimate prints as an estimate, everything else as a work order or invoice.
        /// </summary>
        private void btPreview_Click(object sender, EventArgs e)
        {
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            btSave.Enabled = false;

            // The report is written to a fixed PDF in the temp folder. When the print settings ask
            // for e-mail, that same file is sent.
            string printDoc = pub.app.TmpPath + PRINT_DOC_RO;
            string title = null;
            // Example: StatusID 0 gives the estimate title, 10 gives the counter-ticket title, and
            // any other status gives the work-order title.
            if (roList.StatusID == (int)dllROStatus.stEstimate)
            {
                title = Resources.sEstimate;
            }
            else if (roList.StatusID == (int)dllROStatus.stComputerizedRO)
            {
                title = Resources.sCounterTicket;
            }
            else
            {
                title = Resources.sWorkOrder;
            }
            if (pub.set.misc.SigCapture != (int)SigCaptureTypes.None)
            {
                // The stored signature is loaded through the image connection only when a pad is
                // configured, so it can appear on the printout.
                roDet.ROSig = pub.cSig.GetSig(pub.CID, roList.CompanyID, (int)rw.dll.cSig.SigType.RO, roList.ROListID, pub.rwCnnImg.cnn, false, ref pub.err).Sig;
            }

            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, title, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, pub.set.printSettings.ROCopies, false, true, pub.set.opt.TireCheck, false,
                pub.set.opt.FirstLast, pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            // Only estimates use PrintEstimate. Counter tickets and work orders go through PrintRO
            // with the title chosen above.
            if (roList.StatusID == (int)dllROStatus.stEstimate)
            {
                pub.pRO.PrintEstimate(rpt, ref pds, false, ref pub.err);
            }
            else
            {
                pub.pRO.PrintRO(rpt, ref pds, false, ref pub.err);
            }
            // pds is passed by ref, so the print call can set Email and the title and description
            // used for the message.
            if (pds.Email)
            {
                rw.dll.pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, Resources.sRepairWriter + " - " + pds.title, pds.description);
            }
        }

        private void btImaging_Click(object sender, EventArgs e)
        {
            fImaging f = new fImaging(roList);
            // Modal; the form is disposed once it closes.
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Changes the order type (estimate, repair order, counter ticket …). The status form
        /// saves the change itself and hands the order back through pub.roList.
        /// </summary>
        private void btStatus_Click(object sender, EventArgs e)
        {
            if (btSave.Enabled && !SaveInfo())
            {
                return;
            }
            btSave.Enabled = false;

            fROStatus f = new fROStatus(roList, roDet.roLine, hx);
            // Only OK reloads. The status form returns the changed order in pub.roList, and its
            // lines are read again.
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                roList = pub.roList;
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                PopFields();
            }
            f.Dispose();
            SetToolTips();
        }

        /// <summary>
        /// Marks every labor line of this order complete (or open again) for the technicians.
        /// </summary>
        private void btTimeClock_Click(object sender, EventArgs e)
        {
            // Complete marks all labor lines done, while 0 opens them again. Example: with three
            // labor lines and two done, allDone is false and all are marked done. With all of them
            // done, they are reopened. With no lines at all (null), they are marked done. With
            // lines but no labor among them, the value sent is 0.
            int complete = 1;
            if (roDet.roLine != null)
            {
                bool allDone = true;
                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                {
                    if (roDet.roLine[i].ItemTypeID == pub.ORD_LABOR && !roDet.roLine[i].TechComplete)
                    {
                        allDone = false;
                        break;
                    }
                }
                if (allDone)
                {
                    complete = 0;
                }
            }
            if (pub.cROLine.ChangeROLineTechCompleteAll(pub.CID, roList.CompanyID, roList.ROListID, complete, pub.rwCnn.cnn, false, ref pub.err))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                // Only the labor list is refilled. Totals are not recalculated here.
                PopLaborList();
            }
        }

        /// <summary>
        /// Steps to the previous or next order of the list this order was opened from
        /// (pub.fROList's grid, pub.cRO.Record).
        /// </summary>
        private void btPrev_Click(object sender, EventArgs e)
        {
            // Without the list grid or its rows there is nothing to step through, and a failed
            // save stops the step.
            if (pub.fROList == null || pub.cRO.RecCount == 0 || (btSave.Enabled && !SaveInfo()))
            {
                return;
            }
            // pub.cRO.Record is the row index in the list's grid, and that row supplies the next
            // order's keys.
            pub.cRO.Record = pub.rw.GetPrevID(pub.cRO.Record, pub.cRO.RecCount);
            int CompanyID = Convert.ToInt32(pub.fROList.dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
            int ROListID = Convert.ToInt32(pub.fROList.dgv.Rows[pub.cRO.Record].Cells["ROListID"].Value);
            if (!hx && pub.set.misc.UseRecordLocking)
            {
                // The lock on the current order is released and the new one is locked, but only
                // for live orders with record locking on.
                pub.cRO.LockRO(pub.CID, roList.CompanyID, roList.ROListID, 0, pub.rwCnn.cnn, false, ref pub.err);
                pub.cRO.LockRO(pub.CID, CompanyID, ROListID, 1, pub.rwCnn.cnn, false, ref pub.err);
            }
            // GetRO replaces roList and roDet in place, and PopFields then shows the new order.
            pub.cRO.GetRO(pub.CID, CompanyID, ROListID, ref roList, ref roDet, false, true, pub.arrSupp, cnn, false, ref pub.err);
            // Keeps the list's highlighted row in step with the order shown here.
            pub.fROList.dgv.ClearSelection();
            pub.fROList.dgv.Rows[pub.cRO.Record].Selected = true;
            PopFields();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (pub.fROList == null || pub.cRO.RecCount == 0 || (btSave.Enabled && !SaveInfo()))
            {
                return;
            }
            // Same steps as btPrev_Click, moving forward through pub.rw.GetNextID.
            pub.cRO.Record = pub.rw.GetNextID(pub.cRO.Record, pub.cRO.RecCount);
            int CompanyID = Convert.ToInt32(pub.fROList.dgv.Rows[pub.cRO.Record].Cells["CompanyID"].Value);
            int ROListID = Convert.ToInt32(pub.fROList.dgv.Rows[pub.cRO.Record].Cells["ROListID"].Value);
            if (!hx && pub.set.misc.UseRecordLocking)
            {
                pub.cRO.LockRO(pub.CID, roList.CompanyID, roList.ROListID, 0, pub.rwCnn.cnn, false, ref pub.err);
                pub.cRO.LockRO(pub.CID, CompanyID, ROListID, 1, pub.rwCnn.cnn, false, ref pub.err);
            }
            pub.cRO.GetRO(pub.CID, CompanyID, ROListID, ref roList, ref roDet, false, true, pub.arrSupp, cnn, false, ref pub.err);
            pub.fROList.dgv.ClearSelection();
            pub.fROList.dgv.Rows[pub.cRO.Record].Selected = true;
            PopFields();
        }

        /// <summary>
        /// Opens the folder of the vehicle's photos (misc.ImagePath, or the data folder when it is
        /// empty, then veh_photos\VehicleID).
        /// </summary>
        private void btPic_Click(object sender, EventArgs e)
        {
            // VehicleID 0 means the order has no vehicle, so there is no folder to open.
            if (roList.veh.VehicleID == 0)
            {
                return;
            }
            // Example: with ImagePath empty and DataPath "D:\Data", vehicle 1234 gives
            // "D:\Data\veh_photos\1234".
            string folder = System.IO.Path.Combine(string.IsNullOrEmpty(pub.set.misc.ImagePath) ? pub.app.DataPath : pub.set.misc.ImagePath, "veh_photos", roList.veh.VehicleID.ToString());
            try
            {
                // CreateDirectory does nothing when the folder exists, so the open works on the
                // first visit too. Any failure is trapped and logged.
                System.IO.Directory.CreateDirectory(folder);
                System.Diagnostics.Process.Start(folder);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, roList.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void btMsg_Click(object sender, EventArgs e)
        {
            // Sends to the customer's cell number, with the customer's display name.
            pub.rw.ShowMsg(this, roList.cust.Cell, pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast), null, pub.co.TimeZone, pub.co.DaylightSavings, null, pub.set.misc);
        }

        /// <summary>
        /// Signs the customer up for MyCARFAX when the button shows that the vehicle is not yet in
        /// it.
        /// </summary>
        private void btMyCarFax_Click(object sender, EventArgs e)
        {
            // A true result means the customer or vehicle was changed by ref and has to be saved
            // with the order.
            if (pub.cMain.CheckMyCarFaxPitch(this, ref roList.cust, ref roList.veh))
            {
                btSave.Enabled = true;
            }
            // The state is stored, and the button is passed by ref so it can be updated.
            myCarFaxState = pub.cMain.CheckMyCarFaxState(roList.cust.Email, roList.veh, true, ref btMyCarFax);
        }

        #endregion

        #region Top and bottom links

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// A manager's password raises this form's access level until it is closed.
        /// </summary>
        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The level returned for the password must be at least the logged-in user's level.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                PopFields();
                btClose.Focus();
            }
            SetToolTips();
        }

        /// <summary>
        /// Opens a history order for editing.
        /// </summary>
        private void llEditHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roEditHx", Resources.roSecEditHx))
            {
                // SetUpHistory(true) opens the history order for editing, and PopFields then
                // refills the controls.
                SetUpHistory(true);
                PopFields();
                btClose.Focus();
            }
            SetToolTips();
        }

        /// <summary>
        /// Voids (or un-voids) a history order; it is written at once.
        /// </summary>
        private void chkVoid_CheckedChanged(object sender, EventArgs e)
        {
            // skip is set while code flips the box, so that change asks for no password.
            if (!skip)
            {
                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roVoid", Resources.roSecEditHx))
                {
                    roList.Void = chkVoid.Checked;
                    // Written at once through cnn, without enabling Save.
                    pub.cRO.ChangeVoid(pub.CID, roList.CompanyID, roList.ROListID, chkVoid.Checked ? 1 : 0, cnn, false, ref pub.err);
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkVoid.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                }
                else
                {
                    // Without the password the box is flipped back, with skip set so this handler
                    // does not run its check again.
                    skip = true;
                    chkVoid.Checked = !chkVoid.Checked;
                    skip = false;
                }
            }
        }

        private void chkWarranty_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is tied to roDet.WarrantyWork and to Save, and skip is passed through
            // so code-made changes can be told apart.
            pub.rw.CheckBoxChanged(chkWarranty, ref roDet.WarrantyWork, btSave, skip);
        }

        /// <summary>
        /// Prints the vehicle's labor history.
        /// </summary>
        private void llVehHx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // History is read through the history connection by the customer's company, the
            // vehicle ID and the VIN.
            cROLine.LaborHistory[] laborHx = pub.cROLine.GetLaborHxArray(pub.CID, roList.cust.CompanyID, roList.veh.VehicleID, roList.veh.talviTia.VIN, pub.rwCnnHx.cnn, false, ref pub.err);
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true,
                pub.app.TmpPath + "VehLaborHx.pdf", pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pRO.PrintVehLaborHx(pub.cROLine.GetVehicleLaborHxReport(roList.veh, laborHx, pub.set.opt.FirstLast), ref pds, false, ref pub.err);
        }

        /// <summary>
        /// Shows the order's lines, totals and payments at a glance.
        /// </summary>
        private void llQuickLook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s = pub.cCust.GetCustROInfo(roList.cust, pub.set.opt.FirstLast, false) + Environment.NewLine
                + pub.cVehicle.GetVehicleROInfo(roList.veh, false) + Environment.NewLine + Environment.NewLine;
            if (roDet.roLine != null)
            {
                for (int i = 0; i <= roDet.roLine.Length - 1; i++)
                {
                    // Each line shows its description and total. "f" gives two decimals, so 45.5
                    // shows as 45.50.
                    s += pub.cROLine.GetROLineDesc(roDet.roLine[i]) + "   " + pub.cROLine.CalcItemTotal(roDet.roLine[i]).ToString("f") + Environment.NewLine;
                }
            }
            // The total shown is roList.Total, not a sum of the listed line totals.
            s += Environment.NewLine + Resources.sTotalD + " " + roList.Total.ToString("f");
            pub.sdr_forms.avMessageBox(this, s, tbRO.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, false);
        }

        private void llScanBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opened in SCAN_RO mode for this order.
            fScanBarcode f = new fScanBarcode(roList, roDet, 0, (int)pub.vbGlobalCls.BarcodeParts.SCAN_RO);
            f.ShowDialog(this);
            f.Dispose();
            SetToolTips();
        }

        /// <summary>
        /// Picks a labor from the library and charges it straight onto the order, with the
        /// labor's first part kit, the way the revision screen does it.
        /// </summary>
        private void llQuickLabor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stays empty unless a labor is chosen; AddLaborToROLine fills it from pub.labor,
            // which the selector sets.
            cROLine.ROLine rol = new cROLine.ROLine();

            fLaborSel fLS = new fLaborSel();
            if (fLS.ShowDialog(this) == DialogResult.OK)
            {
                pub.cROLine.AddLaborToROLine(ref rol, pub.labor, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);
            }
            fLS.Dispose();
            fLS = null;

            // ItemID stays 0 when the labor dialog is cancelled, so nothing is charged.
            if (rol.ItemID != 0)
            {
                // A nonzero ROLineID means the labor is already on the order. The user is asked,
                // and No stops the charge.
                if (pub.cROLine.CheckItemOnRO(roDet.roLine, rol, pub.ORD_LABOR, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(this, Resources.msgItemOnROLabor + pub.labor.Title.ToUpper() + Resources.msgItemOnRO1 + Resources.msgItemOnROWO + Resources.msgItemOnROLineItem, Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return;
                    }
                }

                // With a default technician, that technician gets the line's billed hours at the
                // technician's own hourly rate.
                cROLine.ROTech rot = new cROLine.ROTech();
                if (roList.DefTech != null && roList.DefTech != "")
                {
                    rot.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, roList.DefTech);
                    rot.TechRate1 = rot.Tech1.HrRate;
                    rot.TechAmount1 = rol.HrsBilled;
                }
                int ROLineID = 0;
                // ChargeLabor fills ROLineID by ref, and the part kit is charged against that
                // line.
                if (pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, pub.labor, ref roList, 0, rot, 0, ref ROLineID, roDet.roMarketing.market1, roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
                {
                    // The labor's first part kit comes with it.
                    if (pub.labor.pk != null)
                    {
                        // Only the first kit in pub.labor.pk is charged.
                        pub.cMain.ChargePartKit(this, roList, 0, pub.labor.pk[0], true, roDet.roMarketing.market1, roList.cust.PriceLevelID, ROLineID, 0, pub.rwCnn.cnn, pub.rwCnnHx.cnn);
                    }
                    roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                    ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                    PopFields();

                    // Success is spoken when speech is on, and a sound plays otherwise.
                    if (pub.set.av.EnableSpeech)
                    {
                        pub.sdr_forms.Speak(Resources.chargeLaborSSSuccess);
                    }
                    else
                    {
                        pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
                    }
                }
            }

            SetToolTips();
        }

        /// <summary>
        /// Charges the quick estimate's lines onto this order and empties the quick estimate.
        /// </summary>
        private void llQuickEst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no quick-estimate lines there is nothing to charge.
            if (pub.quickEstDet.roLine == null)
            {
                return;
            }
            if (pub.cRO.ChargeQuickEst(pub.CID, pub.co.CompanyID, pub.quickEstDet, pub.quickEst, ref roList, pub.set.price, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            {
                pub.quickEstDet.roLine = null;
                // The quick estimate's fee amounts are zeroed with its lines, so they are not
                // charged again.
                pub.quickEst.RdHazR = pub.quickEst.StDispR = pub.quickEst.DispFeeR = pub.quickEst.FETR = pub.quickEst.TireVarR = 0;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
                ReCalcAll(true, pub.sr.Opposite(llEditHx.Visible));
                PopFields();
            }
        }

        /// <summary>
        /// Undoes the unsaved edits: the order is read again from the database.
        /// </summary>
        private void llReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every unsaved edit in roList and roDet is overwritten from the database.
            pub.cRO.GetRO(pub.CID, roList.CompanyID, roList.ROListID, ref roList, ref roDet, false, true, pub.arrSupp, cnn, false, ref pub.err);
            SavePos = false;
            PopFields();
        }

        /// <summary>
        /// Opens the electronic inspection of this vehicle in the browser.
        /// </summary>
        private void llEInspect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The inspection link is built from the shop's inspection login and this order's
            // customer, vehicle, mileage and default technician.
            string url = pub.cAlmeVan.GetConnectionString(pub.set.misc.InspectUser, pub.set.misc.InspectPass, pub.CID, roList.CompanyID, true, roList.ROListID, roList.EstID,
                pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast), roList.cust.Email, roList.cust.Cell, roDet.MileageIn.ToString(), roList.veh.Color,
                roList.DefTech, roList.veh.talviTia, 0);
            try
            {
                // Process.Start with a URL hands it to the default browser. Any failure is trapped
                // and logged.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, pub.CID, roList.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        private void llPrintInspect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true,
                pub.app.TmpPath + "Inspection.pdf", pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The question list covers every inspection category read through the live connection.
            cInspectQst.Questions[] qst = pub.cInspectQst.GetQuestionArray(pub.CID, pub.co.CompanyID, 0, pub.cInspectCat.GetCategoryArray(pub.CID, pub.rwCnn.cnn, false, ref pub.err), false, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
            pub.pRO.PrintInspectSheet(pub.cRO.GetInspectionReport(roList, roDet, qst, pub.set.opt.FirstLast), ref pds, false, ref pub.err);
        }

        private void llPrintSmog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true,
                pub.app.TmpPath + "Smog.pdf", pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // One copy. The flags differ from the preview's, including tire check off.
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, false, false, false, false, pub.set.opt.FirstLast, pub.set.opt.PrintDateMileageInOut,
                true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintSmogSheet(rpt, ref pds, false, ref pub.err);
        }

        /// <summary>
        /// The technician's worksheet: no prices, and no customer when the shop hides it.
        /// </summary>
        private void llPrintTech_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true,
                pub.app.TmpPath + "TechWorksheet.pdf", pub.set.printSettings.InvPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // HideCustOnTechWrk is passed through, so the shop setting decides whether the
            // customer prints.
            cRO.ROReport rpt = pub.cRO.GetROReport(roList, roDet, 1, false, false, pub.set.opt.TireCheck, pub.set.opt.HideCustOnTechWrk, pub.set.opt.FirstLast,
                pub.set.opt.PrintDateMileageInOut, true, false, pub.set.opt, pub.set.var, pub.set.tireEstSet.TireVarCap, pub.set.misc.CCCo);
            pub.pRO.PrintTechWorksheet(rpt, ref pds, false, ref pub.err);
        }

        #endregion
    }
}
