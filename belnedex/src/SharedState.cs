/*
 * Keeps process-wide static state shared by the rest of the program: label and SDR objects,
 * application handle, web client, debug flag, error text and barcode.
 */
using belnedex.dll;

namespace belnedex.dll
{
    public struct SharedState
    {
        public static cBelneDex cLabel = null;
        public static sdr.dll.cSDR Sdr = null;
        /// <summary>
        /// Unlike its neighbours this field has no initializer, so it starts at its type's default
        /// value.
        /// </summary>
        public static sdr.dll.cSDR.Application app;
        public static sdr_web.dll.cSDRWeb sdr_web = null;

        public static bool debug = false;
        public static string err = null;        

        public static string Barcode = null;
        
    }

}
