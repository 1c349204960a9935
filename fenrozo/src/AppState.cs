using jalrivo.dll;
using System.Windows.Forms;

namespace fenrozo.dll
{
    /// <summary>
    /// Shared static objects for the whole library; every class here reaches its connections,
    /// helpers and sibling objects through these fields.
    /// </summary>
    public struct AppState
    {
        // link to the cMELRATORForms functions...
        public static sdr_forms.dll.cSDRForms melrator_forms = null;
        // private and vehicle database connection parameters...
        public static sdr_sql.dll.cSDRSql.Connection PrimaryConnection = new sdr_sql.dll.cSDRSql.Connection();
        public static sdr_sql.dll.cSDRSql.Connection VehicleConnection = new sdr_sql.dll.cSDRSql.Connection();
        // private partner object that will be shared across all apps...
        public static jalrivo.dll.cJalriVo cJalriVo = null;
        // specific vehicle specification object collections...
        public static cYear cYear = new cYear();
        public static cMake cMake = new cMake();
        public static cModel cModel = new cModel();
        public static cEngine cEngine = new cEngine();
        // printing facility...
        public static bririlia.dll.cBririLia print = new bririlia.dll.cBririLia(default(sdr.dll.cSDR.Application), true);
        /// <summary>
        /// Reporter and melrator_sql start as null and must be set before any data method runs,
        /// since every method calls them.
        /// </summary>
        public static sdr.dll.cSDR Reporter = null;
        public static sdr_sql.dll.cSDRSql melrator_sql = null;
        public static sdr_sql.dll.cSDRSql sdr_sql => melrator_sql;
        // dlls local to this project...
        public static cFenroZo cFenroZo = new cFenroZo();
        /// <summary>
        /// Single shared instances of the classes in this library.
        /// </summary>
        public static cItem cItem = new cItem();
        public static cVehLabor cVehLabor = new cVehLabor();
        public static cGroup cGroup = new cGroup();
        public static cSubgroup cSubgroup = new cSubgroup();
        // forms local to this DLL...
        public static fItemSel fItemSel = new fItemSel();
        // return string...
        public static string err = null;
    }

    /// <summary>
    /// The name cVehLabor reaches the SQL helper by.
    /// </summary>
    public struct pub
    {
        public static sdr_sql.dll.cSDRSql sdr_sql => AppState.melrator_sql;
    }
}
