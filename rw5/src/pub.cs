/*
 * Gathers the program's shared state into one value type made only of static members, so any code
 * reaches it as pub.Name. It holds compile-time constants and enums for line, order, report, scan
 * and tab codes, followed by library service objects, current-record slots, form references,
 * display colors and loose flags and strings. Fields with an initializer are built together during
 * type initialization, which runs no later than the first access to any static field of pub;
 * constant reads do not trigger it, because constants are compiled into the caller. Fields without
 * one start as null, zero or false until other code assigns them.
 */
using ATSSecurePostUILib;
using Topaz;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace rw5
{
	/// <summary>
	/// Used only as a static container. It declares no instance fields, so a pub value made with
	/// new or default carries no data. A struct cannot be marked static, so nothing prevents such
	/// an instance from being created.
	/// </summary>
	public struct pub
	{
		/// <summary>
		/// Fixed at compile time and copied into every place that reads it; the unit is not stated
		/// here. Unlike RowHeight, it cannot change while the program runs.
		/// </summary>
		public const Int32 COMMAND_TIMEOUT = 120;
		/// <summary>
		/// A mutable static, so one assignment changes the value for every later reader. Anything
		/// that copied the number before the change keeps the old value.
		/// </summary>
		public static Int32 RowHeight = 22;
		/// <summary>
		/// tblROLine.ItemTypeID of each line type, as the rw.dll item classes define them.
		/// </summary>
		public const int ORD_LABOR = global::rw.dll.cLabor.LaborType;
		/// <summary>
		/// The global:: prefix is required in these initializers. Inside pub, a bare rw in an
		/// expression would bind to the static field rw declared further down, not to the rw
		/// namespace. Type positions such as rw.dll.cRW rw do not need the prefix, because type
		/// names are looked up only among types and namespaces.
		/// </summary>
		public const int ORD_PART = global::rw.dll.cPart.PartType;
		/// <summary>
		/// Each constant takes its value from rw.dll at the moment this program is compiled. If the
		/// item classes change their type numbers, this assembly keeps the old values until it is
		/// rebuilt against the new library.
		/// </summary>
		public const int ORD_SUBL = global::rw.dll.cSublet.SubletType;
		public const int ORD_FLUID = global::rw.dll.cFluid.FluidType;
		public const int ORD_MISC = global::rw.dll.cMiscPart.MiscPartType;
		/// <summary>
		/// enumOrderType, rwSys.TireSold and vbGlobalCls.LineType all reuse these constants. An int
		/// read as an item type can therefore be cast to either enum, or compared with these
		/// constants, without any mapping. For example, OrderedStock and TYPE_Parts both equal
		/// ORD_PART.
		/// </summary>
		public const int ORD_TIRE = global::rw.dll.cTire.TireType;

		#region Global Enums
		/// <summary>
		/// tblROList.StatusID values that cRO.GetROListCountByStatus counts (1 counts every open
		/// status up to done).
		/// </summary>
		public enum enumROStatus { Estimate = 0, RepairOrder = 1, SavedEstimate = 7, CounterTicket = 10 }
		/// <summary>
		/// tblOrders.ItemTypeID of each kind of order.
		/// </summary>
		public enum enumOrderType { OrderedStock = ORD_PART, PendingSublet = ORD_SUBL, OrderedFluid = ORD_FLUID, OrderedTire = ORD_TIRE }
		/// <summary>
		/// Report view types of the tires-sold viewer (fView), one per period.
		/// </summary>
		public enum rwDD { ddRptTiresSoldDay = 6000, ddRptTiresSold2Day = 6001, ddRptTiresSold3Day = 6002, ddRptTiresSoldWeekly = 6003 }
		/// <summary>
		/// Item types of the sold-items reports.
		/// </summary>
		public static class rwSys
		{
			/// <summary>
			/// Same number as ORD_TIRE and vbGlobalCls.LineType.TYPE_Tires, so a tire line's item
			/// type matches it directly.
			/// </summary>
			public const int TireSold = ORD_TIRE;
		}
		/// <summary>
		/// Codes shared by the barcode scanner and the repair order windows.
		/// </summary>
		public static class vbGlobalCls
		{
			/// <summary>
			/// What fScanBarcode scans for (its ScanType); from SCAN_ScanStart on, the scan charges a
			/// screen other than a repair order.
			/// </summary>
			public enum BarcodeParts { SCAN_VIN = 0, SCAN_RO = 1, SCAN_Revise = 2, SCAN_QuickEst = 3, SCAN_ScanStart = 4, SCAN_ScanSched = 5, SCAN_ScanMarket = 6, SCAN_ScanPK = 7, SCAN_ScanLK = 8, SCAN_VehServLabor = 9 }
			/// <summary>
			/// tblROLine.ItemTypeID of each line type.
			/// </summary>
			public enum LineType { TYPE_Labor = ORD_LABOR, TYPE_Parts = ORD_PART, TYPE_Sublet = ORD_SUBL, TYPE_Fluids = ORD_FLUID, TYPE_MiscParts = ORD_MISC, TYPE_Tires = ORD_TIRE }
			/// <summary>
			/// The tabs of fRO's tcRO, in tab order.
			/// </summary>
			public enum tpRORevList { EstTabIndex, LaborTabIndex, PartTabIndex, SubletTabIndex, FluidTabIndex, MiscPartTabIndex, TireTabIndex, ImportedTabIndex, RevisionTabIndex, RecommendTabIndex, SummaryTabIndex }
		}
		#endregion

		#region Define Global Variables
		/// <summary>
		/// Constructed during type initialization, before any other pub field can be used. If this
		/// constructor throws, the runtime records pub as failed, and every later access to any of
		/// its static fields throws TypeInitializationException.
		/// </summary>
		public static ATSSecurePostUI atsSecurePostUI = new ATSSecurePostUI();
		/// <summary>
		/// Has no initializer, so it stays null until assigned. A member call through it before
		/// then throws NullReferenceException.
		/// </summary>
		public static SigPlusNET topazSigPlus;

		//Imported Libraries
		public static sdr.dll.cSDR.Application app;
		public static sdr.dll.cSDR sr;
		/// <summary>
		/// The explicit null is the same as the default. sdr_sql and sdr_forms, like rw and
		/// cJalriVo further down, stay empty until some code assigns them.
		/// </summary>
		public static sdr_sql.dll.cSDRSql sdr_sql = null;
		/// <summary>
		/// Six separate Connection slots of the same type, so each can be replaced on its own
		/// without touching the others. None is given a value in this file.
		/// </summary>
		public static sdr_sql.dll.cSDRSql.Connection rwCnn;
		public static sdr_sql.dll.cSDRSql.Connection rwCnnImg;
		public static sdr_sql.dll.cSDRSql.Connection rwCnnHx;
		public static sdr_sql.dll.cSDRSql.Connection rwCnnMsg;
		public static sdr_sql.dll.cSDRSql.Connection regCnn;
		public static sdr_sql.dll.cSDRSql.Connection vehCnn;
		public static sdr_forms.dll.cSDRForms sdr_forms = null;
		/// <summary>
		/// From here on the pattern repeats: a field written with new gets its object during type
		/// initialization, and a field without one starts at its default. Each eager constructor
		/// runs even if its object is never used. Any eager constructor that throws stops all of
		/// pub from initializing.
		/// </summary>
		public static almevan.dll.cAlmeVan cAlmeVan = new almevan.dll.cAlmeVan();
		public static almevan.dll.cInspect.Inspection inspect;
		public static almevan.dll.cInspect cInspect = new almevan.dll.cInspect();
		public static belnedex.dll.cBelneDex label;
		public static sdr_msg.dll.cContacts cContacts = new sdr_msg.dll.cContacts();
		public static sdr_msg.dll.cTwilio twilio = new sdr_msg.dll.cTwilio();
		public static bririlia.dll.cBririLia print;
		public static talvitia.dll.cMELRATORVehicle cSDRVehicle;
		public static talvitia.dll.cVIN cVIN = new talvitia.dll.cVIN();
		public static valvorio.dll.cValvoRio reg;
		public static valvorio.dll.cAreaCode cAreaCode = new valvorio.dll.cAreaCode();
		public static valvorio.dll.cCountry cCountry = new valvorio.dll.cCountry();
		public static valvorio.dll.cState cState = new valvorio.dll.cState();
		public static valvorio.dll.cCity cCity = new valvorio.dll.cCity();
		public static valvorio.dll.cZip cZip = new valvorio.dll.cZip();

		public static jalrivo.dll.cAlldata cAlldata = new jalrivo.dll.cAlldata();
		public static jalrivo.dll.cJalriVo cJalriVo = null;
		public static jalrivo.dll.cYear cYear = new jalrivo.dll.cYear();
		public static jalrivo.dll.cMake cMake = new jalrivo.dll.cMake();
		public static jalrivo.dll.cModel cModel = new jalrivo.dll.cModel();
		public static jalrivo.dll.cSubmodel cSubmodel = new jalrivo.dll.cSubmodel();
		public static jalrivo.dll.cBody cBody = new jalrivo.dll.cBody();
		public static jalrivo.dll.cEngine cEngine = new jalrivo.dll.cEngine();
		public static jalrivo.dll.cFuel cFuel = new jalrivo.dll.cFuel();
		public static jalrivo.dll.cAspiration cAsp = new jalrivo.dll.cAspiration();
		public static jalrivo.dll.cMfr cMfr = new jalrivo.dll.cMfr();
		public static jalrivo.dll.cIgnition cIgnition = new jalrivo.dll.cIgnition();
		public static jalrivo.dll.cBedConfig cBedConfig = new jalrivo.dll.cBedConfig();
		public static jalrivo.dll.cBrake cBrake = new jalrivo.dll.cBrake();
		public static jalrivo.dll.cDriveType cDriveType = new jalrivo.dll.cDriveType();
		public static jalrivo.dll.cMfrBodyCode cMfrBodyCode = new jalrivo.dll.cMfrBodyCode();
		public static jalrivo.dll.cSpringType cSpringType = new jalrivo.dll.cSpringType();
		public static jalrivo.dll.cSteering cSteering = new jalrivo.dll.cSteering();
		public static jalrivo.dll.cTrans cTrans = new jalrivo.dll.cTrans();
		public static jalrivo.dll.cWheelBase cWheelBase = new jalrivo.dll.cWheelBase();
		public static jalrivo.dll.cVehicleConfig cVehicleConfig = new jalrivo.dll.cVehicleConfig();
		public static jalrivo.dll.cCarQuestVeh cCarQuestVeh = new jalrivo.dll.cCarQuestVeh();
		public static jalrivo.dll.cAAIA aaia = new jalrivo.dll.cAAIA();
		public static jalrivo.dll.cSSF cSSF = new jalrivo.dll.cSSF();
		/// <summary>
		/// cEpicor and cWHI are the only jalrivo objects built with a constructor argument, and
		/// both pass true. Every other jalrivo object here uses the parameterless constructor.
		/// </summary>
		public static jalrivo.dll.cEpicor cEpicor = new jalrivo.dll.cEpicor(true);
		public static jalrivo.dll.cTireConnect cTireConnect = new jalrivo.dll.cTireConnect();
		public static jalrivo.dll.cNHTSA cNHTSA = new jalrivo.dll.cNHTSA();
		public static jalrivo.dll.cEOrder.EOrder eOrder;
		public static jalrivo.dll.cCarFax cCarFax = null;
		public static jalrivo.dll.cCarQuest cCarQuest;
		public static jalrivo.dll.cEOrder cEOrder = new jalrivo.dll.cEOrder();
		public static jalrivo.dll.cEPart cEPart = new jalrivo.dll.cEPart();
		public static jalrivo.dll.cDST cDST;
		public static jalrivo.dll.cIAP iap;
		public static jalrivo.dll.cPodium cPodium = new jalrivo.dll.cPodium();
		public static jalrivo.dll.cNapa napa = new jalrivo.dll.cNapa();
		public static jalrivo.dll.cWHI cWHI = new jalrivo.dll.cWHI(true);

		/// <summary>
		/// Shares its name with the rw namespace, which is why the ORD_ constants need global::. In
		/// expression code inside pub, rw means this field, and it is null until assigned.
		/// </summary>
		public static rw.dll.cRW rw = null;
		public static rw_security.dll.cRWSecurity rw_security = new rw_security.dll.cRWSecurity();
		public static rw.dll.cAcctExport cAcctExport = new rw.dll.cAcctExport();
		public static rw.dll.pAcctExport pAcctExport = new rw.dll.pAcctExport();
		public static rw.dll.cAcctSet cAcctSet = new rw.dll.cAcctSet();
		public static rw.dll.cADP cADP = new rw.dll.cADP();
		public static rw.dll.cAudioVisual cAV = new rw.dll.cAudioVisual();
		public static rw.dll.cCashTrans cCashTrans = new rw.dll.cCashTrans();
		/// <summary>
		/// cash, like the other nested-type fields in this region, has no initializer and starts at
		/// its default: null for a class, zeroed for a struct. The owning c-prefixed objects beside
		/// such fields are created eagerly.
		/// </summary>
		public static rw.dll.cCashTrans.CashTransaction cash;
		public static rw.dll.cChart cChart = new rw.dll.cChart();
		public static rw.dll.cCompany cCo = new rw.dll.cCompany();
		/// <summary>
		/// co holds a single Company, while arrCo and arrCoAll hold arrays. The arrays start null,
		/// so reading Length or indexing before they are filled throws.
		/// </summary>
		public static rw.dll.cCompany.Company co;
		public static rw.dll.cCompany.Company[] arrCo;
		public static rw.dll.cCompany.Company[] arrCoAll;
		public static rw.dll.cColors cColors = new rw.dll.cColors();
		public static rw.dll.cCorp cCorp = new rw.dll.cCorp();
		public static rw.dll.cCorp.Corporate corp;
		public static rw.dll.cCredit cCredit = new rw.dll.cCredit();
		public static rw.dll.cCredit.CreditMemo credit;
		public static rw.dll.cCRM cCRM = new rw.dll.cCRM();
		public static rw.dll.cCust cCust = new rw.dll.cCust();
		/// <summary>
		/// cust, custRO and mergeCust are three independent slots of one type, so loading a
		/// customer into one leaves the others as they were. The same pattern appears for vehicles,
		/// suppliers, employees and repair order lists and details.
		/// </summary>
		public static rw.dll.cCust.Customer cust;
		public static rw.dll.cCust.Customer custRO;
		public static rw.dll.cCust.Customer mergeCust;
		public static rw.dll.cDailyReport cDR = new rw.dll.cDailyReport();
		public static rw.dll.cDB db = new rw.dll.cDB();
		public static rw.dll.cDefaults cDef = new rw.dll.cDefaults();
		public static rw.dll.cDemandforce cDemandforce = new rw.dll.cDemandforce();
		public static rw.dll.cEmp cEmp = new rw.dll.cEmp();
		public static rw.dll.pEmp pEmp = new rw.dll.pEmp();
		public static rw.dll.cEmp.Employee emp;
		public static rw.dll.cEmp.Employee[] arrEmpAll;
		public static rw.dll.cEmp.Employee[] arrEmp;
		public static rw.dll.cFluid cFluid = new rw.dll.cFluid();
		public static rw.dll.pFluid pFluid = new rw.dll.pFluid();
		public static rw.dll.cFluid.Fluid fluid;
		public static rw.dll.cGoals cGoals = new rw.dll.cGoals();
		public static rw.dll.cGroup cGroup = new rw.dll.cGroup();
		public static rw.dll.pGroup pGroup = new rw.dll.pGroup();
		public static rw.dll.cGroup.Group[] arrGroup;
		/// <summary>
		/// grp and its suffixed twins grpL, grpP, grpT, grpPK and grpLK let six group selections
		/// coexist. fGroupSel is likewise held in six fields with the same suffixes in the forms
		/// region.
		/// </summary>
		public static rw.dll.cGroup.Group grp;
		public static rw.dll.cGroup.Group grpL;
		public static rw.dll.cGroup.Group grpP;
		public static rw.dll.cGroup.Group grpT;
		public static rw.dll.cGroup.Group grpPK;
		public static rw.dll.cGroup.Group grpLK;
		public static rw.dll.cHistoryList cHistoryList = new rw.dll.cHistoryList();
		public static rw.dll.cHistoryList.HistoryList hxList;
		public static rw.dll.cHoliday cHoliday = new rw.dll.cHoliday();
		public static rw.dll.cHoliday.Holidays holiday;
		public static rw.dll.cImaging cImage = new rw.dll.cImaging();
		public static rw.dll.cInspectCat cInspectCat = new rw.dll.cInspectCat();
		public static rw.dll.cInspectCat.Category cat;
		public static rw.dll.cInspectQst cInspectQst = new rw.dll.cInspectQst();
		public static rw.dll.cInspectQst.Questions qst;
		public static rw.dll.cInvoice cInvoice = new rw.dll.cInvoice();
		public static rw.dll.cInvoice.SupplierInvoice inv;
		public static rw.dll.cItemCat cItemCat = new rw.dll.cItemCat();
		public static rw.dll.cItemCat.ItemCategory itemCat;
		public static rw.dll.cLaborMatrix cLaborMatrix = new rw.dll.cLaborMatrix();
		public static rw.dll.cLicense cLicense = new rw.dll.cLicense();
		public static rw.dll.cLabor cLabor = new rw.dll.cLabor();
		public static rw.dll.cLabor.AttachedLabors labors;
		public static rw.dll.cLabor.Labor labor;
		public static rw.dll.cLabor.Labor laborSelected;
		public static rw.dll.cLaborKit cLaborKit = new rw.dll.cLaborKit();
		public static rw.dll.cLaborKit.LaborKit lk;
		public static rw.dll.cLinks cLinks = new rw.dll.cLinks();
		public static rw.dll.cMarket cMarket = new rw.dll.cMarket();
		public static rw.dll.cMarket.Marketing market;
		public static rw.dll.cMarket.Marketing[] arrMarketAll;
		public static rw.dll.cMarkup cMarkup = new rw.dll.cMarkup();
		public static rw.dll.cMAS cMAS = new rw.dll.cMAS();
		public static rw.dll.cMechanicNet cMechanicNet = new rw.dll.cMechanicNet();
		public static rw.dll.cMerchPartners merchPartners = new rw.dll.cMerchPartners();
		public static rw.dll.cMiscPart cMiscPart = new rw.dll.cMiscPart();
		public static rw.dll.pMiscPart pMiscPart = new rw.dll.pMiscPart();
		public static rw.dll.cMiscPart.MiscPart mp;
		public static rw.dll.cMsg cMsg = new rw.dll.cMsg();
		public static rw.dll.cMisc cMisc = new rw.dll.cMisc();
		public static rw.dll.cOilSticker cOilSticker = new rw.dll.cOilSticker();
		public static rw.dll.cOptions cOpt = new rw.dll.cOptions();
		public static rw.dll.cOrder cOrder = new rw.dll.cOrder();
		public static rw.dll.cOrder.Order order;
		public static rw.dll.cPaperless cPaperless = new rw.dll.cPaperless();
		public static rw.dll.cPart cPart = new rw.dll.cPart();
		public static rw.dll.pPart pPart = new rw.dll.pPart();
		public static rw.dll.cPart.Part part;
		/// <summary>
		/// A second Part slot, separate from part, so both can be held at once. fSelInterPart in
		/// the forms region is likewise a second fPartSel, separate from fPartSel.
		/// </summary>
		public static rw.dll.cPart.Part interPart;
		public static rw.dll.cPartCore cPartCore = new rw.dll.cPartCore();
		public static rw.dll.cPartCore.PartCore core;
		public static rw.dll.cPartKit cPartKit = new rw.dll.cPartKit();
		public static rw.dll.pPartKit pPartKit = new rw.dll.pPartKit();
		public static rw.dll.cPartKit.PartKit pk;
		public static rw.dll.cPartMatrix cPartMatrix = new rw.dll.cPartMatrix();
		public static rw.dll.cPayment cPayment = new rw.dll.cPayment();
		public static rw.dll.cPayment.Payment pay;
		/// <summary>
		/// A second Payment slot, so a payment can be kept here while pay holds another.
		/// </summary>
		public static rw.dll.cPayment.Payment payToCredit;
		public static rw.dll.cPayMethod cPayMethod = new rw.dll.cPayMethod();
		public static rw.dll.cPayMethod.PaymentMethod payMethod;
		public static rw.dll.cPO cPO = new rw.dll.cPO();
		public static rw.dll.cPO.PurchaseOrder po;
		public static rw.dll.cPricing cPrice = new rw.dll.cPricing();
		public static rw.dll.cPrinting cPrint = new rw.dll.cPrinting();
		public static rw.dll.cReport cReport = new rw.dll.cReport();
		public static rw.dll.cQuickBooks cQB = new rw.dll.cQuickBooks();
		public static rw.dll.cReport.CloseDay closeDay;
		public static rw.dll.cRevise cRevise = new rw.dll.cRevise();
		public static rw.dll.cRO cRO = new rw.dll.cRO();
		public static rw.dll.cROLine cROLine = new rw.dll.cROLine();
		public static rw.dll.cROLine.ROLine roLine;
		public static rw.dll.cROLine.TireEstimate tireEst;
		/// <summary>
		/// roList, roListHx and quickEst share the ROList type, and roDet, roDetHx and quickEstDet
		/// share RODetail. Each list slot has a detail slot with the matching suffix, so three
		/// orders can be held side by side.
		/// </summary>
		public static rw.dll.cRO.ROList roList;
		public static rw.dll.cRO.ROList roListHx;
		public static rw.dll.cRO.ROList quickEst;
		public static rw.dll.cRO.RODetail roDet;
		public static rw.dll.cRO.RODetail roDetHx;
		public static rw.dll.cRO.RODetail quickEstDet;
		public static rw.dll.cROLine.ROLineDiscount roLineDiscount;
		public static rw.dll.cRWEpicor cRWEpicor = new rw.dll.cRWEpicor();
		public static rw.dll.pPrint pPrint = new rw.dll.pPrint();
		public static rw.dll.cSchedule cSchedule = new rw.dll.cSchedule();
		public static rw.dll.pSchedule pSchedule = new rw.dll.pSchedule();
		public static rw.dll.cSchedule.Schedule sched;
		public static rw.dll.cSchedule.ScheduleDay[] arrSchedDay;
		public static rw.dll.cSecurity cSecurity = new rw.dll.cSecurity();
		public static rw.dll.cSecurity.LoginInfo login;
		public static rw.dll.cServRem cServRem = new rw.dll.cServRem();
		public static rw.dll.pServRem pServRem = new rw.dll.pServRem();
		public static rw.dll.cServRemLabor cServRemLabor = new rw.dll.cServRemLabor();
		public static rw.dll.cServRemTemp cServRemTemp = new rw.dll.cServRemTemp();
		public static rw.dll.cServRemTemp.ServiceReminderTemplate servRemTemp;
		public static rw.dll.cSig cSig = new rw.dll.cSig();
		/// <summary>
		/// set is a contextual keyword in C# only inside property accessors, so it is a legal field
		/// name here and is read as pub.set.
		/// </summary>
		public static rw.dll.cRW.Settings set;
		public static rw.dll.pSettings pSettings = new rw.dll.pSettings();
		public static rw.dll.cSMS cSMS = new rw.dll.cSMS();
		public static rw.dll.cSMS.SMS sms;
		public static rw.dll.cStats cStats = new rw.dll.cStats();
		public static rw.dll.pStats pStats = new rw.dll.pStats();
		public static rw.dll.cSublet cSublet = new rw.dll.cSublet();
		public static rw.dll.cSublet.Sublet sublet;
		public static rw.dll.cSupplier cSupp = new rw.dll.cSupplier();
		public static rw.dll.pSupp pSupp = new rw.dll.pSupp();
		/// <summary>
		/// Both supplier arrays start null and are filled independently, so one being loaded says
		/// nothing about the other.
		/// </summary>
		public static rw.dll.cSupplier.Supplier[] arrSupp;
		public static rw.dll.cSupplier.Supplier[] arrSuppDD;
		public static rw.dll.cSupplier.Supplier supp;
		public static rw.dll.cSupplier.Supplier suppSelected;
		public static rw.dll.cSupplier.Supplier mergeSupp;
		public static rw.dll.cSuppHistoryList cSuppHxList = new rw.dll.cSuppHistoryList();
		public static rw.dll.cSuppHistoryList.SupplierHistoryList suppHxList;
		public static rw.dll.cSuppPay cSuppPay = new rw.dll.cSuppPay();
		public static rw.dll.cSuppPay.SupplierPayment suppPay;
		public static rw.dll.cTax cTax = new rw.dll.cTax();
		public static rw.dll.cTimeClock cTimeClock = new rw.dll.cTimeClock();
		public static rw.dll.cTimeClock.TimeClock tc;
		public static rw.dll.cTire cTire = new rw.dll.cTire();
		public static rw.dll.pTire pTire = new rw.dll.pTire();
		public static rw.dll.cTire.Tire tire;
		public static rw.dll.cTireEstSet cTireEstSet = new rw.dll.cTireEstSet();
		public static rw.dll.cVariables cVar = new rw.dll.cVariables();
		public static rw.dll.cVehicle cVehicle = new rw.dll.cVehicle();
		public static rw.dll.cVehicle.Vehicle veh;
		public static rw.dll.cVehicle.Vehicle mergeVeh;
		public static rw.dll.cVehicle.Vehicle vehRO;
		public static rw.dll.pVeh pVeh = new rw.dll.pVeh();
		public static rw.dll.cVehPhoto cVehPhoto = new rw.dll.cVehPhoto();
		public static rw.dll.cVehPhoto.VehiclePhoto vehPhoto;
		public static rw.dll.cVehPhotoPic cVehPhotoPic = new rw.dll.cVehPhotoPic();
		public static rw.dll.cWebSet cWebSet = new rw.dll.cWebSet();
		public static rw.dll.pMatrix pMatrix = new rw.dll.pMatrix();
		public static rw.dll.pMarket pMarket = new rw.dll.pMarket();
		public static rw.dll.pRO pRO = new rw.dll.pRO();
		public static rw.dll.pCust pCust = new rw.dll.pCust();
		public static rw.dll.pSublet pSublet = new rw.dll.pSublet();
		public static rw.dll.pLabor pLabor = new rw.dll.pLabor();
		public static cImportRW45Data.ConvertSettings importSet;
		/// <summary>
		/// The field has the same name as its type, which C# allows. In a member access through
		/// this name, an instance member resolves through the field and a static member resolves
		/// through the type; in type positions such as cImportRW45Data.ConvertSettings, the name
		/// always means the type. cMain, cBackup and most forms below follow the same naming.
		/// </summary>
		public static cImportRW45Data cImportRW45Data = new cImportRW45Data();
		#endregion

		#region Global Classes
		/// <summary>
		/// The helper classes in this region are created eagerly with the rest of pub, while fMain
		/// starts null.
		/// </summary>
		public static cMain cMain = new cMain();
		public static fMain fMain = null;
		public static cBackup cBackup = new cBackup();
		public static cCopyData cCopyData = new cCopyData();
		public static cRestore cRestore = new cRestore();
		public static cScanBarcode cBarcode = new cScanBarcode();
		public static cSigCapture cSigCapture = new cSigCapture();
		public static cWP cWP = new cWP();
		#endregion

		#region Global Forms
		/// <summary>
		/// Every form slot starts null. Closing or disposing a form does not reset its field; the
		/// reference remains until some code sets the field again.
		/// </summary>
		public static fAcctExport fAcctExport = null;
		public static fAcctSet fAcctSet = null;
		public static fAlldataPL fAlldataPL = null;
		public static fAlldataNav fAlldataNav = null;
		public static fAudioVisual fAV = null;
		public static fBackup fBackup = null;
		public static fCarQuest fCarQuest = null;
		public static fCashier fCashier = null;
		public static fCashTransSel fCashTransSel = null;
		public static fChargeLabor fChargeLabor = null;
		public static fChargePart fChargePart = null;
		public static fCompany fCompany = null;
		public static fCopyDataStat fCopyDataStat = null;
		public static fCreditMemoEdit fCreditMemoEdit = null;
		public static fCreditMemoSel fCreditMemoSel = null;
		public static fCustEdit fCustEdit = null;
		public static fCustSel fCustSel = null;
		public static fDefaults fDefaults = null;
		public static fEmpEdit fEmpEdit = null;
		public static fEmpSel fEmpSel = null;
		public static fFinish fFinish = null;
		public static fFluidSel fFluidSel = null;
		public static fFluidEdit fFluidEdit = null;
		public static fGroupSel fGroupSel = null;
		/// <summary>
		/// Six fGroupSel fields with the same suffixes as the grp fields, so separate selectors can
		/// be open or kept at the same time.
		/// </summary>
		public static fGroupSel fGroupSelL = null;
		public static fGroupSel fGroupSelP = null;
		public static fGroupSel fGroupSelT = null;
		public static fGroupSel fGroupSelPK = null;
		public static fGroupSel fGroupSelLK = null;
		public static fHolidaySel fHolidaySel = null;
		public static fImportRW45DataStat fImportRW45DataStat = null;
		public static fInspectCatSel fInspectCatSel = null;
		public static fInspectQstSel fInspectQstSel = null;
		public static fInvoiceEdit fInvoiceEdit = null;
		public static fInvoiceSel fInvoiceSel = null;
		public static fItemCatSel fItemCatSel = null;
		public static fLaborEdit fLaborEdit = null;
		public static fLaborSel fLaborSel = null;
		public static fLaborMatrix fLaborMatrix = null;
		public static fLinear fLinear = null;
		public static fLKEdit fLKEdit = null;
		public static fLKSel fLKSel = null;
		/// <summary>
		/// fMainMenu holds an fNav, not a type of its own name.
		/// </summary>
		public static fNav fMainMenu = null;
		public static fMarketEdit fMarketEdit = null;
		public static fMarketSel fMarketSel = null;
		public static fMarkup fMarkup = null;
		public static fMisc fMisc = null;
		public static fMiscPartEdit fMiscPartEdit = null;
		public static fMiscPartSel fMiscPartSel = null;
		public static fMsgContact fMsgContact = null;
		public static fOrderEdit fOrderEdit = null;
		public static fOrderEditRec fOrderEditRec = null;
		public static fOrderEditRet fOrderEditRet = null;
		public static fOrderSelPO fOrderSelPO = null;
		public static fOrderSelInv fOrderSelInv = null;
		public static fOrderSelCM fOrderSelCM = null;
		public static fPartEdit fPartEdit = null;
		public static fPartCoreEdit fPartCoreEdit = null;
		public static fPartCoreSel fPartCoreSel = null;
		public static fPartSel fPartSel = null;
		public static fPartSel fSelInterPart = null;
		public static fPayMethodSel fPayMethodSel = null;
		public static fPendingRet fPendingRet = null;
		public static fPKEdit fPKEdit = null;
		public static fPKSel fPKSel = null;
		public static fPricing fPricing = null;
		public static fPOEdit fPOEdit = null;
		public static fPOSel fPOSel = null;
		public static fQuickEst fQuickEst = null;
		public static fReminderList fReminderList = null;
		public static fReports fReports = null;
		public static fReprint fReprint = null;
		public static fRestore fRestore = null;
		public static fReturn fReturn = null;
		/// <summary>
		/// fRevise holds an fRevision. fROHx below is a second fRO, separate from fRO.
		/// </summary>
		public static fRevision fRevise = null;
		public static fRO fRO = null;
		public static fRO fROHx = null;
		public static fROFluid fROFluid = null;
		public static fROLabor fROLabor = null;
		public static fROList fROList = null;
		public static fROListTech fROListTech = null;
		public static fROMiscPart fROMiscPart = null;
		public static fROPart fROPart = null;
		public static fROSublet fROSublet = null;
		public static fROTire fROTire = null;
		public static fSchedEdit fSchedEdit = null;
		public static fSchedSel fSchedSel = null;
		public static fSchedule fSchedule = null;
		public static fServRemTempSel fServRemTempSel = null;
		public static fSettings fSettings = null;
		public static fSMSSel fSMSSel = null;
		public static fStart fStart = null;
		public static fStats fStats = null;
		/// <summary>
		/// fStatus is the only form type qualified with rw.dll; fStatusBW below is a different
		/// type.
		/// </summary>
		public static rw.dll.fStatus fStatus = null;
		public static fStatusBW fStatusBW = null;
		public static fSubletEdit fSubletEdit = null;
		public static fSubletSel fSubletSel = null;
		public static fSuppEdit fSuppEdit = null;
		public static fSuppSel fSuppSel = null;
		public static fTimeClockSel fTimeClockSel = null;
		/// <summary>
		/// A second fTimeClockSel, separate from fTimeClockSel, so both can exist at once.
		/// </summary>
		public static fTimeClockSel fTimeClockSelRO = null;
		public static fTireEdit fTireEdit = null;
		public static fTireEst fTireEst = null;
		public static fTireSel fTireSel = null;
		public static fVehEdit fVehEdit = null;
		public static fVehPhotoSel fVehPhotoSel = null;
		#endregion

		#region Colors
		/// <summary>
		/// Color is a value type, so a control given one of these colors keeps it even if the field
		/// is later reassigned. Only code that reads the field again sees the new color. The
		/// settings come in B and F pairs.
		/// </summary>
		public static Color colorLockedB = Color.DarkGray;
		public static Color colorLockedF = Color.White;
		public static Color colorSecureB = Color.Pink;
		public static Color colorSecureF = Color.Black;
		public static Color colorHistoryF = Color.Black;
		public static Color colorHistoryB = Color.Wheat;
		public static Color colorPKHolderF = Color.Yellow;
		public static Color colorPKHolderB = Color.Black;
		#endregion

		#region Global Variables
		/// <summary>
		/// Plain static flags with no locking. Any code can read or write them, and a flag stays
		/// set until some code clears it.
		/// </summary>
		public static bool ForceExit = false;
		public static bool SkipSelCust = false;
		public static bool UpdateCustHx = false;
		public static bool SaveOrderStat = false;
		public static bool ROPrinted = false;
		public static bool done = false;
		public static bool AllowAutoPrint = false;
		public static bool SQLServer = false;
		public static bool MsgInterface = false;
		public static bool Expired = false;
		public static bool dev = false;
		public static bool debug = false;
		public static bool UpdateContent = false;
		public static bool init = false;
		public static bool AddNewStore = false;
		public static bool AllDates = false;
		/// <summary>
		/// Qty is a float, so fractional quantities fit, within single-precision rounding.
		/// </summary>
		public static float Qty = 0;
		public static Int32 CID = 0;
		public static Int32 CustType = 0;
		public static Int32 NewCustLocCoID = 0;
		public static Int32 EmailType = 0;
		public static Int32 StockedType = 0;
		public static Int32 iStart = 0;
		public static Int32 iEnd = 0;
		public static Int32 PLType = 0;
		/// <summary>
		/// AllLocCoIDs starts null rather than as an empty array, so a loop over it needs a null
		/// check first.
		/// </summary>
		public static Int32[] AllLocCoIDs = null;
		public static Int32 SaveRetSuppID = 0;
		public static Int32 VehInspectTemplateID = 0;
		/// <summary>
		/// dpi has no initializer and stays null until a Graphics object is assigned.
		/// </summary>
		public static System.Drawing.Graphics dpi;
		/// <summary>
		/// dt starts as DateTime.MinValue, not the current time.
		/// </summary>
		public static System.DateTime dt;
		public static string ReportCoString = null;
		public static string EOrderGroupCode;
		public static string sdrFTPAddr = null;
		public static string sdrFTPUser = null;
		public static string sdrFTPPass = null;
		public static string CurrentProgVer = null;
		public static string CurrentContentVer = null;
		public static string Start = null;
		public static string End = null;
		public static string err = null;
		/// <summary>
		/// AdminUsers and DefTech have no initializer, which leaves them null, the same as the
		/// explicit null on the strings around them.
		/// </summary>
		public static string[] AdminUsers;
		public static string DefTech;
		public static string SaveReturnEmp = null;
		public static string SaveReturnReason = null;
		public static string VehPhotoPicFolder = null;
		public static string PDFFolder = null;
		public static string ImagingFolder = null;
		public static string WebUpdateVer = null;
		public static string ContentUpdateVer = null;
		#endregion
	}
}
