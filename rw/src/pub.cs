/*
 * Holds one process-wide set of shared objects as static fields: a SQL command timeout, report and
 * item-type codes, external library objects, one instance of each business class, and display
 * colors. The static field initializers run in declaration order, once, before any static member
 * of pub is first used. After that, every caller reaches the same instances through pub. Fields
 * initialized to null stay null until some caller assigns them, so code reading them has to cope
 * with null.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Windows.Forms;

namespace rw.dll
{
    /// <summary>
    /// A struct is used here only as a holder of static members; no instance fields are declared,
    /// so creating a pub value carries no state.
    /// </summary>
    public struct pub
    {
        /// <summary>
        /// Being a const, the value 120 is copied into each calling assembly at build time, so
        /// changing it only takes effect in assemblies rebuilt against this one.
        /// </summary>
        public const int COMMAND_TIMEOUT = 120;

        // Report choices of the stock reports (cPart.GetPartReportSQL): the order, numbered as the fluid and tire
        // reports number theirs, and the stocked filter (fStocked: 0 stocked, 1 not stocked, 2 both).
        public enum enumReportOrder { partNo = 0, desc = 1, mfg = 3, loc = 4, group = 5, reorder = 6, reorderBelow = 7, noSales = 8 }
        /// <summary>
        /// Values match fStocked 0 and 1 in the comment above; there is no member for 2 (both), so
        /// that case has to be passed as a plain number.
        /// </summary>
        public enum ReportStockType { Stocked = 0, NotStocked = 1 }
        // Item types of supplier credit memos and their order lines (tblROLine.ItemTypeID), and the accounting
        // programs of the supplier invoice and credit memo exports (acct.Software: 1 file export, 2 QuickBooks).
        public class Item { public const int Fees = cLabor.LaborType, Parts = cPart.PartType, Sublet = cSublet.SubletType, Fluids = cFluid.FluidType, Misc = cMiscPart.MiscPartType, Tires = cTire.TireType; }
        /// <summary>
        /// Item aliases other classes' type constants, so a credit memo line's ItemTypeID equals
        /// the code those classes use; these two values are the acct.Software codes 1 and 2.
        /// </summary>
        public class Software { public const int NXTAcct_Premise = 1, QuickBooksAPI = 2; }

        //sdr objects
        public static sdr.dll.cSDR sr = null;
        /// <summary>
        /// app, dev and Web start at their type defaults (false for the bools) and change only when
        /// assigned.
        /// </summary>
        public static sdr.dll.cSDR.Application app;
        public static bool dev;
        public static bool Web;
        public static sdr_forms.dll.cSDRForms sdr_forms = null;
        public static sdr_msg.dll.cTwilio cTwilio = new sdr_msg.dll.cTwilio();
        /// <summary>
        /// At initialization app has not been assigned yet, so print is built with a default
        /// application value rather than with app.
        /// </summary>
        public static bririlia.dll.cBririLia print = new bririlia.dll.cBririLia(default(sdr.dll.cSDR.Application), true);
        public static sdr_sql.dll.cSDRSql sdr_sql = null;
        public static talvitia.dll.cMELRATORVehicle cSDRVehicle = null;
        /// <summary>
        /// Unlike cEOrder, cEPart and cNapa, which are created at initialization, cCarQuest, cDST,
        /// cEpicor and cIAP start null.
        /// </summary>
        public static jalrivo.dll.cCarQuest cCarQuest = null;
        public static jalrivo.dll.cDST cDST = null;
        public static jalrivo.dll.cEOrder cEOrder = new jalrivo.dll.cEOrder();
        public static jalrivo.dll.cEPart cEPart = new jalrivo.dll.cEPart();
        public static jalrivo.dll.cEpicor cEpicor = null;
        public static jalrivo.dll.cIAP cIAP = null;
        public static jalrivo.dll.cNapa cNapa = new jalrivo.dll.cNapa();
        public static Topaz.SigPlusNET topazSigPlus = new Topaz.SigPlusNET();
        /// <summary>
        /// One shared string for every caller, so a later write replaces an earlier message.
        /// </summary>
        public static string err;

        //rw objects
        public static cRW cRW = null;
        /// <summary>
        /// Each object below is constructed once during pub's type initialization; if any
        /// constructor throws, the type initialization fails and pub stays unusable for the rest of
        /// the process.
        /// </summary>
        public static cAcctExport cAcctExport = new cAcctExport();
        public static cAcctSet cAcctSet = new cAcctSet();
        public static cAudioVisual cAV = new cAudioVisual();
        public static cCashTrans cCashTrans = new cCashTrans();
        public static cCompany cCo = new cCompany();
        public static cColors cColors = new cColors();
        public static cCredit cCredit = new cCredit();
        public static cCRM cCRM = new cCRM();
        public static cCust cCust = new cCust();
        public static cDailyReport cDR = new cDailyReport();
        public static cDefaults cDef = new cDefaults();
        public static cEmp cEmp = new cEmp();
        public static cFluid cFluid = new cFluid();
        public static cGoals cGoals = new cGoals();
        public static cHistoryList cHistoryList = new cHistoryList();
        public static cHoliday cHoliday = new cHoliday();
        public static cImaging cImage = new cImaging();
        public static cInspectCat cInspectCat = new cInspectCat();
        public static cInvoice cInvoice = new cInvoice();
        public static cLabor cLabor = new cLabor();
        public static cLaborKit cLaborKit = new cLaborKit();
        public static cLaborMatrix cLaborMatrix = new cLaborMatrix();
        public static cLinks cLinks = new cLinks();
        public static cMarket cMarket = new cMarket();
        public static cMarkup cMarkup = new cMarkup();
        public static cMAS cMAS = new cMAS();
        public static cMerchPartners cMerchPartnersDll = new cMerchPartners();
        public static cMisc cMisc = new cMisc();
        public static cMiscPart cMiscPart = new cMiscPart();
        public static cMsg cMsg = new cMsg();
        public static cOilSticker cOil = new cOilSticker();
        public static cOptions cOpt = new cOptions();
        public static cOrder cOrder = new cOrder();
        public static cPaperless cPaperless = new cPaperless();
        public static cPart cPart = new cPart();
        public static cPartCore cPartCore = new cPartCore();
        public static cPartKit cPartKit = new cPartKit();
        public static cPartMatrix cPartMatrix = new cPartMatrix();
        public static cPayment cPayment = new cPayment();
        public static cPayMethod cPayMethod = new cPayMethod();
        public static cPO cPO = new cPO();
        public static cPricing cPrice = new cPricing();
        public static cPrinting cPrint = new cPrinting();
        public static cQuickBooks cQB = new cQuickBooks();
        public static cReport cReport = new cReport();
        public static cRevise cRevise = new cRevise();
        public static cRO cRO = new cRO();
        public static cROLine cROLine = new cROLine();
        public static cSchedule cSchedule = new cSchedule();
        public static cSecurity cSecurity = new cSecurity();
        public static cServRemLabor cServRemLabor = new cServRemLabor();
        public static cStats cStats = new cStats();
        public static cSublet cSublet = new cSublet();
        public static cSupplier cSupp = new cSupplier();
        public static cSuppHistoryList cSuppHistoryList = new cSuppHistoryList();
        public static cTax cTax = new cTax();
        public static cTimeClock cTimeClock = new cTimeClock();
        public static cTire cTire = new cTire();
        public static cTireEstSet cTireEstSet = new cTireEstSet();
        public static cVariables cVar = new cVariables();
        public static cVehicle cVehicle = new cVehicle();
        public static cVehPhoto cVehPhoto = new cVehPhoto();
        public static cVehPhotoPic cVehPhotoPic = new cVehPhotoPic();
        public static cWebSet cWebSet = new cWebSet();

        /// <summary>
        /// These three are created and shared the same way as the objects above.
        /// </summary>
        public static pCust pCust = new pCust();
        public static pPrint pPrint = new pPrint();
        public static pRO pRO = new pRO();

        //colors
        public static Color colorLockedB = Color.DarkGray;
        /// <summary>
        /// Color is a struct, so callers hold copies; assigning a new color here affects only later
        /// reads, not copies already taken.
        /// </summary>
        public static Color colorLockedF = Color.White;
        public static Color colorSecureB = Color.Pink;
        public static Color colorSecureF = Color.Black;
        public static Color colorHistoryF = Color.Black;
        public static Color colorHistoryB = Color.Wheat;
        public static Color colorPKHolderF = Color.Yellow;
        public static Color colorPKHolderB = Color.Black;

        /// <summary>
        /// Starts null; code reading fStatus before it is assigned gets null.
        /// </summary>
        public static fStatus fStatus = null;
    }
}
