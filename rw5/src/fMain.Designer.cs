using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
    public partial class fMain : Form {
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(rw5.fMain));
            this.msMain = new global::System.Windows.Forms.MenuStrip();
            this.tsmiFile = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRestart = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogout = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssFile1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiMLUsers = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetup = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSettings = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLocalSettings = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssFile2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiDatabase = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackup = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdateSalesHx = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssDB1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiUnlock = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssDB2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiUtilities = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssUtils1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiSQLViewExe = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssUrils2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiImport = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportLoc = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssDB3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiDebug = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssFile3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiProdKey = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssFile4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompany = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDailyReports = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCloseDay = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCashDrawer = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssDaily1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiDailySales = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCollections = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCashierList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiARList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDrawer = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLaborComp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiServWri = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTechLabor = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTechParts = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTechTires = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCo1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiReports = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStats = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCo2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiEmp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEmpInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssEmp1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiTimeClock = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTimeClockInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssEmp2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiROTimeClockInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssEmp3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiInstantMsg = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCo3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiLinks = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNav = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMarket = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCo4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiDemandforce = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMechNet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCarFax = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCo5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiExportAccounting = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCust = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCustInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVeh = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCust1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiHistory = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCust2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiCashier = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCust3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiInspect = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssCust4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiMsg = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInvoice = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStart = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiQuickEst = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiTireEst = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiEstList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiROList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCTList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAllPending = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiTechList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiSchedule = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFollowUpList = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiReprintView = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInvoice7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiPaperless = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInventory = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiParts = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiOrderParts = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecParts = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRetParts = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiPartCores = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPendingRet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiTires = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiOrderTires = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecTires = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRetTires = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiFluids = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiOrderFluids = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRecFluids = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRetFluids = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiMiscPart = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssInventory8 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiRecMiscPart = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLib = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLaborLib = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssLib1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiPartKit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLaborKit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssLib2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiSublet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssLib3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditGroups = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSupp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSuppInfo = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssSupp1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiPO = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemsOnOrder = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssSupp2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiSuppRec = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSuppInv = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssSupp3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiSuppRet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSuppCredit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssSupp4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiRetPartCore = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWhatsNew = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssHelp1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiContents = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIndex = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSearch = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssHelp2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiUpdates = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssHelp3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiTechSupport = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tssHelp4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tscbStore = new global::System.Windows.Forms.ToolStripComboBox();
            this.tsMain = new global::System.Windows.Forms.ToolStrip();
            this.ssMain = new global::System.Windows.Forms.StatusStrip();
            this.tsslVer = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDatabase = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTerminal = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsslUser = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tsslBlank = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.llsiSupportForum = new global::rw5.LinkLabelStripItem();
            this.llsiLiveSupport = new global::rw5.LinkLabelStripItem();
            this.llsiMsg = new global::rw5.LinkLabelStripItem();
            this.tsslMsg = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.bwUploadBackup = new global::System.ComponentModel.BackgroundWorker();
            this.bwUploadCarFax = new global::System.ComponentModel.BackgroundWorker();
            this.tmrMsg = new global::System.Windows.Forms.Timer(this.components);
            this.msMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Font = new global::System.Drawing.Font("Comic Sans MS", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiCompany,
            this.tsmiCust,
            this.tsmiInvoice,
            this.tsmiInventory,
            this.tsmiLib,
            this.tsmiSupp,
            this.tsmiHelp,
            this.tscbStore});
            this.msMain.Location = new global::System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new global::System.Drawing.Size(1008, 31);
            this.msMain.TabIndex = 3;
            this.msMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestart,
            this.tsmiLogout,
            this.tssFile1,
            this.tsmiMLUsers,
            this.tsmiSetup,
            this.tsmiSettings,
            this.tsmiLocalSettings,
            this.tssFile2,
            this.tsmiDatabase,
            this.tssFile3,
            this.tsmiProdKey,
            this.tssFile4,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new global::System.Drawing.Size(50, 27);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiRestart
            // 
            this.tsmiRestart.Name = "tsmiRestart";
            this.tsmiRestart.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiRestart.Text = "&Restart";
            this.tsmiRestart.Click += new global::System.EventHandler(this.tsmiRestart_Click);
            // 
            // tsmiLogout
            // 
            this.tsmiLogout.Name = "tsmiLogout";
            this.tsmiLogout.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.G | global::System.Windows.Forms.Keys.Control)));
            this.tsmiLogout.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiLogout.Text = "Lo&gout";
            this.tsmiLogout.Click += new global::System.EventHandler(this.tsmiLogout_Click);
            // 
            // tssFile1
            // 
            this.tssFile1.Name = "tssFile1";
            this.tssFile1.Size = new global::System.Drawing.Size(232, 6);
            // 
            // tsmiMLUsers
            // 
            this.tsmiMLUsers.Name = "tsmiMLUsers";
            this.tsmiMLUsers.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiMLUsers.Text = "&Multi-Location Users";
            this.tsmiMLUsers.Click += new global::System.EventHandler(this.tsmiMLUsers_Click);
            // 
            // tsmiSetup
            // 
            this.tsmiSetup.Name = "tsmiSetup";
            this.tsmiSetup.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiSetup.Text = "Setup &Wizard";
            this.tsmiSetup.Click += new global::System.EventHandler(this.tsmiSetup_Click);
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiSettings.Text = "&Settings";
            this.tsmiSettings.Click += new global::System.EventHandler(this.tsmiSettings_Click);
            // 
            // tsmiLocalSettings
            // 
            this.tsmiLocalSettings.Name = "tsmiLocalSettings";
            this.tsmiLocalSettings.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiLocalSettings.Text = "L&ocal Settings";
            this.tsmiLocalSettings.Click += new global::System.EventHandler(this.tsmiLocalSettings_Click);
            // 
            // tssFile2
            // 
            this.tssFile2.Name = "tssFile2";
            this.tssFile2.Size = new global::System.Drawing.Size(232, 6);
            // 
            // tsmiDatabase
            // 
            this.tsmiDatabase.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiBackup,
            this.tsmiUpdateSalesHx,
            this.tssDB1,
            this.tsmiUnlock,
            this.tssDB2,
            this.tsmiUtilities,
            this.tssDB3,
            this.tsmiDebug});
            this.tsmiDatabase.Name = "tsmiDatabase";
            this.tsmiDatabase.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiDatabase.Text = "&Database";
            // 
            // tsmiBackup
            // 
            this.tsmiBackup.Name = "tsmiBackup";
            this.tsmiBackup.Size = new global::System.Drawing.Size(249, 28);
            this.tsmiBackup.Text = "&Backup";
            this.tsmiBackup.Click += new global::System.EventHandler(this.tsmiBackup_Click);
            // 
            // tsmiUpdateSalesHx
            // 
            this.tsmiUpdateSalesHx.Name = "tsmiUpdateSalesHx";
            this.tsmiUpdateSalesHx.Size = new global::System.Drawing.Size(249, 28);
            this.tsmiUpdateSalesHx.Text = "Update &Sales Histories";
            this.tsmiUpdateSalesHx.Click += new global::System.EventHandler(this.tsmiUpdateSalesHx_Click);
            // 
            // tssDB1
            // 
            this.tssDB1.Name = "tssDB1";
            this.tssDB1.Size = new global::System.Drawing.Size(246, 6);
            // 
            // tsmiUnlock
            // 
            this.tsmiUnlock.Name = "tsmiUnlock";
            this.tsmiUnlock.Size = new global::System.Drawing.Size(249, 28);
            this.tsmiUnlock.Text = "Unlock Records";
            this.tsmiUnlock.Click += new global::System.EventHandler(this.tsmiUnlock_Click);
            // 
            // tssDB2
            // 
            this.tssDB2.Name = "tssDB2";
            this.tssDB2.Size = new global::System.Drawing.Size(246, 6);
            // 
            // tsmiUtilities
            // 
            this.tsmiUtilities.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tssUtils1,
            this.tsmiSQLViewExe,
            this.tssUrils2,
            this.tsmiImport,
            this.tsmiCopy,
            this.tsmiImportLoc});
            this.tsmiUtilities.Name = "tsmiUtilities";
            this.tsmiUtilities.ShowShortcutKeys = false;
            this.tsmiUtilities.Size = new global::System.Drawing.Size(249, 28);
            this.tsmiUtilities.Text = "&Utilities";
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiOpen.Text = "Open";
            this.tsmiOpen.Click += new global::System.EventHandler(this.tsmiOpen_Click);
            // 
            // tssUtils1
            // 
            this.tssUtils1.Name = "tssUtils1";
            this.tssUtils1.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiSQLViewExe
            // 
            this.tsmiSQLViewExe.Name = "tsmiSQLViewExe";
            this.tsmiSQLViewExe.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiSQLViewExe.Text = "SQL Viewer/Executer";
            this.tsmiSQLViewExe.Click += new global::System.EventHandler(this.tsmiSQLViewExe_Click);
            // 
            // tssUrils2
            // 
            this.tssUrils2.Name = "tssUrils2";
            this.tssUrils2.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiImport
            // 
            this.tsmiImport.Name = "tsmiImport";
            this.tsmiImport.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiImport.Text = "Import RW4.5 Data";
            this.tsmiImport.Click += new global::System.EventHandler(this.tsmiImport_Click);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiCopy.Text = "&Copy Database";
            this.tsmiCopy.Click += new global::System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiImportLoc
            // 
            this.tsmiImportLoc.Name = "tsmiImportLoc";
            this.tsmiImportLoc.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiImportLoc.Text = "Import Location";
            this.tsmiImportLoc.Click += new global::System.EventHandler(this.tsmiImportDB_Click);
            // 
            // tssDB3
            // 
            this.tssDB3.Name = "tssDB3";
            this.tssDB3.Size = new global::System.Drawing.Size(246, 6);
            // 
            // tsmiDebug
            // 
            this.tsmiDebug.CheckOnClick = true;
            this.tsmiDebug.Name = "tsmiDebug";
            this.tsmiDebug.Size = new global::System.Drawing.Size(249, 28);
            this.tsmiDebug.Text = "Debug";
            this.tsmiDebug.Click += new global::System.EventHandler(this.tsmiDebug_Click);
            // 
            // tssFile3
            // 
            this.tssFile3.Name = "tssFile3";
            this.tssFile3.Size = new global::System.Drawing.Size(232, 6);
            // 
            // tsmiProdKey
            // 
            this.tsmiProdKey.Name = "tsmiProdKey";
            this.tsmiProdKey.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiProdKey.Text = "&Product Key";
            this.tsmiProdKey.Click += new global::System.EventHandler(this.tsmiProdKey_Click);
            // 
            // tssFile4
            // 
            this.tssFile4.Name = "tssFile4";
            this.tssFile4.Size = new global::System.Drawing.Size(232, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.X | global::System.Windows.Forms.Keys.Control)));
            this.tsmiExit.Size = new global::System.Drawing.Size(235, 28);
            this.tsmiExit.Text = "E&xit";
            this.tsmiExit.Click += new global::System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiCompany
            // 
            this.tsmiCompany.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiDailyReports,
            this.tsmiCo1,
            this.tsmiReports,
            this.tsmiStats,
            this.tssCo2,
            this.tsmiEmp,
            this.tssCo3,
            this.tsmiLinks,
            this.tsmiNav,
            this.tsmiMarket,
            this.tssCo4,
            this.tsmiDemandforce,
            this.tsmiMechNet,
            this.tsmiCarFax,
            this.tssCo5,
            this.tsmiExportAccounting});
            this.tsmiCompany.Name = "tsmiCompany";
            this.tsmiCompany.ShowShortcutKeys = false;
            this.tsmiCompany.Size = new global::System.Drawing.Size(85, 27);
            this.tsmiCompany.Text = "C&ompany";
            // 
            // tsmiDailyReports
            // 
            this.tsmiDailyReports.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiCloseDay,
            this.tsmiCashDrawer,
            this.tssDaily1,
            this.tsmiDailySales,
            this.tsmiCollections,
            this.tsmiCashierList,
            this.tsmiARList,
            this.tsmiDrawer,
            this.tsmiLaborComp,
            this.tsmiServWri,
            this.tsmiTechLabor,
            this.tsmiTechParts,
            this.tsmiTechTires});
            this.tsmiDailyReports.Name = "tsmiDailyReports";
            this.tsmiDailyReports.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiDailyReports.Text = "&Daily Reports";
            // 
            // tsmiCloseDay
            // 
            this.tsmiCloseDay.Name = "tsmiCloseDay";
            this.tsmiCloseDay.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiCloseDay.Text = "Close Da&y";
            this.tsmiCloseDay.Click += new global::System.EventHandler(this.tsmiCloseDay_Click);
            // 
            // tsmiCashDrawer
            // 
            this.tsmiCashDrawer.Name = "tsmiCashDrawer";
            this.tsmiCashDrawer.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiCashDrawer.Text = "Cas&h Drawer";
            this.tsmiCashDrawer.Click += new global::System.EventHandler(this.tsmiCashDrawer_Click);
            // 
            // tssDaily1
            // 
            this.tssDaily1.Name = "tssDaily1";
            this.tssDaily1.Size = new global::System.Drawing.Size(260, 6);
            // 
            // tsmiDailySales
            // 
            this.tsmiDailySales.Name = "tsmiDailySales";
            this.tsmiDailySales.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiDailySales.Text = "Daily &Sales";
            this.tsmiDailySales.Click += new global::System.EventHandler(this.tsmiDailySales_Click);
            // 
            // tsmiCollections
            // 
            this.tsmiCollections.Name = "tsmiCollections";
            this.tsmiCollections.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiCollections.Text = "Daily &Collections";
            this.tsmiCollections.Click += new global::System.EventHandler(this.tsmiCollections_Click);
            // 
            // tsmiCashierList
            // 
            this.tsmiCashierList.Name = "tsmiCashierList";
            this.tsmiCashierList.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiCashierList.Text = "C&ashier List";
            this.tsmiCashierList.Click += new global::System.EventHandler(this.tsmiCashierList_Click);
            // 
            // tsmiARList
            // 
            this.tsmiARList.Name = "tsmiARList";
            this.tsmiARList.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiARList.Text = "Accounts &Receivable List";
            this.tsmiARList.Click += new global::System.EventHandler(this.tsmiARList_Click);
            // 
            // tsmiDrawer
            // 
            this.tsmiDrawer.Name = "tsmiDrawer";
            this.tsmiDrawer.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiDrawer.Text = "&Drawer Balance Sheet";
            this.tsmiDrawer.Click += new global::System.EventHandler(this.tsmiDrawer_Click);
            // 
            // tsmiLaborComp
            // 
            this.tsmiLaborComp.Name = "tsmiLaborComp";
            this.tsmiLaborComp.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiLaborComp.Text = "Lab&or Completed";
            this.tsmiLaborComp.Click += new global::System.EventHandler(this.tsmiLaborComp_Click);
            // 
            // tsmiServWri
            // 
            this.tsmiServWri.Name = "tsmiServWri";
            this.tsmiServWri.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiServWri.Text = "Service &Writer Detail";
            this.tsmiServWri.Click += new global::System.EventHandler(this.tsmiServWri_Click);
            // 
            // tsmiTechLabor
            // 
            this.tsmiTechLabor.Name = "tsmiTechLabor";
            this.tsmiTechLabor.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiTechLabor.Text = "Technician (&Labor)";
            this.tsmiTechLabor.Click += new global::System.EventHandler(this.tsmiTechLabor_Click);
            // 
            // tsmiTechParts
            // 
            this.tsmiTechParts.Name = "tsmiTechParts";
            this.tsmiTechParts.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiTechParts.Text = "Technician (&Parts)";
            this.tsmiTechParts.Click += new global::System.EventHandler(this.tsmiTechParts_Click);
            // 
            // tsmiTechTires
            // 
            this.tsmiTechTires.Name = "tsmiTechTires";
            this.tsmiTechTires.Size = new global::System.Drawing.Size(263, 28);
            this.tsmiTechTires.Text = "Technician (&Tires)";
            this.tsmiTechTires.Click += new global::System.EventHandler(this.tsmiTechTires_Click);
            // 
            // tsmiCo1
            // 
            this.tsmiCo1.Name = "tsmiCo1";
            this.tsmiCo1.Size = new global::System.Drawing.Size(272, 6);
            // 
            // tsmiReports
            // 
            this.tsmiReports.Name = "tsmiReports";
            this.tsmiReports.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Z | global::System.Windows.Forms.Keys.Control)));
            this.tsmiReports.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiReports.Text = "&Reports";
            this.tsmiReports.Click += new global::System.EventHandler(this.tsmiReports_Click);
            // 
            // tsmiStats
            // 
            this.tsmiStats.Name = "tsmiStats";
            this.tsmiStats.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiStats.Text = "&Statistics";
            this.tsmiStats.Click += new global::System.EventHandler(this.tsmiStats_Click);
            // 
            // tssCo2
            // 
            this.tssCo2.Name = "tssCo2";
            this.tssCo2.Size = new global::System.Drawing.Size(272, 6);
            // 
            // tsmiEmp
            // 
            this.tsmiEmp.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiEmpInfo,
            this.tssEmp1,
            this.tsmiTimeClock,
            this.tsmiTimeClockInfo,
            this.tssEmp2,
            this.tsmiROTimeClockInfo,
            this.tssEmp3,
            this.tsmiInstantMsg});
            this.tsmiEmp.Name = "tsmiEmp";
            this.tsmiEmp.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiEmp.Text = "&Employee";
            // 
            // tsmiEmpInfo
            // 
            this.tsmiEmpInfo.Name = "tsmiEmpInfo";
            this.tsmiEmpInfo.Size = new global::System.Drawing.Size(290, 28);
            this.tsmiEmpInfo.Text = "&Information";
            this.tsmiEmpInfo.Click += new global::System.EventHandler(this.tsmiEmpInfo_Click);
            // 
            // tssEmp1
            // 
            this.tssEmp1.Name = "tssEmp1";
            this.tssEmp1.Size = new global::System.Drawing.Size(287, 6);
            // 
            // tsmiTimeClock
            // 
            this.tsmiTimeClock.Name = "tsmiTimeClock";
            this.tsmiTimeClock.Size = new global::System.Drawing.Size(290, 28);
            this.tsmiTimeClock.Text = "&Time Clock";
            this.tsmiTimeClock.Click += new global::System.EventHandler(this.tsmiTimeClock_Click);
            // 
            // tsmiTimeClockInfo
            // 
            this.tsmiTimeClockInfo.Name = "tsmiTimeClockInfo";
            this.tsmiTimeClockInfo.Size = new global::System.Drawing.Size(290, 28);
            this.tsmiTimeClockInfo.Text = "Time &Clock Information";
            this.tsmiTimeClockInfo.Click += new global::System.EventHandler(this.tsmiTimeClockInfo_Click);
            // 
            // tssEmp2
            // 
            this.tssEmp2.Name = "tssEmp2";
            this.tssEmp2.Size = new global::System.Drawing.Size(287, 6);
            // 
            // tsmiROTimeClockInfo
            // 
            this.tsmiROTimeClockInfo.Name = "tsmiROTimeClockInfo";
            this.tsmiROTimeClockInfo.Size = new global::System.Drawing.Size(290, 28);
            this.tsmiROTimeClockInfo.Text = "&R.O. Time Clock Informaiton";
            this.tsmiROTimeClockInfo.Click += new global::System.EventHandler(this.tsmiROTimeClockInfo_Click);
            // 
            // tssEmp3
            // 
            this.tssEmp3.Name = "tssEmp3";
            this.tssEmp3.Size = new global::System.Drawing.Size(287, 6);
            // 
            // tsmiInstantMsg
            // 
            this.tsmiInstantMsg.Name = "tsmiInstantMsg";
            this.tsmiInstantMsg.Size = new global::System.Drawing.Size(290, 28);
            this.tsmiInstantMsg.Text = "Instant &Message";
            this.tsmiInstantMsg.Click += new global::System.EventHandler(this.tsmiInstantMsg_Click);
            // 
            // tssCo3
            // 
            this.tssCo3.Name = "tssCo3";
            this.tssCo3.Size = new global::System.Drawing.Size(272, 6);
            // 
            // tsmiLinks
            // 
            this.tsmiLinks.Name = "tsmiLinks";
            this.tsmiLinks.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiLinks.Text = "&Links";
            this.tsmiLinks.Click += new global::System.EventHandler(this.tsmiLinks_Click);
            // 
            // tsmiNav
            // 
            this.tsmiNav.Name = "tsmiNav";
            this.tsmiNav.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiNav.Text = "&Navigation";
            this.tsmiNav.Click += new global::System.EventHandler(this.tsmiNav_Click);
            // 
            // tsmiMarket
            // 
            this.tsmiMarket.Name = "tsmiMarket";
            this.tsmiMarket.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Control)));
            this.tsmiMarket.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiMarket.Text = "&Marketing";
            this.tsmiMarket.Click += new global::System.EventHandler(this.tsmiMarket_Click);
            // 
            // tssCo4
            // 
            this.tssCo4.Name = "tssCo4";
            this.tssCo4.Size = new global::System.Drawing.Size(272, 6);
            // 
            // tsmiDemandforce
            // 
            this.tsmiDemandforce.Name = "tsmiDemandforce";
            this.tsmiDemandforce.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiDemandforce.Text = "Send &Demandforce Data";
            this.tsmiDemandforce.Click += new global::System.EventHandler(this.tsmiDemandforce_Click);
            // 
            // tsmiMechNet
            // 
            this.tsmiMechNet.Name = "tsmiMechNet";
            this.tsmiMechNet.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiMechNet.Text = "Send Mechanic&Net Data";
            this.tsmiMechNet.Click += new global::System.EventHandler(this.tsmiMechNet_Click);
            // 
            // tsmiCarFax
            // 
            this.tsmiCarFax.Name = "tsmiCarFax";
            this.tsmiCarFax.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiCarFax.Text = "Se&nd CARFA&X Data";
            this.tsmiCarFax.Click += new global::System.EventHandler(this.tsmiCarFax_Click);
            // 
            // tssCo5
            // 
            this.tssCo5.Name = "tssCo5";
            this.tssCo5.Size = new global::System.Drawing.Size(272, 6);
            // 
            // tsmiExportAccounting
            // 
            this.tsmiExportAccounting.Name = "tsmiExportAccounting";
            this.tsmiExportAccounting.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.tsmiExportAccounting.Size = new global::System.Drawing.Size(275, 28);
            this.tsmiExportAccounting.Text = "Export &Accounting";
            this.tsmiExportAccounting.Click += new global::System.EventHandler(this.tsmiExportAccounting_Click);
            // 
            // tsmiCust
            // 
            this.tsmiCust.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiCustInfo,
            this.tsmiVeh,
            this.tssCust1,
            this.tsmiHistory,
            this.tssCust2,
            this.tsmiCashier,
            this.tssCust3,
            this.tsmiInspect,
            this.tssCust4,
            this.tsmiMsg});
            this.tsmiCust.Name = "tsmiCust";
            this.tsmiCust.Size = new global::System.Drawing.Size(89, 27);
            this.tsmiCust.Text = "&Customer";
            // 
            // tsmiCustInfo
            // 
            this.tsmiCustInfo.Name = "tsmiCustInfo";
            this.tsmiCustInfo.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Control)));
            this.tsmiCustInfo.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiCustInfo.Text = "&Information";
            this.tsmiCustInfo.Click += new global::System.EventHandler(this.tsmiCustInfo_Click);
            // 
            // tsmiVeh
            // 
            this.tsmiVeh.Name = "tsmiVeh";
            this.tsmiVeh.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.V | global::System.Windows.Forms.Keys.Control)));
            this.tsmiVeh.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiVeh.Text = "&Vehicle Search";
            this.tsmiVeh.Click += new global::System.EventHandler(this.tsmiVeh_Click);
            // 
            // tssCust1
            // 
            this.tssCust1.Name = "tssCust1";
            this.tssCust1.Size = new global::System.Drawing.Size(243, 6);
            // 
            // tsmiHistory
            // 
            this.tsmiHistory.Name = "tsmiHistory";
            this.tsmiHistory.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control)));
            this.tsmiHistory.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiHistory.Text = "&History";
            this.tsmiHistory.Click += new global::System.EventHandler(this.tsmiHistory_Click);
            // 
            // tssCust2
            // 
            this.tssCust2.Name = "tssCust2";
            this.tssCust2.Size = new global::System.Drawing.Size(243, 6);
            // 
            // tsmiCashier
            // 
            this.tsmiCashier.Name = "tsmiCashier";
            this.tsmiCashier.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Control)));
            this.tsmiCashier.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiCashier.Text = "C&ashier";
            this.tsmiCashier.Click += new global::System.EventHandler(this.tsmiCashier_Click);
            // 
            // tssCust3
            // 
            this.tssCust3.Name = "tssCust3";
            this.tssCust3.Size = new global::System.Drawing.Size(243, 6);
            // 
            // tsmiInspect
            // 
            this.tsmiInspect.Name = "tsmiInspect";
            this.tsmiInspect.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiInspect.Text = "Vehicle In&spections";
            this.tsmiInspect.Click += new global::System.EventHandler(this.tsmiInspect_Click);
            // 
            // tssCust4
            // 
            this.tssCust4.Name = "tssCust4";
            this.tssCust4.Size = new global::System.Drawing.Size(243, 6);
            // 
            // tsmiMsg
            // 
            this.tsmiMsg.Name = "tsmiMsg";
            this.tsmiMsg.Size = new global::System.Drawing.Size(246, 28);
            this.tsmiMsg.Text = "Messaging";
            this.tsmiMsg.Click += new global::System.EventHandler(this.tsmiMsg_Click);
            // 
            // tsmiInvoice
            // 
            this.tsmiInvoice.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiStart,
            this.tssInvoice1,
            this.tsmiQuickEst,
            this.tssInvoice2,
            this.tsmiTireEst,
            this.tssInvoice3,
            this.tsmiEstList,
            this.tsmiROList,
            this.tsmiCTList,
            this.tsmiAllPending,
            this.tssInvoice4,
            this.tsmiTechList,
            this.tssInvoice5,
            this.tsmiSchedule,
            this.tsmiFollowUpList,
            this.tssInvoice6,
            this.tsmiReprintView,
            this.tssInvoice7,
            this.tsmiPaperless});
            this.tsmiInvoice.Name = "tsmiInvoice";
            this.tsmiInvoice.Size = new global::System.Drawing.Size(76, 27);
            this.tsmiInvoice.Text = "In&voice";
            // 
            // tsmiStart
            // 
            this.tsmiStart.Name = "tsmiStart";
            this.tsmiStart.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control)));
            this.tsmiStart.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiStart.Text = "&Start";
            this.tsmiStart.Click += new global::System.EventHandler(this.tsmiStart_Click);
            // 
            // tssInvoice1
            // 
            this.tssInvoice1.Name = "tssInvoice1";
            this.tssInvoice1.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiQuickEst
            // 
            this.tsmiQuickEst.Name = "tsmiQuickEst";
            this.tsmiQuickEst.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Q | global::System.Windows.Forms.Keys.Control)));
            this.tsmiQuickEst.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiQuickEst.Text = "&Quick Estimate";
            this.tsmiQuickEst.Click += new global::System.EventHandler(this.tsmiQuickEst_Click);
            // 
            // tssInvoice2
            // 
            this.tssInvoice2.Name = "tssInvoice2";
            this.tssInvoice2.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiTireEst
            // 
            this.tsmiTireEst.Name = "tsmiTireEst";
            this.tsmiTireEst.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiTireEst.Text = "&Tire Estimate";
            this.tsmiTireEst.Click += new global::System.EventHandler(this.tsmiTireEst_Click);
            // 
            // tssInvoice3
            // 
            this.tssInvoice3.Name = "tssInvoice3";
            this.tssInvoice3.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiEstList
            // 
            this.tsmiEstList.Name = "tsmiEstList";
            this.tsmiEstList.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control)));
            this.tsmiEstList.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiEstList.Text = "&Estimate List";
            this.tsmiEstList.Click += new global::System.EventHandler(this.tsmiEstList_Click);
            // 
            // tsmiROList
            // 
            this.tsmiROList.Name = "tsmiROList";
            this.tsmiROList.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.R | global::System.Windows.Forms.Keys.Control)));
            this.tsmiROList.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiROList.Text = "&Repair Order List";
            this.tsmiROList.Click += new global::System.EventHandler(this.tsmiROList_Click);
            // 
            // tsmiCTList
            // 
            this.tsmiCTList.Name = "tsmiCTList";
            this.tsmiCTList.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiCTList.Text = "&Counter Ticket List";
            this.tsmiCTList.Click += new global::System.EventHandler(this.tsmiCTList_Click);
            // 
            // tsmiAllPending
            // 
            this.tsmiAllPending.Name = "tsmiAllPending";
            this.tsmiAllPending.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiAllPending.Text = "&All Pending";
            this.tsmiAllPending.Click += new global::System.EventHandler(this.tsmiAllPending_Click);
            // 
            // tssInvoice4
            // 
            this.tssInvoice4.Name = "tssInvoice4";
            this.tssInvoice4.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiTechList
            // 
            this.tsmiTechList.Name = "tsmiTechList";
            this.tsmiTechList.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiTechList.Text = "Tec&hnician List";
            this.tsmiTechList.Click += new global::System.EventHandler(this.tsmiTechList_Click);
            // 
            // tssInvoice5
            // 
            this.tssInvoice5.Name = "tssInvoice5";
            this.tssInvoice5.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiSchedule
            // 
            this.tsmiSchedule.Name = "tsmiSchedule";
            this.tsmiSchedule.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.D | global::System.Windows.Forms.Keys.Control)));
            this.tsmiSchedule.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiSchedule.Text = "Sche&dule";
            this.tsmiSchedule.Click += new global::System.EventHandler(this.tsmiSchedule_Click);
            // 
            // tsmiFollowUpList
            // 
            this.tsmiFollowUpList.Name = "tsmiFollowUpList";
            this.tsmiFollowUpList.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control)));
            this.tsmiFollowUpList.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiFollowUpList.Text = "&Follow-Up List";
            this.tsmiFollowUpList.Click += new global::System.EventHandler(this.tsmiFollowUpList_Click);
            // 
            // tssInvoice6
            // 
            this.tssInvoice6.Name = "tssInvoice6";
            this.tssInvoice6.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiReprintView
            // 
            this.tsmiReprintView.Name = "tsmiReprintView";
            this.tsmiReprintView.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.I | global::System.Windows.Forms.Keys.Control)));
            this.tsmiReprintView.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiReprintView.Text = "View / Reprint &Invoice";
            this.tsmiReprintView.Click += new global::System.EventHandler(this.tsmiReprintView_Click);
            // 
            // tssInvoice7
            // 
            this.tssInvoice7.Name = "tssInvoice7";
            this.tssInvoice7.Size = new global::System.Drawing.Size(302, 6);
            // 
            // tsmiPaperless
            // 
            this.tsmiPaperless.Name = "tsmiPaperless";
            this.tsmiPaperless.Size = new global::System.Drawing.Size(305, 28);
            this.tsmiPaperless.Text = "&Paperless";
            this.tsmiPaperless.Click += new global::System.EventHandler(this.tsmiPaperless_Click);
            // 
            // tsmiInventory
            // 
            this.tsmiInventory.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiParts,
            this.tssInventory1,
            this.tsmiOrderParts,
            this.tsmiRecParts,
            this.tsmiRetParts,
            this.tssInventory2,
            this.tsmiPartCores,
            this.tsmiPendingRet,
            this.tssInventory3,
            this.tsmiTires,
            this.tssInventory4,
            this.tsmiOrderTires,
            this.tsmiRecTires,
            this.tsmiRetTires,
            this.tssInventory5,
            this.tsmiFluids,
            this.tssInventory6,
            this.tsmiOrderFluids,
            this.tsmiRecFluids,
            this.tsmiRetFluids,
            this.tssInventory7,
            this.tsmiMiscPart,
            this.tssInventory8,
            this.tsmiRecMiscPart});
            this.tsmiInventory.Name = "tsmiInventory";
            this.tsmiInventory.Size = new global::System.Drawing.Size(95, 27);
            this.tsmiInventory.Text = "&Inventory";
            // 
            // tsmiParts
            // 
            this.tsmiParts.Name = "tsmiParts";
            this.tsmiParts.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control)));
            this.tsmiParts.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiParts.Text = "&Parts";
            this.tsmiParts.Click += new global::System.EventHandler(this.tsmiParts_Click);
            // 
            // tssInventory1
            // 
            this.tssInventory1.Name = "tssInventory1";
            this.tssInventory1.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiOrderParts
            // 
            this.tsmiOrderParts.Name = "tsmiOrderParts";
            this.tsmiOrderParts.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiOrderParts.Text = "O&rder Parts";
            this.tsmiOrderParts.Click += new global::System.EventHandler(this.tsmiOrderParts_Click);
            // 
            // tsmiRecParts
            // 
            this.tsmiRecParts.Name = "tsmiRecParts";
            this.tsmiRecParts.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRecParts.Text = "Recei&ve Parts";
            this.tsmiRecParts.Click += new global::System.EventHandler(this.tsmiRecParts_Click);
            // 
            // tsmiRetParts
            // 
            this.tsmiRetParts.Name = "tsmiRetParts";
            this.tsmiRetParts.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRetParts.Text = "R&eturn Parts";
            this.tsmiRetParts.Click += new global::System.EventHandler(this.tsmiRetParts_Click);
            // 
            // tssInventory2
            // 
            this.tssInventory2.Name = "tssInventory2";
            this.tssInventory2.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiPartCores
            // 
            this.tsmiPartCores.Name = "tsmiPartCores";
            this.tsmiPartCores.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiPartCores.Text = "Part &Cores";
            this.tsmiPartCores.Click += new global::System.EventHandler(this.tsmiPartCores_Click);
            // 
            // tsmiPendingRet
            // 
            this.tsmiPendingRet.Name = "tsmiPendingRet";
            this.tsmiPendingRet.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiPendingRet.Text = "Pendin&g Returns";
            this.tsmiPendingRet.Click += new global::System.EventHandler(this.tsmiPendingRet_Click);
            // 
            // tssInventory3
            // 
            this.tssInventory3.Name = "tssInventory3";
            this.tssInventory3.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiTires
            // 
            this.tsmiTires.Name = "tsmiTires";
            this.tsmiTires.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.T | global::System.Windows.Forms.Keys.Control)));
            this.tsmiTires.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiTires.Text = "&Tires";
            this.tsmiTires.Click += new global::System.EventHandler(this.tsmiTires_Click);
            // 
            // tssInventory4
            // 
            this.tssInventory4.Name = "tssInventory4";
            this.tssInventory4.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiOrderTires
            // 
            this.tsmiOrderTires.Name = "tsmiOrderTires";
            this.tsmiOrderTires.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiOrderTires.Text = "Or&der Tires";
            this.tsmiOrderTires.Click += new global::System.EventHandler(this.tsmiOrderTires_Click);
            // 
            // tsmiRecTires
            // 
            this.tsmiRecTires.Name = "tsmiRecTires";
            this.tsmiRecTires.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRecTires.Text = "Rece&ive Tires";
            this.tsmiRecTires.Click += new global::System.EventHandler(this.tsmiRecTires_Click);
            // 
            // tsmiRetTires
            // 
            this.tsmiRetTires.Name = "tsmiRetTires";
            this.tsmiRetTires.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRetTires.Text = "Retur&n Tires";
            this.tsmiRetTires.Click += new global::System.EventHandler(this.tsmiRetTires_Click);
            // 
            // tssInventory5
            // 
            this.tssInventory5.Name = "tssInventory5";
            this.tssInventory5.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiFluids
            // 
            this.tsmiFluids.Name = "tsmiFluids";
            this.tsmiFluids.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.U | global::System.Windows.Forms.Keys.Control)));
            this.tsmiFluids.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiFluids.Text = "Fl&uids";
            this.tsmiFluids.Click += new global::System.EventHandler(this.tsmiFluids_Click);
            // 
            // tssInventory6
            // 
            this.tssInventory6.Name = "tssInventory6";
            this.tssInventory6.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiOrderFluids
            // 
            this.tsmiOrderFluids.Name = "tsmiOrderFluids";
            this.tsmiOrderFluids.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiOrderFluids.Text = "Order &Fluids";
            this.tsmiOrderFluids.Click += new global::System.EventHandler(this.tsmiOrderFluids_Click);
            // 
            // tsmiRecFluids
            // 
            this.tsmiRecFluids.Name = "tsmiRecFluids";
            this.tsmiRecFluids.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRecFluids.Text = "Receive F&luids";
            this.tsmiRecFluids.Click += new global::System.EventHandler(this.tsmiRecFluids_Click);
            // 
            // tsmiRetFluids
            // 
            this.tsmiRetFluids.Name = "tsmiRetFluids";
            this.tsmiRetFluids.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRetFluids.Text = "Return Fluids";
            this.tsmiRetFluids.Click += new global::System.EventHandler(this.tsmiRetFluids_Click);
            // 
            // tssInventory7
            // 
            this.tssInventory7.Name = "tssInventory7";
            this.tssInventory7.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiMiscPart
            // 
            this.tsmiMiscPart.Name = "tsmiMiscPart";
            this.tsmiMiscPart.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.O | global::System.Windows.Forms.Keys.Control)));
            this.tsmiMiscPart.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiMiscPart.Text = "Sh&op Supplies";
            this.tsmiMiscPart.Click += new global::System.EventHandler(this.tsmiMiscPart_Click);
            // 
            // tssInventory8
            // 
            this.tssInventory8.Name = "tssInventory8";
            this.tssInventory8.Size = new global::System.Drawing.Size(241, 6);
            // 
            // tsmiRecMiscPart
            // 
            this.tsmiRecMiscPart.Name = "tsmiRecMiscPart";
            this.tsmiRecMiscPart.Size = new global::System.Drawing.Size(244, 28);
            this.tsmiRecMiscPart.Text = "Receive &Shop Supplies";
            this.tsmiRecMiscPart.Click += new global::System.EventHandler(this.tsmiRecMiscPart_Click);
            // 
            // tsmiLib
            // 
            this.tsmiLib.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiLaborLib,
            this.tssLib1,
            this.tsmiPartKit,
            this.tsmiLaborKit,
            this.tssLib2,
            this.tsmiSublet,
            this.tssLib3,
            this.tsmiEditGroups});
            this.tsmiLib.Name = "tsmiLib";
            this.tsmiLib.Size = new global::System.Drawing.Size(90, 27);
            this.tsmiLib.Text = "&Libraries";
            // 
            // tsmiLaborLib
            // 
            this.tsmiLaborLib.Name = "tsmiLaborLib";
            this.tsmiLaborLib.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.L | global::System.Windows.Forms.Keys.Control)));
            this.tsmiLaborLib.Size = new global::System.Drawing.Size(242, 28);
            this.tsmiLaborLib.Text = "&Labor Library";
            this.tsmiLaborLib.Click += new global::System.EventHandler(this.tsmiLaborLib_Click);
            // 
            // tssLib1
            // 
            this.tssLib1.Name = "tssLib1";
            this.tssLib1.Size = new global::System.Drawing.Size(239, 6);
            // 
            // tsmiPartKit
            // 
            this.tsmiPartKit.Name = "tsmiPartKit";
            this.tsmiPartKit.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.K | global::System.Windows.Forms.Keys.Control)));
            this.tsmiPartKit.Size = new global::System.Drawing.Size(242, 28);
            this.tsmiPartKit.Text = "Part &Kits";
            this.tsmiPartKit.Click += new global::System.EventHandler(this.tsmiPartKit_Click);
            // 
            // tsmiLaborKit
            // 
            this.tsmiLaborKit.Name = "tsmiLaborKit";
            this.tsmiLaborKit.Size = new global::System.Drawing.Size(242, 28);
            this.tsmiLaborKit.Text = "Labor Ki&ts";
            this.tsmiLaborKit.Click += new global::System.EventHandler(this.tsmiLaborKit_Click);
            // 
            // tssLib2
            // 
            this.tssLib2.Name = "tssLib2";
            this.tssLib2.Size = new global::System.Drawing.Size(239, 6);
            // 
            // tsmiSublet
            // 
            this.tsmiSublet.Name = "tsmiSublet";
            this.tsmiSublet.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.B | global::System.Windows.Forms.Keys.Control)));
            this.tsmiSublet.Size = new global::System.Drawing.Size(242, 28);
            this.tsmiSublet.Text = "Su&blet Labor";
            this.tsmiSublet.Click += new global::System.EventHandler(this.tsmiSublet_Click);
            // 
            // tssLib3
            // 
            this.tssLib3.Name = "tssLib3";
            this.tssLib3.Size = new global::System.Drawing.Size(239, 6);
            // 
            // tsmiEditGroups
            // 
            this.tsmiEditGroups.Name = "tsmiEditGroups";
            this.tsmiEditGroups.Size = new global::System.Drawing.Size(242, 28);
            this.tsmiEditGroups.Text = "Edit &Groups";
            this.tsmiEditGroups.Click += new global::System.EventHandler(this.tsmiEditGroups_Click);
            // 
            // tsmiSupp
            // 
            this.tsmiSupp.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiSuppInfo,
            this.tssSupp1,
            this.tsmiPO,
            this.tsmiItemsOnOrder,
            this.tssSupp2,
            this.tsmiSuppRec,
            this.tsmiSuppInv,
            this.tssSupp3,
            this.tsmiSuppRet,
            this.tsmiSuppCredit,
            this.tssSupp4,
            this.tsmiRetPartCore});
            this.tsmiSupp.Name = "tsmiSupp";
            this.tsmiSupp.Size = new global::System.Drawing.Size(85, 27);
            this.tsmiSupp.Text = "&Supplier";
            // 
            // tsmiSuppInfo
            // 
            this.tsmiSuppInfo.Name = "tsmiSuppInfo";
            this.tsmiSuppInfo.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.N | global::System.Windows.Forms.Keys.Control)));
            this.tsmiSuppInfo.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiSuppInfo.Text = "&Information";
            this.tsmiSuppInfo.Click += new global::System.EventHandler(this.tsmiSuppInfo_Click);
            // 
            // tssSupp1
            // 
            this.tssSupp1.Name = "tssSupp1";
            this.tssSupp1.Size = new global::System.Drawing.Size(226, 6);
            // 
            // tsmiPO
            // 
            this.tsmiPO.Name = "tsmiPO";
            this.tsmiPO.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiPO.Text = "&Purchase Orders";
            this.tsmiPO.Click += new global::System.EventHandler(this.tsmiPO_Click);
            // 
            // tsmiItemsOnOrder
            // 
            this.tsmiItemsOnOrder.Name = "tsmiItemsOnOrder";
            this.tsmiItemsOnOrder.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiItemsOnOrder.Text = "Items on &Order";
            this.tsmiItemsOnOrder.Click += new global::System.EventHandler(this.tsmiItemsOnOrder_Click);
            // 
            // tssSupp2
            // 
            this.tssSupp2.Name = "tssSupp2";
            this.tssSupp2.Size = new global::System.Drawing.Size(226, 6);
            // 
            // tsmiSuppRec
            // 
            this.tsmiSuppRec.Name = "tsmiSuppRec";
            this.tsmiSuppRec.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiSuppRec.Text = "&Received Items";
            this.tsmiSuppRec.Click += new global::System.EventHandler(this.tsmiSuppRec_Click);
            // 
            // tsmiSuppInv
            // 
            this.tsmiSuppInv.Name = "tsmiSuppInv";
            this.tsmiSuppInv.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiSuppInv.Text = "All In&vocies";
            this.tsmiSuppInv.Click += new global::System.EventHandler(this.tsmiSuppInv_Click);
            // 
            // tssSupp3
            // 
            this.tssSupp3.Name = "tssSupp3";
            this.tssSupp3.Size = new global::System.Drawing.Size(226, 6);
            // 
            // tsmiSuppRet
            // 
            this.tsmiSuppRet.Name = "tsmiSuppRet";
            this.tsmiSuppRet.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiSuppRet.Text = "Ret&urned Items";
            this.tsmiSuppRet.Click += new global::System.EventHandler(this.tsmiSuppRet_Click);
            // 
            // tsmiSuppCredit
            // 
            this.tsmiSuppCredit.Name = "tsmiSuppCredit";
            this.tsmiSuppCredit.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiSuppCredit.Text = "All Credit &Memos";
            this.tsmiSuppCredit.Click += new global::System.EventHandler(this.tsmiSuppCredit_Click);
            // 
            // tssSupp4
            // 
            this.tssSupp4.Name = "tssSupp4";
            this.tssSupp4.Size = new global::System.Drawing.Size(226, 6);
            // 
            // tsmiRetPartCore
            // 
            this.tsmiRetPartCore.Name = "tsmiRetPartCore";
            this.tsmiRetPartCore.Size = new global::System.Drawing.Size(229, 28);
            this.tsmiRetPartCore.Text = "Returned Part &Cores";
            this.tsmiRetPartCore.Click += new global::System.EventHandler(this.tsmiRetPartCore_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsmiWhatsNew,
            this.tssHelp1,
            this.tsmiContents,
            this.tsmiIndex,
            this.tsmiSearch,
            this.tssHelp2,
            this.tsmiUpdates,
            this.tssHelp3,
            this.tsmiTechSupport,
            this.tssHelp4,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new global::System.Drawing.Size(56, 27);
            this.tsmiHelp.Text = "&Help";
            // 
            // tsmiWhatsNew
            // 
            this.tsmiWhatsNew.Name = "tsmiWhatsNew";
            this.tsmiWhatsNew.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiWhatsNew.Text = "&What\'s New";
            this.tsmiWhatsNew.Click += new global::System.EventHandler(this.tsmiWhatsNew_Click);
            // 
            // tssHelp1
            // 
            this.tssHelp1.Name = "tssHelp1";
            this.tssHelp1.Size = new global::System.Drawing.Size(214, 6);
            // 
            // tsmiContents
            // 
            this.tsmiContents.Name = "tsmiContents";
            this.tsmiContents.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiContents.Text = "&Contents";
            this.tsmiContents.Click += new global::System.EventHandler(this.tsmiContents_Click);
            // 
            // tsmiIndex
            // 
            this.tsmiIndex.Name = "tsmiIndex";
            this.tsmiIndex.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiIndex.Text = "&Index";
            this.tsmiIndex.Click += new global::System.EventHandler(this.tsmiIndex_Click);
            // 
            // tsmiSearch
            // 
            this.tsmiSearch.Name = "tsmiSearch";
            this.tsmiSearch.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiSearch.Text = "&Search";
            this.tsmiSearch.Click += new global::System.EventHandler(this.tsmiSearch_Click);
            // 
            // tssHelp2
            // 
            this.tssHelp2.Name = "tssHelp2";
            this.tssHelp2.Size = new global::System.Drawing.Size(214, 6);
            // 
            // tsmiUpdates
            // 
            this.tsmiUpdates.Name = "tsmiUpdates";
            this.tsmiUpdates.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiUpdates.Text = "Check for &Updates";
            this.tsmiUpdates.Click += new global::System.EventHandler(this.tsmiUpdates_Click);
            // 
            // tssHelp3
            // 
            this.tssHelp3.Name = "tssHelp3";
            this.tssHelp3.Size = new global::System.Drawing.Size(214, 6);
            // 
            // tsmiTechSupport
            // 
            this.tsmiTechSupport.Name = "tsmiTechSupport";
            this.tsmiTechSupport.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiTechSupport.Text = "&Technical Support";
            this.tsmiTechSupport.Click += new global::System.EventHandler(this.tsmiTechSupport_Click);
            // 
            // tssHelp4
            // 
            this.tssHelp4.Name = "tssHelp4";
            this.tssHelp4.Size = new global::System.Drawing.Size(214, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new global::System.Drawing.Size(217, 28);
            this.tsmiAbout.Text = "&About";
            this.tsmiAbout.Click += new global::System.EventHandler(this.tsmiAbout_Click);
            // 
            // tscbStore
            // 
            this.tscbStore.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbStore.Name = "tscbStore";
            this.tscbStore.Size = new global::System.Drawing.Size(121, 27);
            this.tscbStore.SelectedIndexChanged += new global::System.EventHandler(this.tscbStore_SelectedIndexChanged);
            this.tscbStore.Click += new global::System.EventHandler(this.tscbStore_Click);
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new global::System.Drawing.Size(32, 32);
            this.tsMain.Location = new global::System.Drawing.Point(0, 31);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new global::System.Drawing.Size(1008, 25);
            this.tsMain.TabIndex = 4;
            this.tsMain.Text = "toolStrip1";
            this.tsMain.Click += new global::System.EventHandler(this.tsMain_Click);
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsslVer,
            this.tsslDatabase,
            this.tsslTerminal,
            this.tsslUser,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.tsslBlank,
            this.llsiSupportForum,
            this.llsiLiveSupport,
            this.llsiMsg,
            this.tsslMsg});
            this.ssMain.Location = new global::System.Drawing.Point(0, 705);
            this.ssMain.Name = "ssMain";
            this.ssMain.ShowItemToolTips = true;
            this.ssMain.Size = new global::System.Drawing.Size(1008, 24);
            this.ssMain.TabIndex = 6;
            // 
            // tsslVer
            // 
            this.tsslVer.Name = "tsslVer";
            this.tsslVer.Size = new global::System.Drawing.Size(81, 19);
            this.tsslVer.Text = "Version 4.5.0.0";
            // 
            // tsslDatabase
            // 
            this.tsslDatabase.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslDatabase.DoubleClickEnabled = true;
            this.tsslDatabase.Name = "tsslDatabase";
            this.tsslDatabase.Size = new global::System.Drawing.Size(59, 19);
            this.tsslDatabase.Text = "Database";
            this.tsslDatabase.DoubleClick += new global::System.EventHandler(this.tsslDatabase_DoubleClick);
            // 
            // tsslTerminal
            // 
            this.tsslTerminal.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslTerminal.Name = "tsslTerminal";
            this.tsslTerminal.Size = new global::System.Drawing.Size(57, 19);
            this.tsslTerminal.Text = "Terminal";
            this.tsslTerminal.Visible = false;
            // 
            // tsslUser
            // 
            this.tsslUser.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslUser.Name = "tsslUser";
            this.tsslUser.Size = new global::System.Drawing.Size(34, 19);
            this.tsslUser.Text = "User";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new global::System.Drawing.Size(0, 19);
            // 
            // tsslBlank
            // 
            this.tsslBlank.Name = "tsslBlank";
            this.tsslBlank.Size = new global::System.Drawing.Size(579, 19);
            this.tsslBlank.Spring = true;
            // 
            // llsiSupportForum
            // 
            this.llsiSupportForum.Name = "llsiSupportForum";
            this.llsiSupportForum.Size = new global::System.Drawing.Size(87, 22);
            this.llsiSupportForum.Text = "Support Forum";
            this.llsiSupportForum.Click += new global::System.EventHandler(this.llsiSupportForum_Click);
            // 
            // llsiLiveSupport
            // 
            this.llsiLiveSupport.Name = "llsiLiveSupport";
            this.llsiLiveSupport.Size = new global::System.Drawing.Size(73, 22);
            this.llsiLiveSupport.Text = "Live Support";
            this.llsiLiveSupport.Click += new global::System.EventHandler(this.llsiLiveSupport_Click);
            // 
            // llsiMsg
            // 
            this.llsiMsg.Name = "llsiMsg";
            this.llsiMsg.Size = new global::System.Drawing.Size(64, 22);
            this.llsiMsg.Text = "Messaging";
            this.llsiMsg.Click += new global::System.EventHandler(this.llsiMsg_Click);
            // 
            // tsslMsg
            // 
            this.tsslMsg.Image = ((global::System.Drawing.Image)(resources.GetObject("tsslMsg.Image")));
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new global::System.Drawing.Size(16, 19);
            // 
            // bwUploadBackup
            // 
            this.bwUploadBackup.WorkerReportsProgress = true;
            this.bwUploadBackup.WorkerSupportsCancellation = true;
            this.bwUploadBackup.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bwUploadBackup_DoWork);
            this.bwUploadBackup.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.bwUploadBackup_ProgressChanged);
            this.bwUploadBackup.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUploadBackup_RunWorkerCompleted);
            // 
            // bwUploadCarFax
            // 
            this.bwUploadCarFax.WorkerReportsProgress = true;
            this.bwUploadCarFax.WorkerSupportsCancellation = true;
            this.bwUploadCarFax.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.bwUploadCarFax_DoWork);
            this.bwUploadCarFax.ProgressChanged += new global::System.ComponentModel.ProgressChangedEventHandler(this.bwUploadCarFax_ProgressChanged);
            this.bwUploadCarFax.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUploadCarFax_RunWorkerCompleted);
            // 
            // tmrMsg
            // 
            this.tmrMsg.Enabled = true;
            this.tmrMsg.Interval = 30000;
            this.tmrMsg.Tick += new global::System.EventHandler(this.tmrMsg_Tick);
            // 
            // fMain
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new global::System.Drawing.Size(1008, 729);
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.msMain);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new global::System.Drawing.Size(1024, 758);
            this.Name = "fMain";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RepairWriter 5";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.Load += new global::System.EventHandler(this.fMain_Load);
            this.MdiChildActivate += new global::System.EventHandler(this.fMain_MdiChildActivate);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
