/*
 * Static fields are filled in two ways. Most partner and vehicle objects come from field
 * initializers, which run no later than the first access to any static member of pub. The library
 * handles, connections, cDST, cEpicor, cIAP and cWHI start null or default until a cJalriVo
 * constructor sets them. Each of those constructors writes to pub in its first statement, so that
 * write is the latest point at which the eager creation happens.
 */
namespace jalrivo.dll
{
    /// <summary>
    /// Process-wide service registry: every member is static, so all callers share one set of
    /// partner and vehicle objects, and the cJalriVo constructors replace the library handles each
    /// time one runs.
    /// </summary>
    public struct pub
    {
        // ToolTip
        public static System.Windows.Forms.ToolTip tt;
        
        //Misc
        public static bool debug = false;
        
        // melrator_dll
        public static sdr.dll.cSDR sr = null;
        /// <summary>
        /// Assigned by the two constructors that take an Application. The other constructors read
        /// whatever it already holds.
        /// </summary>
        public static sdr.dll.cSDR.Application app;

        // melrator_sql_dll
        public static sdr_sql.dll.cSDRSql sdr_sql = null;

        /// <summary>
        /// Set by the cJalriVo constructors that take a Connection. The other two constructors
        /// leave its previous value in place.
        /// </summary>
        public static sdr_sql.dll.cSDRSql.Connection vehCnn;
        public static sdr_sql.dll.cSDRSql.Connection regCnn;
   
        // bririlia_dll
        public static bririlia.dll.cBririLia print = null;

        // melrator_web_dll
        public static sdr_web.dll.cSDRWeb sdr_web = null;

        // melrator_forms_dll
        public static sdr_forms.dll.cSDRForms sdr_forms = null;

        // jalrivo core class
        public static cJalriVo partners = null;

        // jalrivo classes

        public static cAlldata cAlldata = new cAlldata();
        /// <summary>
        /// Declared without an initializer, so it holds its type's default value until something
        /// assigns it.
        /// </summary>
        public static cAAIA.AAIAVehicle aaiaVeh;
        public static cAAIA cAAIA = new cAAIA();
        public static cAspiration cAspiration = new cAspiration();
            public static cBaseVehicle cBaseVehicle = new cBaseVehicle();
        public static cBedConfig cBedConfig = new cBedConfig();
        public static cBody cBody = new cBody();
        public static cBrake cBrake = new cBrake();
        public static cDriveType cDriveType = new cDriveType();
        public static cEngine cEngine = new cEngine();
        public static cFuel cFuel = new cFuel();
        public static cIgnition cIgnition = new cIgnition();
        public static cMake cMake = new cMake();
        public static cMfr cMfr = new cMfr();
        public static cMfrBodyCode cMfrBodyCode = new cMfrBodyCode();
        public static cModel cModel = new cModel();
        public static cSpringType cSpringType = new cSpringType();
        public static cSteering cSteering = new cSteering();
        public static cSubmodel cSubmodel = new cSubmodel();
        public static cTrans cTrans = new cTrans();
        public static cVehicle cVehicle = new cVehicle();
        public static cVehicleConfig cVehicleConfig = new cVehicleConfig();
        public static cVehType cVehType = new cVehType();
        public static cWheelBase cWheelBase = new cWheelBase();
        public static cYear cYear = new cYear();


        /// <summary>
        /// Created eagerly together with the other partner objects, so their constructors run
        /// whether or not the process ever uses them.
        /// </summary>
        public static cNHTSA cNHTSA = new cNHTSA();
            public static cRecall cRecall = new cRecall();
            public static cTSB cTSB = new cTSB();
            /// <summary>
            /// Starts null, and as a static it is shared by every caller in the process.
            /// </summary>
            public static string NHTSAVINReturn = null;

        public static cEOrder cEOrder = new cEOrder();
        public static cEOrder.EOrder eOrder;

        // CarQuest
        public static cCarQuest cCarQuest = new cCarQuest(true);
        /// <summary>
        /// Created at type load, before any cJalriVo constructor has set the debug flag.
        /// </summary>
        public static cCarQuestVeh cCarQuestVeh = new cCarQuestVeh();
        
        // DST
        public static cDST cDST = null;

        // Epart
        public static cEPart cEPart = new cEPart();

        // Epicor
        public static cEpicor cEpicor = null;

        // IAP
        public static cIAP cIAP = null;

        // National
        public static cNapa cNapa = new cNapa();
        public static cSSF cSSF = new cSSF();
        public static cTireConnect cTireConnect = new cTireConnect();

        // WHI
        public static cWHI cWHI = null;

        // WEB UI
        public static fNAPAWeb fNAPAWeb = null;
        /// <summary>
        /// These form references start null, so a form of these types exists only once code assigns
        /// one.
        /// </summary>
        public static fWHIWeb fWHIWeb = null;

        // Import
        public static fImportAAIA fImportAAIA = null;
        public static fAAIAReadStat fAAIAReadStat = null;

        //Overlay NHTSA Import
        public static fNHTSAImporter fNHTSAImporter = new fNHTSAImporter();

        // Misc Public Variables
        public static string err = null;
        /// <summary>
        /// These values persist for the life of the process. No cJalriVo constructor resets them,
        /// so a value set by one caller is seen by every later caller.
        /// </summary>
        public static bool Order = false;
        public static bool UpperCaseVehicle = false;
        public static int CarQuestVehSel = 0;

        //IAP
        public static string tireConnectJSON;

        //EPart            
        public static string Selection;
        /// <summary>
        /// Starts null. As statics, the Selection and Vehicle set by one caller are visible to
        /// every other caller.
        /// </summary>
        public static string Vehicle;
    }
}
