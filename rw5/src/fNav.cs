/*
 * Builds a fixed-size window of grouped buttons, places it near the lower left of the owner form,
 * and turns each button click into a screen shown as an MDI child of pub.app.Owner. Most handlers
 * first call pub.cMain.ShowPassword with the employee's access level, a permission key and a
 * denial message. They then call pub.cMain.CloseOpenForms, and only when both return true do they
 * build the target form, set its MdiParent and call Show. Built forms are written to shared fields
 * on pub, so each opening overwrites the matching field's earlier reference. Closing the window
 * disposes it, sets pub.fMainMenu to null and forces a garbage collection.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using rw.dll;

namespace rw5
{
    /// <summary>
    /// This is the navigation window whose buttons open the main screens as MDI children of
    /// pub.app.Owner. Each opened screen is kept in a field on pub so other code can reach it.
    /// </summary>
    public class fNav : Form
    {
        /// <summary>
        /// The constructor reads pub.app.Owner.Height, so the owner form must already exist and
        /// have its final size before fNav is created. If pub.app or its Owner is null, this throws
        /// a NullReferenceException.
        /// </summary>
        public fNav()
        {
            // Every button's Click subscription and the FormClosing subscription are made here. A
            // new button needs both a field and a Click line in this method before its handler
            // runs.
            InitializeComponent();
            // This is the owner's height minus this form's outer height, not a measured taskbar.
            // It depends on Height, so it must run after InitializeComponent sets ClientSize to
            // 935x437.
            var TaskbarHeight = pub.app.Owner.Height - Height;
            // Places the form at the left edge, 155 pixels above where it would sit if
            // bottom-aligned with the owner. With an owner height of 1080 and a form height of
            // 445, the result is 1080 - 445 = 635, so Y = 480. StartPosition is Manual, so this
            // location is used as set.
            Location = new System.Drawing.Point(0, TaskbarHeight - 155);
        }
        #region MainNavButton Events

        /// <summary>
        /// Cashier is the only caller that passes true as the first fCustSel flag. Customers passes
        /// (false, false) and History passes (false, true).
        /// </summary>
        private void btCashier_Click(object sender, EventArgs e)
        {
            // Every navigation handler except Links follows the same order. First the access check
            // runs, then CloseOpenForms, and only when both return true is the new form built.
            // Checking access first means a denied user never has their open windows closed.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "cashierNoAccess",
                rw.dll.Properties.Resources.cashierSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    // Cashier, Customers and History all write to the same pub.fCustSel field and
                    // differ only in the two flags. Opening one of them replaces whatever
                    // reference that field held.
                    pub.fCustSel = new fCustSel(true, false);
                    // Setting MdiParent before Show makes the form open as a child inside the
                    // owner window rather than as a separate top-level window.
                    pub.fCustSel.MdiParent = pub.app.Owner;
                    // Show is non-modal, so the handler returns at once and the navigation window
                    // stays usable while the child screen is open.
                    pub.fCustSel.Show();
                }
        }

        /// <summary>
        /// The permission key and the resource message are passed separately. Here suppCreditAccess
        /// is paired with creditSelSecNoAccess, so changing one does not change the other.
        /// </summary>
        private void btCredit_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppCreditAccess",
                rw.dll.Properties.Resources.creditSelSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fCreditMemoSel = new fCreditMemoSel();
                    // Assigning MdiParent only works when the owner form is an MDI container.
                    // WinForms throws an ArgumentException otherwise, and every handler here
                    // depends on that.
                    pub.fCreditMemoSel.MdiParent = pub.app.Owner;
                    pub.fCreditMemoSel.Show();
                }
        }

        /// <summary>
        /// Cores opens fPartCoreSel with false and keeps it in pub.fPartCoreSel. coreNoAccess is
        /// checked by this button alone.
        /// </summary>
        private void btCores_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "coreNoAccess",
                rw.dll.Properties.Resources.coreSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fPartCoreSel = new fPartCoreSel(false);
                    pub.fPartCoreSel.MdiParent = pub.app.Owner;
                    pub.fPartCoreSel.Show();
                }
        }

        /// <summary>
        /// This writes the same pub.fCustSel field as Cashier and History, so the field points to
        /// whichever of the three was opened last.
        /// </summary>
        private void btCust_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "custNoAccess",
                rw.dll.Properties.Resources.custSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fCustSel = new fCustSel(false, false);
                    pub.fCustSel.MdiParent = pub.app.Owner;
                    pub.fCustSel.Show();
                }
        }

        private void btEst_Click(object sender, EventArgs e)
        {
            // Estimates and Repair Orders share the roListNoAccess key, so one permission gates
            // both. The only difference between them is the list type passed to fROList.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess",
                rw.dll.Properties.Resources.roListSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    // fROList takes an int, so the enum member is cast. Estimates passes Est and
                    // Repair Orders passes RO into the same pub.fROList field.
                    pub.fROList = new fROList((int)cRO.ListTypeEnum.Est);
                    pub.fROList.MdiParent = pub.app.Owner;
                    pub.fROList.Show();
                }
        }

        /// <summary>
        /// Fluids opens fFluidSel with false and is gated by fluidsNoAccess.
        /// </summary>
        private void btFluids_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "fluidsNoAccess",
                rw.dll.Properties.Resources.fluidsSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fFluidSel = new fFluidSel(false);
                    pub.fFluidSel.MdiParent = pub.app.Owner;
                    pub.fFluidSel.Show();
                }
        }

        /// <summary>
        /// History differs from Customers only in the second flag, true here, and shares the
        /// pub.fCustSel field.
        /// </summary>
        private void btHistory_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "hxNoAccess",
                rw.dll.Properties.Resources.hxSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fCustSel = new fCustSel(false, true);
                    pub.fCustSel.MdiParent = pub.app.Owner;
                    pub.fCustSel.Show();
                }
        }

        /// <summary>
        /// The ShowLaborGroups setting decides whether a group picker or the labor list opens. The
        /// check is made after CloseOpenForms, so open forms are closed either way.
        /// </summary>
        private void btLabor_Click(object sender, EventArgs e)
        {
            // Settings.Default.ShowLaborGroups is read on each click, after both checks pass. A
            // changed setting therefore takes effect on the next click without rebuilding this
            // window.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "laborNoAccess",
                rw.dll.Properties.Resources.laborSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                    if (rw5.Properties.Settings.Default.ShowLaborGroups == true)
                    {
                        // The labor picker is built with 1. Parts uses 2 and Tires uses 6, and
                        // each picker goes to its own pub field.
                        pub.fGroupSelL = new fGroupSel(1);
                        pub.fGroupSelL.MdiParent = pub.app.Owner;
                        pub.fGroupSelL.Show();
                    }
                    else
                    {
                        // With groups turned off, the list is opened with the default group value
                        // instead of a chosen group.
                        pub.fLaborSel = new fLaborSel(default(rw.dll.cGroup.Group));
                        // pub.fLaborSel is used only on this branch, so with groups shown it keeps
                        // whatever reference it held before.
                        pub.fLaborSel.MdiParent = pub.app.Owner;
                        pub.fLaborSel.Show();
                    }
        }

        /// <summary>
        /// Links is the only button with no access check and no CloseOpenForms call. Its window
        /// opens alongside whatever is already open, and the form is not kept in any pub field.
        /// </summary>
        private void btLinks_Click(object sender, EventArgs e)
        {
            // pub.set.links is handed to the new window as it is built. Each click makes another
            // fLinks window, because nothing records or closes an earlier one.
            var frm = new fLinks(pub.set.links);
            frm.MdiParent = pub.app.Owner;
            frm.Show();
        }

        /// <summary>
        /// The button labelled Shop on screen calls this handler, which opens fMiscPartSel under
        /// the mpNoAccess key.
        /// </summary>
        private void btMP_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "mpNoAccess",
                rw.dll.Properties.Resources.mpSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fMiscPartSel = new fMiscPartSel();
                    pub.fMiscPartSel.MdiParent = pub.app.Owner;
                    pub.fMiscPartSel.Show();
                }
        }

        /// <summary>
        /// On Order, Received and Returned each open a different order selector, fOrderSelPO,
        /// fOrderSelInv and fOrderSelCM. Each has its own key and pub field.
        /// </summary>
        private void btOnOrder_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "ordersNoAccess",
                rw.dll.Properties.Resources.ordersSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fOrderSelPO = new fOrderSelPO();
                    pub.fOrderSelPO.MdiParent = pub.app.Owner;
                    pub.fOrderSelPO.Show();
                }
        }

        /// <summary>
        /// This follows the same pattern as Labor, driven by ShowPartGroups. The group picker is
        /// stored in fGroupSelP, separate from the labor and tire pickers, so each has its own
        /// field.
        /// </summary>
        private void bParts_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "partsNoAccess",
                rw.dll.Properties.Resources.partsSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                    if (Properties.Settings.Default.ShowPartGroups == true)
                    {
                        pub.fGroupSelP = new fGroupSel(2);
                        pub.fGroupSelP.MdiParent = pub.app.Owner;
                        pub.fGroupSelP.Show();
                    }
                    else
                    {
                        pub.fPartSel = new fPartSel(default(rw.dll.cGroup.Group));
                        pub.fPartSel.MdiParent = pub.app.Owner;
                        pub.fPartSel.Show();
                    }
        }

        /// <summary>
        /// P.O's opens fPOSel under poNoAccess. It is a separate screen from the On Order selector
        /// beside it.
        /// </summary>
        private void btPO_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "poNoAccess",
                rw.dll.Properties.Resources.poSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fPOSel = new fPOSel();
                    pub.fPOSel.MdiParent = pub.app.Owner;
                    pub.fPOSel.Show();
                }
        }

        /// <summary>
        /// Received builds fOrderSelInv, gated by recItemsNoAccess.
        /// </summary>
        private void btRec_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recItemsNoAccess",
                rw.dll.Properties.Resources.recItemsSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fOrderSelInv = new fOrderSelInv();
                    pub.fOrderSelInv.MdiParent = pub.app.Owner;
                    pub.fOrderSelInv.Show();
                }
        }

        /// <summary>
        /// Reports builds fReports with 0, the value that sets it apart from the Reminders button.
        /// </summary>
        private void btReports_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportsMain",
                rw.dll.Properties.Resources.reportsSecMain))
                if (pub.cMain.CloseOpenForms())
                {
                    // This is the same pub.fReports field that Reminders writes, so the field
                    // holds whichever of the two was opened last.
                    pub.fReports = new fReports(0);
                    pub.fReports.MdiParent = pub.app.Owner;
                    pub.fReports.Show();
                }
        }

        /// <summary>
        /// Returned builds fOrderSelCM, gated by retItemsNoAccess.
        /// </summary>
        private void btRet_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retItemsNoAccess",
                rw.dll.Properties.Resources.retItemsSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fOrderSelCM = new fOrderSelCM();
                    pub.fOrderSelCM.MdiParent = pub.app.Owner;
                    pub.fOrderSelCM.Show();
                }
        }

        /// <summary>
        /// This shares the roListNoAccess key and the pub.fROList field with Estimates. Only the
        /// list type differs.
        /// </summary>
        private void btRO_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "roListNoAccess",
                rw.dll.Properties.Resources.roListSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fROList = new fROList((int)cRO.ListTypeEnum.RO);
                    pub.fROList.MdiParent = pub.app.Owner;
                    pub.fROList.Show();
                }
        }

        /// <summary>
        /// Schedule builds fSchedule with no arguments under schedNoAccess.
        /// </summary>
        private void btSched_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "schedNoAccess",
                rw.dll.Properties.Resources.schedSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fSchedule = new fSchedule();
                    pub.fSchedule.MdiParent = pub.app.Owner;
                    pub.fSchedule.Show();
                }
        }

        private void btServRem_Click(object sender, EventArgs e)
        {
            // Reminders uses the same reportsMain key as Reports but shows the reportsSecOpen
            // message. It opens fReports with 6 instead of 0.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "reportsMain",
                rw.dll.Properties.Resources.reportsSecOpen))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fReports = new fReports(6);
                    pub.fReports.MdiParent = pub.app.Owner;
                    pub.fReports.Show();
                }
        }

        /// <summary>
        /// fStart.NewRODetail() is evaluated before the constructor runs, so a fresh detail value
        /// is built on every click that passes both checks.
        /// </summary>
        private void btStart_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "startNoAccess",
                rw.dll.Properties.Resources.startSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    // A fresh Start screen is opened with default list and detail values, 0 and
                    // false, so no existing repair order is loaded into it.
                    pub.fStart = new fStart(default(cRO.ROList), fStart.NewRODetail(), 0, false);
                    pub.fStart.MdiParent = pub.app.Owner;
                    pub.fStart.Show();
                }
        }

        /// <summary>
        /// Statistics is gated by statsMain, a key no other handler here uses.
        /// </summary>
        private void btStats_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "statsMain",
                rw.dll.Properties.Resources.statsSecMain))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fStats = new fStats();
                    pub.fStats.MdiParent = pub.app.Owner;
                    pub.fStats.Show();
                }
        }

        /// <summary>
        /// Sublet builds fSubletSel under subletNoAccess and stores it in pub.fSubletSel.
        /// </summary>
        private void btSublet_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "subletNoAccess",
                rw.dll.Properties.Resources.subletSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fSubletSel = new fSubletSel();
                    pub.fSubletSel.MdiParent = pub.app.Owner;
                    pub.fSubletSel.Show();
                }
        }

        /// <summary>
        /// Suppliers builds fSuppSel under suppNoAccess.
        /// </summary>
        private void btSupp_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppNoAccess",
                rw.dll.Properties.Resources.suppSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fSuppSel = new fSuppSel();
                    pub.fSuppSel.MdiParent = pub.app.Owner;
                    pub.fSuppSel.Show();
                }
        }

        /// <summary>
        /// The button labelled Invoices calls this handler. It pairs suppInvAccess with
        /// invSelSecNoAccess and opens fInvoiceSel.
        /// </summary>
        private void bySuppInv_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppInvAccess",
                rw.dll.Properties.Resources.invSelSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fInvoiceSel = new fInvoiceSel();
                    pub.fInvoiceSel.MdiParent = pub.app.Owner;
                    pub.fInvoiceSel.Show();
                }
        }

        /// <summary>
        /// The tech list has its own key, techListAccess, rather than the roListNoAccess key used
        /// by Estimates and Repair Orders, and builds fROListTech.
        /// </summary>
        private void btTechList_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "techListAccess",
                rw.dll.Properties.Resources.roListTechSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fROListTech = new fROListTech();
                    pub.fROListTech.MdiParent = pub.app.Owner;
                    pub.fROListTech.Show();
                }
        }

        /// <summary>
        /// Tire Estimate builds fTireEst under tireEstNoAccess. This is a separate screen from the
        /// Tires inventory button.
        /// </summary>
        private void btTireEst_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "tireEstNoAccess",
                rw.dll.Properties.Resources.tireEstSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    pub.fTireEst = new fTireEst();
                    pub.fTireEst.MdiParent = pub.app.Owner;
                    pub.fTireEst.Show();
                }
        }

        /// <summary>
        /// This follows the same pattern as Labor and Parts, driven by ShowTireGroups, and stores
        /// the picker in fGroupSelT.
        /// </summary>
        private void btTires_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "tiresNoAccess",
                rw.dll.Properties.Resources.tiresSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                    if (Properties.Settings.Default.ShowTireGroups == true)
                    {
                        pub.fGroupSelT = new fGroupSel(6);
                        pub.fGroupSelT.MdiParent = pub.app.Owner;
                        pub.fGroupSelT.Show();
                    }
                    else
                    {
                        pub.fTireSel = new fTireSel(default(rw.dll.cGroup.Group));
                        pub.fTireSel.MdiParent = pub.app.Owner;
                        pub.fTireSel.Show();
                    }
        }

        /// <summary>
        /// The vehicle search form is held only in a local variable, unlike the other screens,
        /// which are stored on pub.
        /// </summary>
        private void btVehicle_Click(object sender, EventArgs e)
        {
            // CloseOpenForms still runs first, so opening the vehicle search clears other screens
            // just as the stored screens do.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehSearchNoAccess",
                rw.dll.Properties.Resources.vehSearchSecNoAccess))
                if (pub.cMain.CloseOpenForms())
                {
                    var frm = new fSearch(true);
                    frm.MdiParent = pub.app.Owner;
                    frm.Show();
                }
        }

        #endregion

        /// <summary>
        /// This handler is wired to FormClosing in InitializeComponent. It disposes the form while
        /// the close is still in progress.
        /// </summary>
        private void fNav_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dispose() calls the override below with disposing set to true, which releases
            // components if present and then the base form's controls and handle.
            Dispose();

            // After this runs, pub.fMainMenu is null, so any code that reads it must handle null.
            pub.fMainMenu = null;
            // WaitForPendingFinalizers blocks the UI thread until the finalizers queued by this
            // collection have run, so the close waits on them.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// This override runs both from the FormClosing handler and from normal disposal, so it
        /// must stay safe to call more than once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer code here never assigns components, so it stays null and the check
            // keeps disposal from throwing.
            if (disposing && (components != null))
            {
                // This is reached only when disposing is true, that is from Dispose() rather than
                // from a finalizer.
                components.Dispose();
            }
            // base.Dispose runs on every call, whatever the value of disposing, so the form's own
            // resources go through it each time.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// AutoScaleMode is None, so every size and location here, and the 155 offset in the
        /// constructor, are raw pixels with no DPI scaling.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNav));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btLinks = new System.Windows.Forms.Button();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.btStats = new System.Windows.Forms.Button();
            this.btReports = new System.Windows.Forms.Button();
            this.pnlInv = new System.Windows.Forms.Panel();
            this.btTires = new System.Windows.Forms.Button();
            this.btFluids = new System.Windows.Forms.Button();
            this.btMP = new System.Windows.Forms.Button();
            this.bParts = new System.Windows.Forms.Button();
            this.pnlLib = new System.Windows.Forms.Panel();
            this.btSublet = new System.Windows.Forms.Button();
            this.btLabor = new System.Windows.Forms.Button();
            this.pnlSupp = new System.Windows.Forms.Panel();
            this.btCores = new System.Windows.Forms.Button();
            this.btRet = new System.Windows.Forms.Button();
            this.btRec = new System.Windows.Forms.Button();
            this.btOnOrder = new System.Windows.Forms.Button();
            this.btCredit = new System.Windows.Forms.Button();
            this.pbSupp1 = new System.Windows.Forms.PictureBox();
            this.btPO = new System.Windows.Forms.Button();
            this.pbSupp2 = new System.Windows.Forms.PictureBox();
            this.bySuppInv = new System.Windows.Forms.Button();
            this.btSupp = new System.Windows.Forms.Button();
            this.pnlCust = new System.Windows.Forms.Panel();
            this.btTechList = new System.Windows.Forms.Button();
            this.btTireEst = new System.Windows.Forms.Button();
            this.lblCustLine = new System.Windows.Forms.Label();
            this.btServRem = new System.Windows.Forms.Button();
            this.pbCust1 = new System.Windows.Forms.PictureBox();
            this.btSched = new System.Windows.Forms.Button();
            this.btVehicle = new System.Windows.Forms.Button();
            this.btHistory = new System.Windows.Forms.Button();
            this.pbCust4 = new System.Windows.Forms.PictureBox();
            this.btCashier = new System.Windows.Forms.Button();
            this.pbCust3 = new System.Windows.Forms.PictureBox();
            this.btRO = new System.Windows.Forms.Button();
            this.btEst = new System.Windows.Forms.Button();
            this.pbCust2 = new System.Windows.Forms.PictureBox();
            this.btStart = new System.Windows.Forms.Button();
            this.btCust = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.pnlInv.SuspendLayout();
            this.pnlLib.SuspendLayout();
            this.pnlSupp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSupp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSupp2)).BeginInit();
            this.pnlCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel6);
            this.pnlMain.Controls.Add(this.pnlReports);
            this.pnlMain.Controls.Add(this.pnlInv);
            this.pnlMain.Controls.Add(this.pnlLib);
            this.pnlMain.Controls.Add(this.pnlSupp);
            this.pnlMain.Controls.Add(this.pnlCust);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(935, 437);
            this.pnlMain.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btLinks);
            this.panel6.Location = new System.Drawing.Point(10, 300);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(120, 125);
            this.panel6.TabIndex = 3;
            // 
            // btLinks
            // 
            this.btLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLinks.Image = ((System.Drawing.Image)(resources.GetObject("btLinks.Image")));
            this.btLinks.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btLinks.Location = new System.Drawing.Point(20, 30);
            this.btLinks.Name = "btLinks";
            this.btLinks.Size = new System.Drawing.Size(80, 60);
            this.btLinks.TabIndex = 0;
            this.btLinks.Text = "Links";
            this.btLinks.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLinks.UseVisualStyleBackColor = true;
            this.btLinks.Click += new System.EventHandler(this.btLinks_Click);
            // 
            // pnlReports
            // 
            this.pnlReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReports.Controls.Add(this.btStats);
            this.pnlReports.Controls.Add(this.btReports);
            this.pnlReports.Location = new System.Drawing.Point(705, 300);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(220, 125);
            this.pnlReports.TabIndex = 5;
            // 
            // btStats
            // 
            this.btStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStats.Image = ((System.Drawing.Image)(resources.GetObject("btStats.Image")));
            this.btStats.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btStats.Location = new System.Drawing.Point(120, 30);
            this.btStats.Name = "btStats";
            this.btStats.Size = new System.Drawing.Size(80, 60);
            this.btStats.TabIndex = 1;
            this.btStats.Text = "Statistics";
            this.btStats.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStats.UseVisualStyleBackColor = true;
            this.btStats.Click += new System.EventHandler(this.btStats_Click);
            // 
            // btReports
            // 
            this.btReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btReports.Image = ((System.Drawing.Image)(resources.GetObject("btReports.Image")));
            this.btReports.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btReports.Location = new System.Drawing.Point(20, 30);
            this.btReports.Name = "btReports";
            this.btReports.Size = new System.Drawing.Size(80, 60);
            this.btReports.TabIndex = 0;
            this.btReports.Text = "Reports";
            this.btReports.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btReports.UseVisualStyleBackColor = true;
            this.btReports.Click += new System.EventHandler(this.btReports_Click);
            // 
            // pnlInv
            // 
            this.pnlInv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInv.Controls.Add(this.btTires);
            this.pnlInv.Controls.Add(this.btFluids);
            this.pnlInv.Controls.Add(this.btMP);
            this.pnlInv.Controls.Add(this.bParts);
            this.pnlInv.Location = new System.Drawing.Point(705, 125);
            this.pnlInv.Name = "pnlInv";
            this.pnlInv.Size = new System.Drawing.Size(220, 160);
            this.pnlInv.TabIndex = 2;
            // 
            // btTires
            // 
            this.btTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTires.Image = ((System.Drawing.Image)(resources.GetObject("btTires.Image")));
            this.btTires.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btTires.Location = new System.Drawing.Point(120, 85);
            this.btTires.Name = "btTires";
            this.btTires.Size = new System.Drawing.Size(80, 60);
            this.btTires.TabIndex = 3;
            this.btTires.Text = "Tires";
            this.btTires.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btTires.UseVisualStyleBackColor = true;
            this.btTires.Click += new System.EventHandler(this.btTires_Click);
            // 
            // btFluids
            // 
            this.btFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFluids.Image = ((System.Drawing.Image)(resources.GetObject("btFluids.Image")));
            this.btFluids.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btFluids.Location = new System.Drawing.Point(120, 15);
            this.btFluids.Name = "btFluids";
            this.btFluids.Size = new System.Drawing.Size(80, 60);
            this.btFluids.TabIndex = 1;
            this.btFluids.Text = "Fluids";
            this.btFluids.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btFluids.UseVisualStyleBackColor = true;
            this.btFluids.Click += new System.EventHandler(this.btFluids_Click);
            // 
            // btMP
            // 
            this.btMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMP.Image = ((System.Drawing.Image)(resources.GetObject("btMP.Image")));
            this.btMP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btMP.Location = new System.Drawing.Point(20, 85);
            this.btMP.Name = "btMP";
            this.btMP.Size = new System.Drawing.Size(80, 60);
            this.btMP.TabIndex = 2;
            this.btMP.Text = "Shop";
            this.btMP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btMP.UseVisualStyleBackColor = true;
            this.btMP.Click += new System.EventHandler(this.btMP_Click);
            // 
            // bParts
            // 
            this.bParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bParts.Image = ((System.Drawing.Image)(resources.GetObject("bParts.Image")));
            this.bParts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bParts.Location = new System.Drawing.Point(20, 15);
            this.bParts.Name = "bParts";
            this.bParts.Size = new System.Drawing.Size(80, 60);
            this.bParts.TabIndex = 0;
            this.bParts.Text = "Parts";
            this.bParts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bParts.UseVisualStyleBackColor = true;
            this.bParts.Click += new System.EventHandler(this.bParts_Click);
            // 
            // pnlLib
            // 
            this.pnlLib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLib.Controls.Add(this.btSublet);
            this.pnlLib.Controls.Add(this.btLabor);
            this.pnlLib.Location = new System.Drawing.Point(705, 10);
            this.pnlLib.Name = "pnlLib";
            this.pnlLib.Size = new System.Drawing.Size(220, 100);
            this.pnlLib.TabIndex = 1;
            // 
            // btSublet
            // 
            this.btSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSublet.Image = ((System.Drawing.Image)(resources.GetObject("btSublet.Image")));
            this.btSublet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSublet.Location = new System.Drawing.Point(120, 20);
            this.btSublet.Name = "btSublet";
            this.btSublet.Size = new System.Drawing.Size(80, 60);
            this.btSublet.TabIndex = 1;
            this.btSublet.Text = "Sublet";
            this.btSublet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSublet.UseVisualStyleBackColor = true;
            this.btSublet.Click += new System.EventHandler(this.btSublet_Click);
            // 
            // btLabor
            // 
            this.btLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLabor.Image = ((System.Drawing.Image)(resources.GetObject("btLabor.Image")));
            this.btLabor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btLabor.Location = new System.Drawing.Point(20, 20);
            this.btLabor.Name = "btLabor";
            this.btLabor.Size = new System.Drawing.Size(80, 60);
            this.btLabor.TabIndex = 0;
            this.btLabor.Text = "Labor";
            this.btLabor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLabor.UseVisualStyleBackColor = true;
            this.btLabor.Click += new System.EventHandler(this.btLabor_Click);
            // 
            // pnlSupp
            // 
            this.pnlSupp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSupp.Controls.Add(this.btCores);
            this.pnlSupp.Controls.Add(this.btRet);
            this.pnlSupp.Controls.Add(this.btRec);
            this.pnlSupp.Controls.Add(this.btOnOrder);
            this.pnlSupp.Controls.Add(this.btCredit);
            this.pnlSupp.Controls.Add(this.pbSupp1);
            this.pnlSupp.Controls.Add(this.btPO);
            this.pnlSupp.Controls.Add(this.pbSupp2);
            this.pnlSupp.Controls.Add(this.bySuppInv);
            this.pnlSupp.Controls.Add(this.btSupp);
            this.pnlSupp.Location = new System.Drawing.Point(140, 300);
            this.pnlSupp.Name = "pnlSupp";
            this.pnlSupp.Size = new System.Drawing.Size(555, 125);
            this.pnlSupp.TabIndex = 4;
            // 
            // btCores
            // 
            this.btCores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCores.Image = ((System.Drawing.Image)(resources.GetObject("btCores.Image")));
            this.btCores.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCores.Location = new System.Drawing.Point(465, 30);
            this.btCores.Name = "btCores";
            this.btCores.Size = new System.Drawing.Size(80, 60);
            this.btCores.TabIndex = 7;
            this.btCores.Text = "Part Cores";
            this.btCores.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCores.UseVisualStyleBackColor = true;
            this.btCores.Click += new System.EventHandler(this.btCores_Click);
            // 
            // btRet
            // 
            this.btRet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRet.Location = new System.Drawing.Point(375, 76);
            this.btRet.Name = "btRet";
            this.btRet.Size = new System.Drawing.Size(80, 30);
            this.btRet.TabIndex = 6;
            this.btRet.Text = "Returned";
            this.btRet.UseVisualStyleBackColor = true;
            this.btRet.Click += new System.EventHandler(this.btRet_Click);
            // 
            // btRec
            // 
            this.btRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRec.Location = new System.Drawing.Point(238, 76);
            this.btRec.Name = "btRec";
            this.btRec.Size = new System.Drawing.Size(80, 30);
            this.btRec.TabIndex = 4;
            this.btRec.Text = "Received";
            this.btRec.UseVisualStyleBackColor = true;
            this.btRec.Click += new System.EventHandler(this.btRec_Click);
            // 
            // btOnOrder
            // 
            this.btOnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOnOrder.Location = new System.Drawing.Point(103, 76);
            this.btOnOrder.Name = "btOnOrder";
            this.btOnOrder.Size = new System.Drawing.Size(80, 30);
            this.btOnOrder.TabIndex = 2;
            this.btOnOrder.Text = "On Order";
            this.btOnOrder.UseVisualStyleBackColor = true;
            this.btOnOrder.Click += new System.EventHandler(this.btOnOrder_Click);
            // 
            // btCredit
            // 
            this.btCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCredit.Image = ((System.Drawing.Image)(resources.GetObject("btCredit.Image")));
            this.btCredit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCredit.Location = new System.Drawing.Point(375, 17);
            this.btCredit.Name = "btCredit";
            this.btCredit.Size = new System.Drawing.Size(80, 60);
            this.btCredit.TabIndex = 5;
            this.btCredit.Text = "Credits";
            this.btCredit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCredit.UseVisualStyleBackColor = true;
            this.btCredit.Click += new System.EventHandler(this.btCredit_Click);
            // 
            // pbSupp1
            // 
            this.pbSupp1.Image = ((System.Drawing.Image)(resources.GetObject("pbSupp1.Image")));
            this.pbSupp1.Location = new System.Drawing.Point(188, 31);
            this.pbSupp1.Name = "pbSupp1";
            this.pbSupp1.Size = new System.Drawing.Size(46, 33);
            this.pbSupp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSupp1.TabIndex = 21;
            this.pbSupp1.TabStop = false;
            // 
            // btPO
            // 
            this.btPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPO.Image = ((System.Drawing.Image)(resources.GetObject("btPO.Image")));
            this.btPO.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btPO.Location = new System.Drawing.Point(103, 17);
            this.btPO.Name = "btPO";
            this.btPO.Size = new System.Drawing.Size(80, 60);
            this.btPO.TabIndex = 1;
            this.btPO.Text = "P.O's";
            this.btPO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPO.UseVisualStyleBackColor = true;
            this.btPO.Click += new System.EventHandler(this.btPO_Click);
            // 
            // pbSupp2
            // 
            this.pbSupp2.Image = ((System.Drawing.Image)(resources.GetObject("pbSupp2.Image")));
            this.pbSupp2.Location = new System.Drawing.Point(323, 31);
            this.pbSupp2.Name = "pbSupp2";
            this.pbSupp2.Size = new System.Drawing.Size(46, 33);
            this.pbSupp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSupp2.TabIndex = 19;
            this.pbSupp2.TabStop = false;
            // 
            // bySuppInv
            // 
            this.bySuppInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bySuppInv.Image = ((System.Drawing.Image)(resources.GetObject("bySuppInv.Image")));
            this.bySuppInv.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bySuppInv.Location = new System.Drawing.Point(238, 17);
            this.bySuppInv.Name = "bySuppInv";
            this.bySuppInv.Size = new System.Drawing.Size(80, 60);
            this.bySuppInv.TabIndex = 3;
            this.bySuppInv.Text = "Invoices";
            this.bySuppInv.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bySuppInv.UseVisualStyleBackColor = true;
            this.bySuppInv.Click += new System.EventHandler(this.bySuppInv_Click);
            // 
            // btSupp
            // 
            this.btSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSupp.Image = ((System.Drawing.Image)(resources.GetObject("btSupp.Image")));
            this.btSupp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSupp.Location = new System.Drawing.Point(10, 30);
            this.btSupp.Name = "btSupp";
            this.btSupp.Size = new System.Drawing.Size(80, 60);
            this.btSupp.TabIndex = 0;
            this.btSupp.Text = "Suppliers";
            this.btSupp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSupp.UseVisualStyleBackColor = true;
            this.btSupp.Click += new System.EventHandler(this.btSupp_Click);
            // 
            // pnlCust
            // 
            this.pnlCust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCust.Controls.Add(this.btTechList);
            this.pnlCust.Controls.Add(this.btTireEst);
            this.pnlCust.Controls.Add(this.lblCustLine);
            this.pnlCust.Controls.Add(this.btServRem);
            this.pnlCust.Controls.Add(this.pbCust1);
            this.pnlCust.Controls.Add(this.btSched);
            this.pnlCust.Controls.Add(this.btVehicle);
            this.pnlCust.Controls.Add(this.btHistory);
            this.pnlCust.Controls.Add(this.pbCust4);
            this.pnlCust.Controls.Add(this.btCashier);
            this.pnlCust.Controls.Add(this.pbCust3);
            this.pnlCust.Controls.Add(this.btRO);
            this.pnlCust.Controls.Add(this.btEst);
            this.pnlCust.Controls.Add(this.pbCust2);
            this.pnlCust.Controls.Add(this.btStart);
            this.pnlCust.Controls.Add(this.btCust);
            this.pnlCust.Location = new System.Drawing.Point(10, 10);
            this.pnlCust.Name = "pnlCust";
            this.pnlCust.Size = new System.Drawing.Size(685, 275);
            this.pnlCust.TabIndex = 0;
            // 
            // btTechList
            // 
            this.btTechList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTechList.Location = new System.Drawing.Point(289, 231);
            this.btTechList.Name = "btTechList";
            this.btTechList.Size = new System.Drawing.Size(105, 30);
            this.btTechList.TabIndex = 9;
            this.btTechList.Text = "Tech. List";
            this.btTechList.UseVisualStyleBackColor = true;
            this.btTechList.Click += new System.EventHandler(this.btTechList_Click);
            // 
            // btTireEst
            // 
            this.btTireEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTireEst.Location = new System.Drawing.Point(154, 198);
            this.btTireEst.Name = "btTireEst";
            this.btTireEst.Size = new System.Drawing.Size(80, 43);
            this.btTireEst.TabIndex = 6;
            this.btTireEst.Text = "Tire Estimate";
            this.btTireEst.UseVisualStyleBackColor = true;
            this.btTireEst.Click += new System.EventHandler(this.btTireEst_Click);
            // 
            // lblCustLine
            // 
            this.lblCustLine.BackColor = System.Drawing.Color.Black;
            this.lblCustLine.Location = new System.Drawing.Point(19, 90);
            this.lblCustLine.Name = "lblCustLine";
            this.lblCustLine.Size = new System.Drawing.Size(645, 1);
            this.lblCustLine.TabIndex = 3;
            // 
            // btServRem
            // 
            this.btServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btServRem.Image = ((System.Drawing.Image)(resources.GetObject("btServRem.Image")));
            this.btServRem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btServRem.Location = new System.Drawing.Point(574, 20);
            this.btServRem.Name = "btServRem";
            this.btServRem.Size = new System.Drawing.Size(90, 60);
            this.btServRem.TabIndex = 2;
            this.btServRem.Text = "Reminders";
            this.btServRem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btServRem.UseVisualStyleBackColor = true;
            this.btServRem.Click += new System.EventHandler(this.btServRem_Click);
            // 
            // pbCust1
            // 
            this.pbCust1.Image = ((System.Drawing.Image)(resources.GetObject("pbCust1.Image")));
            this.pbCust1.Location = new System.Drawing.Point(104, 146);
            this.pbCust1.Name = "pbCust1";
            this.pbCust1.Size = new System.Drawing.Size(46, 33);
            this.pbCust1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCust1.TabIndex = 25;
            this.pbCust1.TabStop = false;
            // 
            // btSched
            // 
            this.btSched.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSched.Image = ((System.Drawing.Image)(resources.GetObject("btSched.Image")));
            this.btSched.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSched.Location = new System.Drawing.Point(19, 132);
            this.btSched.Name = "btSched";
            this.btSched.Size = new System.Drawing.Size(80, 60);
            this.btSched.TabIndex = 4;
            this.btSched.Text = "Schedule";
            this.btSched.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSched.UseVisualStyleBackColor = true;
            this.btSched.Click += new System.EventHandler(this.btSched_Click);
            // 
            // btVehicle
            // 
            this.btVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVehicle.Image = ((System.Drawing.Image)(resources.GetObject("btVehicle.Image")));
            this.btVehicle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btVehicle.Location = new System.Drawing.Point(114, 20);
            this.btVehicle.Name = "btVehicle";
            this.btVehicle.Size = new System.Drawing.Size(80, 60);
            this.btVehicle.TabIndex = 1;
            this.btVehicle.Text = "Vehicles";
            this.btVehicle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btVehicle.UseVisualStyleBackColor = true;
            this.btVehicle.Click += new System.EventHandler(this.btVehicle_Click);
            // 
            // btHistory
            // 
            this.btHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHistory.Image = ((System.Drawing.Image)(resources.GetObject("btHistory.Image")));
            this.btHistory.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btHistory.Location = new System.Drawing.Point(584, 132);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(80, 60);
            this.btHistory.TabIndex = 11;
            this.btHistory.Text = "History";
            this.btHistory.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btHistory.UseVisualStyleBackColor = true;
            this.btHistory.Click += new System.EventHandler(this.btHistory_Click);
            // 
            // pbCust4
            // 
            this.pbCust4.Image = ((System.Drawing.Image)(resources.GetObject("pbCust4.Image")));
            this.pbCust4.Location = new System.Drawing.Point(534, 146);
            this.pbCust4.Name = "pbCust4";
            this.pbCust4.Size = new System.Drawing.Size(46, 33);
            this.pbCust4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCust4.TabIndex = 21;
            this.pbCust4.TabStop = false;
            // 
            // btCashier
            // 
            this.btCashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCashier.Image = ((System.Drawing.Image)(resources.GetObject("btCashier.Image")));
            this.btCashier.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCashier.Location = new System.Drawing.Point(449, 132);
            this.btCashier.Name = "btCashier";
            this.btCashier.Size = new System.Drawing.Size(80, 60);
            this.btCashier.TabIndex = 10;
            this.btCashier.Text = "Cashier";
            this.btCashier.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCashier.UseVisualStyleBackColor = true;
            this.btCashier.Click += new System.EventHandler(this.btCashier_Click);
            // 
            // pbCust3
            // 
            this.pbCust3.Image = ((System.Drawing.Image)(resources.GetObject("pbCust3.Image")));
            this.pbCust3.Location = new System.Drawing.Point(399, 146);
            this.pbCust3.Name = "pbCust3";
            this.pbCust3.Size = new System.Drawing.Size(46, 33);
            this.pbCust3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCust3.TabIndex = 19;
            this.pbCust3.TabStop = false;
            // 
            // btRO
            // 
            this.btRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRO.Image = ((System.Drawing.Image)(resources.GetObject("btRO.Image")));
            this.btRO.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btRO.Location = new System.Drawing.Point(289, 165);
            this.btRO.Name = "btRO";
            this.btRO.Size = new System.Drawing.Size(105, 60);
            this.btRO.TabIndex = 8;
            this.btRO.Text = "Repair Orders";
            this.btRO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btRO.UseVisualStyleBackColor = true;
            this.btRO.Click += new System.EventHandler(this.btRO_Click);
            // 
            // btEst
            // 
            this.btEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEst.Image = ((System.Drawing.Image)(resources.GetObject("btEst.Image")));
            this.btEst.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btEst.Location = new System.Drawing.Point(289, 100);
            this.btEst.Name = "btEst";
            this.btEst.Size = new System.Drawing.Size(105, 60);
            this.btEst.TabIndex = 7;
            this.btEst.Text = "Estimates";
            this.btEst.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btEst.UseVisualStyleBackColor = true;
            this.btEst.Click += new System.EventHandler(this.btEst_Click);
            // 
            // pbCust2
            // 
            this.pbCust2.Image = ((System.Drawing.Image)(resources.GetObject("pbCust2.Image")));
            this.pbCust2.Location = new System.Drawing.Point(239, 146);
            this.pbCust2.Name = "pbCust2";
            this.pbCust2.Size = new System.Drawing.Size(46, 33);
            this.pbCust2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCust2.TabIndex = 16;
            this.pbCust2.TabStop = false;
            // 
            // btStart
            // 
            this.btStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStart.Image = ((System.Drawing.Image)(resources.GetObject("btStart.Image")));
            this.btStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btStart.Location = new System.Drawing.Point(154, 132);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(80, 60);
            this.btStart.TabIndex = 5;
            this.btStart.Text = "Start";
            this.btStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btCust
            // 
            this.btCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCust.Image = ((System.Drawing.Image)(resources.GetObject("btCust.Image")));
            this.btCust.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btCust.Location = new System.Drawing.Point(29, 20);
            this.btCust.Name = "btCust";
            this.btCust.Size = new System.Drawing.Size(80, 60);
            this.btCust.TabIndex = 0;
            this.btCust.Text = "Customers";
            this.btCust.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btCust.UseVisualStyleBackColor = true;
            this.btCust.Click += new System.EventHandler(this.btCust_Click);
            // 
            // fNav
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(935, 437);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fNav";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Navigation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fNav_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlReports.ResumeLayout(false);
            this.pnlInv.ResumeLayout(false);
            this.pnlLib.ResumeLayout(false);
            this.pnlSupp.ResumeLayout(false);
            this.pnlSupp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSupp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSupp2)).EndInit();
            this.pnlCust.ResumeLayout(false);
            this.pnlCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCust2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Docked Fill, this holds the six group panels, and each panel sits at a fixed pixel
        /// location inside it.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// This holds the customer-side buttons, four picture boxes and the divider label, laid out
        /// in a 685 by 275 area at the top left.
        /// </summary>
        private System.Windows.Forms.Panel pnlCust;
        /// <summary>
        /// This sits below pnlCust and holds the supplier buttons plus two picture boxes placed
        /// between them.
        /// </summary>
        private System.Windows.Forms.Panel pnlSupp;
        /// <summary>
        /// This is on the right between pnlLib and pnlReports, and holds Parts, Shop, Fluids and
        /// Tires in a two-by-two grid.
        /// </summary>
        private System.Windows.Forms.Panel pnlInv;
        private System.Windows.Forms.Button btTires;
        private System.Windows.Forms.Button btFluids;
        private System.Windows.Forms.Button btMP;
        private System.Windows.Forms.Button bParts;
        /// <summary>
        /// This is the top-right panel, holding only Labor and Sublet.
        /// </summary>
        private System.Windows.Forms.Panel pnlLib;
        private System.Windows.Forms.Button btSublet;
        private System.Windows.Forms.Button btLabor;
        private System.Windows.Forms.Button btCredit;
        /// <summary>
        /// The picture boxes only show images. TabStop is false, and no handler is attached to
        /// them.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSupp1;
        private System.Windows.Forms.Button btPO;
        private System.Windows.Forms.PictureBox pbSupp2;
        private System.Windows.Forms.Button bySuppInv;
        private System.Windows.Forms.Button btSupp;
        /// <summary>
        /// This label has no text. Its 645 by 1 size and black background draw a horizontal rule at
        /// y = 90 across pnlCust.
        /// </summary>
        private System.Windows.Forms.Label lblCustLine;
        private System.Windows.Forms.Button btServRem;
        private System.Windows.Forms.PictureBox pbCust1;
        private System.Windows.Forms.Button btSched;
        private System.Windows.Forms.Button btVehicle;
        private System.Windows.Forms.Button btHistory;
        private System.Windows.Forms.PictureBox pbCust4;
        private System.Windows.Forms.Button btCashier;
        private System.Windows.Forms.PictureBox pbCust3;
        private System.Windows.Forms.Button btRO;
        private System.Windows.Forms.Button btEst;
        private System.Windows.Forms.PictureBox pbCust2;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btCust;
        private System.Windows.Forms.Button btCores;
        private System.Windows.Forms.Button btRet;
        private System.Windows.Forms.Button btRec;
        private System.Windows.Forms.Button btOnOrder;
        /// <summary>
        /// This is the bottom-right panel holding Reports and Statistics, the two buttons that open
        /// fReports or fStats.
        /// </summary>
        private System.Windows.Forms.Panel pnlReports;
        private System.Windows.Forms.Button btStats;
        private System.Windows.Forms.Button btReports;
        private System.Windows.Forms.Button btTechList;
        private System.Windows.Forms.Button btTireEst;
        /// <summary>
        /// This holds only btLinks, the one button that opens a window without a permission check.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btLinks;
        private System.ComponentModel.IContainer components = null;
    }
}
