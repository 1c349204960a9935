/*
 * Drives start-up and serves the forms as a shared helper. It reads connection settings from the
 * ini file, builds the OLE DB connections, loads company and per-machine settings into the static
 * pub state, and offers dialogs, daily-report printing, electronic ordering and the charging of
 * items onto repair orders. PreInitialize builds and tests the connections, and Initialize relies
 * on them to load companies, upgrade the databases, call GetSettings and derive the lookup arrays
 * and RO-complete SQL fragments. Nearly every method reads and writes pub members rather than
 * fields of its own, so each call depends on that state already being loaded. The charge methods
 * check each item against pub.roDet.roLine or a quick-estimate array, ask about duplicates, and
 * then leave pricing and saving to cROLine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace rw5
{
	/// <summary>
	/// Keeps no instance state. Apart from the constants and the native declaration below, every
	/// method works on static pub members, so this instance, which the class itself reaches as
	/// pub.cMain, behaves the same as any other instance would.
	/// </summary>
	public class cMain
	{
		/// <summary>
		/// Names of the temporary files the daily-report printers write under pub.app.TmpPath. Each
		/// report always uses its own fixed name, so the path handed to EmailPDF right after
		/// printing is the file that report just wrote.
		/// </summary>
		private const string PRINT_DOC_SALES_HX = "SalesHistory.pdf";
		private const string PRINT_DOC_COLLECT = "Collections.pdf";
		private const string PRINT_DOC_CASHIER = "CashierList.pdf";
		private const string PRINT_DOC_AR = "AR.pdf";
		private const string PRINT_DOC_DRAWER = "CashDrawerBalanceSheet";
		private const string PRINT_DOC_LABOR_HX = "LaborHistory.pdf";
		private const string PRINT_DOC_SERV_WRI = "ServiceWriter.pdf";
		private const string PRINT_DOC_TECH_LABOR = "TechnicianLabor.pdf";
		private const string PRINT_DOC_TECH_PART = "TechnicianPart.pdf";
		private const string PRINT_DOC_TECH_TIRE = "TechnicianTire.pdf";
		public const string LIVE_SUPPORT_URL = "http://www.fastsupport.com";

		/// <summary>
		/// Mirrors the native WTS_INFO_CLASS enumeration, whose values are positional from zero, so
		/// WTSClientName is 10. Reordering or removing members would make the query ask the system
		/// for a different field.
		/// </summary>
		private enum WTS_INFO_CLASS
		{
			WTSInitialProgram,
			WTSApplicationName,
			WTSWorkingDirectory,
			WTSOEMId,
			WTSSessionId,
			WTSUserName,
			WTSWinStationName,
			WTSDomainName,
			WTSConnectState,
			WTSClientBuildNumber,
			WTSClientName,
			WTSClientDirectory,
			WTSClientProductId,
			WTSClientHardwareId,
			WTSClientAddress,
			WTSClientDisplay,
			WTSClientProtocolType
		}

		/// <summary>
		/// Native session query from the Windows Terminal Services API. It returns a buffer it
		/// allocated through ppBuffer, its size through pBytesReturned, and success through the
		/// bool.
		/// </summary>
		[DllImport("Wtsapi32.dll")]
		private static extern bool WTSQuerySessionInformation(IntPtr hServer, int sessionId, WTS_INFO_CLASS wtsInfoClass, out IntPtr ppBuffer, out uint pBytesReturned);

		/// <summary>
		/// Creates or overwrites the ini file with three keys: the current ExePath and DataPath and
		/// an update check switched on. Keys it does not write, such as CID, SQL and the connection
		/// strings, later fall back to the defaults that GetConnectionIniSettings passes to
		/// GetIniSetting. Errors go to TrapError.
		/// </summary>
		public bool CreateIniFile(string IniFileName)
		{
			StreamWriter SW;
			try
			{
				// File.CreateText truncates an existing file, so any other keys already in it are
				// lost.
				SW = File.CreateText(IniFileName);
				SW.WriteLine("ExePath=" + pub.app.ExePath);
				SW.WriteLine("DataPath=" + pub.app.DataPath);
				SW.WriteLine("CheckForUpdates=1");
				SW.Close();
				SW = null;
				return true;
			}
			catch (Exception Ex)
			{
				pub.sr.TrapError(Ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
			return true;
		}

		/// <summary>
		/// Copies ini values into pub before any connection is built. GetConnectionStrings reads
		/// the connection-string fields filled here and falls back to the local database files when
		/// cnnString is empty. Each read names its own default, so a missing key gives CID 1000,
		/// SQL user sa and empty strings elsewhere.
		/// </summary>
		public void GetConnectionIniSettings()
		{
			// Convert.ToInt32 and Convert.ToBoolean throw on text that is not a number or not
			// True/False, and nothing in this method catches it.
			pub.CID = Convert.ToInt32(pub.sr.GetIniSetting(pub.app.IniFileName, "CID", "1000"));
			pub.app.BackupPath = pub.sr.GetIniSetting(pub.app.IniFileName, "BackupPath", "");
			pub.app.DataPath = pub.sr.GetIniSetting(pub.app.IniFileName, "DataPath", "");
			// The current pub.debug value serves as the default, so an absent Debug key leaves it
			// unchanged.
			pub.debug = Convert.ToBoolean(pub.sr.GetIniSetting(pub.app.IniFileName, "Debug", pub.debug.ToString()));

			// Only the exact text 1 switches SQL Server mode on. Any other value leaves
			// pub.SQLServer as it was and never sets it to false.
			string SQL = pub.sr.GetIniSetting(pub.app.IniFileName, "SQL", "0");
			if (SQL == "1")
			{
				pub.SQLServer = true;
			}
			pub.rwCnn.SQLInstance = pub.sr.GetIniSetting(pub.app.IniFileName, "SQLInstance", "");

			pub.rwCnn.user = pub.sr.GetIniSetting(pub.app.IniFileName, "SQLUser", "sa");
			pub.rwCnn.pass = pub.sr.GetIniSetting(pub.app.IniFileName, "SQLPass", "");
			pub.rwCnn.cnnStr = pub.sr.GetIniSetting(pub.app.IniFileName, "cnnString", "");
			pub.rwCnnHx.cnnStr = pub.sr.GetIniSetting(pub.app.IniFileName, "cnnStringHx", "");
			pub.rwCnnImg.cnnStr = pub.sr.GetIniSetting(pub.app.IniFileName, "cnnStringImg", "");
			pub.rwCnnMsg.cnnStr = pub.sr.GetIniSetting(pub.app.IniFileName, "cnnStringMsg", "");
		}

		/// <summary>
		/// Builds the OLE DB connection objects for the main, history, image and message databases
		/// and for the two reference databases behind pub.vehCnn and pub.regCnn. Nothing is opened
		/// here, so a bad string only shows up in TestConnection or in the first query.
		/// PreInitialize calls this again on each retry, so every connection is rebuilt from the
		/// current pub values.
		/// </summary>
		public void GetConnectionStrings()
		{
			// An empty main string selects the local Jet files in DataPath for all four databases.
			// When cnnString is set, the history, image and message strings are used exactly as
			// read from the ini, even when they are empty.
			if (pub.rwCnn.cnnStr == null || pub.rwCnn.cnnStr == "")
			{
				//Read from access local.
				pub.rwCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
				// rwCnn.db holds each file name in turn, so after this block it holds the message
				// database path rather than the main one.
				pub.rwCnn.db = pub.app.DataPath + "rw5.mdb";
				pub.rwCnn.user = "";
				pub.rwCnn.pass = ";MS Access;pwd=DB_PASSWORD";
				pub.rwCnn.cnnStr = pub.rwCnn.provider + pub.rwCnn.db + pub.rwCnn.user + pub.rwCnn.pass;
				pub.rwCnn.db = pub.app.DataPath + "rw5_hx.mdb";
				pub.rwCnnHx.cnnStr = pub.rwCnn.provider + pub.rwCnn.db + pub.rwCnn.user + pub.rwCnn.pass;
				pub.rwCnn.db = pub.app.DataPath + "rw5_img.mdb";
				pub.rwCnnImg.cnnStr = pub.rwCnn.provider + pub.rwCnn.db + pub.rwCnn.user + pub.rwCnn.pass;
				pub.rwCnn.db = pub.app.DataPath + "rw5_msg.mdb";
				pub.rwCnnMsg.cnnStr = pub.rwCnn.provider + pub.rwCnn.db + pub.rwCnn.user + pub.rwCnn.pass;
			}
			// New connection objects are created on every call, so callers must read pub.*.cnn
			// after this runs rather than keep an earlier reference.
			pub.rwCnn.cnn = new OleDbConnection(pub.rwCnn.cnnStr);
			pub.rwCnnHx.cnn = new OleDbConnection(pub.rwCnnHx.cnnStr);
			pub.rwCnnImg.cnn = new OleDbConnection(pub.rwCnnImg.cnnStr);
			pub.rwCnnMsg.cnn = new OleDbConnection(pub.rwCnnMsg.cnnStr);

			// Outside development the two reference databases are password-protected Jet files
			// beside the executable. In development they are catalogs on the SQL Server instance
			// named in the ini, reached with Windows authentication.
			if (!pub.dev)
			{
				//Read from access local.
				pub.vehCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
				pub.vehCnn.db = pub.app.ExePath + "talvitiaicle.dat";
				pub.vehCnn.user = "";
				pub.vehCnn.pass = ";MS Access;pwd=CONTENT_DB_PASSWORD";
			}
			else
			{
				pub.vehCnn.provider = "Provider=SQLOLEDB;";
				pub.vehCnn.db = @"Data Source=" + pub.rwCnn.SQLInstance + ";Integrated Security=SSPI;Initial Catalog=talvitiaicle";
				pub.vehCnn.user = "";
				pub.vehCnn.pass = "";
			}
			// Provider, db, user and pass are concatenated with nothing between them, so each part
			// must carry its own separators. That is why the Jet password part begins with a
			// semicolon.
			pub.vehCnn.cnnStr = pub.vehCnn.provider + pub.vehCnn.db + pub.vehCnn.user + pub.vehCnn.pass;
			if (pub.dev)
				pub.vehCnn.cnnStr = pub.vehCnn.cnnStr.Replace(pub.app.ExePath, pub.app.DataPath);
			pub.vehCnn.cnn = new OleDbConnection(pub.vehCnn.cnnStr);

			if (!pub.dev)
			{
				//Read from access local.
				pub.regCnn.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
				pub.regCnn.db = pub.app.ExePath + "valvorio.dat";
				pub.regCnn.user = "";
				pub.regCnn.pass = ";MS Access;pwd=CONTENT_DB_PASSWORD";
			}
			else
			{
				pub.regCnn.provider = "Provider=SQLOLEDB;";
				pub.regCnn.db = @"Data Source=" + pub.rwCnn.SQLInstance + ";Integrated Security=SSPI;Initial Catalog=valvorio";
				pub.regCnn.user = "";
				pub.regCnn.pass = "";
			}

			pub.regCnn.cnnStr = pub.regCnn.provider + pub.regCnn.db + pub.regCnn.user + pub.regCnn.pass;
			if (pub.dev)
				pub.vehCnn.cnnStr = pub.vehCnn.cnnStr.Replace(pub.app.ExePath, pub.app.DataPath);
			pub.regCnn.cnn = new OleDbConnection(pub.regCnn.cnnStr);
		}

		/// <summary>
		/// Overlays per-machine values from the application's user settings onto pub.set.
		/// GetSettings calls this after loading the database values, so for these fields the local
		/// machine's choice replaces the company's. The Set*LocalSettings methods below write the
		/// same keys back.
		/// </summary>
		public void GetLocalSettings()
		{
			pub.set.av.UseVisualStyles = rw5.Properties.Settings.Default.setUseVisualStyles;
			pub.set.av.WideScreen = rw5.Properties.Settings.Default.setWideScreen;
			pub.set.av.EnableSpeech = rw5.Properties.Settings.Default.setEnableSpeech;
			pub.set.crm.DFPromptOnExit = rw5.Properties.Settings.Default.setCRMPromptDF;
			pub.set.crm.MechNetPromptOnExit = rw5.Properties.Settings.Default.setCRMPromptMechNet;
			pub.set.misc.PromptCarFax = rw5.Properties.Settings.Default.setPromptCarFax;
			pub.set.opt.ShowReminderListOnOpen = rw5.Properties.Settings.Default.setShowReminderList;
			pub.set.opt.ShowNavOnOpen = rw5.Properties.Settings.Default.setShowNavOnOpen;
			pub.set.opt.PromptToBackup = rw5.Properties.Settings.Default.setPromptBackup;
			pub.set.opt.PromptDailyReports = rw5.Properties.Settings.Default.setPromptDR;
			pub.set.opt.PromptCloseDay = rw5.Properties.Settings.Default.setPromptCloseDay;
			pub.set.opt.ShowToolTips = rw5.Properties.Settings.Default.setToolTips;
			pub.set.opt.ShowGridToolTips = rw5.Properties.Settings.Default.setToolTipsGrid;
			pub.set.opt.Plus2Currency = rw5.Properties.Settings.Default.setPlus2Cur;
			pub.set.opt.Plus2Numbers = rw5.Properties.Settings.Default.setPlus2Num;
			pub.set.opt.EnableBalanceEdit = rw5.Properties.Settings.Default.setBalanceEdit;
			pub.set.opt.ShowEmpDollar = rw5.Properties.Settings.Default.setEmpDollar;
			pub.set.opt.TabToZip = rw5.Properties.Settings.Default.setTabToZip;
			pub.set.opt.AllowInvEdit = rw5.Properties.Settings.Default.setAllowInvEdit;
			pub.set.printSettings.InvPrinter = rw5.Properties.Settings.Default.setInvPrinter;
			pub.set.printSettings.RptPrinter = rw5.Properties.Settings.Default.setRptPrinter;
			pub.set.printSettings.LabelPrinter = rw5.Properties.Settings.Default.setLabelPrinter;
			pub.set.printSettings.LabelTemplateID = rw5.Properties.Settings.Default.setLabelTemplateID;
			pub.set.printSettings.PDFViewer = rw5.Properties.Settings.Default.setPDF;
		}

		/// <summary>
		/// Loads every company-level settings group through one connection. OpenCnn opens it once,
		/// and the same flag is handed to CloseCnn in finally, so closing happens whether loading
		/// succeeds or throws. Order matters: pub.set.price must be loaded before its labor matrix,
		/// markup, part and tire matrices and tax are set on it; pub.set.av before its colors;
		/// pub.set.misc before its item categories; inspection categories before questions. An
		/// exception stops at the failing load and keeps everything loaded before it.
		/// </summary>
		public bool GetSettings(int CompanyID, OleDbConnection cnn)
		{
			bool m_needToCleadUp = false;
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref m_needToCleadUp);

				// The loaders use pub.co.CompanyID. The CompanyID argument only reaches the error
				// report in the catch block.
				pub.set.acct = pub.cAcctSet.GetAccount(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.av = pub.cAV.GetAudioVisual(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.av.colors = pub.cColors.GetColors(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.crm = pub.cCRM.GetCRM(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.def = pub.cDef.GetDefaults(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				// Holidays, inspection questions and payment methods take pub.set.modules.ML,
				// which this method never sets, so it must already hold its value.
				pub.set.holiday = pub.cHoliday.GetHolidayArray(pub.CID, pub.co.CompanyID, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.inspectCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);
				pub.set.inspectQst = pub.cInspectQst.GetQuestionArray(pub.CID, pub.co.CompanyID, 0, pub.set.inspectCat, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.links = pub.cLinks.GetLinks(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.misc = pub.cMisc.GetMisc(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.misc.itemCat = pub.cItemCat.GetItemCatArray(pub.CID, cnn, false, ref pub.err);
				// The two payment-method lists differ only in the third argument, false for
				// arrPayMethod and true for arrPayMethodAll. The collection and AR reports in this
				// class use the All list.
				pub.set.arrPayMethod = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, false, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.arrPayMethodAll = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, true, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.price = pub.cPrice.GetPricing(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				// The labor matrix comes back as database rows and is converted into
				// pub.set.price.laborMatrix by ref. GetPricing must therefore run first, because
				// assigning pub.set.price afterwards would discard the converted matrix.
				rw.dll.cLaborMatrix.LaborMatrixDB[] laborMatrixDB = pub.cLaborMatrix.GetLaborMatrix(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.cLaborMatrix.GetLaborMatrixFromDB(pub.CID, pub.co.CompanyID, laborMatrixDB, ref pub.set.price.laborMatrix);
				pub.set.oil = pub.cOilSticker.GetOilSticker(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.opt = pub.cOpt.GetOptions(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.price.markup = pub.cMarkup.GetMarkup(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.price.partMatrix = pub.cPartMatrix.GetPartMatrix(pub.CID, pub.co.CompanyID, cnn, false, false, ref pub.err);
				pub.set.price.tax = pub.cTax.GetTax(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				// The same part-matrix loader serves tires; the true flag selects the tire matrix.
				pub.set.price.tireMatrix = pub.cPartMatrix.GetPartMatrix(pub.CID, pub.co.CompanyID, cnn, true, false, ref pub.err);
				pub.set.printSettings = pub.cPrint.GetPrinting(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.sec = pub.cSecurity.GetSecurityArray(pub.CID, cnn, false, ref pub.err);
				pub.set.sms = pub.cSMS.GetSMSArray(pub.CID, cnn, false, ref pub.err);
				pub.set.tireEstSet = pub.cTireEstSet.GetTireEstSettings(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.goals = pub.cGoals.GetMonthlyGoals(pub.CID, pub.co.CompanyID, pub.arrCoAll, false, cnn, false, ref pub.err);
				// Store goals are cut from the monthly goals for the month of the clock at load
				// time. This method does not refresh them when the month later changes.
				pub.set.goalsStore = pub.cGoals.GetStoreGoals(pub.set.goals, pub.co.CompanyID, DateTime.Now.Month);
				pub.set.var = pub.cVar.GetVariables(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);
				pub.set.web = pub.cWebSet.GetWebSettings(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err);

				// Runs after GetPrinting and GetOptions so that the local printer names and
				// display options replace the company values just loaded.
				GetLocalSettings();

				// Needs pub.set.def for VehicleUp and pub.vehCnn from GetConnectionStrings.
				// CheckContentUpdate later reads the installed content version through this
				// object.
				pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, pub.set.def.VehicleUp, pub.debug, pub.vehCnn);

				// The qbConnect keys come from pub.cQB and are written after GetAccount, because
				// GetAccount replaces the whole account settings object.
				pub.set.acct.qbConnect.AppToken = pub.cQB.AppToken;
				pub.set.acct.qbConnect.ConsumerKey = pub.cQB.ConsumerKey;
				pub.set.acct.qbConnect.ConsumerSecret = pub.cQB.ConsumerSecret;

				WebBrowserHelper.GetBrowserVersion();
				WebBrowserHelper.FixBrowserVersion();
			}
			catch (Exception Ex)
			{
				pub.sr.TrapError(Ex, pub.CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref m_needToCleadUp);
			}
			// Initialize does not read this result.
			return false;
		}

		/// <summary>
		/// Returns the client machine name of the current remote session. IntPtr.Zero selects the
		/// local server and -1 the current session, the documented current-server and
		/// current-session values. The returned buffer is read as an ANSI string.
		/// </summary>
		public string GetTerminalServerClientNameWTSAPI()
		{
			var ptr = IntPtr.Zero;
			uint bytesReturned;
			string name = "";
			try
			{
				WTSQuerySessionInformation(IntPtr.Zero, -1, WTS_INFO_CLASS.WTSClientName, out ptr, out bytesReturned);
				name = Marshal.PtrToStringAnsi(ptr);
			}
			finally
			{
				ptr = IntPtr.Zero;
			}
			return name;
		}

		/// <summary>
		/// Loops until the main database answers the test query. Each pass rebuilds the connections
		/// from the current pub values and probes them with TestConnection, with error reporting
		/// off. On failure fOpen is shown: OK retries and any other result returns false. On
		/// success the corporate record is loaded and its admin list is split into pub.AdminUsers
		/// for GetAdminUsers. The ini is not reread inside the loop.
		/// </summary>
		public bool PreInitialize(int CompanyID, Form Owner)
		{
			while (true)
			{
				pub.cMain.GetConnectionStrings();
				// DB 0 probes the company table of the main database; ShowError false keeps a
				// failure out of TrapError.
				bool success = pub.cMain.TestConnection(pub.rwCnn.cnn, 0, false);
				if (!success)
				{
					fOpen fOpen = new fOpen(true);
					if (fOpen.ShowDialog() == DialogResult.OK)
					{
						continue;
					}
					else
					{
						return false;
					}
				}
				else
				{
					pub.corp = pub.cCorp.GetCorporate(pub.CID, pub.rwCnn.cnn, false, ref pub.err);
					// The list is split here, once per start-up, so later changes to
					// pub.corp.MLUsers reach GetAdminUsers only through another call to
					// GetMLUsers.
					pub.AdminUsers = GetMLUsers(pub.corp.MLUsers);
					return true;
				}
			}
		}

		/// <summary>
		/// Continues start-up once PreInitialize has produced a working pub.rwCnn.cnn. It loads the
		/// companies, picks the store in multi-location mode, brings the four schemas up to date,
		/// then loads settings and the lookup arrays the rest of the program reads. Later steps
		/// depend on earlier ones: GetSettings reads the store that SetUpML chose, and the region,
		/// employee and RO-complete steps read options that GetSettings has just loaded. Owner is
		/// not used.
		/// </summary>
		public bool Initialize(int CompanyID, Form Owner)
		{
			// arrCoAll holds every company. arrCo is the list the second overload derives from it
			// with true, and pub.co is then refreshed from arrCoAll using the CompanyID it already
			// holds.
			pub.arrCoAll = pub.cCo.GetCompanyArray(pub.CID, 0, pub.rwCnn.cnn, false, ref pub.err);
			pub.arrCo = pub.cCo.GetCompanyArray(pub.arrCoAll, true);
			pub.co = pub.cCo.GetCompanyFromID(pub.arrCoAll, pub.co.CompanyID);

			// The multi-location store choice runs before any settings load, so GetSettings reads
			// the chosen store. Admin logins skip this step and keep the current store.
			if (pub.set.modules.ML && !pub.login.Admin)
			{
				SetUpML();
			}

			// Schema updates run before any settings are read, so the loaders see the current
			// tables of all four databases.
			pub.db.UpdateDatabase(pub.rwCnn.cnn, false, ref pub.err);
			pub.db.UpdateDatabaseHx(pub.rwCnnHx.cnn, false, ref pub.err);
			pub.db.UpdateDatabaseImg(pub.rwCnnImg.cnn, false, ref pub.err);
			pub.db.UpdateDatabaseMsg(pub.rwCnnMsg.cnn, false, ref pub.err);

			pub.set.ToolbarIconTitles = pub.cAV.GetToolbarIconTitles();
			// The CompanyID argument only reaches GetSettings' error report; settings load for
			// pub.co.CompanyID.
			GetSettings(CompanyID, pub.rwCnn.cnn);

			// Without the all-regions option only the regions of the default initial state are
			// loaded. With it, null is passed in place of a state.
			if (pub.set.opt.AllRegions)
			{
				pub.set.region = pub.reg.GetRegionInfoArray(null, pub.regCnn.cnn, false, ref pub.err);
			}
			else
			{
				pub.set.region = pub.reg.GetRegionInfoArray(pub.set.def.StateInit, pub.regCnn.cnn, false, ref pub.err);
			}
			pub.set.areacode = pub.cAreaCode.GetAreaCodeArray(0, null, pub.regCnn.cnn, false, ref pub.err);
			pub.set.country = pub.cCountry.GetCountryArray(true, pub.regCnn.cnn, false, ref pub.err);
			pub.set.state = pub.cState.GetStateArray(true, pub.regCnn.cnn, false, ref pub.err);

			pub.arrGroup = pub.cGroup.GetGroupArray(pub.CID, -1, pub.rwCnn.cnn, false, ref pub.err);
			// Suppliers are read through the history connection, unlike the other lookups in this
			// method.
			pub.arrSupp = pub.cSupp.GetSupplierArray(pub.CID, pub.co.CompanyID, pub.rwCnnHx.cnn, false, ref pub.err);
			pub.arrSuppDD = pub.cSupp.GetSupplierDropDown(pub.arrSupp);

			pub.arrMarketAll = pub.cMarket.GetMarketingArray(pub.CID, pub.rwCnn.cnn, false, ref pub.err);

			pub.arrEmpAll = pub.cEmp.GetEmpArray(pub.CID, pub.co.CompanyID, true, true, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
			// In multi-location mode arrEmp starts as the arrEmpAll array and is handed by ref,
			// with the store ID, to GetStoreEmpOnly. Otherwise a separate store-only query fills
			// it.
			if (pub.set.modules.ML)
			{
				pub.arrEmp = pub.arrEmpAll;
				pub.cEmp.GetStoreEmpOnly(ref pub.arrEmp, pub.co.CompanyID, pub.set.modules.ML);
			}
			else
			{
				pub.arrEmp = pub.cEmp.GetEmpArray(pub.CID, pub.co.CompanyID, false, false, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
			}

			// Builds the SQL fragments that queries append to decide when a repair order counts as
			// complete. Mode 0 uses the finished flag alone, mode 1 accepts paid, a payment made
			// or AR, and mode 2 accepts only paid or AR. ROCompleteWIP, when set, is an OR clause
			// that brings finished but unsettled orders back into work in progress; mode 0 leaves
			// it null. Any other mode keeps whatever the fields held before.
			switch (pub.set.misc.ROComplete)
			{
				case 0:
					pub.set.ROComplete = " AND (Finished <> 0) ";
					pub.set.ROCompleteWIP = null;
					break;
				case 1:
					pub.set.ROComplete = " AND (Paid <> 0 OR PaymentMade <> 0 OR AR <> 0) ";
					pub.set.ROCompleteWIP = " OR (Finished = 1 AND (Paid = 0 AND PaymentMade = 0 AND AR = 0)) ";
					break;
				case 2:
					pub.set.ROComplete = " AND (Paid <> 0 OR AR <> 0) ";
					pub.set.ROCompleteWIP = " OR (Finished = 1 AND (Paid = 0 AND AR = 0)) ";
					break;
			}

			return true;
		}

		/// <summary>
		/// Probes a database by filling a DataSet from a one-row query chosen by DB: 0 and 1 read
		/// tbl_Company, 2 reads tblSig and 3 reads tblMsg. Fill opens a closed connection and
		/// closes it again, so the connection is left as it was found. An empty result still counts
		/// as success; only an exception gives false. A DB outside 0 to 3 leaves the command text
		/// null, so Fill throws and the result is false.
		/// </summary>
		public bool TestConnection(OleDbConnection cnn, int DB, bool ShowError)
		{
			bool Success = true;
			string cmdstr = null;
			switch (DB)
			{
				case 0:
					cmdstr = "SELECT CompanyID FROM tbl_Company WHERE CompanyID = 1";
					break;
				case 1:
					cmdstr = "SELECT CompanyID FROM tbl_Company WHERE CompanyID = 1";
					break;
				case 2:
					cmdstr = "SELECT CompanyID FROM tblSig WHERE CompanyID = 1";
					break;
				case 3:
					cmdstr = "SELECT MsgID FROM tblMsg WHERE MsgID = 1";
					break;
			}

			//	Now the DataAdapater itself.
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter(cmdstr, cnn);
            DataSet dataSet = new DataSet();

            //	Here goes where to catch a connection exception.
            try 
            {					   
                // Open the connection and fill the DataSet.
				dataAdapter.Fill(dataSet);
            }
			catch (Exception Ex)
			{
				// ShowError only decides whether the failure is also reported, with the connection
				// string attached. The result is false either way.
				if (ShowError)
					pub.sr.TrapError(Ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, cnn.ConnectionString, false, ref pub.err);
				Success = false;
			}
			dataAdapter.Dispose();
			dataAdapter = null;
			return Success;
		}

		public bool CheckContentUpdate(string webVerContnet, string data, string CurrentContentVer, ref string UpdateContentVer)
		{
			bool update = false;
			try
			{
				if (data != null && data != "")
				{
					int posContent = data.IndexOf(webVerContnet);
					// When the marker is missing, IndexOf returns -1 and the slice starts at 24,
					// so the result then depends only on the page text. The slice is always nine
					// characters long, so a shorter version brings in the characters after it, and
					// any digits among them join its last part.
					posContent = posContent + 25;
					UpdateContentVer = data.Substring(posContent, 9);
					char[] delimiter = { '.' };
					string[] vContent = UpdateContentVer.Split(delimiter);
					rw.dll.cRW.RWVersion updateContentVer = new rw.dll.cRW.RWVersion();
					updateContentVer.Major = Convert.ToInt32(vContent[0]);
					updateContentVer.Minor = Convert.ToInt32(vContent[1]);
					updateContentVer.Build = Convert.ToInt32(vContent[2]);
					updateContentVer.Private = Convert.ToInt32(vContent[3]);
					// The installed version comes from pub.cSDRVehicle, which GetSettings creates,
					// so this check only works after settings are loaded.
					string vehver = pub.cSDRVehicle.GetVersion(pub.vehCnn.cnn, false, ref pub.err);
					vContent = vehver.Split(delimiter);
					rw.dll.cRW.RWVersion currentContentVer = new rw.dll.cRW.RWVersion();
					currentContentVer.Major = Convert.ToInt32(vContent[0]);
					currentContentVer.Minor = Convert.ToInt32(vContent[1]);
					currentContentVer.Build = Convert.ToInt32(vContent[2]);
					currentContentVer.Private = Convert.ToInt32(vContent[3]);
					update = pub.rw.CheckFileVer(updateContentVer, currentContentVer);
				}
			}
			catch
			{ }
			return update;
		}

		/// <summary>
		/// The update site's address url, or the same path on the server that the ini key UpdateServer
		/// names (e.g. http://127.0.0.1:8080/).
		/// </summary>
		public string GetUpdateURL(string url)
		{
			string server = pub.sr.GetIniSetting(pub.app.IniFileName, "UpdateServer", "");
			if (server == "")
				return url;
			// PathAndQuery begins with a slash, so it replaces any path in the server address
			// rather than being appended to it. new Uri throws when either string is not an
			// absolute address.
			return new Uri(new Uri(server), new Uri(url).PathAndQuery).ToString();
		}

		/// <summary>
		/// The update page as the form's browser loaded it. Mono's WebBrowser loads nothing: there the
		/// page is read from the server that the ini key UpdateServer names, and stays empty without one.
		/// </summary>
		public string GetUpdatePage(string data, string url)
		{
			// A page the browser did load is returned untouched. The download runs only when data
			// is empty and the server key is set, and WebClient errors are not caught here, so
			// they reach the caller.
			if (string.IsNullOrEmpty(data) && pub.sr.GetIniSetting(pub.app.IniFileName, "UpdateServer", "") != "")
			{
				using (System.Net.WebClient client = new System.Net.WebClient())
					data = client.DownloadString(GetUpdateURL(url));
			}
			return data;
		}

		/// <summary>
		/// Closes the known child forms by name through fMain.CloseForm; in most pairs the edit
		/// form is closed before its selection list. When a call whose result is tested returns
		/// false, the method returns false at once: forms earlier in the list are already closed
		/// and later ones stay open. Calls whose result is ignored never stop the sequence.
		/// </summary>
		public bool CloseOpenForms()
		{
			if (!pub.fMain.CloseForm("fAcctExport")) return false;
			if (!pub.fMain.CloseForm("fCashTransEdit")) return false;
			pub.fMain.CloseForm("fCashTransSel");
			if (!pub.fMain.CloseForm("fEmpEdit")) return false;
			pub.fMain.CloseForm("fEmpSel");
			pub.fMain.CloseForm("fGoals");
			if (!pub.fMain.CloseForm("fMarketEdit")) return false;
			pub.fMain.CloseForm("fMarketSel");
			pub.fMain.CloseForm("fReports");
			if (!pub.fMain.CloseForm("fServRemTempEdit")) return false;
			pub.fMain.CloseForm("fServRemTempSel");
			pub.fMain.CloseForm("fStats");
			if (!pub.fMain.CloseForm("fTimeClockEdit")) return false;
			pub.fMain.CloseForm("fTimeClockSel");
			pub.fMain.CloseForm("fViewSel");
			if (!pub.fMain.CloseForm("fCustEdit")) return false;
			pub.fMain.CloseForm("fCashier");
			pub.fMain.CloseForm("fCustSel");
			pub.fMain.CloseForm("fSearch");
			if (!pub.fMain.CloseForm("fSchedEdit")) return false;
			pub.fMain.CloseForm("fSchedSel");
			pub.fMain.CloseForm("fSchedule");
			if (!pub.fMain.CloseForm("fServRemLabor")) return false;
			if (!pub.fMain.CloseForm("fVehPhotoEdit")) return false;
			pub.fMain.CloseForm("fVehPhotoSel");
			if (!pub.fMain.CloseForm("fVehEdit")) return false;
			pub.fMain.CloseForm("fVehInspect");
			pub.fMain.CloseForm("fReminderList");
			pub.fMain.CloseForm("fBarcodeList");
			if (!pub.fMain.CloseForm("fPartCoreEdit")) return false;
			pub.fMain.CloseForm("fPartCoreSel");
			pub.fMain.CloseForm("fPendingRet");
			if (!pub.fMain.CloseForm("fInvoiceEdit")) return false;
			pub.fMain.CloseForm("fInvoiceSel");
			if (!pub.fMain.CloseForm("fCreditMemoEdit")) return false;
			pub.fMain.CloseForm("fCreditMemoSel");
			if (!pub.fMain.CloseForm("fPOEdit")) return false;
			pub.fMain.CloseForm("fPOSel");
			if (!pub.fMain.CloseForm("fOrderSelPO")) return false;
			pub.fMain.CloseForm("fOrderEdit");
			if (!pub.fMain.CloseForm("fOrderSelInv")) return false;
			pub.fMain.CloseForm("fOrderEditRec");
			if (!pub.fMain.CloseForm("fOrderSelCM")) return false;
			pub.fMain.CloseForm("fOrderEditRet");
			pub.fMain.CloseForm("fReturn");
			pub.fMain.CloseForm("fPOSel");
			if (!pub.fMain.CloseForm("fSuppPay")) return false;
			if (!pub.fMain.CloseForm("fSuppEdit")) return false;
			pub.fMain.CloseForm("fSuppSel");
			if (!pub.fMain.CloseForm("fMiscPartEdit")) return false;
			pub.fMain.CloseForm("fMiscPartSel");
			if (!pub.fMain.CloseForm("fSubletEdit")) return false;
			pub.fMain.CloseForm("fSubletSel");
			if (!pub.fMain.CloseForm("fChargePart")) return false;
			if (!pub.fMain.CloseForm("fTireEst")) return false;
			if (!pub.fMain.CloseForm("fPartEdit")) return false;
			pub.fMain.CloseForm("fPartSel");
			if (!pub.fMain.CloseForm("fFluidEdit")) return false;
			pub.fMain.CloseForm("fFluidSel");
			if (!pub.fMain.CloseForm("fTireEdit")) return false;
			pub.fMain.CloseForm("fTireSel");
			pub.fMain.CloseForm("fGroupSel");
			if (!pub.fMain.CloseForm("fSubletEdit")) return false;
			pub.fMain.CloseForm("fSubletSel");
			if (!pub.fMain.CloseForm("fChargeLabor")) return false;
			if (!pub.fMain.CloseForm("fLaborEdit")) return false;
			if (!pub.fMain.CloseForm("fPKEdit")) return false;
			pub.fMain.CloseForm("fPKSel");
			if (!pub.fMain.CloseForm("fLKEdit")) return false;
			pub.fMain.CloseForm("fLKSel");
			if (!pub.fMain.CloseForm("fGroupEdit")) return false;
			pub.fMain.CloseForm("fLaborSel");
			pub.fMain.CloseForm("fLaborSel");
			pub.fMain.CloseForm("fGroupSel");
			pub.fMain.CloseForm("fGroupSel");
			if (!pub.fMain.CloseForm("fChargeFMP")) return false;
			if (!pub.fMain.CloseForm("fROLabor")) return false;
			if (!pub.fMain.CloseForm("fROPart")) return false;
			if (!pub.fMain.CloseForm("fROMiscPart")) return false;
			if (!pub.fMain.CloseForm("fROSublet")) return false;
			if (!pub.fMain.CloseForm("fRevision")) return false;
			pub.fMain.CloseForm("fProfits");
			if (!pub.fMain.CloseForm("fFinish")) return false;
			if (!pub.fMain.CloseForm("fRO")) return false;
			pub.fMain.CloseForm("fQuickEst");
			pub.fMain.CloseForm("fROListTech");
			pub.fMain.CloseForm("fROList");
			pub.fMain.CloseForm("fStart");
			pub.fMain.CloseForm("fPaperless");
			if (!pub.fMain.CloseForm("fAcctSet")) return false;
			pub.fMain.CloseForm("fAcctTester");
			if (!pub.fMain.CloseForm("fAudioVisual")) return false;
			if (!pub.fMain.CloseForm("fColors")) return false;
			if (!pub.fMain.CloseForm("fCRM")) return false;
			if (!pub.fMain.CloseForm("fDefaults")) return false;
			if (!pub.fMain.CloseForm("fHolidayEdit")) return false;
			pub.fMain.CloseForm("fHolidaySel");
			pub.fMain.CloseForm("fInfo");
			if (!pub.fMain.CloseForm("fInspectCatEdit")) return false;
			pub.fMain.CloseForm("fInspectCatSel");
			if (!pub.fMain.CloseForm("fInspectQstEdit")) return false;
			pub.fMain.CloseForm("fInspectQstSel");
			pub.fMain.CloseForm("fInspectSet");
			if (!pub.fMain.CloseForm("fLaborMatrix")) return false;
			if (!pub.fMain.CloseForm("fLinear")) return false;
			if (!pub.fMain.CloseForm("fLocalSettings")) return false;
			if (!pub.fMain.CloseForm("fMarkup")) return false;
			if (!pub.fMain.CloseForm("fMisc")) return false;
			if (!pub.fMain.CloseForm("fOptions")) return false;
			if (!pub.fMain.CloseForm("fPartMatrix")) return false;
			if (!pub.fMain.CloseForm("fPayMethodEdit")) return false;
			pub.fMain.CloseForm("fPayMethodSel");
			if (!pub.fMain.CloseForm("fPLSettings")) return false;
			pub.fMain.CloseForm("fPriceUpdater");
			if (!pub.fMain.CloseForm("fPricing")) return false;
			if (!pub.fMain.CloseForm("fOptions")) return false;
			if (!pub.fMain.CloseForm("fSecurity")) return false;
			if (!pub.fMain.CloseForm("fSMSEdit")) return false;
			pub.fMain.CloseForm("fSMSSel");
			if (!pub.fMain.CloseForm("fSpellCheck")) return false;
			if (!pub.fMain.CloseForm("fTax")) return false;
			if (!pub.fMain.CloseForm("fTireEstSet")) return false;
			pub.fMain.CloseForm("fSettings");
			// Minimizing happens only when the whole list was passed, so a refused close leaves
			// the main menu as it was.
			if (pub.fMainMenu != null)
				pub.fMainMenu.WindowState = FormWindowState.Minimized;
			return true;
		}

		/// <summary>
		/// Closes those of the customer and vehicle forms that are open, together with the
		/// scheduling forms unless SkipSched is set. Each reference is tested for null, so forms
		/// that are not open are skipped. pub.SkipSelCust is true only while these forms close; if
		/// a Close throws, it stays true.
		/// </summary>
		public void CloseCustForms(bool SkipSched)
		{
			pub.SkipSelCust = true;
			if (!SkipSched)
			{
				if (pub.fSchedEdit != null)
				{
					pub.fSchedEdit.Close();
				}
				if (pub.fSchedSel != null)
				{
					pub.fSchedSel.Close();
				}
				if (pub.fSchedule != null)
				{
					pub.fSchedule.Close();
				}
			}
			if (pub.fVehEdit != null)
			{
				pub.fVehEdit.Close();
			}
			if (pub.fCustEdit != null)
			{
				pub.fCustEdit.Close();
			}
			if (pub.fCustSel != null)
			{
				pub.fCustSel.Close();
			}
			if (pub.fStart != null)
			{
				pub.fStart.Close();
			}
			pub.SkipSelCust = false;
		}

		/// <summary>
		/// Mails a PDF. When the settings use the mail client, short-circuit evaluation skips the
		/// address dialog and the recipient stays null. Otherwise ShowEmail asks for an address in
		/// PDF-only mode, and a cancel sends nothing. EmailType is forced to 2 before
		/// pub.pPrint.Email, which also receives the company's email address.
		/// </summary>
		public void EmailPDF(Form Owner, string pdfFile, rw.dll.pPrint.EmailSettings emailSet, string Title, string Body)
		{
			string email = null;
			if (emailSet.UseClient || pub.cMain.ShowEmail(Owner, new rw.dll.cCust.Customer(), ref email, true))
			{
				emailSet.EmailType = 2;
				pub.pPrint.Email(pub.CID, pub.co.CompanyID, email, pub.co.Email, Title, Body, pdfFile, emailSet, false, ref pub.err);
			}
		}

		/// <summary>
		/// Compares names ignoring case. A null list means no admins.
		/// </summary>
		/// <summary>
		/// The multi-location administrators as fMLUsers keeps them: "|NAME|NAME|".
		/// </summary>
		public string[] GetMLUsers(string MLUsers)
		{
			if (MLUsers == null) return null;
			// Empty segments are dropped, so the leading and trailing bars add no entries and an
			// empty string gives an empty array rather than null.
			return MLUsers.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Returns true when user matches an entry of pub.AdminUsers, comparing both sides
		/// upper-cased. Example: with the list built from |BOSS|OWNER|, a user named owner is an
		/// admin. user must not be null when the list has entries, because ToUpper is called on it.
		/// </summary>
		public bool GetAdminUsers(string user)
		{
			bool Admin = false;

			if (pub.AdminUsers != null)
			{
				for (int u = 0; u <= pub.AdminUsers.Length - 1; u++)
				{
					if (user.ToUpper() == pub.AdminUsers[u].ToUpper())
					{
						Admin = true;
						break;
					}
				}
			}

			return Admin;
		}

		/// <summary>
		/// Lists every control below form, depth first, with each control's descendants ahead of
		/// the control itself; form is not in the list. Example: form &gt; panel &gt; button gives
		/// button, then panel. SetFont relies on this order.
		/// </summary>
		public static List<Control> GetControls(Control form)
		{
			var controlList = new List<Control>();

			foreach (Control childControl in form.Controls)
			{
				controlList.AddRange(GetControls(childControl));
				controlList.Add(childControl);
			}

			return controlList;
		}

		/// <summary>
		/// Builds the version text from rw5.exe in ExePath when that file exists, prefixed by the
		/// about-box title unless SkipVerTitle is set. With SkipVerTitle the result is the version
		/// alone, because appending to null yields just the appended text. When the file is
		/// missing, the running assembly's version is used and the title is dropped even if it was
		/// requested.
		/// </summary>
		public string GetVersionInfo(bool SkipVerTitle)
		{
			string vInfo = null;
			if (!SkipVerTitle)
				vInfo = rw.dll.Properties.Resources.aboutVersion;
			if (File.Exists(pub.app.ExePath + "rw5.exe"))
			{
				vInfo += FileVersionInfo.GetVersionInfo(pub.app.ExePath + "rw5.exe").FileVersion;
			}
			else
			{
				string exePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
				vInfo = FileVersionInfo.GetVersionInfo(exePath).FileVersion;
			}
			return vInfo;
		}

		/// <summary>
		/// Sends a fixed command at 9600 8N1. An error about a missing port is ignored (Mono's says
		/// "No such file or directory"), so a machine without a drawer stays quiet.
		/// </summary>
		public void OpenCashDrawer(string Port)
		{
			if (Port != null && Port != "")
			{
				try
				{
					// The port is opened for each call and closed after the single write, so
					// nothing holds it between drawer openings.
					SerialPort sp = new SerialPort(Port, 9600, Parity.None, 8, StopBits.One);
					sp.Open();
					string cmdString = "Open Please";
					Byte[] data = System.Text.Encoding.UTF8.GetBytes(cmdString);
					sp.Write(data, 0, data.Length);
					sp.Close();
				}
				catch (Exception Ex)
				{
					// The first text matches the message SerialPort gives for a port name that
					// does not exist. Any other failure, such as a port already in use, is
					// reported.
					if (Ex.Message.IndexOf("does not exist") == -1 && Ex.Message.IndexOf("No such file or directory") == -1)
						pub.sr.TrapError(Ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
				}
			}
		}

		/// <summary>
		/// Asks for a marketing source when the order has none and the prompt option is on. After a
		/// pick in fMarketSel, read from pub.market, the order-level discount is taken from the
		/// source only when it is not a per-line discount and has a non-zero taxed or untaxed
		/// value. The lines are then reloaded, totals recalculated, and list and detail saved.
		/// Declining the question or canceling the dialog changes nothing.
		/// </summary>
		public void PromptMarketing(Form Owner, ref rw.dll.cRO.ROList roList, ref rw.dll.cRO.RODetail roDet)
		{
			if (roDet.roMarketing.market1.MarketingID == 0 && pub.set.opt.PromptMarket)
			{
				if (pub.sdr_forms.avMessageBox(pub.app.Owner, rw.dll.Properties.Resources.msgPromptMarket, rw.dll.Properties.Resources.msgPromptMarketCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
				{
					fMarketSel fMarketSel = new fMarketSel(roList, roDet);
					if (fMarketSel.ShowDialog(Owner) == DialogResult.OK)
					{
						roDet.roMarketing.market1 = pub.market;
						if (!roDet.roMarketing.market1.discount.DiscountLineItem && (roDet.roMarketing.market1.discount.NoTaxDiscountValue != 0 || roDet.roMarketing.market1.discount.TaxDiscountValue != 0))
						{
							roList.discount = roDet.roMarketing.market1.discount;
						}
						// Lines are re-read from the database before CalcRO, so the totals are
						// computed from the lines as stored.
						roDet.roLine = pub.cROLine.GetROLineArray(pub.CID, roList.CompanyID, roList.ROListID, 0, -1, false, true, pub.arrSupp, pub.rwCnn.cnn, false, ref pub.err);
						pub.cRO.CalcRO(ref roList, roDet, 0, false, false, pub.arrEmpAll, pub.set.price, pub.set.opt);
						pub.cRO.SaveROList(pub.CID, pub.co.CompanyID, ref roList, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
						pub.cRO.SaveRODetail(pub.CID, pub.co.CompanyID, ref roDet, pub.rwCnn.cnn, false, ref pub.err);
					}
					fMarketSel.Dispose();
					fMarketSel = null;
				}
			}
		}

		/// <summary>
		/// Writes the display values back to the per-machine settings that GetLocalSettings reads,
		/// stamps setLocalUpdated with the current time as text, and saves at once. The other
		/// Set*LocalSettings methods follow the same pattern for their own keys.
		/// </summary>
		public void SetAVLocalSettings(rw.dll.cAudioVisual.AudioVisual av)
		{
			rw5.Properties.Settings.Default.setUseVisualStyles = av.UseVisualStyles;
			rw5.Properties.Settings.Default.setWideScreen = av.WideScreen;
			rw5.Properties.Settings.Default.setEnableSpeech = av.EnableSpeech;
			rw5.Properties.Settings.Default.setLocalUpdated = DateTime.Now.ToString();
			rw5.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Returns the shared history or main connection from pub. The object created first is
		/// replaced on both paths, so callers receive the pub connection itself, which other code
		/// keeps using; disposing it would affect them.
		/// </summary>
		public OleDbConnection SetCnn(bool Hx)
		{
			OleDbConnection cnn = new OleDbConnection();
			if (Hx)
				cnn = pub.rwCnnHx.cnn;
			else
				cnn = pub.rwCnn.cnn;
			return cnn;
		}

		/// <summary>
		/// Saves the two exit-prompt flags for this machine only, the same keys GetLocalSettings
		/// reads into pub.set.crm.
		/// </summary>
		public void SetCRMLocalSettings(rw.dll.cCRM.CRMSettings crm)
		{
			rw5.Properties.Settings.Default.setCRMPromptDF = crm.DFPromptOnExit;
			rw5.Properties.Settings.Default.setCRMPromptMechNet = crm.MechNetPromptOnExit;
			rw5.Properties.Settings.Default.setLocalUpdated = DateTime.Now.ToString();
			rw5.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Scales fonts back to 96 DPI. Example: at 120 DPI the factor is 0.8, so 10pt becomes 8pt.
		/// Styles other than bold are reset to regular. At any DPI a label shorter than its text then grows to it.
		/// </summary>
		public void SetFont(Form form)
		{
			var all = GetControls(form);
			float ZoomFactor;

			// DpiX is compared as text, so only exactly 96 takes the shortcut; every other value
			// is scaled.
			switch (pub.dpi.DpiX.ToString())
			{
				case "96":
					pub.sdr_forms.SetLabelHeights(form);
					return;
				default:
					ZoomFactor = 96.0f / pub.dpi.DpiX;
					break;
			}

			// Children come before their parents in GetControls' list, so a child that inherits
			// its font reads the unscaled one and gets its own scaled copy before the parent's
			// font changes. Processing parents first would scale such children twice. The form's
			// own font is not in the list and is left unchanged.
			for (int z = 0; z <= all.Count - 1; z++)
			{
				if (all[z].Font.Bold)
					all[z].Font = new System.Drawing.Font(all[z].Font.Name, (float)(all[z].Font.Size * ZoomFactor), System.Drawing.FontStyle.Bold);
				else
					all[z].Font = new System.Drawing.Font(all[z].Font.Name, (float)(all[z].Font.Size * ZoomFactor), System.Drawing.FontStyle.Regular);
			}
			pub.sdr_forms.SetLabelHeights(form);
		}

		/// <summary>
		/// Only the prompt flag is kept per machine; the rest of pub.set.misc is saved to the
		/// database elsewhere.
		/// </summary>
		public void SetMiscLocalSettings(rw.dll.cMisc.Miscellaneous misc)
		{
			rw5.Properties.Settings.Default.setPromptCarFax = misc.PromptCarFax;
			rw5.Properties.Settings.Default.setLocalUpdated = DateTime.Now.ToString();
			rw5.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Writes the display and prompt options that GetLocalSettings overlays, so these options
		/// stay local to the machine that changed them.
		/// </summary>
		public void SetOptLocalSettings(rw.dll.cOptions.Options opt)
		{
			rw5.Properties.Settings.Default.setShowReminderList = opt.ShowReminderListOnOpen;
			rw5.Properties.Settings.Default.setShowNavOnOpen = opt.ShowNavOnOpen;
			rw5.Properties.Settings.Default.setPromptBackup = opt.PromptToBackup;
			rw5.Properties.Settings.Default.setPromptDR = opt.PromptDailyReports;
			rw5.Properties.Settings.Default.setPromptCloseDay = opt.PromptCloseDay;
			rw5.Properties.Settings.Default.setToolTips = opt.ShowToolTips;
			rw5.Properties.Settings.Default.setToolTipsGrid = opt.ShowGridToolTips;
			rw5.Properties.Settings.Default.setPlus2Cur = opt.Plus2Currency;
			rw5.Properties.Settings.Default.setPlus2Num = opt.Plus2Numbers;
			rw5.Properties.Settings.Default.setBalanceEdit = opt.EnableBalanceEdit;
			rw5.Properties.Settings.Default.setEmpDollar = opt.ShowEmpDollar;
			rw5.Properties.Settings.Default.setTabToZip = opt.TabToZip;
			rw5.Properties.Settings.Default.setAllowInvEdit = opt.AllowInvEdit;
			rw5.Properties.Settings.Default.setLocalUpdated = DateTime.Now.ToString();
			rw5.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Printer names and the label template are stored per machine, because GetLocalSettings
		/// replaces the company print settings with them.
		/// </summary>
		public void SetPrintLocalSettings(rw.dll.cPrinting.PrintSettings print)
		{
			rw5.Properties.Settings.Default.setInvPrinter = print.InvPrinter;
			rw5.Properties.Settings.Default.setRptPrinter = print.RptPrinter;
			rw5.Properties.Settings.Default.setLabelPrinter = print.LabelPrinter;
			rw5.Properties.Settings.Default.setLabelTemplateID = print.LabelTemplateID;
			rw5.Properties.Settings.Default.setPDF = print.PDFViewer;
			rw5.Properties.Settings.Default.setLocalUpdated = DateTime.Now.ToString();
			rw5.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Chooses the store for a multi-location install. With a terminal license, a login name
		/// STORE1 to STORE50, in any case, maps to company IDs 1 to 50, and any other name keeps
		/// the current CompanyID. Otherwise the ini key DefStore picks the store, defaulting to 1.
		/// Either way the toolbar store box shows the chosen store's name.
		/// </summary>
		private void SetUpML()
		{
			//Set up software to run specifically as a shop when using multi-location of RW
			if (pub.login.lic.Terminal)
			{
				//Sets the store according to the login name, in the form STORE#
				if (pub.login.lic.UserName.ToUpper() == "STORE1") pub.co.CompanyID = 1;
				if (pub.login.lic.UserName.ToUpper() == "STORE2") pub.co.CompanyID = 2;
				if (pub.login.lic.UserName.ToUpper() == "STORE3") pub.co.CompanyID = 3;
				if (pub.login.lic.UserName.ToUpper() == "STORE4") pub.co.CompanyID = 4;
				if (pub.login.lic.UserName.ToUpper() == "STORE5") pub.co.CompanyID = 5;
				if (pub.login.lic.UserName.ToUpper() == "STORE6") pub.co.CompanyID = 6;
				if (pub.login.lic.UserName.ToUpper() == "STORE7") pub.co.CompanyID = 7;
				if (pub.login.lic.UserName.ToUpper() == "STORE8") pub.co.CompanyID = 8;
				if (pub.login.lic.UserName.ToUpper() == "STORE9") pub.co.CompanyID = 9;
				if (pub.login.lic.UserName.ToUpper() == "STORE10") pub.co.CompanyID = 10;
				if (pub.login.lic.UserName.ToUpper() == "STORE11") pub.co.CompanyID = 11;
				if (pub.login.lic.UserName.ToUpper() == "STORE12") pub.co.CompanyID = 12;
				if (pub.login.lic.UserName.ToUpper() == "STORE13") pub.co.CompanyID = 13;
				if (pub.login.lic.UserName.ToUpper() == "STORE14") pub.co.CompanyID = 14;
				if (pub.login.lic.UserName.ToUpper() == "STORE15") pub.co.CompanyID = 15;
				if (pub.login.lic.UserName.ToUpper() == "STORE16") pub.co.CompanyID = 16;
				if (pub.login.lic.UserName.ToUpper() == "STORE17") pub.co.CompanyID = 17;
				if (pub.login.lic.UserName.ToUpper() == "STORE18") pub.co.CompanyID = 18;
				if (pub.login.lic.UserName.ToUpper() == "STORE19") pub.co.CompanyID = 19;
				if (pub.login.lic.UserName.ToUpper() == "STORE20") pub.co.CompanyID = 20;
				if (pub.login.lic.UserName.ToUpper() == "STORE21") pub.co.CompanyID = 21;
				if (pub.login.lic.UserName.ToUpper() == "STORE22") pub.co.CompanyID = 22;
				if (pub.login.lic.UserName.ToUpper() == "STORE23") pub.co.CompanyID = 23;
				if (pub.login.lic.UserName.ToUpper() == "STORE24") pub.co.CompanyID = 24;
				if (pub.login.lic.UserName.ToUpper() == "STORE25") pub.co.CompanyID = 25;
				if (pub.login.lic.UserName.ToUpper() == "STORE26") pub.co.CompanyID = 26;
				if (pub.login.lic.UserName.ToUpper() == "STORE27") pub.co.CompanyID = 27;
				if (pub.login.lic.UserName.ToUpper() == "STORE28") pub.co.CompanyID = 28;
				if (pub.login.lic.UserName.ToUpper() == "STORE29") pub.co.CompanyID = 29;
				if (pub.login.lic.UserName.ToUpper() == "STORE30") pub.co.CompanyID = 30;
				if (pub.login.lic.UserName.ToUpper() == "STORE31") pub.co.CompanyID = 31;
				if (pub.login.lic.UserName.ToUpper() == "STORE32") pub.co.CompanyID = 32;
				if (pub.login.lic.UserName.ToUpper() == "STORE33") pub.co.CompanyID = 33;
				if (pub.login.lic.UserName.ToUpper() == "STORE34") pub.co.CompanyID = 34;
				if (pub.login.lic.UserName.ToUpper() == "STORE35") pub.co.CompanyID = 35;
				if (pub.login.lic.UserName.ToUpper() == "STORE36") pub.co.CompanyID = 36;
				if (pub.login.lic.UserName.ToUpper() == "STORE37") pub.co.CompanyID = 37;
				if (pub.login.lic.UserName.ToUpper() == "STORE38") pub.co.CompanyID = 38;
				if (pub.login.lic.UserName.ToUpper() == "STORE39") pub.co.CompanyID = 39;
				if (pub.login.lic.UserName.ToUpper() == "STORE40") pub.co.CompanyID = 40;
				if (pub.login.lic.UserName.ToUpper() == "STORE41") pub.co.CompanyID = 41;
				if (pub.login.lic.UserName.ToUpper() == "STORE42") pub.co.CompanyID = 42;
				if (pub.login.lic.UserName.ToUpper() == "STORE43") pub.co.CompanyID = 43;
				if (pub.login.lic.UserName.ToUpper() == "STORE44") pub.co.CompanyID = 44;
				if (pub.login.lic.UserName.ToUpper() == "STORE45") pub.co.CompanyID = 45;
				if (pub.login.lic.UserName.ToUpper() == "STORE46") pub.co.CompanyID = 46;
				if (pub.login.lic.UserName.ToUpper() == "STORE47") pub.co.CompanyID = 47;
				if (pub.login.lic.UserName.ToUpper() == "STORE48") pub.co.CompanyID = 48;
				if (pub.login.lic.UserName.ToUpper() == "STORE49") pub.co.CompanyID = 49;
				if (pub.login.lic.UserName.ToUpper() == "STORE50") pub.co.CompanyID = 50;
				// The record is reloaded from arrCoAll, so Initialize must load that list before
				// calling this.
				pub.co = pub.cCo.GetCompanyFromID(pub.arrCoAll, pub.co.CompanyID);
				pub.fMain.tscbStore.Text = pub.co.StoreName;
			}
			else
			{
				// A DefStore value that is not a number throws here.
				pub.co.CompanyID = Convert.ToInt32(pub.sr.GetIniSetting(pub.app.IniFileName, "DefStore", "1"));
				// Only IDs above 1 reload the record. For 1 or below, pub.co keeps the record
				// already loaded, with only its CompanyID overwritten. Example: DefStore=3 loads
				// store 3's record; with DefStore missing, the ID becomes 1 and nothing is
				// reloaded.
				if (pub.co.CompanyID > 1)
				{
					pub.co = pub.cCo.GetCompanyFromID(pub.arrCoAll, pub.co.CompanyID);
				}
				pub.fMain.tscbStore.Text = pub.co.StoreName;
			}
		}

		/// <summary>
		/// Writes data as one line to file. The file is replaced when clear is set or when it does
		/// not exist, and appended to otherwise. Each call opens and closes the file; errors go to
		/// TrapError.
		/// </summary>
		public void WriteLog(string file, string data, bool clear)
		{
			try
			{
				//Open File based on style
				StreamWriter SW = null;
				if (!File.Exists(file) || clear)
				{
					SW = File.CreateText(file);
				}
				else
				{
					SW = File.AppendText(file);
				}
				SW.WriteLine(data);
				SW.Close();
				SW = null;
			}
			catch (Exception Ex)
			{
				pub.sr.TrapError(Ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}

		/// <summary>
		/// The dialog helpers below share one pattern: the dialog leaves its result in a pub field,
		/// which is copied out only on OK. On cancel the ref arguments keep their input values and
		/// the method returns false. Here the current Start and End values seed the dialog.
		/// </summary>
		public bool ShowDateRange(Form Owner, ref string Start, ref string End)
		{
			bool Success = false;
			fDateRange fDateRange = new fDateRange(Start, End);
			if (fDateRange.ShowDialog(Owner) == DialogResult.OK)
			{
				Start = pub.Start;
				End = pub.End;
				Success = true;
			}
			fDateRange.Dispose();
			fDateRange = null;
			return Success;
		}

		/// <summary>
		/// The address is read from pub.cust after OK; the cust argument is only passed into the
		/// dialog. PdfOnly is passed straight to fEmail.
		/// </summary>
		public bool ShowEmail(Form Owner, rw.dll.cCust.Customer cust, ref string email, bool PdfOnly)
		{
			bool Success = false;
			fEmail fEmail = new fEmail(cust, PdfOnly);
			if (fEmail.ShowDialog(Owner) == DialogResult.OK)
			{
				email = pub.cust.Email;
				Success = true;
			}
			fEmail.Dispose();
			fEmail = null;
			return Success;
		}

		/// <summary>
		/// Only type configures fNoRange; unlike ShowDateRange, the incoming Start and End values
		/// are not shown to the dialog.
		/// </summary>
		public bool ShowNumberRange(Form Owner, ref int Start, ref int End, int type)
		{
			bool Success = false;
			fNoRange fNoRange = new fNoRange(type);
			if (fNoRange.ShowDialog(Owner) == DialogResult.OK)
			{
				Start = pub.iStart;
				End = pub.iEnd;
				Success = true;
			}
			fNoRange.Dispose();
			fNoRange = null;
			return Success;
		}

		/// <summary>
		/// Returns the access level pub.cSecurity holds after OK, or 0 on cancel, so a cancel and a
		/// level-0 login look the same to the caller.
		/// </summary>
		public int ShowPassword(Form Owner)
		{
			int Success = 0;
			fPassword fPassword = new fPassword();
			if (fPassword.ShowDialog(Owner) == DialogResult.OK)
			{
				return pub.cSecurity.AccessLevel;
			}
			fPassword.Dispose();
			fPassword = null;
			return Success;
		}

		/// <summary>
		/// Returns true when passwords are off company-wide, when AccessLevel reaches the level
		/// SecureArea requires, or when fPassword is accepted. Example: the area needs 3 and the
		/// employee has 2, so the dialog asks for a level-3 password, with msg as its prompt.
		/// </summary>
		public bool ShowPassword(Form Owner, int AccessLevel, string SecureArea, string msg)
		{
			if (!pub.co.UsePasswords)
				return true;
			//If user passwords are entirely turned off then return no access required

			//Get the required access level
			int requiredLevel = pub.cSecurity.GetAccessLevel(pub.set.sec, SecureArea);

			//If Employee's access level is greater than or equal to the required access then return they have access
			if (AccessLevel >= requiredLevel)
				return true;

			//If the secure area wants to be accessed by password > 0, ask for password
			fPassword fPassword = new fPassword(requiredLevel, msg);
			if (fPassword.ShowDialog(Owner) == DialogResult.OK)
				return true;

			//Return no password.
			fPassword.Dispose();
			fPassword = null;
			return false;
		}

		/// <summary>
		/// Asks for a quantity, starting from Def. Returns pub.Qty after OK and 0 on cancel, so a
		/// caller cannot tell a cancel from an entered zero. The overloads below differ only in the
		/// item type passed to fQty.
		/// </summary>
		public float ShowQty(Form Owner, rw.dll.cPart.Part part, float Def)
		{
			float Qty = 0;
			fQty fQty = new fQty(part, Def);
			if (fQty.ShowDialog(Owner) == DialogResult.OK)
			{
				Qty = pub.Qty;
			}
			fQty.Dispose();
			fQty = null;
			return Qty;
		}

		public float ShowQty(Form Owner, rw.dll.cFluid.Fluid fluid, float Def)
		{
			float Qty = 0;
			fQty fQty = new fQty(fluid, Def);
			if (fQty.ShowDialog(Owner) == DialogResult.OK)
			{
				Qty = pub.Qty;
			}
			fQty.Dispose();
			fQty = null;
			return Qty;
		}

		public float ShowQty(Form Owner, rw.dll.cTire.Tire tire, float Def)
		{
			float Qty = 0;
			fQty fQty = new fQty(tire, Def);
			if (fQty.ShowDialog(Owner) == DialogResult.OK)
			{
				Qty = pub.Qty;
			}
			fQty.Dispose();
			fQty = null;
			return Qty;
		}

		/// <summary>
		/// Opens a repair order. Tab is given in the full tab layout and is shifted left once for
		/// each hidden tab before it: from 5 when HideMiscPart is on, from 6 without the tire
		/// program, from 8 with HideRev and from 9 with HideRec. Every test compares against the
		/// original Tab, not the shifted one. Example: Tab 9 with misc parts hidden, no tire
		/// program and HideRec on becomes 6. Both forms become MDI children of pub.app.Owner.
		/// </summary>
		public void ShowRO(int Tab, rw.dll.cRO.ROList roList, rw.dll.cRO.RODetail roDet, bool HideNextPrev, bool Hx)
		{
			int NewTab = Tab;
			if (Tab >= 5 && pub.set.opt.HideMiscPart)
			{
				NewTab--;
			}
			if (Tab >= 6 && !pub.set.modules.TireProgram)
			{
				NewTab--;
			}
			if (Tab >= 8 && pub.set.opt.HideRev)
			{
				NewTab--;
			}
			if (Tab >= 9 && pub.set.opt.HideRec)
			{
				NewTab--;
			}
			Tab = NewTab;
			if (Hx)
			{
				pub.fROHx = new fRO(Tab, roList, roDet, HideNextPrev, Hx);
				pub.fROHx.MdiParent = pub.app.Owner;
				pub.fROHx.Show();
			}
			else
			{
				// Only live orders are locked, and only when record locking is on. History orders
				// open in pub.fROHx without a lock.
				if (pub.set.misc.UseRecordLocking)
				{
					pub.cRO.LockRO(pub.CID, roList.CompanyID, roList.ROListID, 1, pub.rwCnn.cnn, false, ref pub.err);
				}
				// pub.fRO is replaced by the new form, so code that reads pub.fRO afterwards sees
				// this order.
				pub.fRO = new fRO(Tab, roList, roDet, HideNextPrev, Hx);
				pub.fRO.MdiParent = pub.app.Owner;
				pub.fRO.Show();
			}
		}

		/// <summary>
		/// The Active and Dealer flags configure fStocked. StockedType is copied from
		/// pub.StockedType only on OK.
		/// </summary>
		public bool ShowStocked(Form Owner, bool Active, bool Dealer, ref int StockedType)
		{
			bool Success = false;
			fStocked fStocked = new fStocked(Active, Dealer);
			if (fStocked.ShowDialog(Owner) == DialogResult.OK)
			{
				StockedType = pub.StockedType;
				Success = true;
			}
			fStocked.Dispose();
			fStocked = null;
			return Success;
		}

		/// <summary>
		/// Maps a toolbar button index to its tooltip text when tooltips are on. Index 15 depends
		/// on the tire program. Any index outside 0 to 37, or tooltips switched off, gives an empty
		/// string.
		/// </summary>
		public string GetToolBarToolTip(int Index)
		{
			if (pub.set.opt.ShowToolTips)
			{
				switch (Index)
				{
					case 0:
						return rw.dll.Properties.ResourcesTT.ttLogon;
					case 1:
						return rw.dll.Properties.ResourcesTT.ttSettings;
					case 2:
						return rw.dll.Properties.ResourcesTT.ttMarket;
					case 3:
						return rw.dll.Properties.ResourcesTT.ttLinks;
					case 4:
						return rw.dll.Properties.ResourcesTT.ttReports;
					case 5:
						return rw.dll.Properties.ResourcesTT.ttStats;
					case 6:
						return rw.dll.Properties.ResourcesTT.ttEmp;
					case 7:
						return rw.dll.Properties.ResourcesTT.ttTimeClock;
					case 8:
						return rw.dll.Properties.ResourcesTT.ttIM;
					case 9:
						return rw.dll.Properties.ResourcesTT.ttCust;
					case 10:
						return rw.dll.Properties.ResourcesTT.ttVehicle;
					case 11:
						return rw.dll.Properties.ResourcesTT.ttSDRMsg;
					case 12:
						return rw.dll.Properties.ResourcesTT.ttSched;
					case 13:
						return rw.dll.Properties.ResourcesTT.ttAlmeVan;
					case 14:
						return rw.dll.Properties.ResourcesTT.ttQuickEst;
					case 15:
						if (!pub.set.modules.TireProgram)
						{
							return rw.dll.Properties.ResourcesTT.ttStart;
						}
						else
						{
							return rw.dll.Properties.ResourcesTT.ttStartT;
						}
					case 16:
						return rw.dll.Properties.ResourcesTT.ttEstList;
					case 17:
						return rw.dll.Properties.ResourcesTT.ttROList;
					case 18:
						return rw.dll.Properties.ResourcesTT.ttCTList;
					case 19:
						return rw.dll.Properties.ResourcesTT.ttAllList;
					case 20:
						return rw.dll.Properties.ResourcesTT.ttTechList;
					case 21:
						return rw.dll.Properties.ResourcesTT.ttCashier;
					case 22:
						return rw.dll.Properties.ResourcesTT.ttHistory;
					case 23:
						return rw.dll.Properties.ResourcesTT.ttFollowUp;
					case 24:
						return rw.dll.Properties.ResourcesTT.ttLabor;
					case 25:
						return rw.dll.Properties.ResourcesTT.ttParts;
					case 26:
						return rw.dll.Properties.ResourcesTT.ttSublet;
					case 27:
						return rw.dll.Properties.ResourcesTT.ttFluids;
					case 28:
						return rw.dll.Properties.ResourcesTT.ttMiscPart;
					case 29:
						return rw.dll.Properties.ResourcesTT.ttTires;
					case 30:
						return rw.dll.Properties.ResourcesTT.ttTireEst;
					case 31:
						return rw.dll.Properties.ResourcesTT.ttPartKit;
					case 32:
						return rw.dll.Properties.ResourcesTT.ttLaborKit;
					case 33:
						return rw.dll.Properties.ResourcesTT.ttOrderPart;
					case 34:
						return rw.dll.Properties.ResourcesTT.ttOrderTire;
					case 35:
						return rw.dll.Properties.ResourcesTT.ttSupplier;
					case 36:
						return rw.dll.Properties.ResourcesTT.ttHelp;
					case 37:
						return rw.dll.Properties.ResourcesTT.ttQuit;
				}
			}
			return "";
		}

		/// <summary>
		/// Runs an electronic parts order. It picks a supplier, optionally checks the vehicle,
		/// fills pub.eOrder with defaults, then connects through the supplier's ordering method
		/// (supp.stat[0].EOrderMethod, 1 to 9). When lines come back, it prices them and transfers
		/// them onto the order or the quick estimate. Methods 4 and 5 hand off to their own screens
		/// and return early. ReviseID 0 marks a new order, -1 the quick estimate, and a positive
		/// value a revision.
		/// </summary>
		public void EOrder(Form Owner, rw.dll.cPO.PurchaseOrder po, rw.dll.cRO.ROList roList, int ReviseID, int Mileage, int OrderType, bool Epicor, bool FluidSpecs, rw.dll.cSupplier.Supplier supp)
		{
			// A supplier with no status rows gets one empty row, so the stat[0] reads below cannot
			// fail on a null array.
			if (supp.stat == null)
			{
				supp.stat = new rw.dll.cSupplier.SupplierStat[1];
			}

			string EpicorOrderCode = null;
			// Applies when no supplier is given and the method-9 flag (the bool after OrderType)
			// is off. CheckForESuppliers counts the suppliers that can order electronically: none
			// ends with a message, exactly one is chosen by ref, and more opens fSuppSel. Closing
			// that dialog without a choice leaves SupplierID 0 and ends the order.
			if (supp.SupplierID == 0 && !Epicor)
			{
				switch (pub.cSupp.CheckForESuppliers(pub.arrSupp, ref supp))
				{
					case 0:
						pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.suppNoESuppliers, rw.dll.Properties.Resources.suppNoESuppliersCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
						return;
					case 1:
						//There was only one E Supplier so it was automatically selected in the "supp" variable and will continue
						break;
					default:
						//Change Supplier
						supp = new rw.dll.cSupplier.Supplier();
						pub.fSuppSel = new fSuppSel(roList);
						if (pub.fSuppSel.ShowDialog() == DialogResult.OK)
						{
							supp = pub.supp;
						}
						pub.fSuppSel.Dispose();
						pub.fSuppSel = null;
						if (supp.SupplierID == 0)
							return;
						break;
				}
			}

			//AAIA Update
			if (pub.set.opt.AAIAVeh && roList.veh.VehicleID != 0)
			{
				if (pub.cVehicle.CheckVehicleOK(Owner, pub.CID, roList.cust.CompanyID, ref roList.veh, pub.set.misc.VINDecoder, pub.set.misc.CarFax, pub.co.CoName, supp.stat[0].EData1, supp.stat[0].EData2, pub.rwCnn.cnn, pub.vehCnn.cnn, pub.regCnn.cnn))
				{
					pub.cVehicle.SaveVehicle(pub.CID, pub.co.CompanyID, ref roList.veh, true, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				}
			}
			pub.veh = roList.veh;

			string Info = null;
			// The order's reference text is the estimate number when there is no purchase order,
			// and the purchase order's own text otherwise.
			if (po.POID == 0)
			{
				Info = roList.EstID.ToString();
			}
			else
			{
				Info = po.Info;
			}

			bool NewOrder = false;
			// NewOrder is true only for ReviseID 0; method 8 and the transfer dialog receive it.
			if (ReviseID == 0)
			{
				NewOrder = true;
			}

			// Defaults are built from the current company, supplier, order, retail labor rate and
			// mileage. pub.eOrder is replaced here, so nothing from an earlier order carries over.
			pub.eOrder = pub.cOrder.GetEOrderDefaults(pub.co, supp, roList, Info, pub.set.price.RateRetail, Mileage, OrderType, pub.app.DebugPath, pub.set.opt.FirstLast);

			// On the method-9 path the vehicle and VIN come from pub.roList, while tech and writer
			// come from the roList argument. The method is forced to 9 before the selection
			// dialog, whose group code is read from pub.EOrderGroupCode on OK. Cancel ends the
			// order; any other result continues with no group code.
			if (Epicor)
			{
				pub.eOrder.VehicleID = pub.roList.veh.VehicleID;
				pub.eOrder.VIN = pub.roList.veh.talviTia.VIN;
				pub.eOrder.Tech = roList.DefTech;
				pub.eOrder.ServWri = roList.ServWri;

				supp.stat[0].EOrderMethod = 9;

				fEpicorSel fEpicorSel = new fEpicorSel(pub.eOrder);
				switch (fEpicorSel.ShowDialog(Owner))
				{
					case DialogResult.OK:
						EpicorOrderCode = pub.EOrderGroupCode;
						fEpicorSel.Dispose();
						fEpicorSel = null;
						break;
					case DialogResult.Cancel:
						fEpicorSel.Dispose();
						fEpicorSel = null;
						return;
				}
			}

			// Each method fills pub.eOrder by ref. Methods 2 and 6 stop on any pub.err. Method 9
			// clears pub.err first and stops on an error after its call. Method 3 saves
			// pub.set.misc only when the call changed the field passed by ref.
			switch (supp.stat[0].EOrderMethod)
			{
				case 1: //epart
					pub.cEPart.ConnectToEPartWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, supp.stat[0].EData3, ref pub.eOrder, OrderType, pub.dev);
					break;
				case 2: //iap
					pub.iap.ConnectToIAPWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, supp.stat[0].EData3, supp.stat[0].EData4, supp.stat[0].EData5, ref pub.eOrder, pub.dev, ref pub.err);
					if (pub.err != null)
					{
						pub.sdr_forms.avMessageBox(Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
						return;
					}
					break;
				case 3: //napa
					string NAPAOld = pub.set.misc.NAPA;
					pub.napa.ConnectToNAPAWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, ref pub.set.misc.NAPA, ref pub.eOrder, OrderType, false, ref pub.err);
					if (pub.set.misc.NAPA != NAPAOld)
					{
						pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref pub.set.misc, false, pub.rwCnn.cnn, false, ref pub.err);
					}
					break;
				// Method 4 passes the order on and returns, so nothing below runs for it.
				case 4: //wp
					pub.cWP.ConnectToSpeedDial(roList, ReviseID, roList.veh.talviTia.VIN, 0, pub.eOrder, po);
					return;
				// Method 5 asks for the serving stores through an HTTP post. When a response
				// arrives, it hides the open repair-order window and opens its own MDI form with
				// the first store. It returns on both paths, so it never reaches the transfer
				// below.
				case 5: //carquest
					jalrivo.dll.cCarQuest.Store[] stores = null;
					pub.supp = supp;
					string request = pub.cCarQuest.CreateGetServingStoresRequest(supp.stat[0].EData1, supp.stat[0].EData2, pub.app.DebugPath);
					string response = pub.cEOrder.HttpPost(pub.cCarQuest.FeatureHTTPPort, request, false, ref pub.err);
					stores = pub.cCarQuest.ReadGetServingStoresResponse(response, pub.app.DebugPath);
					if (response != null)
					{
						if (pub.fRO != null)
							pub.fRO.Visible = false;
						pub.fCarQuest = new fCarQuest(0, stores[0], supp.stat[0].EData1, supp.stat[0].EData2, pub.eOrder.aaiaVeh, roList, supp, po, ReviseID, FluidSpecs, pub.app.DebugPath);
						pub.fCarQuest.MdiParent = pub.app.Owner;
						pub.fCarQuest.Show();
					}
					else
						return;
					return;
				case 6: //whi
					pub.cWHI.ConnectToWHIWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, ref pub.eOrder, false, OrderType, pub.dev, false, ref pub.err);
					if (pub.err != null)
					{
						pub.sdr_forms.avMessageBox(Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
						return;
					}
					break;
				case 7: //ssf
					pub.cSSF.ConnectToSSFWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, supp.stat[0].EData3, supp.stat[0].EData4, ref pub.eOrder, OrderType);
					break;
				case 8: //dst
					pub.cDST.ConnectToDSTWeb(Owner, supp.stat[0].EData1, supp.stat[0].EData2, ref pub.eOrder, NewOrder, pub.dev);
					break;
				case 9: //Epicor
					pub.err = null;
					pub.cEpicor.ConnectToEpicor(Owner, pub.set.misc.EpicorUser, pub.set.misc.EpicorPass, EpicorOrderCode, ref pub.eOrder, ref pub.err);
					if (pub.err == null)
					{
						// After a method-9 connection, the supplier is switched to the one the
						// order names, if any, and its status row is set to method 9 with the
						// stored user and password, so the later method tests treat it as method
						// 9.
						pub.cOrder.UpdadateEOrderExtSupplier(pub.arrSupp, ref pub.eOrder);
						if (pub.eOrder.SupplierID != 0)
						{
							supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.eOrder.SupplierID);
							supp.stat[0].EOrderMethod = 9; //epicor
							supp.stat[0].EData1 = pub.set.misc.EpicorUser;
							supp.stat[0].EData2 = pub.set.misc.EpicorPass;
						}
					}
					else
					{
						pub.sdr_forms.avMessageBox(Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
						return;
					}
					break;
			}

			// Nothing is transferred unless the connection returned lines. The lines are priced
			// with the order markup and the customer's price level and part markup before the
			// transfer dialog.
			if (pub.eOrder.arrEOrderLine != null)
			{
				pub.cOrder.GetEOrderMURetail(ref pub.eOrder, pub.set.opt.EOrderMU, roList.cust.PriceLevelID, roList.cust.PartMarkup, pub.set.price);
				pub.eOrder.VehicleID = pub.roList.veh.VehicleID;
				pub.eOrder.VIN = pub.roList.veh.talviTia.VIN;
				pub.eOrder.Tech = roList.DefTech;
				pub.eOrder.ServWri = roList.ServWri;

				fEOrderTx fEOrderTx = new fEOrderTx(NewOrder, roList, ReviseID);
				// The transfer dialog is skipped for methods 1 and 6 and for method 2 on an
				// unsaved order (ROListID 0). Because of short-circuit evaluation, ShowDialog is
				// called only when none of these holds, and then only OK continues.
				if (supp.stat[0].EOrderMethod == 1 || (supp.stat[0].EOrderMethod == 2 && roList.ROListID == 0) || supp.stat[0].EOrderMethod == 6 || fEOrderTx.ShowDialog(Owner) == DialogResult.OK)
				{
					var pmdl = new rw.dll.cPartCore.PartCore();
					// ReviseID -1 sends the lines to the quick estimate. Otherwise every line is
					// first checked against inventory, TransferEOrderData writes them to the
					// order, and one message box per line shows the text CreateEOrderMessage
					// builds for it.
					if (ReviseID == -1)
					{
						TransferEOrderDataQuickEst(ref pub.eOrder, supp, roList);
					}
					else
					{
						if (pub.eOrder.arrEOrderLine != null)
						{
							//First Need to check that any inventoried parts ordered are where they were sent to be checked.
							for (int p = 0; p <= pub.eOrder.arrEOrderLine.Length - 1; p++)
							{
								pub.cMain.CheckPartInInventory(pub.app.Owner, ref pub.eOrder.arrEOrderLine[p], pub.rwCnn.cnn);
							}
						}
						pub.cOrder.TransferEOrderData(pub.CID, pub.co.CompanyID, ref pub.eOrder, supp, po, ref roList, ReviseID, ref pmdl, pub.arrEmpAll, pub.set.modules.ML, pub.set.price.tax, pub.set.opt, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

						if (pub.eOrder.arrEOrderLine != null)
						{
							for (int el = 0; el <= pub.eOrder.arrEOrderLine.Length - 1; el++)
							{
								MessageBoxIcon MsgBoxIcon = MessageBoxIcon.None;
								string MsgBoxTitle = null;
								string MsgItemsBack = pub.cEOrder.CreateEOrderMessage(pub.eOrder.arrEOrderLine[el], supp.CoName, ref MsgBoxTitle, ref MsgBoxIcon);
								pub.sdr_forms.avMessageBox(Owner, MsgItemsBack, MsgBoxTitle, MessageBoxButtons.OK, MsgBoxIcon, pub.set.av.EnableSpeech);
							}
						}
					}
				}
				// The dialog is disposed even when it was never shown.
				fEOrderTx.Dispose();
				fEOrderTx = null;
			}
		}

		/// <summary>
		/// Appends the lines marked Transfer to pub.quickEstDet.roLine by type. Types 1 (labor) and
		/// 2 (parts) are converted from the line. Type 4 (fluids) adds pub.fluid with the line's
		/// quantity and a blank supplier. Type 6 (tires) and every other type are skipped.
		/// </summary>
		public void TransferEOrderDataQuickEst(ref jalrivo.dll.cEOrder.EOrder eOrder, rw.dll.cSupplier.Supplier supp, rw.dll.cRO.ROList roList)
		{
			if (eOrder.arrEOrderLine != null)
			{
				for (int r = 0; r <= eOrder.arrEOrderLine.Length - 1; r++)
				{
					if (eOrder.arrEOrderLine[r].Transfer)
					{
						switch (eOrder.arrEOrderLine[r].ItemTypeID)
						{
							case 1: //Labor
								rw.dll.cLabor.Labor labor = pub.cLabor.ConvertEOrderItemToLabor(eOrder.arrEOrderLine[r]);
								TransferEOrderLaborToQuickEst(labor, roList);
								break;
							case 2: //Parts
								rw.dll.cPart.Part part = pub.cPart.ConvertEOrderItemToPart(eOrder.arrEOrderLine[r]);
								TransferEOrderPartToQuickEst(part, eOrder.arrEOrderLine[r].OrderQty, roList, supp);
								break;
							case 4: //Fluids
								TransferEOrderFluidToQuickEst(pub.fluid, eOrder.arrEOrderLine[r].OrderQty, roList, new rw.dll.cSupplier.Supplier());
								break;
							case 6: //Tires
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Prices the labor for the order's customer and price level and appends it to the quick
		/// estimate. ROReviseID -1 is the value every quick-estimate line built in this class
		/// receives.
		/// </summary>
		public void TransferEOrderLaborToQuickEst(rw.dll.cLabor.Labor labor, rw.dll.cRO.ROList roList)
		{
			rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
			pub.cROLine.AddLaborToROLine(ref roLine, labor, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);
			roLine.ROReviseID = -1;

			if (pub.quickEstDet.roLine == null)
			{
				pub.quickEstDet.roLine = new rw.dll.cROLine.ROLine[1];
			}
			else
			{
				// Array.Resize copies the lines into a new array one longer, so each append copies
				// the whole array.
				System.Array.Resize<rw.dll.cROLine.ROLine>(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
			}
			pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = roLine;
		}

		/// <summary>
		/// Appends the ordered part with the ordered quantity, the supplier it came from and
		/// StatusID 1.
		/// </summary>
		public void TransferEOrderPartToQuickEst(rw.dll.cPart.Part part, int Qty, rw.dll.cRO.ROList roList, rw.dll.cSupplier.Supplier supp)
		{
			rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
			pub.cROLine.AddPartToROLine(ref roLine, part, roList.cust, false);
			// Taxed for the customer as cROLine.ChargePart taxes a part line.
			roLine.TaxRate = roList.cust.Taxable == 1 ? pub.set.price.tax.Parts : roList.cust.Taxable == 2 ? pub.set.price.tax.SParts : 0;
			roLine.Qty = Qty;
			roLine.order.supp = supp;
			roLine.StatusID = 1;
			roLine.ROReviseID = -1;

			if (pub.quickEstDet.roLine == null)
			{
				pub.quickEstDet.roLine = new rw.dll.cROLine.ROLine[1];
			}
			else
			{
				System.Array.Resize<rw.dll.cROLine.ROLine>(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
			}
			pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = roLine;
		}

		/// <summary>
		/// Follows the part version, but the tax rate comes from GetFluidMPTaxRate using the line's
		/// retail and the customer's taxable code. Qty is a float here, so fractional fluid amounts
		/// are kept.
		/// </summary>
		public void TransferEOrderFluidToQuickEst(rw.dll.cFluid.Fluid fluid, float Qty, rw.dll.cRO.ROList roList, rw.dll.cSupplier.Supplier supp)
		{
			rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
			pub.cROLine.AddFluidToROLine(ref roLine, fluid, roList.cust, false);
			roLine.TaxRate = pub.cROLine.GetFluidMPTaxRate(roLine.Retail, roList.cust.Taxable, pub.set.price.tax, rw.dll.cFluid.FluidType);
			roLine.Qty = Qty;
			roLine.order.supp = supp;
			roLine.StatusID = 1;
			roLine.ROReviseID = -1;

			if (pub.quickEstDet.roLine == null)
			{
				pub.quickEstDet.roLine = new rw.dll.cROLine.ROLine[1];
			}
			else
			{
				System.Array.Resize<rw.dll.cROLine.ROLine>(ref pub.quickEstDet.roLine, pub.quickEstDet.roLine.Length + 1);
			}
			pub.quickEstDet.roLine[pub.quickEstDet.roLine.Length - 1] = roLine;
		}

		/// <summary>
		/// Prints the daily reports whose flags are set in drRpt.dr, in a fixed order. Each report
		/// goes to its own temp file and is mailed right after printing when its print settings ask
		/// for email. The cash drawer sheet is built inline and, unlike the others, takes its
		/// printer, demo mode and settings from pub, and passes true where the others pass
		/// drRpt.Preview. The technician tire report also needs the tire program on the report.
		/// </summary>
		public void PrintDailyReports(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			if (drRpt.dr.Sales)
			{
				PrintDRDailySales(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.Collect)
			{
				PrintDRCollections(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.CashierList)
			{
				PrintDRCashierList(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.AR)
			{
				PrintDRAR(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.Drawer)
			{
				string titlePre = null, titlePost = null;
				string file = pub.app.TmpPath + PRINT_DOC_DRAWER;
				rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, true, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
				pub.pCust.PrintDrawerBalanceSheet(pub.set.price.CashDrawer, ref pds, false, ref pub.err);
				if (pds.Email)
				{
					rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
					pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
				}
			}
			if (drRpt.dr.Labor)
			{
				PrintDRLaborComp(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.ServWri)
			{
				PrintDRServWri(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.TechLabor)
			{
				PrintDRTechLabor(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.TechParts)
			{
				PrintDRTechPart(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.TechTires && drRpt.TireProgram)
			{
				PrintDRTechTire(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
		}

		/// <summary>
		/// Monthly counterpart. The sales summary runs from drRpt.date to the end of that month;
		/// the cashier and AR reports are the same ones the daily run prints.
		/// </summary>
		public void PrintMonthlyReports(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			if (drRpt.dr.Sales)
			{
				PrintDRSalesSummMo(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.WIPMo)
			{
				PrintDRSalesSummMo(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.CashierList)
			{
				PrintDRCashierList(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
			if (drRpt.dr.AR)
			{
				PrintDRAR(CID, co, drRpt, printSettings, cnn, Web, ref err);
			}
		}

		/// <summary>
		/// Sales history for the single day drRpt.date. One query string drives both the per-order
		/// list and the summary, which print together into one document.
		/// </summary>
		public void PrintDRDailySales(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			string file = pub.app.TmpPath + PRINT_DOC_SALES_HX;
			string sqlStr = null, msg = null, titlePre = null, titlePost = null;

			titlePost = drRpt.date;
			// The SQL builder receives titlePost by ref and may rewrite it. The start and end
			// dates are both drRpt.date.
			pub.cRO.GetROHistoryReportSQL(CID, co.CompanyID, ref sqlStr, ref msg, ref titlePost, 2, false, true, 0, false, drRpt.date, drRpt.date, 0, 0, drRpt.sROComplete, false, false, null, 0, 0, cnn);
			rw.dll.cRO.ROList[] roList = pub.cRO.GetROListArrayReport(pub.app.Owner, CID, co.CompanyID, sqlStr, msg, 0, false, cnn, false, ref pub.err);
			rw.dll.cRO.ROStatistics[] roStat = pub.cRO.GetROListArraySummReport(pub.app.Owner, CID, co.CompanyID, sqlStr, msg, 0, cnn, false, ref pub.err);

			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(co, titlePre, titlePost, null, false, drRpt.Preview, file, drRpt.printer, null, drRpt.Demo, printSettings);

			// Sales History Report
			rw.dll.cRO.SalesHistoryReport shr = pub.cRO.GetSalesHxReport(roList, 2, false, pub.set.opt.FirstLast, true, null, true, false, drRpt.HidePrintController, drRpt.var, drRpt.TireProgram, drRpt.TireVarCap, drRpt.iROComplete);
			rw.dll.cRO.SalesHistorySummary shs = pub.cRO.GetSalesHxSumm(roStat, 2, false, true, sqlStr, true, false, drRpt.HidePrintController, drRpt.price, drRpt.TireProgram, drRpt.TireVarCap, drRpt.var);
			pub.pRO.PrintSalesHxSumm(shs, shr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Summary only, from drRpt.date to the last day of its month. An empty SalesHistoryReport
		/// is passed as the detail part, so only the summary prints.
		/// </summary>
		public void PrintDRSalesSummMo(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			string file = pub.app.TmpPath + PRINT_DOC_SALES_HX;
			string sqlStr = null, msg = null, titlePre = null, titlePost = null;

			// drRpt.date is parsed with the current culture. DaysInMonth gives the month's last
			// day, so a start in a 30-day month ends on day 30 and one in February ends on 28 or
			// 29. The range starts at drRpt.date itself, not at day 1.
			DateTime DOB = Convert.ToDateTime(drRpt.date);
			DateTime dtEnd = new DateTime(DOB.Year, DOB.Month, DateTime.DaysInMonth(DOB.Year, DOB.Month));
			string dEnd = dtEnd.ToShortDateString();

			titlePost = drRpt.date + rw.dll.Properties.ResourcesPrint.pTo + dEnd;

			pub.cRO.GetROHistoryReportSQL(CID, co.CompanyID, ref sqlStr, ref msg, ref titlePost, 2, false, true, 0, false, drRpt.date, dEnd, 0, 0, drRpt.sROComplete, false, false, null, 0, 0, cnn);
			rw.dll.cRO.ROStatistics[] roStat = pub.cRO.GetROListArraySummReport(pub.app.Owner, CID, co.CompanyID, sqlStr, msg, 0, cnn, false, ref pub.err);

			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(co, titlePre, titlePost, null, false, drRpt.Preview, file, drRpt.printer, null, drRpt.Demo, printSettings);

			// Sales History Report Summary
			rw.dll.cRO.SalesHistorySummary shs = pub.cRO.GetSalesHxSumm(roStat, 2, false, true, sqlStr, true, true, drRpt.HidePrintController, drRpt.price, drRpt.TireProgram, drRpt.TireVarCap, drRpt.var);
			pub.pRO.PrintSalesHxSumm(shs, new rw.dll.cRO.SalesHistoryReport(), ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Payments received on drRpt.date. The query and report use pub.CID and pub.co rather than
		/// the CID and co arguments, which only shape the document header, and the RO-complete
		/// rules come from pub.set.
		/// </summary>
		public void PrintDRCollections(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Collection History Report
			string file = pub.app.TmpPath + PRINT_DOC_COLLECT;
			string sqlStr = null, msg = null, titlePre = null, titlePost = null;
			titlePost = drRpt.date;
			pub.cPayment.GetPaymentReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref msg, 0, drRpt.date, drRpt.date, false, null, cnn);
			rw.dll.cPayment.Payment[] payment = pub.cPayment.GetPaymentArrayReport(pub.CID, sqlStr, msg, pub.set.arrPayMethodAll, cnn, false, ref pub.err);

			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(co, titlePre, titlePost, null, false, drRpt.Preview, file, drRpt.printer, null, drRpt.Demo, printSettings);
			rw.dll.cPayment.PaymentReport pr = pub.cPayment.GetPaymentRpt(pub.CID, pub.co.CompanyID, payment, drRpt.date, drRpt.date, pub.set.ROComplete, false, 0, pub.set.opt.FirstLast, pub.set.misc.ROComplete, false, false, pub.set.arrPayMethodAll, cnn, false, ref pub.err);
			pub.pCust.PrintPaymentHx(pr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Cashier list for co. The query takes no date; the date only goes into the title.
		/// </summary>
		public void PrintDRCashierList(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Cashier Report
			string file = pub.app.TmpPath + PRINT_DOC_CASHIER;
			string sqlStr = null, msg = null, titlePre = null, titlePost = null;
			titlePost = drRpt.date;
			pub.cCust.GetCashierReportSQL(co.CompanyID, ref sqlStr, ref msg, cnn);
			rw.dll.cCust.Customer[] cust = pub.cCust.GetCustArrayReport(pub.app.Owner, pub.CID, sqlStr, msg, cnn, false, ref pub.err);

			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(co, titlePre, titlePost, null, false, drRpt.Preview, file, drRpt.printer, null, drRpt.Demo, printSettings);
			rw.dll.cCust.CustomerReport cr = pub.cCust.GetCustRpt(cust, 0, 0, false, false, false, false, false, pub.set.opt.FirstLast, false);
			pub.pCust.PrintCashierList(cr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Accounts receivable as of drRpt.date. Orders from a fixed start up to drRpt.date and
		/// payments up to that date are merged by CombineAR and sorted before printing. sqlStr and
		/// msg are reused for the payment query, so the order array must be fetched before
		/// GetARReportPaySQL overwrites them. The document uses pub.co, the report printer and
		/// pub's settings rather than the co, drRpt.printer and printSettings arguments.
		/// </summary>
		public void PrintDRAR(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// AR Report
			string sqlStr = null, msg = null;
			string titlePre = null;
			string titlePost = drRpt.date;
			pub.cRO.GetARReportROSQL(pub.co.CompanyID, ref sqlStr, ref msg, "4/3/1972", drRpt.date, pub.set.ROComplete, false, pub.AllLocCoIDs, cnn);
			rw.dll.cRO.ROList[] roList = pub.cRO.GetARArray(pub.CID, sqlStr, msg, cnn, false, ref pub.err);
			pub.cPayment.GetARReportPaySQL(pub.co.CompanyID, ref sqlStr, ref msg, drRpt.date, false, pub.AllLocCoIDs, cnn);
			rw.dll.cPayment.Payment[] payment = pub.cPayment.GetPaymentArrayReport(pub.CID, sqlStr, msg, pub.set.arrPayMethodAll, cnn, false, ref pub.err);

			pub.cReport.CombineAR(pub.CID, ref roList, payment, drRpt.date, cnn, false, ref pub.err);
			pub.cReport.SortAR(ref roList);

			string file = pub.app.TmpPath + PRINT_DOC_AR;
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			rw.dll.cCust.ARReport ar = pub.cCust.GetARRpt(roList, new rw.dll.cCust.Customer(), pub.corp, false, false, pub.set.opt.FirstLast, false);
			pub.pCust.PrintARList(ar, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Labor completed on drRpt.date across pub.AllLocCoIDs. The builder fills two SQL strings,
		/// and both are handed to GetItemSoldArray with type 1.
		/// </summary>
		public void PrintDRLaborComp(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Labor History Report
			string sqlStr = null;
			string sqlStr2 = null;
			string titlePre = null;
			string titlePost = drRpt.date;
			pub.cROLine.GetLaborCompletedReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref sqlStr2, 0, false, null, drRpt.date, drRpt.date, ref titlePost, false, pub.AllLocCoIDs, cnn);
			rw.dll.cROLine.ItemsSold[] itemsSold = pub.cROLine.GetItemSoldArray(pub.app.Owner, pub.CID, sqlStr, sqlStr2, 1, pub.set.modules.ML, cnn, false, ref pub.err);
			string file = pub.app.TmpPath + PRINT_DOC_LABOR_HX;
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			rw.dll.cROLine.ItemsSoldReport isr = pub.cROLine.GetItemsSoldRpt(itemsSold, pub.arrSupp, 0, false, 0, false, false, false);
			pub.pLabor.PrintROLaborHx(isr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Service writer results for drRpt.date, with splits following pub.set.opt.SWSplits.
		/// payroll starts null and is passed by ref; this report does not use what comes back.
		/// </summary>
		public void PrintDRServWri(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Service Writer Section
			string sqlStr = null, sqlStr2 = null, titlePre = null, titlePost = drRpt.date;
			rw.dll.cEmp.Payroll[] payroll = null;
			string file = pub.app.TmpPath + PRINT_DOC_SERV_WRI;
			pub.cEmp.GetServWriReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref sqlStr2, pub.set.ROComplete, drRpt.date, drRpt.date, null, ref titlePost, false, pub.AllLocCoIDs, cnn, false, ref pub.err);
			rw.dll.cEmp.ServiceWriter[] servWri = pub.cEmp.GetServWriArrayReports(pub.CID, pub.co.CompanyID, sqlStr, sqlStr2, pub.arrEmpAll, pub.set.opt.SWSplits, cnn, false, ref pub.err);
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			rw.dll.cEmp.ServiceWriterReport swr = pub.cEmp.GetServWriRpt(pub.CID, pub.co.CompanyID, servWri, ref payroll, pub.arrEmpAll, false, false, false, false, false, false, pub.set.modules.TireProgram);
			pub.pEmp.PrintServWriHx(swr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// The three technician reports differ only in the SQL builder and the code passed to
		/// GetTechRpt: 1 here, 2 for parts and 6 for tires. Everything else, including the labor
		/// cost basis from pub.set.price, is the same.
		/// </summary>
		public void PrintDRTechLabor(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Technician Section
			string sqlStr = null, sqlStr2 = null, titlePre = null, titlePost = drRpt.date;
			rw.dll.cEmp.Payroll[] payroll = null;
			string file = pub.app.TmpPath + PRINT_DOC_TECH_LABOR;
			pub.cEmp.GetTechLaborReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref sqlStr2, pub.set.ROComplete, drRpt.date, drRpt.date, null, ref titlePost, false, pub.AllLocCoIDs, cnn, false, ref pub.err);
			rw.dll.cEmp.ROTechnician[] roTech = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, sqlStr, sqlStr2, pub.arrEmpAll, cnn, false, ref pub.err);
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			rw.dll.cEmp.TechnicianReport tr = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, roTech, ref payroll, pub.arrEmpAll, 1, false, false, 0, false, false, pub.set.price.LaborCostCalcFrom, false);
			pub.pEmp.PrintTechHx(tr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Parts counterpart of PrintDRTechLabor, using GetTechPartReportSQL and code 2.
		/// </summary>
		public void PrintDRTechPart(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Technician Section
			string sqlStr = null, sqlStr2 = null, titlePre = null, titlePost = drRpt.date;
			rw.dll.cEmp.Payroll[] payroll = null;
			string file = pub.app.TmpPath + PRINT_DOC_TECH_PART;
			pub.cEmp.GetTechPartReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref sqlStr2, pub.set.ROComplete, drRpt.date, drRpt.date, null, ref titlePost, false, pub.AllLocCoIDs, cnn, false, ref pub.err);
			rw.dll.cEmp.ROTechnician[] roTech = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, sqlStr, sqlStr2, pub.arrEmpAll, cnn, false, ref pub.err);
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			rw.dll.cEmp.TechnicianReport tr = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, roTech, ref payroll, pub.arrEmpAll, 2, false, false, 0, false, false, pub.set.price.LaborCostCalcFrom, false);
			pub.pEmp.PrintTechHx(tr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Tire counterpart of PrintDRTechLabor, using GetTechTireReportSQL and code 6.
		/// PrintDailyReports calls it only when the report has the tire program.
		/// </summary>
		public void PrintDRTechTire(int CID, rw.dll.cCompany.Company co, rw.dll.cDailyReport.DailyReportsReport drRpt, rw.dll.cPrinting.PrintSettings printSettings, OleDbConnection cnn, bool Web, ref string err)
		{
			// Technician Section
			string sqlStr = null, sqlStr2 = null, titlePre = null, titlePost = drRpt.date;
			rw.dll.cEmp.Payroll[] payroll = null;
			string file = pub.app.TmpPath + PRINT_DOC_TECH_TIRE;
			pub.cEmp.GetTechTireReportSQL(pub.CID, pub.co.CompanyID, ref sqlStr, ref sqlStr2, pub.set.ROComplete, drRpt.date, drRpt.date, null, ref titlePost, false, pub.AllLocCoIDs, cnn, false, ref pub.err);
			rw.dll.cEmp.ROTechnician[] roTech = pub.cEmp.GetROTechArrayReport(pub.CID, pub.co.CompanyID, sqlStr, sqlStr2, pub.arrEmpAll, cnn, false, ref pub.err);
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, titlePre, titlePost, pub.ReportCoString, false, drRpt.Preview, file, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			rw.dll.cEmp.TechnicianReport tr = pub.cEmp.GetTechRpt(pub.CID, pub.co.CompanyID, roTech, ref payroll, pub.arrEmpAll, 6, false, false, 0, false, false, pub.set.price.LaborCostCalcFrom, false);
			pub.pEmp.PrintTechHx(tr, ref pds, false, ref pub.err);
			if (pds.Email)
			{
				rw.dll.pPrint.EmailSettings email = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
				pub.cMain.EmailPDF(pub.app.Owner, file, email, rw.dll.Properties.Resources.sRepairWriter + " - " + pds.title, pds.description);
			}
		}

		/// <summary>
		/// Sets bt's image from the vehicle-history state stored on the vehicle and returns that
		/// state: 0 shows sign-up, 1 an account without this vehicle, 2 both known. Only state 0
		/// contacts the service, sending the VIN, Email and the company phone as digits only. A
		/// state other than 0 found there is saved on the vehicle, so later calls skip the lookup.
		/// A vehicle known without an account matches no branch, so it keeps state 0 and the image
		/// is left unchanged.
		/// </summary>
		public int CheckMyCarFaxState(string Email, rw.dll.cVehicle.Vehicle veh, bool SmallImg, ref System.Windows.Forms.Button bt)
		{
			int ShowCarFax = veh.MyCarFax;
			jalrivo.dll.cCarFax.MyCarFaxState mcfs = new jalrivo.dll.cCarFax.MyCarFaxState();
			switch (veh.MyCarFax)
			{
				case 0: //Check CarFax States
					mcfs = pub.cCarFax.GetMyCarFaxState(veh.talviTia.VIN, Email, pub.sr.GetNumbersOnly(pub.co.Phone), false, ref pub.err);
					if (!mcfs.AcctExists && !mcfs.VehExists)
					{
						if (SmallImg)
							bt.Image = rw5.Properties.Resources.carfax_signup_s;
						else
							bt.Image = rw5.Properties.Resources.carfax_signup;
						ShowCarFax = 0;
					}
					else if (mcfs.AcctExists && !mcfs.VehExists)
					{
						if (SmallImg)
							bt.Image = rw5.Properties.Resources.carfax_add_veh_s;
						else
							bt.Image = rw5.Properties.Resources.carfax_add_veh;
						ShowCarFax = 1;
					}
					else if (mcfs.AcctExists && mcfs.VehExists)
					{
						if (SmallImg)
							bt.Image = rw5.Properties.Resources.carfax_user_s;
						else
							bt.Image = rw5.Properties.Resources.carfax_user;
						ShowCarFax = 2;
					}
					// Only a non-zero state is stored, so a vehicle still at 0 is looked up again
					// on every call.
					if (ShowCarFax != 0)
					{
						pub.cVehicle.ChangeMyCarFaxState(pub.CID, veh.CompanyID, veh.VehicleID, ShowCarFax, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
					}
					break;
				case 1: //Account exists, add vehicle
					if (SmallImg)
						bt.Image = rw5.Properties.Resources.carfax_add_veh_s;
					else
						bt.Image = rw5.Properties.Resources.carfax_add_veh;
					break;
				case 2: //Account exists, vehicle exists, check for updates
					if (SmallImg)
						bt.Image = rw5.Properties.Resources.carfax_user_s;
					else
						bt.Image = rw5.Properties.Resources.carfax_user;
					break;
			}
			return ShowCarFax;
		}

		/// <summary>
		/// Shows the sign-up offer for the vehicle-history service. Its results are read from
		/// pub.cust and pub.veh after OK. The customer is saved when the email differs from the
		/// cust passed in, the vehicle when the VIN differs, and both refs then take the pub values
		/// before the sign-up request. Returns true only when the request succeeds with neither an
		/// account error nor a vehicle error.
		/// </summary>
		public bool CheckMyCarFaxPitch(Form Owner, ref rw.dll.cCust.Customer cust, ref rw.dll.cVehicle.Vehicle veh)
		{
			bool success = false;
			jalrivo.dll.cCarFax.MyCarFaxPitch mcfp = pub.cCarFax.GetMyCarFaxPitch(pub.sr.GetNumbersOnly(pub.co.Phone), false, ref pub.err);
			fMyCarFaxSignup fMyCarFaxSignup = new fMyCarFaxSignup(mcfp, cust, veh);
			if (fMyCarFaxSignup.ShowDialog(Owner) == DialogResult.OK)
			{
				if (cust.Email != pub.cust.Email)
				{
					pub.cCust.SaveCust(pub.CID, pub.cust.CompanyID, ref pub.cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				}
				if (veh.talviTia.VIN != pub.veh.talviTia.VIN)
				{
					pub.cVehicle.SaveVehicle(pub.CID, pub.cust.CompanyID, ref pub.veh, false, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
				}
				cust = pub.cust;
				veh = pub.veh;
				pub.err = null;
				string msg = null;
				// pub.err was cleared just before the call, so any value it holds afterwards came
				// from this request.
				jalrivo.dll.cCarFax.MyCarFaxSignup mcfs = pub.cCarFax.GetMyCarFaxSignUp(veh.talviTia.VIN, cust.Email, pub.sr.GetNumbersOnly(pub.co.Phone), false, ref pub.err);
				if (pub.err != null)
				{
					msg = rw.dll.Properties.Resources.myCarFaxError + pub.err;
					pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.myCarFaxCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
					pub.err = null;
				}
				else
				{
					// Errors are shown singly, or joined by a line break when both an account
					// error and a vehicle error exist.
					if ((mcfs.accountError == null || mcfs.accountError == "") && (mcfs.vehicleError == null || mcfs.vehicleError == ""))
					{
						pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.myCarFaxSuccess, rw.dll.Properties.Resources.myCarFaxCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
						success = true;
					}
					else
					{
						if (mcfs.accountError == null || mcfs.accountError == "")
						{
							msg = mcfs.vehicleError;
						}
						else
						{
							if (mcfs.vehicleError == null || mcfs.vehicleError == "")
							{
								msg = mcfs.accountError;
							}
							else
							{
								msg = mcfs.accountError + "\r\n" + mcfs.vehicleError;
							}
						}
						pub.sdr_forms.avMessageBox(Owner, msg, rw.dll.Properties.Resources.myCarFaxCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
					}
				}
			}
			fMyCarFaxSignup.Dispose();
			fMyCarFaxSignup = null;
			return success;
		}

		/// <summary>
		/// Looks for stocked parts matching an ordered line and, when any exist, lets the user pick
		/// one in fEOrderInv. A pick rewrites the line from that part for pub.roList's customer and
		/// clears the supplier order code on both the line and the local part copy. Returns true
		/// whenever matches were found, whether or not one was picked.
		/// </summary>
		public bool CheckPartInInventory(Form Owner, ref jalrivo.dll.cEOrder.EOrderLine eOrderLine, OleDbConnection cnn)
		{
			bool PartInInventory = false;
			rw.dll.cPart.Part[] arrPart = pub.cPart.GetPartInInventoryArray(pub.CID, pub.co.CompanyID, eOrderLine, pub.set.price.UseMargins, cnn, false, ref pub.err);
			if (arrPart != null)
			{
				fEOrderInv fEOrderInv = new fEOrderInv(arrPart);
				if (fEOrderInv.ShowDialog(Owner) == DialogResult.OK)
				{
					rw.dll.cPart.Part part = pub.part;
					pub.cROLine.AddPartToEOrderLine(ref eOrderLine, part, pub.roList.cust);
					part.SuppOrderCode = null;
					eOrderLine.SuppOrderCode = null;
				}
				fEOrderInv.Dispose();
				fEOrderInv = null;
				PartInInventory = true;
			}
			return PartInInventory;
		}

		/// <summary>
		/// Charges a tire estimate onto an order or a revision: the tire, then balance labor for
		/// each tire, alignment once, the valve and a weights line, each checked against
		/// pub.roDet.roLine first. Balance and alignment bring their first part kit through
		/// ChargePartKit, with the new labor line as parent. Returns false when ChargeTire fails or
		/// a duplicate question is canceled; items already charged by then stay on the order.
		/// </summary>
		public bool ChargeTireEstimate(Form Owner, rw.dll.cROLine.TireEstimate tireEst, ref rw.dll.cRO.ROList roList, int ROReviseID, int PriceLevelID, OleDbConnection cnn, OleDbConnection cnnHx)
		{
			bool chargeItems = false;
			// EstOther is reset before the revision fees are summed into it, so it never starts
			// from a previous total.
			tireEst.EstOther = 0;
			string ItemOn = null;
			if (ROReviseID > 0)
			{
				ItemOn = rw.dll.Properties.Resources.msgItemOnRORev;
			}
			else
			{
				ItemOn = rw.dll.Properties.Resources.msgItemOnROWO;
			}

			// On a revision the per-tire fees go into EstOther and onto the revision record, which
			// is saved once the tire prompt is passed. On a plain order they are added to the order
			// totals at the end instead. Example: Qty 4 with a fee of 2.50 adds 10.00.
			rw.dll.cRevise.Revision rr = new rw.dll.cRevise.Revision();
			if (ROReviseID > 0)
			{
				// Example: RdHaz 1.00 and FET 0.50 with Qty 4 give EstOther 6.00, and the same
				// amounts are added to the revision's RdHazR and FETR.
				tireEst.EstOther = tireEst.EstOther + (tireEst.RdHaz * (decimal)tireEst.roTire.Qty);
				tireEst.EstOther = tireEst.EstOther + (tireEst.StDisp * (decimal)tireEst.roTire.Qty);
				tireEst.EstOther = tireEst.EstOther + (tireEst.DispFee * (decimal)tireEst.roTire.Qty);
				tireEst.EstOther = tireEst.EstOther + (tireEst.FET * (decimal)tireEst.roTire.Qty);
				tireEst.EstOther = tireEst.EstOther + (tireEst.TireVar * (decimal)tireEst.roTire.Qty);
				rr = pub.cRevise.GetRORev(pub.CID, pub.co.CompanyID, ROReviseID, cnn, false, ref pub.err);
				rr.RdHazR = rr.RdHazR + (tireEst.RdHaz * (decimal)tireEst.roTire.Qty);
				rr.StDispR = rr.StDispR + (tireEst.StDisp * (decimal)tireEst.roTire.Qty);
				rr.DispFeeR = rr.DispFeeR + (tireEst.DispFee * (decimal)tireEst.roTire.Qty);
				rr.FETR = rr.FETR + (tireEst.FET * (decimal)tireEst.roTire.Qty);
				rr.TireVarR = rr.TireVarR + (tireEst.TireVar * (decimal)tireEst.roTire.Qty);
			}

			int roTopLineID = 0;
			int roLaborLineID = 0;
			int roValveLineID = 0;
			// Qty is taken before the duplicate question, because No replaces roTire with the
			// existing line and the original count is then added to it.
			int Qty = (int)tireEst.roTire.Qty;
			var pmdl = new rw.dll.cPartCore.PartCore();
			rw.dll.cROLine.ROLine checkItem;
			if (tireEst.tire.TireID != 0)
			{
				pub.cROLine.AddTireToROLine(ref tireEst.roTire, tireEst.tire, roList.cust, false);
				// Item type 6 means a tire. In this class CheckItemOnRO and
				// CheckItemOnQuickEstimate take 1 for labor, 2 parts, 3 sublets, 4 fluids, 5 misc
				// parts and 6 tires.
				checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, tireEst.roTire, 6, ROReviseID);
				if (checkItem.ROLineID != 0)
				{
					string PartTitle = tireEst.roTire.Desc1 + " / " + (tireEst.roTire.Desc2 + " " + tireEst.roTire.Desc3).ToUpper();
					// Yes charges a new line and No merges into the existing line by adding Qty.
					// Any other answer returns false without the cancel message the later items
					// show.
					switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
					{
						case DialogResult.Yes:
							break;
						case DialogResult.No:
							tireEst.roTire = checkItem;
							tireEst.roTire.Qty = tireEst.roTire.Qty + Qty;
							break;
						default:
							return false;
					}
				}
			}
			// The revision record is saved only after the tire question, so a cancel there leaves
			// the stored revision untouched.
			if (ROReviseID > 0)
			{
				pub.cRevise.SaveRORev(pub.CID, pub.co.CompanyID, ref rr, cnn, cnnHx, false, ref pub.err);
			}

			//Charge Tire
			if (pub.cROLine.ChargeTire(pub.CID, pub.co.CompanyID, 0, tireEst.tire, tireEst.roTire, (int)tireEst.roTire.Qty, Qty, tireEst.EstOther, ref roList, ROReviseID, 0, ref roTopLineID, false, new rw.dll.cSupplier.Supplier(), pub.set.price.tax, pub.set.opt.NoNewOnZero, new rw.dll.cMarket.Marketing(), cnn, cnnHx, false, ref pub.err))
			{

				// roTopLineID, filled by ChargeTire, is the parent line for the balance and
				// alignment labor and for the valve and weights parts. Balance labor is priced for
				// the tire count. No on its duplicate question skips it, and Cancel aborts the
				// whole estimate.
				if (tireEst.balance.LaborID != 0)
				{
					rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();
					if (tireEst.balance.pk != null)
					{
						// Only the first part kit on the labor is charged. Without one, an empty
						// kit is passed, which ChargePartKit accepts silently because SkipMsg is
						// true.
						pk = tireEst.balance.pk[0];
					}
					pub.cROLine.AddLaborToROLine(ref tireEst.roBalance, tireEst.balance, roList.cust, roList.cust.PriceLevelID, (int)tireEst.roTire.Qty, pub.set.price.tax);
					bool chargeBalance = true;
					if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, tireEst.roBalance, 1, ROReviseID).ROLineID != 0)
					{
						switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + tireEst.balance.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
						{
							case DialogResult.Yes:
								break;
							case DialogResult.No:
								chargeBalance = false;
								break;
							default:
								pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
								return false;
						}
					}
					if (chargeBalance)
					{
						// The technician split comes from the order's default tech, and
						// ChargeLabor fills roLaborLineID for the kit that follows.
						rw.dll.cROLine.ROTech roTech = pub.cROLine.SetROTechFromDefTech(tireEst.balance, pub.arrEmpAll, roList.DefTech);
						pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, tireEst.balance, ref roList, ROReviseID, roTech, roTopLineID, ref roLaborLineID, new rw.dll.cMarket.Marketing(), PriceLevelID, (int)tireEst.roTire.Qty, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);
						pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, roLaborLineID, 0, cnn, pub.rwCnnHx.cnn);
					}
				}

				//Align
				if (tireEst.align.LaborID != 0)
				{
					rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();
					if (tireEst.align.pk != null)
					{
						pk = tireEst.align.pk[0];
					}
					// Alignment is priced and charged with quantity 1, whatever the tire count.
					pub.cROLine.AddLaborToROLine(ref tireEst.roAlign, tireEst.align, roList.cust, roList.cust.PriceLevelID, 1, pub.set.price.tax);
					bool chargeAlign = true;
					if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, tireEst.roAlign, 1, ROReviseID).ROLineID != 0)
					{
						switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + tireEst.align.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
						{
							case DialogResult.Yes:
								break;
							case DialogResult.No:
								chargeAlign = false;
								break;
							default:
								pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
								return false;
						}
					}
					if (chargeAlign)
					{
						rw.dll.cROLine.ROTech roTech = pub.cROLine.SetROTechFromDefTech(tireEst.align, pub.arrEmpAll, roList.DefTech);
						pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, tireEst.align, ref roList, ROReviseID, roTech, roTopLineID, ref roLaborLineID, new rw.dll.cMarket.Marketing(), PriceLevelID, 1, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);
						pub.cMain.ChargePartKit(Owner, roList, ROReviseID, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, roLaborLineID, 0, cnn, pub.rwCnnHx.cnn);
					}
				}

				//Valve
				if (tireEst.valve.PartID != 0)
				{
					// The valve takes the tire count for all three quantity arguments of
					// ChargePart. No on its duplicate question merges into the existing valve line
					// by adding Qty.
					pub.cROLine.AddPartToROLine(ref tireEst.roValve, tireEst.valve, roList.cust, false);
					checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, tireEst.roValve, 2, ROReviseID);
					if (checkItem.ROLineID != 0)
					{
						string PartTitle = tireEst.roValve.Desc1 + " / " + tireEst.roValve.Desc2;
						PartTitle = PartTitle.ToUpper();
						switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
						{
							case DialogResult.Yes:
								break;
							case DialogResult.No:
								tireEst.roValve = checkItem;
								tireEst.roValve.Qty = tireEst.roValve.Qty + Qty;
								break;
							default:
								pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
								return false;
						}
					}
					int roDetID = 0;
					if (!pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref roValveLineID, ref tireEst.valve, tireEst.roValve, (int)tireEst.roTire.Qty, (int)tireEst.roTire.Qty, (int)tireEst.roTire.Qty, 0, roTopLineID, ref roList, ROReviseID, 0, 0, ref roDetID, false, ref pmdl, pub.set.price.tax, pub.set.opt.NoNewOnZero, pub.set.opt.IncludePartCore, pub.arrEmpAll, new rw.dll.cMarket.Marketing(), cnn, cnnHx, false, ref pub.err))
					{
						return true;
					}
				}

				//Weight Dollars
				if (tireEst.WeightDollar != 0)
				{
					// Weights are charged as an ad hoc part whose price levels, retail and list
					// all equal WeightDollar rounded to two places by the f format; for example
					// 7.5 becomes 7.50. Formatting and parsing both use the current culture.
					rw.dll.cPart.Part part = new rw.dll.cPart.Part();
					part.stat = new rw.dll.cPart.PFTStat[1];
					part.PartNo = rw.dll.Properties.Resources.sNA;
					part.Desc = rw.dll.Properties.Resources.sWeights;
					part.stat[0].Level1 = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					part.stat[0].Level2 = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					part.stat[0].Level3 = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					part.stat[0].Retail = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					part.stat[0].List = Convert.ToDecimal(tireEst.WeightDollar.ToString("f"));
					// Cost is worked back from that retail with the parts markup, honoring the
					// margins setting.
					part.stat[0].Cost = pub.rw.CalcCost(pub.set.price.markup.PartRetail, part.stat[0].Retail, pub.set.price.UseMargins);

					rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
					pub.cROLine.AddPartToROLine(ref roLine, part, roList.cust, false);
					checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, roLine, 2, ROReviseID);
					if (checkItem.ROLineID != 0)
					{
						string PartTitle = roLine.Desc1 + " / " + roLine.Desc2;
						PartTitle = PartTitle.ToUpper();
						switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
						{
							case DialogResult.Yes:
								break;
							case DialogResult.No:
								roLine = checkItem;
								roLine.Qty = roLine.Qty + Qty;
								break;
							default:
								pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
								return false;
						}
					}
					int roDetID = 0;
					if (!pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref roValveLineID, ref part, roLine, (int)tireEst.roTire.Qty, (int)tireEst.roTire.Qty, (int)tireEst.roTire.Qty, 0, roTopLineID, ref roList, ROReviseID, 0, 0, ref roDetID, false, ref pmdl, pub.set.price.tax, pub.set.opt.NoNewOnZero, pub.set.opt.IncludePartCore, pub.arrEmpAll, new rw.dll.cMarket.Marketing(), cnn, cnnHx, false, ref pub.err))
					{
						return true;
					}
				}

				// Fees for a plain order are added to the order totals here. A revision already
				// took them before the tire charge.
				if (ROReviseID == 0)
				{
					// Each fee's retail grows by the per-tire amount times Qty, and its cost is
					// recomputed from the new total with that fee's markup. Example: a 3.00
					// disposal fee on 4 tires adds 12.00 to DispFeeR. UpdateROList then stores the
					// new totals.
					roList.RdHazR = roList.RdHazR + (tireEst.RdHaz * (decimal)tireEst.roTire.Qty);
					roList.RdHazC = pub.rw.CalcCost(pub.set.price.markup.RdHaz.Percentage, roList.RdHazR, pub.set.price.UseMargins);
					roList.StDispR = roList.StDispR + (tireEst.StDisp * (decimal)tireEst.roTire.Qty);
					roList.StDispC = pub.rw.CalcCost(pub.set.price.markup.StDisp.Percentage, roList.StDispR, pub.set.price.UseMargins);
					roList.DispFeeR = roList.DispFeeR + (tireEst.DispFee * (decimal)tireEst.roTire.Qty);
					roList.DispFeeC = pub.rw.CalcCost(pub.set.price.markup.DispFee.Percentage, roList.DispFeeR, pub.set.price.UseMargins);
					roList.FETR = roList.FETR + (tireEst.FET * (decimal)tireEst.roTire.Qty);
					roList.FETC = pub.rw.CalcCost(pub.set.price.markup.FET.Percentage, roList.FETR, pub.set.price.UseMargins);
					roList.TireVarR = roList.TireVarR + (tireEst.TireVar * (decimal)tireEst.roTire.Qty);
					roList.TireVarC = pub.rw.CalcCost(pub.set.price.markup.TireVar.Percentage, roList.TireVarR, pub.set.price.UseMargins);
					pub.cRO.UpdateROList(pub.CID, pub.co.CompanyID, roList, cnn, false, ref pub.err);
				}
				chargeItems = true;
			}
			return chargeItems;
		}

        /// <summary>
        /// Charges each labor of a labor kit onto the order or revision, followed by that labor's
        /// first part kit under it. On a duplicate question No skips that labor and Cancel returns
        /// false; a failing part kit also returns false at once, keeping the labors already
        /// charged. Returns true when at least one labor was charged. A kit with no labors warns
        /// and returns false.
        /// </summary>
        public bool ChargeLaborKit(Form Owner, rw.dll.cRO.ROList roList, int ROReviseID, rw.dll.cLaborKit.LaborKit lk, string DefTech, OleDbConnection cnn, OleDbConnection cnnHx)
        {
            bool chargeItems = false;
            if (lk.lkl == null)
            {
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.selLaborNoLKLabors, rw.dll.Properties.Resources.selLaborNoLKLaborsCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return false;
            }

            for (int l = 0; l <= lk.lkl.Length - 1; l++)
            {
                bool ChargeItem = true;

                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                // The line built here serves only the duplicate check; ChargeLabor prices the
                // labor again itself.
                pub.cROLine.AddLaborToROLine(ref chkItem, lk.lkl[l].labor, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, ROReviseID).ROLineID != 0)
                {
                    string ItemOn = null;
                    if (ROReviseID > 0)
                    {
                        ItemOn = rw.dll.Properties.Resources.msgItemOnRORev;
                    }
                    else
                    {
                        ItemOn = rw.dll.Properties.Resources.msgItemOnROWO;
                    }

                    switch (pub.sdr_forms.avMessageBox(Owner,  rw.dll.Properties.Resources.msgItemOnROLabor + lk.lkl[l].labor.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) 
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            ChargeItem = false;
                            break;
                        default:
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                            return false;
                    }
                }

                if (ChargeItem)
                {
                    chkItem.ROListID = roList.ROListID;
                    chkItem.CompanyID = roList.CompanyID;
                    chkItem.ROReviseID = ROReviseID;
                    rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();
                    if (lk.lkl[l].labor.pk != null)
                    {
                        pk = lk.lkl[l].labor.pk[0];
                    }

                    int roLineID = 0;
                    //Charge Labor
                    rw.dll.cROLine.ROTech roTech = pub.cROLine.SetROTechFromDefTech(lk.lkl[l].labor, pub.arrEmpAll, DefTech);
                    if (pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, lk.lkl[l].labor, ref roList, ROReviseID, roTech, 0, ref roLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err))
                    {
                        //Charge everything in PartKit for this Labor
                        if (!ChargePartKit(Owner, roList, ROReviseID, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, roLineID, 0, cnn, cnnHx))
                        {
                            return false;
                        }
                        chargeItems = true;
                    }
                }
            }
            return chargeItems;
        }

        /// <summary>
        /// Charges up to five attached labors in order, always onto the order itself (revision 0),
        /// each followed by its first part kit. The five blocks are identical. The duplicate
        /// question offers only Yes and No, and No ends the whole method with false, leaving
        /// earlier labors charged. chargeItems becomes true for any labor with a non-zero ID.
        /// </summary>
        public bool ChargeLabors(Form Owner, rw.dll.cRO.ROList roList, rw.dll.cLabor.AttachedLabors labors, string DefTech, OleDbConnection cnn, OleDbConnection cnnHx)
        {
            bool chargeItems = false;
            // ROLineID is shared by the five blocks: each passes it by ref to ChargeLabor and then
            // to ChargePartKit as the parent labor line.
            int ROLineID = 0;

            if (labors.labor1.LaborID != 0)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

                pub.cROLine.AddLaborToROLine(ref chkItem, labors.labor1, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labors.labor1.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + rw.dll.Properties.Resources.msgItemOnROWO + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return false;
                    }
                }

                //Charge Labor
                if (DefTech != null && DefTech != "")
                {
                    // TechAmount1 takes the line's billed hours, so the default tech is credited
                    // with the whole labor.
                    chkItem.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, DefTech);
                    chkItem.roTech.TechAmount1 = chkItem.HrsBilled;
                }
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labors.labor1, ref roList, 0, chkItem.roTech, 0, ref ROLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);

                //Charge everything in PartKit for this Labor
                if (labors.labor1.pk != null)
                {
                    pk = labors.labor1.pk[0];
                    pub.cMain.ChargePartKit(Owner, roList, 0, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, ROLineID, 0, cnn, cnnHx);
                }
                chargeItems = true;
            }

            //Labor 2
            if (labors.labor2.LaborID != 0)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

                pub.cROLine.AddLaborToROLine(ref chkItem, labors.labor2, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labors.labor2.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + rw.dll.Properties.Resources.msgItemOnROWO + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return false;
                    }
                }

                //Charge Labor
                if (DefTech != null && DefTech != "")
                {
                    chkItem.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, DefTech);
                    chkItem.roTech.TechAmount1 = chkItem.HrsBilled;
                }
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labors.labor2, ref roList, 0, chkItem.roTech, 0, ref ROLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);

                //Charge everything in PartKit for this Labor
                if (labors.labor2.pk != null)
                {
                    pk = labors.labor2.pk[0];
                    pub.cMain.ChargePartKit(Owner, roList, 0, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, ROLineID, 0, cnn, cnnHx);
                }
                chargeItems = true;
            }

            //Labor 3
            if (labors.labor3.LaborID != 0)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

                pub.cROLine.AddLaborToROLine(ref chkItem, labors.labor3, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labors.labor3.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + rw.dll.Properties.Resources.msgItemOnROWO + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return false;
                    }
                }
                //Charge Labor
                if (DefTech != null && DefTech != "")
                {
                    chkItem.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, DefTech);
                    chkItem.roTech.TechAmount1 = chkItem.HrsBilled;
                }
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labors.labor3, ref roList, 0, chkItem.roTech, 0, ref ROLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);

                //Charge everything in PartKit for this Labor
                if (labors.labor3.pk != null)
                {
                    pk = labors.labor3.pk[0];
                    pub.cMain.ChargePartKit(Owner, roList, 0, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, ROLineID, 0, cnn, cnnHx);
                }
                chargeItems = true;
            }

            //Labor 4
            if (labors.labor4.LaborID != 0)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

                pub.cROLine.AddLaborToROLine(ref chkItem, labors.labor4, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labors.labor4.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + rw.dll.Properties.Resources.msgItemOnROWO + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return false;
                    }
                }
                //Charge Labor
                if (DefTech != null && DefTech != "")
                {
                    chkItem.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, DefTech);
                    chkItem.roTech.TechAmount1 = chkItem.HrsBilled;
                }
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labors.labor4, ref roList, 0, chkItem.roTech, 0, ref ROLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);

                //Charge everything in PartKit for this Labor
                if (labors.labor4.pk != null)
                {
                    pk = labors.labor4.pk[0];
                    pub.cMain.ChargePartKit(Owner, roList, 0, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, ROLineID, 0, cnn, cnnHx);
                }
                chargeItems = true;
            }

            //Labor 5
            if (labors.labor5.LaborID != 0)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();

                pub.cROLine.AddLaborToROLine(ref chkItem, labors.labor5, roList.cust, roList.cust.PriceLevelID, 0, pub.set.price.tax);

                if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 1, 0).ROLineID != 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + labors.labor5.Title.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + rw.dll.Properties.Resources.msgItemOnROWO + rw.dll.Properties.Resources.msgItemOnROLineItem, rw.dll.Properties.Resources.msgItemOnROLaborCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return false;
                    }
                }
                //Charge Labor
                if (DefTech != null && DefTech != "")
                {
                    chkItem.roTech.Tech1 = pub.cEmp.GetEmpFromCode(pub.arrEmpAll, DefTech);
                    chkItem.roTech.TechAmount1 = chkItem.HrsBilled;
                }
                pub.cROLine.ChargeLabor(pub.CID, pub.co.CompanyID, labors.labor5, ref roList, 0, chkItem.roTech, 0, ref ROLineID, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, 0, pub.set.modules.ML, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);

                //Charge everything in PartKit for this Labor
                if (labors.labor5.pk != null)
                {
                    pk = labors.labor5.pk[0];
                    pub.cMain.ChargePartKit(Owner, roList, 0, pk, true, new rw.dll.cMarket.Marketing(), roList.cust.PriceLevelID, ROLineID, 0, cnn, cnnHx);
                }
                chargeItems = true;
            }

            return chargeItems;
        }

        /// <summary>
        /// Returns true when the caller should stop: an order already exists for the customer and
        /// vehicle, and the user answers No to going on. Without a vehicle the question names only
        /// the customer. No is the default button, so pressing Enter stops.
        /// </summary>
        public bool CheckROExists(Form Owner, rw.dll.cRO.ROList roList, OleDbConnection cnn)
        {
            if (pub.cRO.CheckROExists(pub.CID, pub.co.CompanyID, roList.cust.CustID, roList.veh.VehicleID, roList.cust.CompanyID, cnn, false, ref pub.err))
            {
                if (roList.veh.VehicleID == 0)
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCTExists1 + pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast).ToUpper() + rw.dll.Properties.Resources.msgCTExists2, rw.dll.Properties.Resources.msgCTExistsCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return true;
                    }
                }
                else
                {
                    if (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgROExists1 + pub.cCust.GetCustString(roList.cust, pub.set.opt.FirstLast).ToUpper() + " - " + pub.cVehicle.GetVehicleString(roList.veh, true).ToUpper() + rw.dll.Properties.Resources.msgROExists2, rw.dll.Properties.Resources.msgCTExistsCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.No)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Charges each item of a part kit onto the order or revision, under labor line
        /// ROLaborLineID or tire line ROTireLineID, then records the kit's ID on the labor line.
        /// Each entry is treated by its first non-zero ID among part, sublet, fluid, misc part and
        /// tire. For parts and tires Yes adds a new line and No adds to the existing one; for
        /// fluids and misc parts Yes adds to the existing line and No skips; for sublets Yes
        /// charges again and No skips. Cancel always returns false, keeping items already charged.
        /// </summary>
        public bool ChargePartKit(Form Owner, rw.dll.cRO.ROList roList, int ROReviseID, rw.dll.cPartKit.PartKit pk, bool SkipMsg, rw.dll.cMarket.Marketing market, int PriceLevel, int ROLaborLineID, int ROTireLineID, OleDbConnection cnn, OleDbConnection cnnHx)
        {
            // An empty kit is still linked to the labor line, and the method returns true.
            if (pk.pkp == null)
            {
                if (!SkipMsg)
                {
                    pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.selLaborNoPKParts, rw.dll.Properties.Resources.selLaborNoPKPartsCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                }
                if (ROLaborLineID != 0)
                {
                    pub.cROLine.SetROLinePartKitID(pub.CID, pub.co.CompanyID, ROLaborLineID, pk.PartKitID, cnn, false, ref pub.err);
                }
                return true;
            }

            // One variable is passed by ref to every charge call in the loop.
            int laborLineID = 0;
            string ItemOn = null;

            if (ROReviseID > 0)
            {
                ItemOn = rw.dll.Properties.Resources.msgItemOnRORev;
            }
            else
            {
                ItemOn = rw.dll.Properties.Resources.msgItemOnROWO;
            }

            for (int p = 0; p <= pk.pkp.Length - 1; p++)
            {
                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                chkItem.Updated = DateTime.Now.ToString();
                if (pk.pkp[p].part.PartID != 0)
                {
                    int Qty = (int)pk.pkp[p].Qty;
                    pub.cROLine.AddPartToROLine(ref chkItem, pk.pkp[p].part, roList.cust, false);
                    rw.dll.cROLine.ROLine checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 2, ROReviseID);
                    if (checkItem.ROLineID != 0)
                    {
                        string PartTitle = chkItem.Desc1 + " / " + chkItem.Desc2;
                        PartTitle = PartTitle.ToUpper();
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                chkItem = checkItem;
                                break;
                            default:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    // Example: an existing line of 2 and a kit quantity of 4, answered No, give a
                    // line of 6. ChargePart then receives 6 as the line total and 4 as the amount
                    // added.
                    chkItem.Qty = chkItem.Qty + Qty;
                    rw.dll.cPartCore.PartCore pmdl = new rw.dll.cPartCore.PartCore();
                    //Charge Part
                    int roDetID = 0;
                    if (!pub.cROLine.ChargePart(pub.CID, pub.co.CompanyID, ref laborLineID, ref pk.pkp[p].part, chkItem, (int)chkItem.Qty, Qty, (int)pk.pkp[p].Qty, ROLaborLineID, ROTireLineID, ref roList, ROReviseID, pk.PartKitID, 0, ref roDetID, false, ref pmdl, pub.set.price.tax, pub.set.opt.NoNewOnZero, pub.set.opt.IncludePartCore, pub.arrEmpAll, market, cnn, cnnHx, false, ref pub.err))
                    {
                        return false;
                    }
                }
                else if (pk.pkp[p].sublet.SubletID != 0)
                {
                    pub.cROLine.AddSubletToROLine(ref chkItem, pk.pkp[p].sublet);
                    if (pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 3, ROReviseID).ROLineID != 0)
                    {
                        string SubTitle = rw.dll.Properties.Resources.msgItemOnROSublet + chkItem.LaborTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnROLineItem;
                        switch (pub.sdr_forms.avMessageBox(Owner, SubTitle, rw.dll.Properties.Resources.msgItemOnROSubletCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                continue;
                            default:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }
                    //Charge Sublet
                    pub.cROLine.ChargeSublet(pub.CID, pub.co.CompanyID, pk.PartKitID, roList, pk.pkp[p].sublet, ROLaborLineID, ROTireLineID, ref laborLineID, ROReviseID, market, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);
                }
                else if (pk.pkp[p].fluid.FluidID != 0)
                {
                    pub.cROLine.AddFluidToROLine(ref chkItem, pk.pkp[p].fluid, roList.cust, false);
                    rw.dll.cROLine.ROLine checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 4, ROReviseID);
                    if (checkItem.ROLineID != 0)
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROFluid + chkItem.Desc2.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO3, rw.dll.Properties.Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                chkItem = checkItem;
                                // SaveQty keeps the existing line's quantity before the kit's
                                // amount is added below.
                                chkItem.SaveQty = checkItem.Qty;
                                break;
                            case DialogResult.No:
                                continue;
                            default:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }
                    chkItem.Qty = chkItem.Qty + pk.pkp[p].Qty;
                    //Charge Fluid
                    pub.cROLine.ChargeFluid(pub.CID, pub.co.CompanyID, pk.PartKitID, pk.pkp[p], chkItem, ROLaborLineID, ROTireLineID, roList, ROReviseID, false, market, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);
                }
                else if (pk.pkp[p].mp.MiscPartID != 0)
                {
                    pub.cROLine.AddMiscPartToROLine(ref chkItem, pk.pkp[p].mp);
                    rw.dll.cROLine.ROLine checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 5, ROReviseID);
                    if (checkItem.ROLineID != 0)
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgMiscPartOnRO1 + chkItem.Desc2.ToUpper() + rw.dll.Properties.Resources.msgMiscPartOnRO2, rw.dll.Properties.Resources.msgItemOnROFluidCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                chkItem = checkItem;
                                break;
                            case DialogResult.No:
                                continue;
                            default:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }
                    // Misc part totals: a kit entry with its own Retail adds it to the item's
                    // retail; otherwise, when merging, the existing line's retail grows by the
                    // item's. Cost is added only when merging. Example: line retail 10, entry
                    // Retail 0 and item retail 5 give 15 on both line and item; an entry Retail of
                    // 3 gives an item retail of 8.
                    if (pk.pkp[p].Retail != 0)
                    {
                        pk.pkp[p].mp.Retail = pk.pkp[p].mp.Retail + pk.pkp[p].Retail;
                    }
                    else
                    {
                        if (checkItem.ROLineID != 0)
                        {
                            chkItem.Retail = chkItem.Retail + pk.pkp[p].mp.Retail;
                            pk.pkp[p].mp.Retail = chkItem.Retail;
                        }
                    }
                    if (checkItem.ROLineID != 0)
                    {
                        chkItem.Cost = chkItem.Cost + pk.pkp[p].mp.Cost;
                        pk.pkp[p].mp.Cost = chkItem.Cost;
                    }
                    //Charge Misc Part
                    pub.cROLine.ChargeMiscPart(pub.CID, pub.co.CompanyID, pk.PartKitID, pk.pkp[p], chkItem, ROLaborLineID, ROTireLineID, roList, ROReviseID, market, pub.set.price.tax, cnn, cnnHx, false, ref pub.err);
                }
                else if (pk.pkp[p].tire.TireID != 0)
                {
                    // Tires follow the part pattern, and a failed ChargeTire returns false.
                    int Qty = (int)pk.pkp[p].Qty;
                    pub.cROLine.AddTireToROLine(ref chkItem, pk.pkp[p].tire, roList.cust, false);
                    rw.dll.cROLine.ROLine checkItem = pub.cROLine.CheckItemOnRO(pub.roDet.roLine, chkItem, 6, ROReviseID);
                    if (checkItem.ROLineID != 0)
                    {
                        string PartTitle = chkItem.Desc1 + " / " + (chkItem.Desc2 + " " + chkItem.Desc3).ToUpper();
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle.ToUpper() + rw.dll.Properties.Resources.msgItemOnRO1 + ItemOn + rw.dll.Properties.Resources.msgItemOnRO2, rw.dll.Properties.Resources.msgItemOnROPartCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                chkItem = checkItem;
                                break;
                            default:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    chkItem.Qty = chkItem.Qty + Qty;
                    int tireLineID = 0;
                    //Charge Tire
                    if (!pub.cROLine.ChargeTire(pub.CID, pub.co.CompanyID, pk.PartKitID, pk.pkp[p].tire, chkItem, (int)chkItem.Qty, Qty, 0, ref roList, ROReviseID, ROLaborLineID, ref tireLineID, false, chkItem.order.supp, pub.set.price.tax, pub.set.opt.NoNewOnZero, market, cnn, cnnHx, false, ref pub.err))
                    {
                        return false;
                    }
                }
            }
            // The kit is linked only after every item, so a cancel or failure partway through
            // leaves the labor line unlinked.
            if (ROLaborLineID != 0)
            {
                pub.cROLine.SetROLinePartKitID(pub.CID, pub.co.CompanyID, ROLaborLineID, pk.PartKitID, cnn, false, ref pub.err);
            }
            return true;
        }

        /// <summary>
        /// Adds a part kit's items to the quick-estimate lines in arrROLine, in memory only. Each
        /// entry is typed by its first non-zero ID and checked with CheckItemOnQuickEstimate, which
        /// returns the matched index in Lineno. A new line gets a tax rate and ROReviseID -1.
        /// Cancel returns false and keeps the lines added so far; a null kit warns and returns
        /// false.
        /// </summary>
        public bool ChargePartKitQuickEst(Form Owner, ref rw.dll.cRO.ROList roList, ref rw.dll.cROLine.ROLine[] arrROLine, rw.dll.cPartKit.PartKitPart[] pkp, rw.dll.cTax.Tax tax)
        {
            if (pkp == null)
            {
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.selLaborNoPKParts, rw.dll.Properties.Resources.selLaborNoPKPartsCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return false;
            }

            for (int p = 0; p <= pkp.Length - 1; p++)
            {
                rw.dll.cROLine.ROLine roLine = new rw.dll.cROLine.ROLine();
                if (pkp[p].part.PartID != 0)
                {
                    pub.cROLine.AddPartToROLine(ref roLine, pkp[p].part, roList.cust, false);
                    roLine.Qty = (int)pkp[p].Qty;
                    string PartTitle = pkp[p].part.PartNo + " / " + pkp[p].part.Desc.ToUpper();
                    bool ChargeItem = true;
                    rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                    int Lineno = 0;
                    // Yes adds a second line, and No adds the quantity to the matched line.
                    // Example: a matched line of Qty 1 and a kit Qty of 2, answered No, give 3.
                    if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, roLine, ref checkItem, 2, ref Lineno))
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROPart + PartTitle + rw.dll.Properties.Resources.msgDupQuickEstQty, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                arrROLine[Lineno].Qty = arrROLine[Lineno].Qty + roLine.Qty;
                                ChargeItem = false;
                                break;
                            case DialogResult.Cancel:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    if (ChargeItem)
                    {
                        // Taxable code 1, or no customer at all (ID 0), takes the standard rate,
                        // and code 2 the second rate. Other codes keep whatever rate
                        // AddPartToROLine set. The same rule picks the sublet, fluid, misc part
                        // and tire rates below.
                        if (roList.cust.Taxable == 1 || roList.cust.CustID == 0)
                        {
                            roLine.TaxRate = tax.Parts;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roLine.TaxRate = tax.SParts;
                        }

                        roLine.ROReviseID = -1;

                        // arrROLine is passed by ref, so creating or resizing it here is visible
                        // to the caller.
                        if (arrROLine == null)
                        {
                            arrROLine = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                        }
                        arrROLine[arrROLine.Length - 1] = roLine;
                    }
                }
                else if (pkp[p].sublet.SubletID != 0)
                {
                    pub.cROLine.AddSubletToROLine(ref roLine, pkp[p].sublet);
                    bool ChargeItem = true;
                    rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                    int Lineno = 0;
                    if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, roLine, ref checkItem, 3, ref Lineno))
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROSublet + pkp[p].sublet.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEst, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                ChargeItem = false;
                                break;
                            case DialogResult.Cancel:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    if (ChargeItem)
                    {
                        if (roList.cust.Taxable == 1 || roList.cust.CustID == 0)
                        {
                            roLine.TaxRate = tax.Sublet;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roLine.TaxRate = tax.SSublet;
                        }

                        roLine.ROReviseID = -1;

                        if (arrROLine == null)
                        {
                            arrROLine = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                        }
                        arrROLine[arrROLine.Length - 1] = roLine;
                    }
                }
                else if (pkp[p].fluid.FluidID != 0)
                {
                    pub.cROLine.AddFluidToROLine(ref roLine, pkp[p].fluid, roList.cust, false);
                    roLine.Qty = pkp[p].Qty;
                    bool ChargeItem = true;
                    rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                    int Lineno = 0;
                    if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, roLine, ref checkItem, 4, ref Lineno))
                    {
                        // For fluids, Yes adds the kit quantity to the matched line and No skips.
                        // Either way no new line is added, because ChargeItem is cleared after the
                        // question.
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROFluid + pkp[p].fluid.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEstFluid, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                arrROLine[Lineno].Qty = arrROLine[Lineno].Qty + roLine.Qty;
                                ChargeItem = false;
                                break;
                            case DialogResult.No:
                                ChargeItem = false;
                                break;
                            case DialogResult.Cancel:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                        ChargeItem = false;
                    }

                    if (ChargeItem)
                    {
                        if (roList.cust.Taxable == 1 || roList.cust.CustID == 0)
                        {
                            roLine.TaxRate = tax.Fluids;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roLine.TaxRate = tax.SFluids;
                        }

                        roLine.ROReviseID = -1;

                        if (arrROLine == null)
                        {
                            arrROLine = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                        }
                        arrROLine[arrROLine.Length - 1] = roLine;
                    }
                }
                else if (pkp[p].mp.MiscPartID != 0)
                {
                    pub.cROLine.AddMiscPartToROLine(ref roLine, pkp[p].mp);
                    bool ChargeItem = true;
                    rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                    int Lineno = 0;
                    if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, roLine, ref checkItem, 5, ref Lineno))
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROMiscPart + pkp[p].mp.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEstMP, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                        {
                            // Yes folds the item into the matched line: its cost always, plus the
                            // kit entry's retail when it has one, otherwise the item's own retail.
                            case DialogResult.Yes:
                                arrROLine[Lineno].Cost = arrROLine[Lineno].Cost + pkp[p].mp.Cost;
                                if (pkp[p].Retail != 0)
                                {
                                    arrROLine[Lineno].Retail = arrROLine[Lineno].Retail + pkp[p].Retail;
                                }
                                else
                                {
                                    arrROLine[Lineno].Retail = arrROLine[Lineno].Retail + pkp[p].mp.Retail;
                                }
                                ChargeItem = false;
                                break;
                            case DialogResult.No:
                                ChargeItem = false;
                                break;
                            case DialogResult.Cancel:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    if (ChargeItem)
                    {
                        if (roList.cust.Taxable == 1 || roList.cust.CustID == 0)
                        {
                            roLine.TaxRate = tax.MiscParts;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roLine.TaxRate = tax.SMiscParts;
                        }

                        roLine.ROReviseID = -1;

                        if (arrROLine == null)
                        {
                            arrROLine = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                        }
                        arrROLine[arrROLine.Length - 1] = roLine;
                    }
                }
                else if (pkp[p].tire.TireID != 0)
                {
                    pub.cROLine.AddTireToROLine(ref roLine, pkp[p].tire, roList.cust, false);
                    roLine.Qty = (int)pkp[p].Qty;
                    string PartTitle = pkp[p].tire.ArtNo + " / " + (pkp[p].tire.Size + " " + pkp[p].tire.Type).ToUpper();
                    bool ChargeItem = true;
                    rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                    int Lineno = 0;
                    if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, roLine, ref checkItem, 6, ref Lineno))
                    {
                        switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROTire + PartTitle + rw.dll.Properties.Resources.msgDupQuickEstQty, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                        {
                            case DialogResult.Yes:
                                break;
                            case DialogResult.No:
                                arrROLine[Lineno].Qty = arrROLine[Lineno].Qty + roLine.Qty;
                                ChargeItem = false;
                                break;
                            case DialogResult.Cancel:
                                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                                return false;
                        }
                    }

                    if (ChargeItem)
                    {
                        if (roList.cust.Taxable == 1 || roList.cust.CustID == 0)
                        {
                            roLine.TaxRate = tax.Tires;
                        }
                        else if (roList.cust.Taxable == 2)
                        {
                            roLine.TaxRate = tax.STires;
                        }

                        roLine.ROReviseID = -1;

                        if (arrROLine == null)
                        {
                            arrROLine = new rw.dll.cROLine.ROLine[1];
                        }
                        else
                        {
                            System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                        }
                        arrROLine[arrROLine.Length - 1] = roLine;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds each labor of a kit to the quick estimate, priced for PriceLevelID and tax,
        /// followed by that labor's first part kit. No on a duplicate skips both the labor and its
        /// kit, and No is the default button. Cancel, or a failing kit, returns false and keeps the
        /// lines already added.
        /// </summary>
        public bool ChargeLaborKitQuickEst(Form Owner, ref rw.dll.cRO.ROList roList, ref rw.dll.cROLine.ROLine[] arrROLine, rw.dll.cLabor.KitLabor[] lkl, int PriceLevelID, rw.dll.cTax.Tax tax)
        {
            if (lkl == null)
            {
                pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.selLaborNoLKLabors, rw.dll.Properties.Resources.selLaborNoLKLaborsCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return false;
            }

            for (int l = 0; l <= lkl.Length - 1; l++)
            {
                bool ChargeItem = true;

                rw.dll.cROLine.ROLine chkItem = new rw.dll.cROLine.ROLine();
                pub.cROLine.AddLaborToROLine(ref chkItem, lkl[l].labor, roList.cust, PriceLevelID, 0, tax);
                chkItem.ROReviseID = -1;
                rw.dll.cROLine.ROLine checkItem = new rw.dll.cROLine.ROLine();
                int Lineno = 0;

                if (pub.cROLine.CheckItemOnQuickEstimate(arrROLine, chkItem, ref checkItem, 1, ref Lineno))
                {
                    switch (pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgItemOnROLabor + lkl[l].labor.Title.ToUpper() + rw.dll.Properties.Resources.msgDupQuickEst, rw.dll.Properties.Resources.msgDupQuickEstCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech))
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            ChargeItem = false;
                            break;
                        default:
                            pub.sdr_forms.avMessageBox(Owner, rw.dll.Properties.Resources.msgCancelCharge, rw.dll.Properties.Resources.msgCancelChargeCap, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech);
                            return false;
                    }
                }

                if (ChargeItem)
                {
                    if (arrROLine == null)
                    {
                        arrROLine = new rw.dll.cROLine.ROLine[1];
                    }
                    else
                    {
                        System.Array.Resize<rw.dll.cROLine.ROLine>(ref arrROLine, arrROLine.Length + 1);
                    }
                    arrROLine[arrROLine.Length - 1] = chkItem;


                    rw.dll.cPartKit.PartKit pk = new rw.dll.cPartKit.PartKit();
                    if (lkl[l].labor.pk != null)
                    {
                        pk = lkl[l].labor.pk[0];
                    }
                    // A kit with ID 0 is skipped even if it has items. A kit with an ID but no
                    // items makes ChargePartKitQuickEst warn and return false.
                    if (pk.PartKitID != 0)
                    {
                        if (!ChargePartKitQuickEst(Owner, ref roList, ref arrROLine, pk.pkp, tax))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
