/*
 * Static fields that code elsewhere reaches as pub.print, pub.sr or pub.cMAP, so every caller
 * shares one engine, one drawing helper and one instance of each data class, created when pub is
 * first used.
 */
namespace almevan.dll
{
    using sdr.dll;
    using sdr_sql.dll;
    using bririlia.dll;

    public struct pub
    {
        public static cSDR sr = new cSDR(true);
        public static cSDRSql sdr_sql = new cSDRSql(true);
        /// <summary>
        /// The constructor copies this default Application value and debug false into
        /// PrintJobState, then builds its own cSDR from them.
        /// </summary>
        public static cBririLia print = new cBririLia(default(cSDR.Application), false);

        public static cComment cComment = new cComment();
        public static cCategory cCat = new cCategory();
        public static cCo cCo = new cCo();
        public static cMAP cMAP = new cMAP();
        public static cQst cQst = new cQst();
        public static cTemplate cTemplate = new cTemplate();

        public static cInspectBody cInspectBody = new cInspectBody();
        public static cInspectBrake cInspectBrake = new cInspectBrake();
        public static cInspectFluid cInspectFluid = new cInspectFluid();
        public static cInspectQst cInspectQst = new cInspectQst();
        public static cInspectTire cInspectTire = new cInspectTire();
    }
}
