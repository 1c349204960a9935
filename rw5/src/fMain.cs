/*
 * Builds and tears down the program's main MDI window. The constructor restores the window size
 * from user settings, picks development or install-relative folder paths, creates the shared
 * objects held in pub, prepares the ini file and data folders, and completes any pending updater
 * replacement. Exceptions that the settings-upgrade catch does not handle go to pub.sr.TrapError.
 * Loading stores a Graphics object in pub.dpi and then calls StartProgram. Closing saves the
 * window size, runs the end-of-day prompts unless pub.ForceExit is set, and logs the license off.
 * Two handlers track open MDI children so that closing down to one child can restore
 * pub.fMainMenu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using C1.C1Zip;
using sdr.dll;
using sdr_forms.dll;
using belnedex.dll;
using sdr_msg.dll;
using jalrivo.dll;
using bririlia.dll;
using valvorio.dll;
using sdr_sql.dll;
using rw5.Properties;
using rw.dll;
using Resources = rw.dll.Properties.Resources;

namespace rw5
{
    public partial class fMain : Form
    {
        #region Constants
        /// <summary>
        /// The constructor assigns this fixed instance name to pub.rwCnn.SQLInstance before any
        /// other connection setup is done.
        /// </summary>
        private const string SQL_SERVER_INSTANCE = "HPEnvy";
        private const string INI_FILE = "rw5.ini";
        private const string HELP_URL_ROOT = "https://rw5.vendor.example/";
        /// <summary>
        /// The constructor tests only whether this file exists, never what it contains. Its
        /// presence switches the program into dev and debug mode and points every folder at the
        /// fixed DEV_ paths below.
        /// </summary>
        private const string DEV_FILE_TRIGGER = @"S:\_dev5\sdr.dll\cSDR.cs";
        private const string DEV_DATA_PATH = @"S:\_dev5\_data\";
        private const string DEV_EXE_PATH = @"S:\_dev5\_data\_exe_path\";
        private const string DEV_SOUND_PATH = @"S:\_dev5\_support\sounds\";
        private const string DEV_TMP_PATH = @"S:\_dev5\_data\~tmp\";
        private const string DEV_DEBUG_PATH = @"S:\_dev5\_data\debug\";
        /// <summary>
        /// These four folders are relative. In the normal branch of the constructor, DATA_PATH and
        /// SOUND_PATH are appended to the executable's folder, and TMP_PATH and DEBUG_PATH are
        /// appended to DataPath.
        /// </summary>
        private const string DATA_PATH = @"data\";
        private const string SOUND_PATH = @"sounds\";
        private const string TMP_PATH = @"~tmp\";
        private const string DEBUG_PATH = @"debug\";
        /// <summary>
        /// When this file is missing from DataPath, the constructor treats the install as new and
        /// calls UnzipDB.
        /// </summary>
        private const string CHECK_NEW_INSTALL_FILE = @"rw5.mdb";
        private const string BLANK_DB_ZIP = @"blank.zip";
        private const string SUPPORT_URL = @"https://www.vendor.example/login.aspx";
        private const string UPDATE_URL = @"https://www.vendor.example/downloads/rw5/rw5_update.zip";
        private const string UPDATE_CONTENT_URL = @"https://www.vendor.example/downloads/rw5/rw5_content_update.zip";
        private const string UPDATE_FILE = @"rw5_update.zip";
        private const string UPDATE_CONTENT_FILE = @"rw5_content_update.zip";
        /// <summary>
        /// If UPDATER_UPDATE_FILE exists next to the executable at startup, it is copied over
        /// UPDATER_FILE and then deleted, so the replacement happens once.
        /// </summary>
        private const string UPDATER_FILE = @"rw_updater.exe";
        private const string UPDATER_UPDATE_FILE = @"updater_update.exe";
        private const string WEB_VER_FILE = @"ver.txt";
        /// <summary>
        /// Shown by the constructor when the settings upgrade throws a
        /// ConfigurationErrorsException. It appears just before the settings file named by the
        /// inner exception is deleted.
        /// </summary>
        private const string CONFIG_FILE_ERROR = "The user configuration settings file is corrupt! The program will attemt to repair the file and must be restarted.";
        private const string CONFIG_FILE_ERROR_CAP = "Corrupt User Configuration";
        private const string SDR_FTP_URL = "ftp://ftppointer.vendor.example";
        private const string SDR_FTP_USER = "<ftp-user>";
        private const string SDR_FTP_PASS = "<ftp-password>";
        private const string HELP_FILE = "about.aspx";
        private const string PRINT_DOC_DRAWER = "CashDrawerBalanceSheet";
        /// <summary>
        /// These three folders are appended to DataPath only after the ini connection settings have
        /// been read. The constructor creates each one if it is absent.
        /// </summary>
        private const string VEH_PHOTO_PIC_FOLDER = @"veh_photos\";
        private const string IMAGING_FOLDER = @"img\";
        private const string PDF_FOLDER = @"paperless\";
        #endregion
        #region Main Menu Controls
        private MenuStrip msMain;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiCompany;
        private ToolStripMenuItem tsmiCust;
        private ToolStripMenuItem tsmiInvoice;
        private ToolStripMenuItem tsmiInventory;
        private ToolStripMenuItem tsmiMiscPart;
        private ToolStripMenuItem tsmiLib;
        private ToolStripMenuItem tsmiSupp;
        private ToolStripMenuItem tsmiHelp;
        private ToolStrip tsMain;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripMenuItem tsmiSetup;
        private ToolStripMenuItem tsmiLocalSettings;
        private ToolStripMenuItem tsmiEmp;
        private ToolStripMenuItem tsmiEmpInfo;
        private ToolStripMenuItem tsmiMarket;
        private ToolStripMenuItem tsmiEditGroups;
        private ToolStripMenuItem tsmiContents;
        private ToolStripMenuItem tsmiIndex;
        private ToolStripMenuItem tsmiSearch;
        private ToolStripSeparator tssHelp1;
        private ToolStripMenuItem tsmiUpdates;
        private ToolStripSeparator tssHelp2;
        private ToolStripMenuItem tsmiTechSupport;
        private ToolStripSeparator tssHelp3;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripMenuItem tsmiSuppInfo;
        private ToolStripSeparator tssSupp1;
        private ToolStripMenuItem tsmiPO;
        private ToolStripMenuItem tsmiItemsOnOrder;
        private ToolStripSeparator tssSupp2;
        private ToolStripMenuItem tsmiSuppRec;
        private ToolStripMenuItem tsmiSuppRet;
        private ToolStripSeparator tssSupp3;
        private ToolStripMenuItem tsmiRetPartCore;
        private ToolStripMenuItem tsmiLaborLib;
        private ToolStripSeparator tssLib1;
        private ToolStripMenuItem tsmiPartKit;
        private ToolStripMenuItem tsmiLaborKit;
        private ToolStripSeparator tssLib2;
        private ToolStripMenuItem tsmiSublet;
        private ToolStripSeparator tssLib3;
        private ToolStripMenuItem tsmiParts;
        private ToolStripSeparator tssInventory1;
        private ToolStripMenuItem tsmiOrderParts;
        private ToolStripMenuItem tsmiRecParts;
        private ToolStripMenuItem tsmiRetParts;
        private ToolStripMenuItem tsmiPartCores;
        private ToolStripMenuItem tsmiPendingRet;
        private ToolStripSeparator tssInventory2;
        private ToolStripMenuItem tsmiTires;
        private ToolStripSeparator tssInventory3;
        private ToolStripMenuItem tsmiOrderTires;
        private ToolStripMenuItem tsmiRecTires;
        private ToolStripMenuItem tsmiRetTires;
        private ToolStripSeparator tssInventory4;
        private ToolStripMenuItem tsmiFluids;
        private ToolStripSeparator tssInventory5;
        private ToolStripMenuItem tsmiOrderFluids;
        private ToolStripMenuItem tsmiRecFluids;
        private ToolStripSeparator tssInventory6;
        private ToolStripMenuItem tsmiRecMiscPart;
        private ToolStripMenuItem tsmiStart;
        private ToolStripSeparator tssInvoice1;
        private ToolStripMenuItem tsmiQuickEst;
        private ToolStripSeparator tssInvoice2;
        private ToolStripMenuItem tsmiTireEst;
        private ToolStripSeparator tssInvoice3;
        private ToolStripMenuItem tsmiEstList;
        private ToolStripMenuItem tsmiROList;
        private ToolStripMenuItem tsmiCTList;
        private ToolStripMenuItem tsmiAllPending;
        private ToolStripSeparator tssInvoice4;
        private ToolStripMenuItem tsmiSchedule;
        private ToolStripMenuItem tsmiFollowUpList;
        private ToolStripSeparator tssInvoice5;
        private ToolStripMenuItem tsmiReprintView;
        private ToolStripMenuItem tsmiRestart;
        private ToolStripMenuItem tsmiLogout;
        private ToolStripSeparator tssFile1;
        private ToolStripMenuItem tsmiMLUsers;
        private ToolStripSeparator tssFile2;
        private ToolStripMenuItem tsmiDatabase;
        private ToolStripSeparator tssFile3;
        private ToolStripMenuItem tsmiProdKey;
        private ToolStripSeparator tssFile4;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiCustInfo;
        private ToolStripMenuItem tsmiVeh;
        private ToolStripSeparator tssCust1;
        private ToolStripMenuItem tsmiHistory;
        private ToolStripSeparator tssCust2;
        private ToolStripMenuItem tsmiCashier;
        private ToolStripSeparator tssCust3;
        private ToolStripMenuItem tsmiInspect;
        private ToolStripMenuItem tsmiBackup;
        private ToolStripSeparator tssDB1;
        private ToolStripMenuItem tsmiUtilities;
        private ToolStripSeparator tssUtils1;
        private ToolStripMenuItem tsmiCopy;
        private ToolStripSeparator tssDB2;
        private ToolStripSeparator tssDB3;
        private ToolStripMenuItem tsmiDailyReports;
        private ToolStripMenuItem tsmiCloseDay;
        private ToolStripMenuItem tsmiCashDrawer;
        private ToolStripSeparator tssDaily1;
        private ToolStripMenuItem tsmiDailySales;
        private ToolStripMenuItem tsmiCollections;
        private ToolStripMenuItem tsmiCashierList;
        private ToolStripMenuItem tsmiARList;
        private ToolStripMenuItem tsmiDrawer;
        private ToolStripMenuItem tsmiLaborComp;
        private ToolStripMenuItem tsmiServWri;
        private ToolStripMenuItem tsmiTechLabor;
        private ToolStripMenuItem tsmiTechParts;
        private ToolStripMenuItem tsmiTechTires;
        private ToolStripSeparator tsmiCo1;
        private ToolStripMenuItem tsmiReports;
        private ToolStripMenuItem tsmiStats;
        private ToolStripSeparator tssCo2;
        private ToolStripSeparator tssEmp1;
        private ToolStripMenuItem tsmiTimeClock;
        private ToolStripMenuItem tsmiTimeClockInfo;
        private ToolStripSeparator tssEmp2;
        private ToolStripMenuItem tsmiROTimeClockInfo;
        private ToolStripSeparator tssCo3;
        private ToolStripSeparator tssCo4;
        private ToolStripSeparator tssCo5;
        private ToolStripMenuItem tsmiExportAccounting;
        private ToolStripSeparator tssInventory7;
        private ToolStripSeparator tssInventory8;
        private ToolStripMenuItem tsmiUnlock;
        #endregion
        private StatusStrip ssMain;
        private ToolStripStatusLabel tsslVer;
        private ToolStripStatusLabel tsslDatabase;
        private ToolStripStatusLabel tsslTerminal;
        private ToolStripStatusLabel tsslUser;
        private System.Timers.Timer timer = new System.Timers.Timer();
        private bool skip = false;
        private BackgroundWorker bwUploadBackup;
        private ToolStripMenuItem tsmiDemandforce;
        private ToolStripSeparator tssInvoice6;
        private ToolStripMenuItem tsmiPaperless;
        internal ToolStripMenuItem tsmiCarFax;
        private ToolStripMenuItem tsmiMechNet;
        private LinkLabelStripItem llsiLiveSupport;
        private ToolStripStatusLabel tsslBlank;
        private LinkLabelStripItem llsiSupportForum;
        internal ToolStripComboBox tscbStore;
        private BackgroundWorker bwUploadCarFax;
        private ToolStripMenuItem tsmiImportLoc;
        private ToolStripMenuItem tsmiImport;
        private bool ShowReminderNoClose = false;
        private ToolStripMenuItem tsmiRetFluids;
        private ToolStripMenuItem tsmiSuppInv;
        private ToolStripMenuItem tsmiSuppCredit;
        private ToolStripSeparator tssSupp4;
        /// <summary>
        /// Holds each MDI child once, in the order it was first activated. Entries are added in
        /// fMain_MdiChildActivate and removed in ChildFormClosed, and the list's count decides when
        /// the menu form is restored.
        /// </summary>
        private List<Form> ChildFormList = new List<Form>();
        /// <summary>
        /// Starts as a placeholder Form, so it is not null before the first activation. After that
        /// it holds ActiveMdiChild, which can be null.
        /// </summary>
        private Form fActive = new Form();
        private ToolStripMenuItem tsmiTechList;
        private ToolStripSeparator tssInvoice7;
        private ToolStripSeparator tssEmp3;
        private ToolStripMenuItem tsmiInstantMsg;
        private ToolStripMenuItem tsmiLinks;
        private ToolStripMenuItem tsmiMsg;
        private ToolStripSeparator tssCust4;
        private ToolStripMenuItem tsmiNav;
        private ToolStripMenuItem tsmiDebug;
        private ToolStripMenuItem tsmiSQLViewExe;
        private ToolStripMenuItem tsmiUpdateSalesHx;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripSeparator tssUrils2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private LinkLabelStripItem llsiMsg;
        private ToolStripStatusLabel tsslMsg;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer tmrMsg;
        private ToolStripMenuItem tsmiWhatsNew;
        private ToolStripSeparator tssHelp4;

        /// <summary>
        /// Runs in a fixed order. Settings upgrade and window size come first, then paths, then the
        /// shared objects that receive pub.app, then ini and connection settings, then folders that
        /// depend on DataPath, then first-install and updater checks.
        /// </summary>
        public fMain()
        {
            InitializeComponent();

            try
            {
                try
                {
                    // The CallUpgrade flag makes Settings.Upgrade pull user settings forward from
                    // a previous version once. Clearing the flag stops a repeat, and ShowWhatsNew
                    // is raised. These values persist only through the Settings.Default.Save call
                    // in fMain_FormClosing.
                    if (Settings.Default.CallUpgrade)
                    {
                        Settings.Default.Upgrade();
                        Settings.Default.CallUpgrade = false;
                        Settings.Default.ShowWhatsNew = true;
                    }
                }
                catch (System.Configuration.ConfigurationErrorsException cex)
                {
                    // Possible that the user configuration settings file is corrupt
                    string filename = ((System.Configuration.ConfigurationErrorsException)cex.InnerException).Filename;

                    // Reached when the user configuration file cannot be read. The file is deleted
                    // so that the next start can recreate it.
                    MessageBox.Show(this, CONFIG_FILE_ERROR, CONFIG_FILE_ERROR_CAP, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    File.Delete(filename);

                    // Setting ForceExit and returning skips all remaining startup. The flag also
                    // makes fMain_FormClosing skip its end-of-day prompts.
                    pub.ForceExit = true;
                    return;
                }

                // A stored size of zero is what fMain_FormClosing writes when the window was
                // maximized. It also covers first use with default settings, so either case
                // reopens maximized. Any other pair of values restores the last normal size.
                if (Settings.Default.mdiHeight == 0 || Settings.Default.mdiWidth == 0)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Height = Settings.Default.mdiHeight;
                    this.Width = Settings.Default.mdiWidth;
                }

                pub.rwCnn.SQLInstance = SQL_SERVER_INSTANCE;
                // Location includes the executable's file name. The normal branch below trims it
                // to the folder, and the dev branch replaces it.
                pub.app.ExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                pub.app.Owner = this;

                // Demo starts on. In this constructor it is cleared only in the dev branch.
                pub.set.modules.Demo = true;

                // Dev mode sets both pub.dev and pub.debug and uses the fixed DEV_ paths instead
                // of paths derived from the executable's location.
                if (File.Exists(DEV_FILE_TRIGGER))
                {
                    pub.dev = true;
                    pub.debug = true;
                    pub.set.modules.Demo = false;
                    pub.app.DataPath = DEV_DATA_PATH;
                    pub.app.ExePath = DEV_EXE_PATH;
                    pub.app.SoundPath = DEV_SOUND_PATH;
                    pub.app.TmpPath = DEV_TMP_PATH;
                    pub.app.DebugPath = DEV_DEBUG_PATH;
                }
                else
                {
                    // Cuts Location down to its folder with the trailing separator kept, so the
                    // relative folder constants can be appended directly. Example: C:\rw5\rw5.exe
                    // becomes C:\rw5\, giving data at C:\rw5\data\ and temp at C:\rw5\data\~tmp\.
                    // The constants' backslashes become the platform's separator.
                    pub.app.ExePath = pub.app.ExePath.Substring(0, pub.app.ExePath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    pub.app.DataPath = pub.app.ExePath + DATA_PATH.Replace('\\', Path.DirectorySeparatorChar);
                    pub.app.SoundPath = pub.app.ExePath + SOUND_PATH.Replace('\\', Path.DirectorySeparatorChar);
                    pub.app.TmpPath = pub.app.DataPath + TMP_PATH.Replace('\\', Path.DirectorySeparatorChar);
                    pub.app.DebugPath = pub.app.DataPath + DEBUG_PATH.Replace('\\', Path.DirectorySeparatorChar);
                }

                // The help root is stored on pub.app before the objects below are built from
                // pub.app.
                pub.app.HelpURLRoot = HELP_URL_ROOT;

                // cMain is created first because its GetVersionInfo supplies CurrentProgVer. The
                // remaining objects are built only after the path branch, so each one that
                // receives pub.app gets it with its paths already set.
                pub.cMain = new cMain();
                pub.CurrentProgVer = pub.cMain.GetVersionInfo(true);
                pub.sr = new cSDR(pub.app, pub.debug);
                pub.label = new belnedex.dll.cBelneDex(pub.app, pub.debug);
                pub.print = new bririlia.dll.cBririLia(pub.app, pub.debug);
                pub.reg = new valvorio.dll.cValvoRio(pub.app, pub.debug);
                pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, pub.debug);
                pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);
                pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);
                pub.cJalriVo = new jalrivo.dll.cJalriVo(pub.debug);
                pub.rw = new cRW(pub.app, pub.debug, pub.dev);
                pub.cCarFax = new jalrivo.dll.cCarFax(pub.dev);
                pub.cCarQuest = new jalrivo.dll.cCarQuest(pub.dev);
                pub.iap = new jalrivo.dll.cIAP(pub.dev);
                pub.cDST = new jalrivo.dll.cDST(pub.dev);
                pub.cEpicor = new jalrivo.dll.cEpicor(pub.dev);
                pub.cWHI = new jalrivo.dll.cWHI(pub.dev);

                pub.CID = 1000;
                pub.co.CompanyID = 1;

                // The ini file always sits beside the executable. In dev mode that means inside
                // DEV_EXE_PATH.
                pub.app.IniFileName = pub.app.ExePath + INI_FILE;

                // A missing ini file is created before anything is written to or read from it.
                if (!File.Exists(pub.app.IniFileName)) { pub.cMain.CreateIniFile(pub.app.IniFileName); }

                // ExePath is written into the ini file on every start, so it matches the current
                // run. Connection settings are then read from the same file.
                pub.sr.SetIniSetting(pub.app.IniFileName, "ExePath", pub.app.ExePath);
                pub.cMain.GetConnectionIniSettings();
                // These folders hang off DataPath, so they must be set after the dev/normal branch
                // and the ini file's DataPath have fixed it.
                pub.VehPhotoPicFolder = pub.app.DataPath + VEH_PHOTO_PIC_FOLDER.Replace('\\', Path.DirectorySeparatorChar);
                pub.PDFFolder = pub.app.DataPath + PDF_FOLDER.Replace('\\', Path.DirectorySeparatorChar);
                pub.ImagingFolder = pub.app.DataPath + IMAGING_FOLDER.Replace('\\', Path.DirectorySeparatorChar);

                // TmpPath and DebugPath hang off DataPath. Creating them here ensures later code
                // can write temporary and debug files without checking first.
                if (!Directory.Exists(pub.app.TmpPath)) { Directory.CreateDirectory(pub.app.TmpPath); }
                if (!Directory.Exists(pub.app.DebugPath)) { Directory.CreateDirectory(pub.app.DebugPath); }
                if (!Directory.Exists(pub.VehPhotoPicFolder)) { Directory.CreateDirectory(pub.VehPhotoPicFolder); }
                if (!Directory.Exists(pub.PDFFolder)) { Directory.CreateDirectory(pub.PDFFolder); }
                if (!Directory.Exists(pub.ImagingFolder)) { Directory.CreateDirectory(pub.ImagingFolder); }
                
                // In debug mode the menu item is checked and pub.sr is constructed again with the
                // same arguments.
                if (pub.debug) { tsmiDebug.Checked = true; pub.sr = new cSDR(pub.app, pub.debug); }
                if (!File.Exists(pub.app.DataPath + CHECK_NEW_INSTALL_FILE)) { UnzipDB(); }

                // Replacing the updater here, when it is not running, lets a newer updater
                // delivered as updater_update.exe take effect. The copy overwrites the old file,
                // and deleting the source afterwards keeps it from being applied again.
                if (File.Exists(pub.app.ExePath + UPDATER_UPDATE_FILE))
                {
                    File.Copy(pub.app.ExePath + UPDATER_UPDATE_FILE, pub.app.ExePath + UPDATER_FILE, true);
                    File.Delete(pub.app.ExePath + UPDATER_UPDATE_FILE);
                }
            }
            catch (Exception x)
            {
                // Errors are reported under this form and the constructor's method name. The flag
                // passed as false and pub.err go along with them.
                pub.sr.TrapError(x, pub.CID, pub.co.CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        /// <summary>
        /// Window size is saved and Settings.Default.Save runs before any prompt, so the size and
        /// the settings-upgrade flags are kept even when the user later cancels the close. Any
        /// Cancel answer sets e.Cancel and returns before the license logoff.
        /// </summary>
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Save main window dimensions
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Zero for both dimensions is the marker the constructor reads as "open
                // maximized".
                Settings.Default.mdiHeight = 0;
                Settings.Default.mdiWidth = 0;
            }
            else
            {
                Settings.Default.mdiHeight = this.Height;
                Settings.Default.mdiWidth = this.Width;
            }

            Settings.Default.Save();

            // With ForceExit set, for example after a corrupt settings file, every end-of-day
            // prompt is skipped and only the license logoff check below remains.
            if (!pub.ForceExit)
            {
                DateTime date = DateTime.Now;

                // Each prompt also requires pub.init to be false. When the close-day prompt is
                // enabled it replaces all the other prompts, and a false result from CloseDay
                // keeps the program open.
                if (pub.set.opt.PromptCloseDay && !pub.init)
                {
                    if (!CloseDay()) { e.Cancel = true; return; }
                }
                else
                {
                    // These three calls run the menu handlers directly, one after another, when
                    // their exit-prompt settings are on. They receive the closing event's sender
                    // and arguments.
                    if (pub.set.crm.DFPromptOnExit && !pub.init) { tsmiDemandforce_Click(sender, e); }
                    if (pub.set.crm.MechNetPromptOnExit && !pub.init) { tsmiMechNet_Click(sender, e); }
                    if (pub.set.misc.CarFax && !pub.init) { tsmiCarFax_Click(sender, e); }

                    if (pub.set.opt.PromptDailyReports && !pub.init)
                    {
                        // An empty configured report printer means the user is asked to pick one.
                        // A printer picked here is kept in lo_Printer and reused for the monthly
                        // prompt below, so the user is asked at most once.
                        string lo_Printer = pub.set.printSettings.RptPrinter;

                        switch (pub.sdr_forms.avMessageBox(this, Resources.mainPrintDR, Resources.mainPrintDRCap,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                // A failed password check skips printing but does not stop the
                                // close. Only the Cancel button does that.
                                if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "dailyReports", Resources.dailyReportsSec))
                                {
                                    if (lo_Printer == "")
                                    {
                                        PrintDialog dialog = new PrintDialog();
                                        dialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                                        dialog.AllowSomePages = true;
                                        dialog.AllowSelection = false;

                                        // If the print dialog is cancelled, lo_Printer stays empty
                                        // and the printing step below is skipped.
                                        if (dialog.ShowDialog() == DialogResult.OK) { lo_Printer = dialog.PrinterSettings.PrinterName; }
                                        dialog.Dispose(); dialog = null;
                                    }

                                    if (lo_Printer != "")
                                    {
                                        // The report data is read through pub.rwCnn.cnn, while
                                        // printing passes pub.rwCnnHx.cnn.
                                        cDailyReport.DailyReports lo_dr = pub.cDR.GetDailyReports(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);

                                        cDailyReport.DailyReportsReport rpt = pub.cDR.GetDailyReprotsReport(lo_dr,
                                            false, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, lo_Printer, 
                                            pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, 
                                            pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);

                                        pub.cMain.PrintDailyReports(pub.CID, pub.co, rpt, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
                                    }
                                }
                                break;
                            case DialogResult.No:
                                break;
                            case DialogResult.Cancel:
                                // Cancel stops the close before the monthly and backup prompts and
                                // before the license logoff.
                                e.Cancel = true; return;
                        }

                        // This is true only on the last day of a month. For example, 31 January
                        // plus one day is 1 February, so the months differ. 30 January plus one
                        // day is 31 January, so nothing changes.
                        if (date.AddDays(1).Month != date.Month)
                        {
                            switch (pub.sdr_forms.avMessageBox(this, Resources.mainPrintDRMo, Resources.mainPrintDRMoCap,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                            {
                                case DialogResult.Yes:
                                    if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "moReports", Resources.dailyReportsMoSec))
                                    {
                                        if (lo_Printer == "")
                                        {
                                            PrintDialog dialog = new PrintDialog();
                                            dialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                                            dialog.AllowSomePages = true;
                                            dialog.AllowSelection = false;

                                            if (dialog.ShowDialog() == DialogResult.OK) { lo_Printer = dialog.PrinterSettings.PrinterName; }
                                            dialog.Dispose(); dialog = null;
                                        }

                                        if (lo_Printer != "")
                                        {
                                            cDailyReport.DailyReports lo_mr = pub.cDR.GetDailyReports(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);

                                            cDailyReport.DailyReportsReport rpt = pub.cDR.GetDailyReprotsReport(lo_mr,
                                                false, DateTime.Now.ToShortDateString(), pub.set.ROComplete, true, lo_Printer, 
                                                pub.set.misc.ROComplete, pub.set.modules.Demo, pub.set.modules.TireProgram, 
                                                pub.set.tireEstSet.TireVarCap, pub.set.price, pub.set.var);

                                            pub.cMain.PrintMonthlyReports(pub.CID, pub.co, rpt, pub.set.printSettings, pub.rwCnnHx.cnn, false, ref pub.err);
                                        }
                                    }
                                    break;
                                case DialogResult.No:
                                    break;
                                case DialogResult.Cancel:
                                    // Cancelling here also leaves the backup prompt and the logoff
                                    // unreached.
                                    e.Cancel = true; return;
                            }
                        }
                    }

                    // A Yes answer runs tsmiBackup_Click synchronously, so the backup menu's work
                    // finishes before the close continues.
                    if (pub.set.opt.PromptToBackup && !pub.init)
                    {
                        switch (pub.sdr_forms.avMessageBox(this, Resources.msgBackup, Resources.msgBackupCap,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                tsmiBackup_Click(sender, e); break;
                            case DialogResult.No:
                                break;
                            case DialogResult.Cancel:
                                e.Cancel = true; return;
                        }
                    }
                }
            }

            // The logoff runs whether or not ForceExit is set, but only when a license session is
            // marked as logged on and pub.init is false.
            if (pub.login.lic.LoggedOn && !pub.init)
            {
                pub.cLicense.LogOff(pub.CID, pub.co.CompanyID, pub.login.lic.Machine, pub.login.lic.ClientMachine,
                    pub.login.lic.Terminal, pub.rwCnn.cnn, false, ref pub.err);
            }

            this.Dispose(); GC.Collect(); GC.WaitForPendingFinalizers();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            // pub.dpi is set before StartProgram runs, so code reached from StartProgram can read
            // it.
            pub.dpi = this.CreateGraphics();
            StartProgram();
        }

        /// <summary>
        /// Each child is added to the list and has ChildFormClosed attached only the first time it
        /// is activated, and the Contains check keeps the handler from being attached twice.
        /// fActive always follows the current active child, including null when none is active.
        /// </summary>
        private void fMain_MdiChildActivate(object sender, EventArgs e)
        {
            Form activeFrm = this.ActiveMdiChild;
            fActive = activeFrm;
            if(activeFrm == null) { }
            else if (ChildFormList.Contains(activeFrm) == false)
            {
                ChildFormList.Add(activeFrm);
                activeFrm.FormClosed += ChildFormClosed;
            }
            else { }
        }

        /// <summary>
        /// The closed child is removed first, so the count reflects the children still open. The
        /// menu form is restored to Normal size only when exactly one child remains, the last
        /// activated child is named fNav, ShowNavOnOpen is on, and pub.fMainMenu exists.
        /// </summary>
        private void ChildFormClosed(Object sender, FormClosedEventArgs e)
        {
            Form childFrm = (Form)sender;
            ChildFormList.Remove(childFrm);

            if(childFrm != null && ChildFormList.Count == 1 && fActive != null && fActive.Name == "fNav")
            {
                if(pub.set.opt.ShowNavOnOpen && pub.fMainMenu != null)
                {
                    pub.fMainMenu.WindowState = FormWindowState.Normal;    
                }
            }
        }

    }
}
