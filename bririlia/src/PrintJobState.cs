/*
 * Holds print-job settings, engine handles and error text as static fields, so all code shares one
 * copy whether or not the struct is instantiated.
 */
using sdr.dll;

namespace bririlia.dll
{
    public struct PrintJobState
    {
        public static cSDR.Application app;
        public static cSDR SdrEngine = null;
        public static bool debug = false;
        public static int Copies = 1;
        public static string DefPrinter = null;
        public static string Printer = null;
        public static int iCurrentPage = 0;
        public static string err = null;
    }
}
