/*
 * Handles the main window's menu commands and keeps its menus and toolbar in step with the current
 * settings. Most menu handlers follow one path: an access-level check through
 * pub.cMain.ShowPassword, then pub.cMain.CloseOpenForms, then a new selection form stored in a pub
 * field and shown as an MDI child of pub.app.Owner. The help handlers run the updater, support and
 * about dialogs. The close-day flow chains CloseDay into CloseDayProc, which reads the choices in
 * pub.closeDay to run exports, print reports and start a backup. Static helpers reach the window
 * through pub.fMain to swap message icons, while SetProgramType and SetUpTechProgram show or hide
 * menu and toolbar items from pub.set, pub.co and pub.login.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;

using C1.C1Zip;
using rw.dll;
using sdr.dll;

namespace rw5
{
    public partial class fMain : Form
    {        
        #region pub.Main
        
        #region Methods
        
        #region Main
        
        /// <summary>
        /// Opens the labor library. The check order matters: access first, then CloseOpenForms, and
        /// only then a new form, so a denied user or a failed close leaves the current window
        /// layout unchanged.
        /// </summary>
        private void tsmiLaborLib_Click(object sender, EventArgs e)
        {
            // The employee's access level is checked against the "laborNoAccess" key, with the
            // resource text passed as the denial message; the nested code runs only when
            // ShowPassword returns true.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "laborNoAccess", rw.dll.Properties.Resources.laborSecNoAccess))
            {
                // A new selector is created only when every open form was closed, so the library
                // never opens beside forms that refused to close.
                if (pub.cMain.CloseOpenForms() == true)
                {
                    // The ShowLaborGroups user setting chooses between picking a group first and
                    // going straight to the labor list.
                    if (rw5.Properties.Settings.Default.ShowLaborGroups == true)
                    {
                    // The instance is stored in pub.fGroupSelL so other code can reach it;
                    // MdiParent is set before Show so the form opens inside the main window and
                    // not as a separate top-level window.
                    pub.fGroupSelL = new fGroupSel(1);
                    pub.fGroupSelL.MdiParent = pub.app.Owner;
                    pub.fGroupSelL.Show();
                        
                    }
                    else
                    {
                    // With groups turned off, a new cGroup.Group is passed in place of a group the
                    // user would otherwise have picked.
                    pub.fLaborSel = new fLaborSel(new cGroup.Group());
                    pub.fLaborSel.MdiParent = pub.app.Owner;
                    pub.fLaborSel.Show();
                    }
                }
            }
         }

        /// <summary>
        /// Follows the labor handler step for step, with the part-kit access key, the
        /// ShowPartKitGroups setting, the pub.fGroupSelPK and pub.fPKSel fields and the selector
        /// argument 7.
        /// </summary>
        private void tsmiPartKit_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "pkNoAccess", rw.dll.Properties.Resources.pkSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                    if (rw5.Properties.Settings.Default.ShowPartKitGroups == true)
                    {
                        pub.fGroupSelPK = new fGroupSel(7);
                        pub.fGroupSelPK.MdiParent = pub.app.Owner;
                        pub.fGroupSelPK.Show();

                    }
                    else
                    {
                        pub.fPKSel = new fPKSel(new cGroup.Group());
                        pub.fPKSel.MdiParent = pub.app.Owner;
                        pub.fPKSel.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the labor handler step for step, with the labor-kit access key, the
        /// ShowLaborKitGroups setting, the pub.fGroupSelLK and pub.fLKSel fields and the selector
        /// argument 8.
        /// </summary>
        private void tsmiLaborKit_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "lkNoAccess", rw.dll.Properties.Resources.lkSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                    if (rw5.Properties.Settings.Default.ShowLaborKitGroups == true)
                    {
                        pub.fGroupSelLK = new fGroupSel(8);
                        pub.fGroupSelLK.MdiParent = pub.app.Owner;
                        pub.fGroupSelLK.Show();

                    }
                    else
                    {
                        pub.fLKSel = new fLKSel(new cGroup.Group());
                        pub.fLKSel.MdiParent = pub.app.Owner;
                        pub.fLKSel.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Sublets have no group setting, so once both checks pass this handler always opens
        /// fSubletSel.
        /// </summary>
        private void tsmiSublet_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "subletNoAccess", rw.dll.Properties.Resources.subletSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fSubletSel = new fSubletSel();
                pub.fSubletSel.MdiParent = pub.app.Owner;
                pub.fSubletSel.Show();
                }
            }
        }

       /// <summary>
       /// Opens the group editor through the same fGroupSel class the library handlers use, but
       /// with argument 0 instead of 1, 7 or 8, and stores it in its own field, pub.fGroupSel.
       /// </summary>
       private void tsmiEditGroups_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "groupsNoAccess", rw.dll.Properties.Resources.groupsSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fGroupSel = new fGroupSel(0);
                pub.fGroupSel.MdiParent = pub.app.Owner;
                pub.fGroupSel.Show();
                }
            }
        }

        /// <summary>
        /// Opens the supplier selection list after the "suppNoAccess" access check and the close of
        /// open forms.
        /// </summary>
        private void tsmiSuppInfo_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppNoAccess", rw.dll.Properties.Resources.suppSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fSuppSel = new fSuppSel();
                pub.fSuppSel.MdiParent = pub.app.Owner;
                pub.fSuppSel.Show();
                }
            }
        }
        
        /// <summary>
        /// Opens the purchase-order list, gated by the "poNoAccess" key.
        /// </summary>
        private void tsmiPO_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "poNoAccess", rw.dll.Properties.Resources.poSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fPOSel = new fPOSel();
                pub.fPOSel.MdiParent = pub.app.Owner;
                pub.fPOSel.Show();
                }
            }
        }

        /// <summary>
        /// Opens the on-order list, fOrderSelPO, gated by the "ordersNoAccess" key.
        /// </summary>
        private void tsmiItemsOnOrder_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "ordersNoAccess", rw.dll.Properties.Resources.ordersSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fOrderSelPO = new fOrderSelPO();
                pub.fOrderSelPO.MdiParent = pub.app.Owner;
                pub.fOrderSelPO.Show();
                }
            }
        }

        /// <summary>
        /// Opens fOrderSelInv for receiving items, gated by the "recItemsNoAccess" key.
        /// </summary>
        private void tsmiSuppRec_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "recItemsNoAccess", rw.dll.Properties.Resources.recItemsSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fOrderSelInv = new fOrderSelInv();
                pub.fOrderSelInv.MdiParent = pub.app.Owner;
                pub.fOrderSelInv.Show();
                }
            }
        }

        /// <summary>
        /// The access key passed here is "suppInvAccess", paired with the invSelSecNoAccess
        /// message, so any change to the key must match what ShowPassword looks up.
        /// </summary>
        private void tsmiSuppInv_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppInvAccess", rw.dll.Properties.Resources.invSelSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fInvoiceSel = new fInvoiceSel();
                pub.fInvoiceSel.MdiParent = pub.app.Owner;
                pub.fInvoiceSel.Show();
                }
            }
        }

        /// <summary>
        /// Opens fOrderSelCM for returned items, gated by the "retItemsNoAccess" key.
        /// </summary>
        private void tsmiSuppRet_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retItemsNoAccess", rw.dll.Properties.Resources.retItemsSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fOrderSelCM = new fOrderSelCM();
                pub.fOrderSelCM.MdiParent = pub.app.Owner;
                pub.fOrderSelCM.Show();
                }
            }
        }

        /// <summary>
        /// Opens the credit memo list, with "suppCreditAccess" as its key and creditSelSecNoAccess
        /// as its message.
        /// </summary>
        private void tsmiSuppCredit_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "suppCreditAccess", rw.dll.Properties.Resources.creditSelSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fCreditMemoSel = new fCreditMemoSel();
                pub.fCreditMemoSel.MdiParent = pub.app.Owner;
                pub.fCreditMemoSel.Show();
                }
            }
        }

        //'''  <summary>
        //'''  Displays the return parts core form.
        //'''  </summary>
        private void tsmiRetPartCore_Click(object sender, EventArgs e)
        {
            // The form is built with the argument true and kept in pub.fPartCoreSel after the same
            // access and close checks as the other handlers.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "retCoresNoAccess", rw.dll.Properties.Resources.retCoresSecNoAccess))
            {
                if (pub.cMain.CloseOpenForms() == true)
                {
                pub.fPartCoreSel = new fPartCoreSel(true);
                pub.fPartCoreSel.MdiParent = pub.app.Owner;
                pub.fPartCoreSel.Show();
                }
            }
        }
        
        #endregion
        
        #region Help
        
        //'''  <summary>
        //'''  Displays the help contents dialog.
        //'''  </summary>
        private void tsmiContents_Click(object sender, EventArgs e)
        {
            // The three help handlers pass the same URL root and HELP_FILE; only the last argument
            // differs (0 here, 1 for the index, 2 for search).
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, 0);
        }
        
        //'''  <summary>
        //'''  Displays the help index dialog.
        //'''  </summary>
        private void tsmiIndex_Click(object sender, EventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, 1);
        }
        
        //'''  <summary>
        //'''  Displays the help search dialog.
        //'''  </summary>
        private void tsmiSearch_Click(object sender, EventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, 2);
        }
        
        //'''  <summary>
        //'''  Display updates form.
        //'''  </summary>
        private void tsmiUpdates_Click(object sender, EventArgs e)
        {
            // The dialog's result is saved in a flag so the dialog can be disposed before the
            // updater is launched.
            bool successfulUpdate = false;

            fUpdates f = new fUpdates();

            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                successfulUpdate = true;
            }

            // The updates dialog is released whatever the user chose; the cancel path stops here.
            f.Dispose();
            f = null;

            if (successfulUpdate)
            {
                // Get the path for the updater
                string path = pub.app.ExePath + UPDATER_FILE;

                // The path is ExePath joined to UPDATER_FILE with no separator added, so ExePath
                // has to end with one for the updater to be found.
                System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo startInfo1 = new System.Diagnostics.ProcessStartInfo(path);
                startInfo1.CreateNoWindow = true;
                // With UseShellExecute set, the path goes through the Windows shell to be started.
                startInfo1.UseShellExecute = true;
                process1.StartInfo = startInfo1;
                process1.Start();
                // Process.Close only frees this object's handle to the started process; the
                // updater keeps running while this window closes below.
                process1.Close();

                // Turn off the form closing check functions
                pub.ForceExit = true;

                // Close RW
                Close();
            }
        }

        //'''  <summary>
        //'''  Display technical support form.
        //'''  </summary>
        private void tsmiTechSupport_Click(object sender, EventArgs e)
        {
            // Support and about dialogs are shown modally over this window and disposed as soon as
            // they return.
            fSupport f = new fSupport();
            f.ShowDialog(this);
            f.Dispose();
            f = null;
        }
        
        //'''  <summary>
        //'''  Display about form.
        //'''  </summary>
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            fAbout f = new fAbout();
            f.ShowDialog(this);
            f.Dispose();
            f = null;
        }

        /// <summary>
        /// Asks pub.cEmp whether the employee has new messages, using the given connection and web
        /// flag, and passes the answer to FindIMIcon; any error text comes back through err.
        /// </summary>
        private static void CheckForNewIM(int CID, int EmpID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool hasnewmsg = pub.cEmp.CheckForNewEmpMsg(CID, EmpID, cnn, Web, ref err);
            FindIMIcon(hasnewmsg);
        }

        /// <summary>
        /// Does nothing unless messaging is on in pub.set.misc; when on, it counts new contact
        /// messages and updates the message icons.
        /// </summary>
        private static void CheckForNewMsg()
        {
            if (pub.set.misc.UseMsg == true)
            {
                string err = null;
                int newmsgs = 0;
                // A null or empty messaging number skips the HTTP count, so the status-bar and
                // toolbar icons keep whatever images they had.
                if (pub.set.misc.TwilioNo != null && pub.set.misc.TwilioNo != "")
                {
                    // The stored number is converted to the service's phone format before the
                    // count request; errors land in the local err and are not shown.
                    newmsgs = pub.cContacts.GetContactNewMsgCountHTTP(pub.twilio.ConvertPhoneNotoTwilioPhoneNo(pub.set.misc.TwilioNo), ref err);

                    // Write the results - show the correct icon for new messages if any new found
                    FindMsgIcon(newmsgs);
                }
            }
        }
        
        /// <summary>
        /// Runs only when the web client module is on and pub.WebUpdateVer is set; compares that
        /// version with the one written in the published web folder's ver.txt.
        /// </summary>
        private void CheckWebVersion()
        {
            if (pub.set.modules.WebClient == true && pub.WebUpdateVer != null)
            {
                try
                {
                    // PublishFolder is joined directly to "web\ver.txt", so it must already end
                    // with a path separator.
                    string path = pub.set.web.PublishFolder + @"web\ver.txt";
                
                    // Check the files version
                    if (System.IO.File.Exists(path))
                    {
                        // Get the info from the ver.txt
                        System.IO.StreamReader re = new System.IO.StreamReader(path);
                        // The loop breaks after the first line it reads, so only the first line of
                        // ver.txt is used as the file's version.
                        string test = null;
                        string inputLine = null;
                        while ((inputLine = re.ReadLine()) != null) {
                            test = inputLine;
                            break;
                        }
                        re.Close();
                        re = null;
        
                        char[] splitter = {'.'};

                        string[] pubparts = pub.WebUpdateVer.Split(splitter);

                        cRW.RWVersion pubVer = new cRW.RWVersion
                        {
                            Major = Convert.ToInt32(pubparts[0]),
                            Minor = Convert.ToInt32(pubparts[1]),
                            Build = Convert.ToInt32(pubparts[2]),
                            Private = Convert.ToInt32(pubparts[3])
                        };

                        string[] fileparts = test.Split(splitter);

                        cRW.RWVersion oVer = new cRW.RWVersion
                        {
                            Major = Convert.ToInt32(fileparts[0]),
                            Minor = Convert.ToInt32(fileparts[1]),
                            Build = Convert.ToInt32(fileparts[2]),
                            Private = Convert.ToInt32(fileparts[3])
                        };

                        bool newVerIsAvailable = false;
                    
                        // Check the version/files
                        newVerIsAvailable = pub.rw.CheckFileVer(pubVer, oVer);

                        // Update is available
                        if (newVerIsAvailable)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sWebUpdate, rw.dll.Properties.Resources.sWebUpdateCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading or parsing goes to TrapError with this form's name
                    // and the method name; the user sees no update notice.
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                }
            }
        }

        #endregion
        
        #endregion
        
        #region Program
        
        //'''  <summary>
        //'''  Start the close day program/functions.
        //'''  </summary>
        private bool CloseDay()
        {
            // closed starts true and only a cancelled close-day dialog sets it to false, so a
            // denied access check or a No answer also return true.
            bool closed = true;

            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "closeDay", rw.dll.Properties.Resources.closeDaySec))
            {
                string date = DateTime.Now.ToShortDateString();
                decimal balance = 0;

                // Get the latest cash balance
                cHistoryList.HistoryListBalance[] hxbal = pub.cCashTrans.GetHistoryListBalancesCash(pub.CID, pub.co.CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
                // The last element of the cash balance array is taken as the current balance; a
                // null array leaves balance at 0.
                if (hxbal != null) balance = hxbal[hxbal.Length - 1].balance;
                
                // Check to see if they really want to close this day
                if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mdiCloseDay + pub.sr.FormatDate(date), rw.dll.Properties.Resources.mdiCloseDayCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)== System.Windows.Forms.DialogResult.Yes)
                {
                    // No initializer: its copy would be a second 44 KB local, past Mono's interpreter limit of 64 KB.
                    cCashTrans.CashTransaction ct = new cCashTrans.CashTransaction();
                    // CloseDay = true marks this cash transaction as the day's closing entry
                    // before it goes to the edit form.
                    ct.CloseDay = true;
                    ct.pay.Other = rw.dll.Properties.Resources.mdiDeposit + pub.sr.FormatDate(date);
                    ct.pay.Date = date;
                    // Everything above the drawer float becomes the deposit; for example a balance
                    // of 520 with a CashDrawer of 200 gives a deposit of 320, leaving 200 as the
                    // new balance. With no history the balance is 0, so the deposit would be -200.
                    ct.pay.Amount = balance - pub.set.price.CashDrawer;
                    ct.Balance = pub.set.price.CashDrawer;

                    // The cash transaction editor is shown modally and disposed before the
                    // close-day dialog, whatever the user does in it.
                    fCashTransEdit fcte = new fCashTransEdit(ct, true, date);
                    fcte.ShowDialog(this);
                    fcte.Dispose();
                    fcte = null;

                    // Show the close day dialog box
                    fCloseDay fcd = new fCloseDay(date);

                    // Only an OK from fCloseDay runs CloseDayProc, which reads the choices kept in
                    // pub.closeDay.
                    if (fcd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Start printing
                        CloseDayProc();
                    }
                    else
                    {
                        closed = false;
                    }

                    fcd.Dispose();
                    fcd = null;
                }
            }
            return closed;
        }

        //'''  <summary>
        //'''  Runs the close day tasks chosen in the close day dialog.
        //'''  </summary>
        private void CloseDayProc()
        {
            // The date chosen in the close-day dialog is read from pub.closeDay.Date.
            DateTime closeDate = Convert.ToDateTime(pub.closeDay.Date);

            // Send the CRM exports
            if (pub.closeDay.SendDF == true)
            {
                // The export handlers are called directly with null sender and event args, in a
                // fixed order, before any report printing.
                pub.fMain.tsmiDemandforce_Click(null, null);
            }

            if (pub.closeDay.SendMechNet == true)
            {
                pub.fMain.tsmiMechNet_Click(null, null);
            }

            if (pub.closeDay.SendCarFax == true)
            {
                pub.fMain.tsmiCarFax_Click(null, null);
            }

            // printer is shared by the daily and monthly sections, so a printer picked in the
            // daily prompt is reused for the monthly reports without asking again.
            string printer = pub.set.printSettings.RptPrinter;

            // Daily reports
            if (pub.closeDay.PrintDR == true)
            {
                // Daily reports still need their own access check even inside the close-day run; a
                // denial skips only this section.
                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyReports", rw.dll.Properties.Resources.dailyReportsSec))
                {
                    // Ask for a printer if none is set
                    if (printer == "")
                    {
                        // A print dialog appears only when no report printer is set, and the
                        // printer name is taken only if the user presses OK.
                        PrintDialog pd = new PrintDialog();
                        pd.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                        pd.AllowSomePages = true;
                        pd.AllowSelection = false;

                        if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            printer = pd.PrinterSettings.PrinterName;
                        }

                        pd.Dispose();
                        pd = null;
                    }

                    // A cancelled print dialog leaves printer empty, so this section prints
                    // nothing and the monthly section will ask again.
                    if (printer != "")
                    {
                        // Report data is read through pub.rwCnn, while printing below goes through
                        // the history connection pub.rwCnnHx; errors go to pub.err.
                        cDailyReport.DailyReports dr = pub.cDR.GetDailyReports(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
                        cDailyReport.DailyReportsReport drr = pub.cDR.GetDailyReprotsReport(dr, false, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, printer, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
                        pub.cMain.PrintDailyReports(pub.CID, pub.co, drr, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
                    }
                }
            }

            // Monthly reports
            if (pub.closeDay.PrintDRMo == true)
            {
                // Monthly reports use their own access key, so a user can be allowed daily reports
                // but denied monthly ones.
                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "moReports", rw.dll.Properties.Resources.dailyReportsMoSec))
                {
                    // Ask for a printer if none is set
                    if (printer == "")
                    {
                        PrintDialog pd = new PrintDialog();
                        pd.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                        pd.AllowSomePages = true;
                        pd.AllowSelection = false;

                        if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            printer = pd.PrinterSettings.PrinterName;
                        }

                        pd.Dispose();
                        pd = null;
                    }

                    if (printer != "")
                    {
                        cDailyReport.DailyReports dr = pub.cDR.GetDailyReports(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
                        // The same report object is built as in the daily section, but it is
                        // passed to PrintMonthlyReports.
                        cDailyReport.DailyReportsReport drr = pub.cDR.GetDailyReprotsReport(dr, false, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, printer, pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);
                        pub.cMain.PrintMonthlyReports(pub.CID, pub.co, drr, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
                    }
                }
            }

            // Backup
            if (pub.closeDay.Backup == true)
            {
                // The backup runs last, after the exports and the printing.
                pub.fMain.tsmiBackup_Click(null, null);
            }
        }
        
        //'''  <summary>
        //'''  Closes a specific MDI child form by form name.
        //'''  </summary>
        //'''  <param name="FormName"></param>
        //'''  <returns></returns>
        public bool CloseForm(string FormName)
        {
            // Returns true when no MDI child has the given Name, or when the first child with that
            // name really closed; false when that child is still there after Close.
            if (MdiChildren.Length > 0)
            {
                // The child count is taken before closing so a drop in the count can show whether
                // the close went through.
                int length = MdiChildren.Length;
    
                for (int i = 0; i <= MdiChildren.Length - 1; i++)
                {
                    if (MdiChildren[i].Name == FormName)
                    {
                        MdiChildren[i].Close();
                        // DoEvents lets pending close messages run before the child count is read
                        // again.
                        Application.DoEvents();
    
                        // For example, with 3 children, a successful close leaves 2 and returns
                        // true; if the child cancels its own closing, the count stays 3 and false
                        // is returned. Only the first match is tried.
                        if (length == MdiChildren.Length)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
    
            return true;
        }
    
        //'''  <summary>
        //'''  Lets the user choose a database and copy its data.
        //'''  </summary>
        private void CopyDB()
        {
            // Shows the copy-data dialog modally; the copy runs only after OK, and the dialog is
            // disposed either way.
            fCopyData f = new fCopyData();
    
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
    
                // Best not to use an error message.  This form is about copying INTO - meaning the DB already exists.
                if (pub.cCopyData.CopyData(pub.CID, 0) == true)
                {
                    // A success message appears only when CopyData returns true; a false result
                    // returns with no message at all.
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCopySuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                }
            }
    
            f.Dispose();
            f = null;
        }
        
        /// <summary>
        /// Static, so it reaches the toolbar through pub.fMain; every toolbar item whose text
        /// equals the mainIM resource gets the new-message or plain image.
        /// </summary>
        private static void FindIMIcon(bool NewMsg)
        {
            if (pub.fMain.tsMain.Items.Count > 0)
            {
                // goal is to find where the title is that needs the update and change its icon
                for (int i = 0; i <= pub.fMain.tsMain.Items.Count - 1; i++)
                {
                    if (pub.fMain.tsMain.Items[i].Text == rw.dll.Properties.Resources.mainIM)
                    {
                        if (NewMsg == true)
                        {
                            pub.fMain.tsMain.Items[i].Image = rw.dll.Properties.Resources.im_new32;
                        }
                        else
                        {
                            pub.fMain.tsMain.Items[i].Image = rw.dll.Properties.Resources.im32;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the status-bar message image, then the toolbar message button, from a count where
        /// any non-zero value, negative included, counts as new messages.
        /// </summary>
        private static void FindMsgIcon(int NewMsg)
        {
            ToolStripStatusLabel sb = pub.fMain.tsslMsg;
            
            if (NewMsg != 0)
            {
                sb.Image = rw.dll.Properties.Resources.msg_new16;
            }
            else
            {
                sb.Image = rw.dll.Properties.Resources.msg_none16;
            }
            
            // Change the toolbar icons
            if (pub.fMain.tsMain.Items.Count > 0)
            {
                // goal is to find where the title is that needs the update and change its icon
                for (int i = 0; i <= pub.fMain.tsMain.Items.Count - 1; i++)
                {
                    if (pub.fMain.tsMain.Items[i].Text == rw.dll.Properties.Resources.mainMsg)
                    {
                        if (NewMsg != 0)
                        {
                            pub.fMain.tsMain.Items[i].Image = rw.dll.Properties.Resources.iCellMsg32;
                        }
                        else
                        {
                            pub.fMain.tsMain.Items[i].Image = rw.dll.Properties.Resources.iCell32;
                        }
                    }
                }
            }
        }
        
        //'''  <summary>
        //'''  Change RW based upon the type of program.
        //'''  </summary>
        public void SetProgramType()
        {
            // Logout menu and toolbar entries are shown only when the company uses passwords;
            // toolbar items are found by comparing their text with resource strings.
            tsmiLogout.Visible = pub.co.UsePasswords;
            
            // Find the logout button and update it's visibility
            for (int i = 0; i <= tsMain.Items.Count - 1; i++)
            {
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainLogon)
                {
                    tsMain.Items[i].Visible = pub.co.UsePasswords;
                }
            }
    
            if (pub.co.UsePasswords == false)
            {
                // Without passwords every user is treated as admin, which then lets the
                // multi-location store combo below and the sales history prompt in
                // UpdateSalesHxAuto show.
                pub.login.Admin = true;
            }
    
            tssDB2.Visible = pub.set.misc.UseRecordLocking;
            tsmiUnlock.Visible = pub.set.misc.UseRecordLocking;
            
            // Check if this is a multi-location
            // They must be admin also
            if (pub.set.modules.ML == true && pub.login.Admin == true)
            {
                // skip is held true only while the store combo is filled and its text set, and is
                // reset to false right after.
                skip = true;
                
                tscbStore.Visible = true;

                // The combo is filled from pub.arrCo and then set to the current company's
                // StoreName.
                pub.cCo.PopStoreCombo(tscbStore, pub.arrCo);
                tscbStore.Text = pub.co.StoreName;

                skip = false;
            }
            else
            {
                tscbStore.Visible = false;
                tsmiMLUsers.Visible = false;
            }
    
            // Tire Est, Tires, Inspection On/Off
            tsmiTireEst.Visible = pub.set.modules.TireProgram;
            // Each tire menu item and its separator follow the TireProgram module flag; the
            // Express block further down can hide some of them again.
            tssInvoice3.Visible = pub.set.modules.TireProgram;
            tssInventory3.Visible = pub.set.modules.TireProgram;
            tsmiTires.Visible = pub.set.modules.TireProgram;
            tssInventory4.Visible = pub.set.modules.TireProgram;
            tsmiOrderTires.Visible = pub.set.modules.TireProgram;
            tsmiRecTires.Visible = pub.set.modules.TireProgram;
            tsmiRetTires.Visible = pub.set.modules.TireProgram;
            // Now Menus
            for (int i = 0; i <= tsMain.Items.Count - 1; i++)
            {
                // Toolbar buttons are matched by text, so a button is affected only if its text
                // equals the resource string exactly.
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainTireEst)
                {
                    tsMain.Items[i].Visible = pub.set.modules.TireProgram;
                }
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainTires)
                {
                    tsMain.Items[i].Visible = pub.set.modules.TireProgram;
                }
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainInspect)
                {
                    tsMain.Items[i].Visible = pub.set.modules.EInspect;
                }
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainMsg)
                {
                    tsMain.Items[i].Visible = pub.set.misc.UseMsg;
                }
                if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainIM)
                {
                    tsMain.Items[i].Visible = pub.set.opt.IM;
                }
            }
    
            // CRM
            tsmiDemandforce.Visible = pub.set.crm.DFEnable;
            tsmiMechNet.Visible = pub.set.crm.MechNetEnable;
            if (pub.set.misc.CarFax == true)
            {
                tsmiCarFax.Visible = true;
            }
            else
            {
                tsmiCarFax.Visible = false;
            }
            
            // The CRM separator hides only when all three exports are off; any one enabled export
            // keeps it visible.
            if (pub.set.crm.DFEnable == false && pub.set.crm.MechNetEnable == false && pub.set.misc.CarFax == false)
            {
                tssCo4.Visible = false;
            }
            else
            {
                tssCo4.Visible = true;
            }
    
            // Accounting Export
            if (pub.set.modules.Accounting == false)
            {
                tsmiExportAccounting.Visible = false;
                tssCo5.Visible = false;
            }
            else
            {
                tsmiExportAccounting.Visible = true;
                tssCo5.Visible = true;
            }
    
            // Inspect
            if (pub.set.modules.EInspect == false)
            {
                tssCust3.Visible = false;
                tsmiInspect.Visible = false;
            }
            else
            {
                tssCust3.Visible = true;
                tsmiInspect.Visible = true;
            }
    
            // Instant Message
            if (pub.set.opt.IM == false)
            {
                tssEmp3.Visible = false;
                tsmiInstantMsg.Visible = false;
            }
            else
            {
                tssEmp3.Visible = true;
                tsmiInstantMsg.Visible = true;
            }
    
            // TechWrite Msg
            if (pub.set.misc.UseMsg == false)
            {
                tssCust4.Visible = false;
                tsmiMsg.Visible = false;
                llsiMsg.Visible = false;
                tsslMsg.Visible = false;
            }
            else
            {
                tssCust4.Visible = true;
                tsmiMsg.Visible = true;
                llsiMsg.Visible = true;
                tsslMsg.Visible = true;
            }
    
            if (pub.set.modules.Paperless == false)
            {
                tsmiPaperless.Visible = false;
                tssInvoice7.Visible = false;
            }
            else
            {
                tsmiPaperless.Visible = true;
                tssInvoice7.Visible = true;
            }
    
            // RW Express Program Settings
            if (pub.set.modules.Express == true)
            {
                // This block runs after the tire and module settings above, so in Express mode it
                // hides items such as tsmiTireEst and tsmiOrderTires even when their module is on.
                tssCo3.Visible = false;
                tsmiMarket.Visible = false;
                tsmiStats.Visible = false;
                tssInvoice1.Visible = false;
                tsmiQuickEst.Visible = false;
                tssInvoice2.Visible = false;
                tsmiTireEst.Visible = false;
                tssInvoice4.Visible = false;
                tsmiSchedule.Visible = false;
                tsmiFollowUpList.Visible = false;
                tssInventory1.Visible = false;
                tssInventory2.Visible = false;
                tsmiOrderParts.Visible = false;
                tsmiRecParts.Visible = false;
                tsmiRetParts.Visible = false;
                tssInventory2.Visible = false;
                tsmiPartCores.Visible = false;
                tsmiPendingRet.Visible = false;
                tssInventory4.Visible = false;
                tsmiOrderTires.Visible = false;
                tsmiRecTires.Visible = false;
                tsmiRetTires.Visible = false;
                tssInventory6.Visible = false;
                tsmiOrderFluids.Visible = false;
                tsmiRecFluids.Visible = false;
                tssInventory8.Visible = false;
                tsmiRecMiscPart.Visible = false;
                tssLib1.Visible = false;
                tsmiPartKit.Visible = false;
                tsmiLaborKit.Visible = false;
                tsmiSupp.Visible = false;
                
                // The Express loop hides the supplier, market and schedule toolbar buttons, again
                // matched by their text.
                for (int i = 0; i <= tsMain.Items.Count - 1; i++)
                {
                    if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainSupplier)
                    {
                        tsMain.Items[i].Visible = false;
                    }
                    if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainMarket)
                    {
                        tsMain.Items[i].Visible = false;
                    }
                    if (tsMain.Items[i].Text == rw.dll.Properties.Resources.mainSchedule)
                    {
                        tsMain.Items[i].Visible = false;
                    }
                }
            }
        }
        
        //'''  <summary>
        //'''  Converts RW to a Tech Program.
        //'''  </summary>
        public void SetUpTechProgram()
        {
            // Doesn't matter what is to be here or not - it will always exist
            BuildToolBar();
    
            // Verify that tis is a tech program
            if (pub.set.modules.TechProgram == true)
            {
                // Hide
                tsmiCompany.Visible = false;
                // A tech program hides the company, customer, invoice, inventory, library and
                // supplier menus, the store combo and the file-menu setup entries; BuildToolBar
                // has already run either way.
                tsmiCust.Visible = false;
                tsmiInvoice.Visible = false;
                tsmiInventory.Visible = false;
                tsmiLib.Visible = false;
                tsmiSupp.Visible = false;
                tscbStore.Visible = false;
                tsmiMLUsers.Visible = false;
                tsmiSetup.Visible = false;
                tsmiSettings.Visible = false;
                tsmiLocalSettings.Visible = false;
                tssFile2.Visible = false;
                tsmiDatabase.Visible = false;
                tssFile3.Visible = false;
                tsmiProdKey.Visible = false;
                tssFile4.Visible = false;
            }
            else
            {
                // Make visible
                tsmiCompany.Visible = true;
                // The else branch sets tscbStore and tsmiMLUsers visible no matter what, so
                // whichever of this method and SetProgramType runs last decides whether they show.
                tsmiCust.Visible = true;
                tsmiInvoice.Visible = true;
                tsmiInventory.Visible = true;
                tsmiLib.Visible = true;
                tsmiSupp.Visible = true;
                tscbStore.Visible = true;
                tsmiMLUsers.Visible = true;
                tsmiSetup.Visible = true;
                tsmiSettings.Visible = true;
                tsmiLocalSettings.Visible = true;
                tssFile2.Visible = true;
                tsmiDatabase.Visible = true;
                tssFile3.Visible = true;
                tsmiProdKey.Visible = true;
                tssFile4.Visible = true;
            }
    
        }
        
        //'''  <summary>
        //'''  Starts the refresh timer for the MDI
        //'''  </summary>
        private void StartMDIRefreshTimer()
        {
            // A System.Timers.Timer raises Elapsed on a thread-pool thread, so OnTimedEvent does
            // not run on the UI thread.
            timer = new System.Timers.Timer(30000.0);
            // 5 minutes = 300000  1 minute = 60000  30 seconds = 30000
            timer.Elapsed += this.OnTimedEvent;
            timer.Enabled = true;
        }
        
        //'''  <summary>
        //'''  Checks if the SalesHx needs updating
        //'''  </summary>
        private void UpdateSalesHxAuto()
        {
            // Prompts an admin to update sales history when no valid last-update date is stored or
            // when that date falls in a different month or year from now.
            bool neverUpdated = true;
            DateTime last = new DateTime();
            
            // A null, empty or unparsable LastSalesHxUpdate leaves neverUpdated true, which counts
            // as needing an update.
            if (pub.set.misc.LastSalesHxUpdate != null && pub.set.misc.LastSalesHxUpdate != "")
            {
                if (pub.sr.IsDate(pub.set.misc.LastSalesHxUpdate) == true)
                {
                    last = Convert.ToDateTime(pub.set.misc.LastSalesHxUpdate);
                    
                    neverUpdated = false;
                }
            }
            
            // Month and year are both compared, so a last update in the same month number of an
            // earlier year still prompts; non-admins are never asked.
            if (pub.login.Admin == true && (neverUpdated || ((last.Month != DateTime.Now.Month) || (last.Year != DateTime.Now.Year))))
            {
                // Ask the user if they want to update the SaelsHx
                if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainUpdateSalesHxAuto, rw.dll.Properties.Resources.mainUpdateSalesHxCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Check security
                    if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "updateSalesHx", rw.dll.Properties.Resources.updateSalesHxSec))
                    {
                        // The update gets both the main and history connections; only a true
                        // result shows the success message.
                        if (pub.db.UpdateSalesHx(this, pub.CID, pub.co.CompanyID, pub.set.ROComplete, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err) == true)
                        {
                            pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.mainUpdateSalesHxSuccess, rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Unzips the database from the zip file provided.
        /// </summary>
        /// <remarks></remarks>
        internal void UnzipDB()
        {
            // Unzip the database
            C1ZipFile myZip = new C1ZipFile();

            // Opens the BLANK_DB_ZIP archive in the program folder and goes through its entries
            // one at a time.
            myZip.Open(pub.app.ExePath + BLANK_DB_ZIP);

            foreach (C1.C1Zip.C1ZipEntry entry in myZip.Entries)
            {
                string fileName = entry.FileName;
                // Each entry keeps its archive name under DataPath, so both paths must end with a
                // separator.
                string outfilename = pub.app.DataPath + entry.FileName;

                try
                {
                    // Only move over data files that DO NOT exist
                    if (System.IO.File.Exists(pub.app.DataPath + entry.FileName) == false)
                    {
                        // The entry is extracted by name before its permissions are set.
                        myZip.Entries.Extract(fileName, outfilename);

                        // Grant full access to the extracted data file
                        System.Security.AccessControl.FileSecurity fileSecurity = new System.Security.AccessControl.FileSecurity();
                        // After extraction, the file gets an access rule that allows full control
                        // to the "Everyone" group.
                        fileSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Everyone", System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                        System.IO.File.SetAccessControl(outfilename, fileSecurity);
                    }

                }
                // Mono keeps no file ACLs: the file is extracted and keeps the data folder's permissions.
                catch (PlatformNotSupportedException) { }
                catch (Exception ex)
                {
                    // Each entry has its own try, so one failing file is logged with its name and
                    // the remaining entries are still processed.
                    pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, entry.FileName, false, ref pub.err);
                }
            }
        }

        #endregion

        #endregion
    }
}
