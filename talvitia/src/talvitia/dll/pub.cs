/*
 * Holds the process-wide state shared by cMELRATORVehicle and the forms it opens, as static fields
 * of a struct, so code in the library reads and writes the same values without passing them
 * around. Helper objects from the other libraries stay null until a cMELRATORVehicle constructor
 * assigns them. Data and lookup objects, the connection wrappers and the current vehicle struct
 * are created when the type is first used. Dialog results are exchanged here as well: ShowVehEntry
 * and ShowVINResults read talviTia and aaiaVeh after their dialogs close.
 */
using sdr.dll;
using sdr_forms.dll;
using jalrivo.dll;
using System.Data.OleDb;
using System.Windows.Forms;

namespace talvitia.dll {
    /// <summary>
    /// All members are static, so every reference to pub reaches the same single set of values.
    /// </summary>
    public struct pub {

        #region melrator

        /// <summary>
        /// These helpers stay null until a cMELRATORVehicle constructor runs, so members that use
        /// them need an instance created first.
        /// </summary>
        public static cSDR sr = null;
        /// <summary>
        /// Created up front so ShowVehEntry can set pub.app.DataPath even when the first
        /// constructor, which never assigns app, was used.
        /// </summary>
        public static cSDR.Application app = new cSDR.Application();

        #endregion

        #region sdr_sql

        public static sdr_sql.dll.cSDRSql sdr_sql = null;

        /// <summary>
        /// Created here; ShowVehEntry and ShowVINCoverage set its cnn field, while the web
        /// constructor replaces the whole wrapper.
        /// </summary>
        public static sdr_sql.dll.cSDRSql.Connection vehCnn =
            new sdr_sql.dll.cSDRSql.Connection();
        public static sdr_sql.dll.cSDRSql.Connection regCnn =
            new sdr_sql.dll.cSDRSql.Connection();

        #endregion

        #region sdr_forms

        public static cSDRForms sdr_forms = null;

        #endregion

        #region sdr_web

        public static sdr_web.dll.cSDRWeb sdr_web = null;
        
        #endregion

        #region bririlia

        public static bririlia.dll.cBririLia print = null;
        
        #endregion

        #region valvorio

        public static valvorio.dll.cValvoRio reg = null;
        public static valvorio.dll.cCountry melrator_reg_country =
            new valvorio.dll.cCountry();

        #endregion

        #region jalrivo

        /// <summary>
        /// ShowVINResults copies this into its result only when the dialog returns OK.
        /// </summary>
        public static jalrivo.dll.cAAIA.AAIAVehicle aaiaVeh =
            new jalrivo.dll.cAAIA.AAIAVehicle();

        public static cJalriVo partners = null;
        public static cAAIA cAAIA = new cAAIA();

        public static cAspiration cAspiration =
            new cAspiration();
        public static cBaseVehicle cBaseVehicle =
            new cBaseVehicle();
        public static cBedConfig cBedConfig =
            new cBedConfig();
        public static cBody cBody = 
            new cBody();
        public static cBrake cBrake =
            new cBrake();
        /// <summary>
        /// Unlike the other jalrivo objects here, cCarFax is left null until a constructor builds
        /// it with the debug flag.
        /// </summary>
        public static cCarFax cCarFax = null;
        public static cCarQuestVeh cCarQuestVeh =
            new cCarQuestVeh();
        public static cDriveType cDriveType = 
            new cDriveType();
        public static cEngine cEngine = 
            new cEngine();
        public static cFuel cFuel = 
            new cFuel();
        public static cIgnition cIgnition = 
            new cIgnition();
        public static cMake cMake = 
            new cMake();
        public static cMfr cMfr = 
            new cMfr();
        public static cMfrBodyCode cMfrBodyCode = 
            new cMfrBodyCode();
        public static cModel cModel =
            new cModel();
        public static cNHTSA cNHTSA =
            new cNHTSA();
        public static cRecall cRecall = 
            new cRecall();
        public static cSpringType cSpringType = 
            new cSpringType();
        public static cSteering cSteering =
            new cSteering();
        public static cSubmodel cSubmodel = 
            new cSubmodel();
        public static cTrans cTrans =
            new cTrans();
        public static cTSB cTSB = 
            new cTSB();
        public static cVehicle cVehicle =
            new cVehicle();
        public static cVehicleConfig cVehicleConfig =
            new cVehicleConfig();
        public static cVehType cVehType = 
            new cVehType();
        public static cWheelBase cWheelBase = 
            new cWheelBase();
        public static cYear cYear = new cYear();

        #endregion

        #region talvitia

        public static cCountry cCountry =
            new cCountry();
        public static cDBEditor cDBEditor = 
            new cDBEditor();
        public static cDBExport cDBExport =
            new cDBExport();
        /// <summary>
        /// Set to the instance by each constructor; null until one runs.
        /// </summary>
        public static cMELRATORVehicle cMELRATORVehicle = null;
        public static cVehImport cVehImport =
            new cVehImport();
        public static cVehMaintenance cVehMaintenance =
            new cVehMaintenance();
        public static cVIN cVIN = new cVIN();
        public static cVINData cVINData =
            new cVINData();
        public static cWMI cWMI = new cWMI();

        /// <summary>
        /// Working copy of the vehicle being edited: ShowVehEntry seeds it from the caller's struct
        /// and copies it back only on OK.
        /// </summary>
        public static cMELRATORVehicle.MELRATORVehicle talviTia =
            new cMELRATORVehicle.MELRATORVehicle();

        #endregion

        #region fenrozo

        public static fenrozo.dll.cVehLabor cVehLabor =
            new fenrozo.dll.cVehLabor();

        #endregion

        #region form(s)

        public static fAddVehicle fAddVehicle = null;
        public static fDBEditor fDBEditor = null;
        public static fDBExporter fDBExporter = null;
        /// <summary>
        /// Created at type initialization; ShowMenu replaces it with a new form on each call.
        /// </summary>
        public static fMenu fMenu = new fMenu();
        public static fParseVINData fParseVINData = null;
        public static fVehImport fVehImport = null;
        public static fVINCoverage fVINCoverage = null;
        public static fWMISel fWMISel = null;

        #endregion

        #region variable(s)

        public static string err = null;
        /// <summary>
        /// Set by the constructors; the helpers received their own copy when built, but
        /// ShowVINCoverage reads this field again when it rebuilds pub.sr.
        /// </summary>
        public static bool debug = false;
        public static bool UpperCaseVehicle = false;
        public static bool EnableCarFax = false;
        public static string Selection = null;
        /// <summary>
        /// ShowVehEntry overwrites VINDecoder, the CarQuest credentials and EnableCarFax from its
        /// arguments on each call, so these starting values apply only before the first call.
        /// </summary>
        public static int VINDecoder = 0;
        public static string CarQuestUsername = "<CARQUEST_USERNAME>";
        public static string CarQuestPassword = "<CARQUEST_PASSWORD>";

        #endregion
    }
}
