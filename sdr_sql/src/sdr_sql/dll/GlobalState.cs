using System.Windows.Forms;

namespace sdr_sql.dll
{
    /// <summary>structure of public data</summary>
    public struct GlobalState
    {
        /// <summary>
        /// Static fields on a struct: all state is shared process-wide, and every field stays null
        /// until some other code assigns it.
        /// </summary>
        public static fMenu fMenu = null;                   //form of main menu
        public static fAttachDB fAttachDB = null;           //form of attach Database
        public static fShrinkArchDB fShrinkArchDB = null;   //form of shrink Archive Database

        public static sdr.dll.cSDR SdrClient = null;        //SDR object
        public static cSDRSql cSDRSql = null;               //SDRSql object

        /// <summary>
        /// Holds the last error message; null means no error recorded.
        /// </summary>
        public static string err = null;                    //error
    }
}
