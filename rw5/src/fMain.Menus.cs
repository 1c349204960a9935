/*
 * Menu click handlers for the main MDI window, each of which opens a screen, runs a data export or
 * shows a message. Most handlers follow one chain: ShowPassword checks the logged-in employee's
 * access level against a named permission, CloseOpenForms clears the MDI workspace, and then a new
 * child form is created, stored in a shared field on pub, parented to pub.app.Owner and shown. The
 * CarFax, Demandforce and MechanicNet handlers instead confirm, check access and build an export
 * file, and they update and save a last-sent date only when the file is built. All handlers read
 * and write the static state on pub, so whichever handler ran last owns each shared form field.
 */
using System;
using System.Data.SqlClient;
using System.Speech.Synthesis;
using System.Drawing;
using System.Windows.Forms;
using rw.dll;
using sdr_forms;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
public partial class fMain : Form
{
    #region Menu Click
    private void tsmiReports_Click(object sender, EventArgs e)
    {
        // The two checks are nested, so CloseOpenForms runs only after ShowPassword returns true,
        // and the form opens only when both return true. A denied permission leaves the open forms
        // alone. The string key and resource message vary from handler to handler and are passed
        // to ShowPassword as they stand.
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportsMain", Resources.reportsSecMain))
            if (pub.cMain.CloseOpenForms())
            {
                // The new form overwrites pub.fReports, so other code that reads this field sees
                // the latest instance. Handlers below that use a shared pub field work the same
                // way.
                pub.fReports = new fReports(0);
                // Parenting to pub.app.Owner, rather than to this, makes the report screen a child
                // of the application's MDI owner window.
                pub.fReports.MdiParent = pub.app.Owner;
                pub.fReports.Show();
            }
    }
    private void tsmiStats_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "statsMain", Resources.statsSecMain))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fStats = new fStats();
                pub.fStats.MdiParent = pub.app.Owner;
                pub.fStats.Show();
            }
    }
    private void tsmiEmpInfo_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "empNoAccess", Resources.empSecNoAccessEmp))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fEmpSel = new fEmpSel(false);
                pub.fEmpSel.MdiParent = pub.app.Owner;
                pub.fEmpSel.Show();
            }
    }
    private void tsmiTimeClock_Click(object sender, EventArgs e)
    {
        // The time clock needs no permission check, so any logged-in employee can open it once the
        // open forms are closed.
        if (pub.cMain.CloseOpenForms())
        {
            fTimeClock fTimeClock = new fTimeClock();
            // ShowDialog blocks this handler until the time clock closes, and the form is modal to
            // pub.app.Owner.
            fTimeClock.ShowDialog(pub.app.Owner);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // to release its window handle and controls.
            fTimeClock.Dispose();
            fTimeClock = null;
        }
    }
    private void tsmiTimeClockInfo_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "timeClockInfo", Resources.tcSecInfo))
            if (pub.cMain.CloseOpenForms())
            {
                // The false flag opens the editable time clock selector. The read-only handler
                // below passes true and stores its form in a separate field.
                pub.fTimeClockSel = new fTimeClockSel(false);
                pub.fTimeClockSel.MdiParent = pub.app.Owner;
                pub.fTimeClockSel.Show();
            }
    }
    private void tsmiROTimeClockInfo_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "timeClockInfoRO", Resources.tcSecROInfo))
            if (pub.cMain.CloseOpenForms())
            {
                // A separate field lets the read-only selector exist alongside the editable one in
                // pub state.
                pub.fTimeClockSelRO = new fTimeClockSel(true);
                pub.fTimeClockSelRO.MdiParent = pub.app.Owner;
                pub.fTimeClockSelRO.Show();
            }
    }
    private void tsmiInstantMsg_Click(object sender, EventArgs e)
    {
        // Messaging skips both the permission check and CloseOpenForms, so it opens on top of any
        // work already in progress.
        pub.fMsgContact = new fMsgContact();
        pub.fMsgContact.MdiParent = pub.app.Owner;
        pub.fMsgContact.Show();
    }
    private void tsmiLinks_Click(object sender, EventArgs e)
    {
        // The links screen gets its list from the settings, pub.set.links, and is parented to this
        // form rather than pub.app.Owner. It is kept only in a local, so no shared field tracks
        // it.
        fLinks fLinks = new fLinks(pub.set.links);
        fLinks.MdiParent = this;
        fLinks.Show();
    }
    private void tsmiNav_Click(object sender, EventArgs e)
    {
        // If the navigation form already exists, it is restored from minimized or maximized state
        // instead of being opened a second time. The field must be cleared elsewhere once the form
        // closes, otherwise this branch would act on a disposed form.
        if (pub.fMainMenu != null)
        {
            pub.fMainMenu.WindowState = FormWindowState.Normal;
        }
        else
        {
            pub.fMainMenu = new fNav();
            pub.fMainMenu.MdiParent = this;
            pub.fMainMenu.Show();
        }
    }
    private void tsmiMarket_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "marketNoAccess", Resources.marketSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fMarketSel = new fMarketSel();
                pub.fMarketSel.MdiParent = pub.app.Owner;
                pub.fMarketSel.Show();
            }
    }
    public void tsmiCarFax_Click(object sender, EventArgs e)
    {
        // The confirmation is asked only when pub.fVehEdit is null. With a vehicle edit screen
        // open, the && short-circuits and the handler goes straight to the permission check.
        // Button2 makes "No" the default button, so pressing Enter cancels.
        if (pub.fVehEdit == null && pub.sdr_forms.avMessageBox(this, Resources.carFaxSend, Resources.carFaxSendCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
            return;
        if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "carFaxSend", Resources.carFaxSecSend))
            return;
        // ToShortDateString formats the end date in the current culture, and the date-range dialog
        // and later parsing use that same text.
        string EndDate = DateTime.Now.ToShortDateString();
        // ShowDateRange gets the stored last-sent date and today's date by ref, so the user's
        // start date is written straight into pub.set.misc.CarFaxLastSent, even if a later step
        // fails. A false return cancels the whole export.
        if (!pub.cMain.ShowDateRange(this, ref pub.set.misc.CarFaxLastSent, ref EndDate))
            return;
        // Vehicle history is read from the history connection, pub.rwCnnHx, for the chosen range.
        // Errors are reported through pub.err.
        jalrivo.dll.cCarFax.CarFaxVehicleHistoryItem[] vehHistoryItems = pub.cROLine.GetCarFaxVehHxItems(this, pub.CID, pub.co, pub.set.misc.CarFaxLastSent, EndDate, pub.rwCnnHx.cnn, false, ref pub.err);
        // A null result means there is nothing to send. The user is told, and the last-sent date
        // keeps whatever start date was chosen.
        if (vehHistoryItems == null)
        {
            pub.sdr_forms.avMessageBox(pub.app.Owner, Resources.msgNoCarFaxData, Resources.msgNoCarFaxDataCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
        }
        else
        {
            string outFileName = null;
            // CreateCarFaxFile writes the file into the temporary path and returns its name
            // through outFileName. When it fails the handler returns before the last-sent date
            // moves forward, so the same range is offered again next time.
            if (!pub.cCarFax.CreateCarFaxFile(vehHistoryItems, pub.co.Phone, pub.app.TmpPath, ref outFileName, false, false, ref pub.err))
                return;
            // The last-sent date is set to the end date once the file is built and before the
            // upload runs. The next default range therefore starts on the end day itself, unlike
            // MechanicNet, which adds one day.
            pub.set.misc.CarFaxLastSent = EndDate;
            // A status form is opened as an MDI child with a 0 to 100 progress bar and a status
            // label, ready for the upload.
            pub.fStatusBW = new fStatusBW();
            pub.fStatusBW.MdiParent = pub.app.Owner;
            pub.fStatusBW.Show();
            pub.fStatusBW.pbCurrent.Maximum = 100;
            pub.fStatusBW.lblStat.Text = Resources.mdiUploadCarFaxStat;
            // The form sits at the left edge, 155 pixels above the owner's bottom edge plus its
            // own height. For example, with an owner 900 pixels tall and a status form 120 pixels
            // tall, the top is at 900 - 120 - 155 = 625.
            pub.fStatusBW.Location = new Point(0, pub.app.Owner.Height - pub.fStatusBW.Height - 155);
            // RunWorkerAsync starts the worker's DoWork on a thread-pool thread and returns at
            // once. It throws InvalidOperationException if bwUploadCarFax is still busy from an
            // earlier click.
            this.bwUploadCarFax.RunWorkerAsync();
        }
    }
    public void tsmiDemandforce_Click(object sender, EventArgs e)
    {
        // Unlike CarFax, the Demandforce export always asks for confirmation, with "No" as the
        // default button.
        if (pub.sdr_forms.avMessageBox(this, Resources.dfSend, Resources.dfSendCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
            return;
        if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dfLinkSend", Resources.dfSecSend))
            return;
        string EndDate = DateTime.Now.ToShortDateString();
        string outFileName = null;
        // A null start date is passed and the end date is today, so no date-range dialog is shown.
        // The file is built from both the main and history connections, using the ML module
        // setting and the CRM settings.
        if (!pub.cDemandforce.CreateDemandforceFile(pub.CID, pub.co, null, EndDate, pub.set.modules.ML, pub.app.TmpPath, ref outFileName, pub.set.crm, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err))
            return;
        // The last-sent date changes only after the file is built, and it is saved to the database
        // through SaveCRM on the main connection along with the rest of pub.set.crm.
        pub.set.crm.DFLastSent = EndDate;
        pub.cCRM.SaveCRM(pub.CID, pub.co.CompanyID, ref pub.set.crm, false, pub.rwCnn.cnn, false, ref pub.err);
        // The success box follows the SaveCRM call and does not depend on its return value.
        pub.sdr_forms.avMessageBox(this, Resources.dfCreateSuccess, Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
    }
    public void tsmiMechNet_Click(object sender, EventArgs e)
    {
        if (pub.sdr_forms.avMessageBox(this, Resources.mechNetSend, Resources.mechNetSendCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes)
            return;
        if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "mechNetSend", Resources.mechNetSecSend))
            return;
        string EndDate = DateTime.Now.ToShortDateString();
        // As with CarFax, the chosen start date is written by ref straight into
        // pub.set.crm.MechNetLastSent.
        if (!pub.cMain.ShowDateRange(this, ref pub.set.crm.MechNetLastSent, ref EndDate))
            return;
        string outFileName = null;
        // If the file is not created, nothing is saved and this handler shows no message. Any
        // error is left in pub.err.
        if (pub.cMechanicNet.CreateMechanicNetFile(pub.CID, pub.co, pub.set.crm.MechNetLastSent, EndDate, pub.set.ROComplete, pub.set.price, pub.set.crm.MechNetSendServRemData, pub.app.DebugPath, pub.app.TmpPath, ref outFileName, pub.rwCnnHx.cnn, false, ref pub.err))
        {
            // The next start date becomes the day after the end date, so the next export begins
            // where this one stopped. For an end date of day D, the stored value is D + 1 in
            // short-date form. Convert.ToDateTime parses with the current culture, which matches
            // the ToShortDateString text, and throws FormatException if the dialog returned text
            // it cannot parse.
            pub.set.crm.MechNetLastSent = Convert.ToDateTime(EndDate).AddDays(1.0).ToShortDateString();
            // SaveCRM stores the new MechNetLastSent together with the other CRM settings.
            pub.cCRM.SaveCRM(pub.CID, pub.co.CompanyID, ref pub.set.crm, false, pub.rwCnn.cnn, false, ref pub.err);
            pub.sdr_forms.avMessageBox(this, Resources.mechNetCreateSuccess, Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
        }
    }
    private void tsmiExportAccounting_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "acctExportNoAccess", Resources.acctExportSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fAcctExport = new fAcctExport();
                pub.fAcctExport.MdiParent = pub.app.Owner;
                pub.fAcctExport.Show();
            }
    }
    private void tsmiCustInfo_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "custNoAccess", Resources.custSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The two booleans passed to fCustSel select its mode. Customer info passes
                // (false, false), history passes (false, true) and cashier passes (true, false),
                // and all three share pub.fCustSel.
                pub.fCustSel = new fCustSel(false, false);
                pub.fCustSel.MdiParent = pub.app.Owner;
                pub.fCustSel.Show();
            }
    }
    private void tsmiVeh_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehSearchNoAccess", Resources.vehSearchSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The vehicle search form is kept only in a local and is created with the flag
                // true.
                fSearch fSearch = new fSearch(true);
                fSearch.MdiParent = pub.app.Owner;
                fSearch.Show();
            }
    }
    private void tsmiHistory_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "hxNoAccess", Resources.hxSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fCustSel = new fCustSel(false, true);
                pub.fCustSel.MdiParent = pub.app.Owner;
                pub.fCustSel.Show();
            }
    }
    private void tsmiCashier_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "cashierNoAccess", Resources.cashierSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fCustSel = new fCustSel(true, false);
                pub.fCustSel.MdiParent = pub.app.Owner;
                pub.fCustSel.Show();
            }
    }
    private void tsmiInspect_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehInspect", Resources.vehInspectSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The inspection form starts with 0 and is not tracked in any pub field.
                fVehInspect fVehInspect = new fVehInspect(0);
                fVehInspect.MdiParent = pub.app.Owner;
                fVehInspect.Show();
            }
    }
    private void tsmiMsg_Click(object sender, EventArgs e)
    {
        // Messages need no permission and do not close open forms. The company time zone and
        // daylight-saving flag are passed, along with the misc settings, to the message display.
        pub.rw.ShowMsg(this, pub.co.TimeZone, pub.co.DaylightSavings, null, pub.set.misc);
    }
    private void tsmiStart_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "startNoAccess", Resources.startSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // A new start screen is seeded with an empty ROList and the detail from
                // fStart.NewRODetail, with 0 and false as the other arguments.
                pub.fStart = new fStart(new cRO.ROList(), fStart.NewRODetail(), 0, false);
                pub.fStart.MdiParent = pub.app.Owner;
                pub.fStart.Show();
            }
    }
    private void tsmiQuickEst_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "quickEstNoAccess", Resources.quickEstSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // Both shared RO lists are replaced before the estimate opens, so any RO data left
                // in pub.roList from earlier work is dropped.
                pub.roList = new cRO.ROList();
                pub.quickEst = new cRO.ROList();
                // The quick estimate list is marked taxable before it is handed to the form, which
                // then works on this shared pub.quickEst object.
                pub.quickEst.Taxable = true;
                pub.fQuickEst = new fQuickEst(pub.quickEst);
                pub.fQuickEst.MdiParent = pub.app.Owner;
                pub.fQuickEst.Show();
            }
    }
    private void tsmiTireEst_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "tireEstNoAccess", Resources.tireEstSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fTireEst = new fTireEst();
                pub.fTireEst.MdiParent = pub.app.Owner;
                pub.fTireEst.Show();
            }
    }
    private void tsmiEstList_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess", Resources.roListSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The estimate, RO, CT and all-pending handlers share one permission key and
                // differ only in the integer passed to fROList (0, 1, 2 or 4). Each replaces
                // pub.fROList.
                pub.fROList = new fROList(0);
                pub.fROList.MdiParent = pub.app.Owner;
                pub.fROList.Show();
            }
    }
    private void tsmiROList_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess", Resources.roListSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fROList = new fROList(1);
                pub.fROList.MdiParent = pub.app.Owner;
                pub.fROList.Show();
            }
    }
    private void tsmiTechList_Click(object sender, EventArgs e)
    {
        // The technician list uses its own permission key and form.
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "techListAccess", Resources.roListTechSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fROListTech = new fROListTech();
                pub.fROListTech.MdiParent = pub.app.Owner;
                pub.fROListTech.Show();
            }
    }
    private void tsmiCTList_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess", Resources.roListSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fROList = new fROList(2);
                pub.fROList.MdiParent = pub.app.Owner;
                pub.fROList.Show();
            }
    }
    private void tsmiAllPending_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess", Resources.roListSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fROList = new fROList(4);
                pub.fROList.MdiParent = pub.app.Owner;
                pub.fROList.Show();
            }
    }
    private void tsmiSchedule_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "schedNoAccess", Resources.schedSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fSchedule = new fSchedule();
                pub.fSchedule.MdiParent = pub.app.Owner;
                pub.fSchedule.Show();
            }
    }
    private void tsmiFollowUpList_Click(object sender, EventArgs e)
    {
        // When ShowReminderNoClose is true, the || short-circuits and CloseOpenForms is skipped,
        // so the reminder list opens alongside the existing forms.
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "followUpNoAccess", Resources.followUpSecNoAccess) && (this.ShowReminderNoClose || pub.cMain.CloseOpenForms()))
        {
            pub.fReminderList = new fReminderList();
            pub.fReminderList.MdiParent = pub.app.Owner;
            pub.fReminderList.Show();
        }
    }
    private void tsmiReprintView_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roReprintNoAccess", Resources.roReprintSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fReprint = new fReprint();
                pub.fReprint.MdiParent = pub.app.Owner;
                pub.fReprint.Show();
            }
    }
    private void tsmiPaperless_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "paperlessNoAccess", Resources.paperlessSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                fPaperless fPaperless = new fPaperless();
                fPaperless.MdiParent = pub.app.Owner;
                fPaperless.Show();
            }
    }
    private void tsmiParts_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "partsNoAccess", Resources.partsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The user setting ShowPartGroups chooses the first screen. When it is on, a group
                // selector built with 2 opens. When it is off, the part selector opens with an
                // empty cGroup.Group, which skips choosing a group.
                if (global::rw5.Properties.Settings.Default.ShowPartGroups)
                {
                    pub.fGroupSelP = new fGroupSel(2);
                    pub.fGroupSelP.MdiParent = pub.app.Owner;
                    pub.fGroupSelP.Show();
                }
                else
                {
                    pub.fPartSel = new fPartSel(new cGroup.Group());
                    pub.fPartSel.MdiParent = pub.app.Owner;
                    pub.fPartSel.Show();
                }
            }
    }
    private void tsmiStockOrder_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "stockOrderNoAccess", Resources.stockOrderSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The purchase order gets a one-element supplier status array before it is passed
                // to the supplier selector. The stock order and order parts handlers set up the
                // same order and pass 2, the value the parts handlers also give to fGroupSel.
                cPO.PurchaseOrder po = new cPO.PurchaseOrder();
                po.supp.stat = new cSupplier.SupplierStat[1];
                pub.fSuppSel = new fSuppSel(po, 2, true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiOrderParts_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "orderPartsNoAccess", Resources.orderPartsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cPO.PurchaseOrder po = new cPO.PurchaseOrder();
                po.supp.stat = new cSupplier.SupplierStat[1];
                pub.fSuppSel = new fSuppSel(po, 2, true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRecParts_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recPartsNoAccess", Resources.recPartsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The single true flag selects the supplier selector used for receiving. The tire
                // and fluid receive handlers open the same form.
                pub.fSuppSel = new fSuppSel(true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRetParts_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retPartsNoAccess", Resources.retPartsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // Returned parts start from a new, empty credit memo, which is handed to whichever
                // selector the ShowPartGroups setting picks.
                cCredit.CreditMemo cm = new cCredit.CreditMemo();
                if (global::rw5.Properties.Settings.Default.ShowPartGroups)
                {
                    pub.fGroupSelP = new fGroupSel(cm, 2);
                    pub.fGroupSelP.MdiParent = pub.app.Owner;
                    pub.fGroupSelP.Show();
                }
                else
                {
                    pub.fPartSel = new fPartSel(new cGroup.Group(), cm);
                    pub.fPartSel.MdiParent = pub.app.Owner;
                    pub.fPartSel.Show();
                }
            }
    }
    private void tsmiPartCores_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "coreNoAccess", Resources.coreSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The core selector is created with false.
                pub.fPartCoreSel = new fPartCoreSel(false);
                pub.fPartCoreSel.MdiParent = pub.app.Owner;
                pub.fPartCoreSel.Show();
            }
    }
    private void tsmiPendingRet_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "pendingRetNoAccess", Resources.pendingRetSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fPendingRet = new fPendingRet();
                pub.fPendingRet.MdiParent = pub.app.Owner;
                pub.fPendingRet.Show();
            }
    }
    private void tsmiTires_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "tiresNoAccess", Resources.tiresSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // Tires follow the parts pattern, but with the ShowTireGroups setting and the
                // value 6.
                if (global::rw5.Properties.Settings.Default.ShowTireGroups)
                {
                    pub.fGroupSelT = new fGroupSel(6);
                    pub.fGroupSelT.MdiParent = pub.app.Owner;
                    pub.fGroupSelT.Show();
                }
                else
                {
                    pub.fTireSel = new fTireSel(new cGroup.Group());
                    pub.fTireSel.MdiParent = pub.app.Owner;
                    pub.fTireSel.Show();
                }
            }
    }
    private void tsmiOrderTires_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "orderTiresNoAccess", Resources.orderTiresSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cPO.PurchaseOrder cPurchaseOrder = new cPO.PurchaseOrder();
                cPurchaseOrder.supp.stat = new cSupplier.SupplierStat[1];
                // Ordering tires passes 6 to fSuppSel, the same value the tire handlers give to
                // fGroupSel.
                pub.fSuppSel = new fSuppSel(cPurchaseOrder, 6, true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRecTires_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recTiresNoAccess", Resources.recTiresSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cInvoice.SupplierInvoice invoice = new cInvoice.SupplierInvoice();
                invoice.supp.stat = new cSupplier.SupplierStat[1];
                // The receiving selector is opened with the same true flag as receiving parts.
                pub.fSuppSel = new fSuppSel(true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRetTires_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retTiresNoAccess", Resources.retTiresSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cCredit.CreditMemo cm = new cCredit.CreditMemo();
                // With tire groups on, the group selector is stored in pub.fGroupSelP, the field
                // the parts handlers also use, so opening one replaces the other's reference.
                if (global::rw5.Properties.Settings.Default.ShowTireGroups)
                {
                    pub.fGroupSelP = new fGroupSel(cm, 6);
                    pub.fGroupSelP.MdiParent = pub.app.Owner;
                    pub.fGroupSelP.Show();
                }
                else
                {
                    pub.fTireSel = new fTireSel(new cGroup.Group(), cm);
                    pub.fTireSel.MdiParent = pub.app.Owner;
                    pub.fTireSel.Show();
                }
            }
    }
    private void tsmiFluids_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "fluidsNoAccess", Resources.fluidsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // The fluid selector is created with false for browsing. Returning fluids uses the
                // constructor that takes a credit memo instead.
                pub.fFluidSel = new fFluidSel(false);
                pub.fFluidSel.MdiParent = pub.app.Owner;
                pub.fFluidSel.Show();
            }
    }
    private void tsmiOrderFluids_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "orderFluidsNoAccess", Resources.orderFluidsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cPO.PurchaseOrder cPurchaseOrder = new cPO.PurchaseOrder();
                cPurchaseOrder.supp.stat = new cSupplier.SupplierStat[1];
                // Ordering fluids passes 4 to fSuppSel. Apart from that value, it sets up the
                // order the same way as parts and tires.
                pub.fSuppSel = new fSuppSel(cPurchaseOrder, 4, true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRecFluids_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recFluidsNoAccess", Resources.recFluidsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cInvoice.SupplierInvoice invoice = new cInvoice.SupplierInvoice();
                invoice.supp.stat = new cSupplier.SupplierStat[1];
                // Receiving fluids opens the same selector as receiving parts and tires.
                pub.fSuppSel = new fSuppSel(true);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    private void tsmiRetFluids_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retFluidsNoAccess", Resources.retFluidsSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                // A new, empty credit memo is passed directly to the fluid selector, with no group
                // step.
                pub.fFluidSel = new fFluidSel(new cCredit.CreditMemo());
                pub.fFluidSel.MdiParent = pub.app.Owner;
                pub.fFluidSel.Show();
            }
    }
    private void tsmiMiscPart_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "mpNoAccess", Resources.mpSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                pub.fMiscPartSel = new fMiscPartSel();
                // The misc part selector is parented to this form, not to pub.app.Owner as most
                // screens here are.
                pub.fMiscPartSel.MdiParent = this;
                pub.fMiscPartSel.Show();
            }
    }
    private void tsmiRecMiscPart_Click(object sender, EventArgs e)
    {
        if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recMPNoAccess", Resources.recMPSecNoAccess))
            if (pub.cMain.CloseOpenForms())
            {
                cInvoice.SupplierInvoice invoice = new cInvoice.SupplierInvoice();
                // Setting MiscPart on the new supplier invoice is the only thing that marks this
                // receive as a misc part. The invoice is passed to the fSuppSel constructor that
                // takes an invoice, not the boolean one used by the other receive handlers.
                invoice.MiscPart = true;
                pub.fSuppSel = new fSuppSel(invoice);
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
            }
    }
    #endregion
}
}
